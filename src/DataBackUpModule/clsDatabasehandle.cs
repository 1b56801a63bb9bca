namespace DataBackUpModule
{
    using com.ms.wfc.data;
    using module0;

    /// <summary>Keeps the backup copies of the program's settings.</summary>
    public class clsDatabasehandle
    {
        /// <summary>
        /// Replaces the backup copy CiqS_In_DefaultInfo_Mid with the saved settings; a failing
        /// statement throws AdoException.
        /// </summary>
        public void set_config_mid() {
            Command stmt = new Command();
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());
            stmt.setCommandText("Delete from CiqS_In_DefaultInfo_Mid");
            stmt.execute();
            stmt.setCommandText("Insert into CiqS_In_DefaultInfo_Mid (X_CODE, X_NAME) Select X_CODE, X_NAME from CiqS_In_DefaultInfo");
            stmt.execute();
        }
    }
}
