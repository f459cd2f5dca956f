using System.Configuration;

namespace POS.WinForm.Forms
{
    /// <summary>
    /// The back end's web service address, from the appSettings WebServiceURL and WebServiceName.
    /// </summary>
    public static class StaticData
    {
        public static string WebServiceURL
        {
            get { return ConfigurationManager.AppSettings["WebServiceURL"]; }
        }

        public static string WebServiceName
        {
            get { return ConfigurationManager.AppSettings["WebServiceName"]; }
        }
    }
}
