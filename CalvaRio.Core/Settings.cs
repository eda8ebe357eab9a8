using System;
using System.Configuration;
using System.Globalization;
using CalvaRio.Common;

namespace CalvaRio.Core
{
    /// <summary>
    /// The program's settings, read from the appSettings of its .config file.
    /// </summary>
    public class Settings
    {
        private static Settings instance;

        private readonly Configuration configuration;

        private Settings()
        {
            // The file is the one ConfigurationManager.AppSettings reads.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap
            {
                ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            this.configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Gets the settings of the program.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Settings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets the language of the user interface and of new plans. Unset, it is the
        /// culture of the user.
        /// </summary>
        public CultureInfo Language
        {
            get
            {
                string name = GetValue("Language");
                return string.IsNullOrEmpty(name) ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(name);
            }
        }

        /// <summary>
        /// Gets or sets the base address of the plan and utility services, ending in "/".
        /// </summary>
        public string PlanServerAddress
        {
            get { return GetValue("PlanServerAddress"); }
            set { SetValue("PlanServerAddress", value); }
        }

        /// <summary>
        /// Gets the proxy type, a <see cref="Core.ProxyType"/> value.
        /// </summary>
        public int ProxyType
        {
            get { return Utils.GetInt32(GetValue("ProxyType")); }
        }

        /// <summary>
        /// Gets the host name or address of the proxy.
        /// </summary>
        public string ProxyAddress
        {
            get { return GetValue("ProxyAddress"); }
        }

        /// <summary>
        /// Gets the port of the proxy.
        /// </summary>
        public int ProxyPort
        {
            get { return Utils.GetInt32(GetValue("ProxyPort")); }
        }

        private string GetValue(string key)
        {
            KeyValueConfigurationElement element = this.configuration.AppSettings.Settings[key];
            return element == null ? null : element.Value;
        }

        private void SetValue(string key, string value)
        {
            KeyValueConfigurationCollection settings = this.configuration.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
        }
    }
}
