namespace POS.DataAccess
{
    /// <summary>
    /// A sync date of a branch in DBO.DBdefault. UserAccess.UpdateBranchState writes the date to
    /// the column of the member's name, so each name is a datetime column of DBdefault.
    /// </summary>
    public enum StateType
    {
        SendBaseDate,
        ServerBaseDate,
        SendOperateDate,
        ServerSOperateDate,
        MTSendDate,
        ServerMTSendDate,
        DelDataDate,
        DownDataCenterDate,
    }
}
