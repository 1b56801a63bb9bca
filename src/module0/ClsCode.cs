namespace module0
{
    using System.Windows.Forms;
    using com.ms.wfc.data;

    /// <summary>The code tables behind the combo boxes, whose entries are written "CODE|NAME".</summary>
    public class ClsCode
    {
        /// <summary>
        /// Fills the combo box with the code table of the type: 5 corp type, 6 declaration type,
        /// 7 trade mode, 8 usage, 9 transport.
        /// </summary>
        public static void initComboBox(ComboBox cbx, int nType) {
            string[] tables = {"CiqS_C_Ent_Eco_Type", "CiqS_C_Imp_Decl_Type", "CiqS_C_Trade_Mode",
                               "CiqS_C_Usage", "CiqS_C_Transport_Mode_Dev"};
            fillComboBox(cbx, "Select X_CODE, X_NAME from " + tables[nType - 5] + " order by X_CODE ASC");
        }

        /// <summary>
        /// Looks the typed text up as a code prefix or a part of the name (or of the English name,
        /// where strEnameField is given), refills the items with the matches, puts a single match
        /// into the box, and returns the number of matches.
        /// </summary>
        public static int setCombox(ComboBox cbx, string strCodeField, string strNameField, string strEnameField,
                                    string strTable, string strOrder, string strCond) {
            string strText = cbx.Text.Trim();
            string sql = "Select " + strCodeField + ", " + strNameField + " from " + strTable
                         + " where (" + strCodeField + " like ? || '%' or " + strNameField + " like '%' || ? || '%'"
                         + (strEnameField == null ? "" : " or " + strEnameField + " like '%' || ? || '%'")
                         + ")" + strCond + " " + strOrder;
            int cnt = fillComboBox(cbx, sql, strText, strText, strText);
            if (cnt == 1)
                cbx.SelectedIndex = 0;
            else
                cbx.Text = strText;
            return cnt;
        }

        /// <summary>The same lookup as setCombox.</summary>
        public static int setExCombox(ComboBox cbx, string strCodeField, string strNameField, string strEnameField,
                                      string strTable, string strOrder, string strCond) {
            return setCombox(cbx, strCodeField, strNameField, strEnameField, strTable, strOrder, strCond);
        }

        private static int fillComboBox(ComboBox cbx, string sql, params object[] values) {
            Command stmt = new Command();
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());
            stmt.setCommandText(sql);
            Recordset rtst = stmt.execute(values);
            cbx.Items.Clear();
            for (; !rtst.getEOF(); rtst.moveNext())
                cbx.Items.Add(GlobalFunc.getCorrectValue(rtst.getField(0).getString()) + "|"
                              + GlobalFunc.getCorrectValue(rtst.getField(1).getString()));
            rtst.close();
            return cbx.Items.Count;
        }
    }
}
