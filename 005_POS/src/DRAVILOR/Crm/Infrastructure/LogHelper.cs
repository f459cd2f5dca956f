using SQLServerDAL;

namespace DRAVILOR.Crm.Infrastructure
{
    /// <summary>
    /// Writes the business layer's notes to DBO.WebLog, through MsgAccess.InsertWeblogAcs.
    /// </summary>
    public static class LogHelper
    {
        public static void Write(WebLogType type, string message)
        {
            using (MsgAccess msgAccess = new MsgAccess())
            {
                msgAccess.InsertWeblogAcs((int)type, message);
            }
        }

        /// <summary>
        /// WebLog keeps no user of its own, so the user's name heads the message.
        /// </summary>
        public static void Write(WebLogType type, string userName, string message)
        {
            Write(type, userName + "：" + message);
        }
    }
}
