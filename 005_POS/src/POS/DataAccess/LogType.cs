namespace POS.DataAccess
{
    /// <summary>
    /// Kind of a DBO.WebLog entry, written as its number to WebLog.Type. No code of the server
    /// names a kind; callers give the number.
    /// </summary>
    public enum LogType
    {
    }
}
