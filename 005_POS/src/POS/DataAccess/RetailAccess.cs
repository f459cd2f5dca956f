using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using Dapper;

namespace POS.DataAccess
{
    public class RetailAccess : IDisposable
    {
        private readonly SqlConnection connection = new SqlConnection(DBSetting.ConnectString);

        /// <summary>
        /// The 32-character lower-case hexadecimal MD5 of the UTF-8 text, the form web and app
        /// passwords are kept in.
        /// </summary>
        public static string GetMD5_32(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder result = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    result.Append(b.ToString("x2"));
                }
                return result.ToString();
            }
        }

        /// <summary>
        /// Adds a reminder (to-do) on the partner branchID for the employee tipUserPKID to
        /// SWBranchRemarks, the table of the follow-up and merge reminders: type, type1 (the kind of
        /// reminder) and tital head it, remarks is its text, isTip and tipDateTime say that and
        /// when it is shown.
        /// </summary>
        public void InsertReamrks(string branchID, string type, string type1, string tital, string remarks, string tipUserPKID,
            bool isTip, DateTime tipDateTime, string userPKID, string remarksType)
        {
            connection.Execute(@"Insert SWBranchRemarks(BranchID,Type,Type1,Tital,Remarks,TipUserPKID,IsTip,TipDateTime,UserPKID,RemarksType,ChangeDate)
                Values(@BranchID,@Type,@Type1,@Tital,@Remarks,@TipUserPKID,@IsTip,@TipDateTime,@UserPKID,@RemarksType,GetDate())",
                new { BranchID = branchID, Type = type, Type1 = type1, Tital = tital, Remarks = remarks, TipUserPKID = tipUserPKID,
                    IsTip = isTip ? 1 : 0, TipDateTime = tipDateTime, UserPKID = userPKID, RemarksType = remarksType });
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
