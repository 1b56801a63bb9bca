namespace module0.Custom
{
    using System;
    using System.Collections;
    using System.IO;
    using com.ms.wfc.data;
    using com.ms.win32;
    using java.lang;

    /// <summary>The client of the e-CIQ database, the customs' certificate status database.</summary>
    public class eciq
    {
        private const string COLUMNS = "Cert_No, Seq_No, IE_Flag, Result, Node, Oper_Time, Use_Status, Remark";

        /// <summary>The connection to the e-CIQ database; null until init opens it.</summary>
        public Connection ccon;
        /// <summary>The statements that keep the rows found in CiqS_InspCert_Flag.</summary>
        public ArrayList arrSql = new ArrayList();
        /// <summary>The rows found, each a String[8] in the order of COLUMNS.</summary>
        public ArrayList arrInfo = new ArrayList();

        /// <summary>Opens ccon on the data source that eciq.ini ([ECIQ] DataSource) names.</summary>
        public void init() {
            StringBuffer strSource = new StringBuffer(260);
            Kernel32.GetPrivateProfileString("ECIQ", "DataSource", "", strSource, 260,
                                             Path.Combine(GlobalParam.getCurrentDir(), "eciq.ini"));
            ccon = new Connection(Path.Combine(GlobalParam.getCurrentDir(), strSource.ToString()));
        }

        public void ClearInfo() {
            arrSql.Clear();
            arrInfo.Clear();
        }

        /// <summary>
        /// Reads the certificate's status rows into arrInfo, and into arrSql the statements that
        /// replace the rows of that number in CiqS_InspCert_Flag with them.
        /// </summary>
        public void search(string strCertNo) {
            if (ccon == null)
                init();
            Command stmt = new Command();
            stmt.setActiveConnection(ccon);
            stmt.setCommandText("Select " + COLUMNS + " from ECIQ_CERT_FLAG where Cert_No = ? order by Seq_No");
            Recordset rtst = stmt.execute(strCertNo);
            arrSql.Add("Delete from CiqS_InspCert_Flag where Cert_No = '" + GlobalFunc.getSqlString(strCertNo) + "'");
            for (; !rtst.getEOF(); rtst.moveNext()) {
                String[] arrRow = new String[8];
                String strValues = "";
                for (int i = 0; i < 8; i++) {
                    arrRow[i] = GlobalFunc.getCorrectValue(rtst.getField(i).getString());
                    strValues += (i == 0 ? "'" : ", '") + GlobalFunc.getSqlString(arrRow[i]) + "'";
                }
                arrInfo.Add(arrRow);
                arrSql.Add("Insert into CiqS_InspCert_Flag (" + COLUMNS + ") values (" + strValues + ")");
            }
            rtst.close();
        }
    }
}
