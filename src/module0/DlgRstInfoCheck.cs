namespace module0
{
    using com.ms.wfc.data;

    /// <summary>The registration numbers the program is restricted to.</summary>
    public class DlgRstInfoCheck
    {
        /// <summary>The restricted numbers joined with ":"; "" when there are none.</summary>
        public static string CorpRegNo = "";

        /// <summary>Reads the enterprises flagged REG_NO_LIMIT = '1' into CorpRegNo.</summary>
        public static void load() {
            Command stmt = new Command();
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());
            stmt.setCommandText("Select Reg_No from CiqS_T_Ent_Info where REG_NO_LIMIT = '1' order by Reg_No");
            Recordset rtst = stmt.execute();
            string strRegNo = "";
            for (; !rtst.getEOF(); rtst.moveNext())
                strRegNo += (strRegNo.Equals("") ? "" : ":") + GlobalFunc.getCorrectValue(rtst.getField(0).getString());
            rtst.close();
            CorpRegNo = strRegNo;
        }
    }
}
