namespace module0
{
    using com.ms.wfc.data;

    public class GlobalFunc
    {
        /// <summary>
        /// True when the module's switch is stored with Switch_Enable "1", false for any other
        /// stored value, and bDefault when the switch is not stored.
        /// </summary>
        public static bool getSwitchState(string strModule, string strSwitch, bool bDefault) {
            Command stmt = new Command();
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());
            stmt.setCommandText("Select Switch_Enable from Oris_Switch where Switch_Module = ? and Switch_Ename = ?");
            Recordset rtst = stmt.execute(strModule, strSwitch);
            bool bState = rtst.getEOF() ? bDefault : getCorrectValue(rtst.getField(0).getString()).Equals("1");
            rtst.close();
            return bState;
        }

        /// <summary>"" for null, else the value trimmed.</summary>
        public static string getCorrectValue(string s) {
            return s == null ? "" : s.Trim();
        }

        /// <summary>The value with each ' doubled, for a quoted SQL literal.</summary>
        public static string getSqlString(string s) {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// The code (nType 0) or the name (nType 1) of a combo entry written "CODE|NAME"; "" when
        /// the text has no "|".
        /// </summary>
        public static string getCodeOrName(string s, int nType) {
            int n = s.IndexOf('|');
            if (n < 0)
                return "";
            return nType == 0 ? s.Substring(0, n) : s.Substring(n + 1);
        }
    }
}
