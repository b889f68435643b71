/*
 * Keeps the app's settings in one JSON file. The constructor loads the file once into a private
 * Values object, and every getter reads from it. Each setter passes its change to Save, which
 * applies it and rewrites the whole file under a lock. A missing or unreadable file gives the
 * defaults set in Values. A failed write is only logged, so the value in memory stays changed even
 * when the file does not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Configuration
{
    /// <summary>
    /// Keeps the settings in configuration.json in the app's ProgramData folder.
    /// </summary>
    public class ConfigurationRepository : IConfigurationRepository
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ConfigurationRepository>();
        private static readonly string FilePath = Path.Combine(Constants.CommonAppDataFolder, "configuration.json");
        /// <summary>
        /// Makes setters run one at a time, so one setter's change and file write cannot interleave
        /// with another's. Getters do not take this lock.
        /// </summary>
        private readonly object fileLock = new object();
        private readonly Values values;

        public ConfigurationRepository()
        {
            values = Load();
        }

        public bool LastYouviIsLocal { get => values.LastYouviIsLocal; set => Save(() => values.LastYouviIsLocal = value); }

        public Guid YouviId { get => values.YouviId; set => Save(() => values.YouviId = value); }

        public string BelriniaOsAddress { get => values.BelriniaOsAddress; set => Save(() => values.BelriniaOsAddress = value); }

        /// <summary>
        /// A null list is stored as an empty one, so after this setter the getter does not return
        /// null.
        /// </summary>
        public List<ManualYOUVIInfo> ManualConnectors { get => values.ManualConnectors; set => Save(() => values.ManualConnectors = value ?? new List<ManualYOUVIInfo>()); }

        public bool ShouldOpenDashboard { get => values.ShouldOpenDashboard; set => Save(() => values.ShouldOpenDashboard = value); }

        public int ServiceManagerPort { get => values.ServiceManagerPort; set => Save(() => values.ServiceManagerPort = value); }

        public string Language { get => values.Language; set => Save(() => values.Language = value); }

        public string DTMFType { get => values.DTMFType; set => Save(() => values.DTMFType = value); }

        private Values Load()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    // A file that holds only "null" deserializes to null and is replaced by
                    // defaults. Properties the file lacks keep their initializer values.
                    return JsonConvert.DeserializeObject<Values>(File.ReadAllText(FilePath)) ?? new Values();
                }
            }
            catch (Exception ex)
            {
                log.Warn($"Cannot read {FilePath}, defaults are used", ex);
            }
            return new Values();
        }

        private void Save(Action change)
        {
            lock (fileLock)
            {
                // The change is applied inside the lock before serializing, so the written file
                // always includes it.
                change();
                try
                {
                    Directory.CreateDirectory(Constants.CommonAppDataFolder);
                    // The whole object is written each time, not only the changed property.
                    File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
                }
                catch (Exception ex)
                {
                    log.Error($"Cannot write {FilePath}", ex);
                }
            }
        }

        private class Values
        {
            public bool LastYouviIsLocal { get; set; } = true;
            public Guid YouviId { get; set; }
            public string BelriniaOsAddress { get; set; }
            public List<ManualYOUVIInfo> ManualConnectors { get; set; } = new List<ManualYOUVIInfo>();
            public bool ShouldOpenDashboard { get; set; } = true;
            /// <summary>
            /// Read when a Values instance is created, including during deserialization; 0 when
            /// that configuration read returns null. A port stored in the file then overwrites it.
            /// </summary>
            public int ServiceManagerPort { get; set; } = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read()?.ServiceManagerPort ?? 0;
            public string Language { get; set; } = "en";
            public string DTMFType { get; set; } = "RFC2833";
        }
    }
}
