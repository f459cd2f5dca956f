// Stand-in for the maker's licence/secret check of the stock web API (Share.IsSecretRight): it checks
// the caller's serial number, time and verification code against the maker's licence, which can't
// be had here. It always refuses: every Model.Stock method throws its error head before it does
// anything else. It holds no key and nothing can make it pass.
namespace Model
{
    public static partial class Share
    {
        /// <summary>
        /// Refuses every caller: errhead is the error the caller throws, and no admin id is given.
        /// </summary>
        public static bool IsSecretRight(string serialNumber, System.DateTime thetime, string yzm, string userName, out string errhead, out string adminID)
        {
            errhead = "序列号或验证码错误，没有访问权限";
            adminID = "";
            return false;
        }
    }
}
