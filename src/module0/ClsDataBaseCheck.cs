namespace module0
{
    using System.IO;
    using com.ms.wfc.data;

    public class ClsDataBaseCheck
    {
        private static Connection conn;

        /// <summary>The one shared connection on ciq.db in the current directory, opened on first use.</summary>
        public static Connection getConn() {
            if (conn == null)
                conn = new Connection(Path.Combine(GlobalParam.getCurrentDir(), "ciq.db"));
            return conn;
        }
    }
}
