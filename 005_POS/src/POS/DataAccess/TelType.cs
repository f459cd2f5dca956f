namespace POS.DataAccess
{
    /// <summary>
    /// Kind of call, written as its number to SWTelList.Type. The numbers are those of the
    /// client's ABC.TelType, which sends them through the web service.
    /// </summary>
    public enum TelType
    {
        /// <summary>Incoming, not answered (the client's InNotDone).</summary>
        In = 0,
        InDone = 1,
        Out = 2,
        /// <summary>Query mode: all incoming calls (Type 0 and 1).</summary>
        InAll = 3,
        NoCreate = 4,
        OutNoDone = 5,
        /// <summary>Query mode of the server only.</summary>
        CreateNotDone = 6,
    }
}
