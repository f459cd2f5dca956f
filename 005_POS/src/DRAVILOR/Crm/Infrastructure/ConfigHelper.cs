using System.Configuration;

namespace DRAVILOR.Crm.Infrastructure
{
    public static class ConfigHelper
    {
        /// <summary>
        /// The appSettings value of the host's config file, or null when the key is missing.
        /// </summary>
        public static string Get(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
