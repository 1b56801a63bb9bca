namespace module0
{
    using System.IO;

    /// <summary>What the program holds for all its modules.</summary>
    public class GlobalParam
    {
        /// <summary>The folder the program runs in: it holds ciq.db, eciq.ini, module11 and deputy.</summary>
        public static string getCurrentDir() {
            return Directory.GetCurrentDirectory();
        }

        /// <summary>The licence the program loaded; null, since this project loads none.</summary>
        public static ClsLicense getLicense() {
            return null;
        }
    }
}
