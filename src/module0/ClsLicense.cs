namespace module0
{
    /// <summary>The licence the program runs under.</summary>
    public class ClsLicense
    {
        /// <summary>The licence type; "2" leaves the input controls free.</summary>
        public string strType;
    }
}
