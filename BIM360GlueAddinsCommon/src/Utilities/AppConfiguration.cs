/*
 * Reads the deployment environment from bim360addin.config, which sits next to the executing
 * assembly. A missing file, a file that cannot be loaded, or a missing Environment key is logged
 * and thrown as AppConfigurationException. The environment value is cached once read, and the
 * setter can replace it.
 */
using System;
using System.IO;
using System.Configuration;
using System.Reflection;
using BIM360GlueAddinsCommon.Exceptions;

namespace BIM360GlueAddinsCommon.Utilities
{
    public static class AppConfiguration
    {
        private static string _environment_key = "Environment";
        private static string _configFile = "bim360addin.config";
        private static Configuration _configuration = null;
        private static string _envrionment_value;
        /// <summary>
        /// Opens the mapped configuration file, so it works outside the host's own app.config. Any
        /// load failure is wrapped with the original as inner exception.
        /// </summary>
        private static Configuration BIM360AddinConfiguration
        {
            get
            {
                if (_configuration == null)
                {
                    string localConfigFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), _configFile);

                    if (!File.Exists(localConfigFile))
                    {
                        Logger.ErrorFormat("{0} not found.", localConfigFile);
                        throw new AppConfigurationException(string.Format("{0} not found.", localConfigFile));
                    }
                    try
                    {
                        return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = localConfigFile}, ConfigurationUserLevel.None);
                    }
                    catch (ConfigurationErrorsException ex)
                    {
                        Logger.ErrorException(ex, "{0} could not be loaded.", localConfigFile);
                        throw new AppConfigurationException(string.Format("{0} could not be loaded.", localConfigFile), ex);
                    }
                    catch (Exception ex)
                    {
                        Logger.ErrorException(ex, "{0} could not be loaded.", localConfigFile);
                        throw new AppConfigurationException(string.Format("{0} could not be loaded.", localConfigFile), ex);
                    }
                }
                else
                    return _configuration;
            }
        }

        public static string Environment
        {
            get
            {
                // An empty or null cache, including one set through the setter, makes the next
                // read go back to the file.
                if (string.IsNullOrEmpty(_envrionment_value))
                {
                    KeyValueConfigurationElement env = BIM360AddinConfiguration.AppSettings.Settings[_environment_key];
                    if (env != null)
                    {
                        _envrionment_value = env.Value;
                        Logger.DebugFormat("Environment is {0}.", _envrionment_value);
                        return _envrionment_value;
                    }
                    else
                    {
                        Logger.ErrorFormat("{0} not existed in {1}.", _environment_key, _configFile);
                        throw new AppConfigurationException(string.Format("{0} not existed in {1}.", _environment_key, _configFile));
                    }
                }
                return _envrionment_value;
            }
            set
            {
                // Setting a value stops the file from being read until the value is cleared.
                _envrionment_value = value;
            }
        }
    }
}
