// Stand-in for the licence dongle layer POS.BusinessSystem.AgsoftDog / UserSystem1: a USB or network
// hardware key and its licence server, which can't be had here. It always refuses: no dongle answers
// LoginIn, so UserSystem1.ProcessorId stays empty and the login stops at ABC.GetSetting's DogError.
// It holds no key and nothing can make it pass.
namespace POS.BusinessSystem
{
    public class AgsoftDog
    {
        /// <summary>A network dongle at RemoteDogIP:RemoteDogPort instead of a local one.</summary>
        public static bool isRemoteDog;
        public static string RemoteDogIP;
        public static int RemoteDogPort;

        /// <summary>Looks for the dongle; none answers.</summary>
        public bool LoginIn(string strPassword)
        {
            return false;
        }

        public void LoginOut()
        {
        }
    }

    /// <summary>What a dongle's licence holds; empty, since none answers.</summary>
    public static class UserSystem1
    {
        public static string DogPassword
        {
            get { return string.Empty; }
        }

        public static string ProcessorId
        {
            get { return string.Empty; }
        }

        public static int BarcodeNum
        {
            get { return 0; }
        }

        public static int BarcodeListStart
        {
            get { return 0; }
        }

        public static string BrandDesc
        {
            get { return string.Empty; }
        }

        /// <summary>The licensed module asked for (POS=1, CTI=2).</summary>
        public static sbyte modulsNum;
    }
}
