namespace Model
{
    /// <summary>
    /// The web API's helpers. IsSecretRight, the licence check, stands in stubs/Share.
    /// </summary>
    public static partial class Share
    {
        /// <summary>
        /// True for null or "" (text of spaces counts as given), as Configuration.IsNullOrEmpty.
        /// </summary>
        public static bool IsNullOrEmpty(string s)
        {
            return POS.BaseData.Configuration.IsNullOrEmpty(s);
        }
    }
}
