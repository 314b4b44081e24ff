/*
 * Loads the NLog configuration from an embedded resource of the given assembly whose name ends
 * with NLog.config, ignoring case. If there is no such resource, the current logging configuration
 * is left unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using NLog;
using NLog.Config;

namespace BeltaRix.MobileTenko.Logging
{
    public class LogService : ILogService
    {
        public void Initialize(Assembly assembly)
        {
            // The first matching resource wins.
            var resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault((x) => x.EndsWith("NLog.config", StringComparison.OrdinalIgnoreCase));
            if (resourceName != null)
            {
                using (var s = assembly.GetManifestResourceStream(resourceName))
                using (var r = System.Xml.XmlReader.Create(s))
                {
                    LogManager.Configuration = new XmlLoggingConfiguration(r, null);
                }
            }
        }

    }
}
