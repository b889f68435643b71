/*
 * Keeps the panel's LED, distance-sensor and brightness-sensor settings in one JSON file under the
 * machine-wide application data folder. Each property getter loads and parses the whole file. Each
 * setter loads it, changes one field and writes the whole object back, so the file is the only
 * state and nothing is cached between calls. A single-slot semaphore guards each file read and
 * each file write. An absent or empty file yields DefaultPanelSettings; read errors are logged and
 * rethrown, while write errors are only logged.
 */
namespace GALNOTO.PanelService.PanelDevicesConfiguration;

using System;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Models;
using GALNOTO.PanelService.Helpers;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.PanelDevicesSettings;

public class PanelDevicesRepository : IPanelDevicesRepository
{
    /// <summary>
    /// The folder is not created here, and on read a missing folder raises
    /// DirectoryNotFoundException, which the general catch rethrows instead of returning defaults.
    /// </summary>
    readonly string _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YouviAppPanelService", "panelDevicesConfiguration.json");
    /// <summary>
    /// One slot, so only one thread touches the file at a time; Wait blocks the calling thread.
    /// </summary>
    private SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

    private static readonly LogManagerFactory logger = LogManager.GetLogger<PanelDevicesRepository>();

    public bool IsLedOn
    {
        get => GetPanelDevicesSettings().LedSettings.IsOn;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.LedSettings.IsOn = value;
            SavePanelDevicesSettings(settings);
        }
    }

    public int LedBrightness
    {
        get => GetPanelDevicesSettings().LedSettings.Brightness;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.LedSettings.Brightness = value;
            SavePanelDevicesSettings(settings);
        }
    }

    public Color LedColor
    {
        get => GetPanelDevicesSettings().LedSettings.Color;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.LedSettings.Color = value;
            SavePanelDevicesSettings(settings);
        }
    }

    public bool IsDistanceSensorOn
    {
        get => GetPanelDevicesSettings().DistanceSensorSettings.IsOn;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.DistanceSensorSettings.IsOn = value;
            SavePanelDevicesSettings(settings);
        }
    }

    public int DistanceSensorOffSet
    {
        get => GetPanelDevicesSettings().DistanceSensorSettings.DistanceOffSet;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.DistanceSensorSettings.DistanceOffSet = value;
            SavePanelDevicesSettings(settings);
        }
    }

    public int DistanceSensorScreenOffTimeout
    {
        get => GetPanelDevicesSettings().DistanceSensorSettings.OffScreenTimeout;
        set
        {
            var settings = GetPanelDevicesSettings();
            settings.DistanceSensorSettings.OffScreenTimeout = value;
            SavePanelDevicesSettings(settings);
        }
    }
    public bool IsBrightnessSensorOn
    {
        get => GetPanelDevicesSettings().BrightnessSensorSettings.IsOn;
        set
        {

            var settings = GetPanelDevicesSettings();
            settings.BrightnessSensorSettings.IsOn = value;
            SavePanelDevicesSettings(settings);
        }
    }

    private PanelSettings GetPanelDevicesSettings()
    {
        PanelSettings settings;

        // Waits until the lock is free, so the read never runs without the lock.
        _semaphore.Wait();
        try
        {
            string json = File.ReadAllText(_filePath);
            // An empty file gives an empty string; the defaults are returned without being
            // written, and the finally block still releases the semaphore.
            if (string.IsNullOrEmpty(json))
            {
                logger.Warn("Es wurde keine Datei zum Lesen der PanelDevices gefunden, aber es soll lesen, daher wird eine neue Datei erstellt");
                return DefaultPanelSettings();
            }
            // The JSON text null deserializes to null and also falls back to the defaults.
            settings = JsonConvert.DeserializeObject<PanelSettings>(json) ?? DefaultPanelSettings();
        }
        catch (FileNotFoundException)
        {
            // On first run, with no file, defaults are returned; nothing is written until a setter
            // saves.
            settings = DefaultPanelSettings();
        }
        catch (Exception ex)
        {
            // Malformed JSON or denied access ends here, so the property getters throw to their
            // caller.
            logger.Error("Fehler beim Einlesen der Panel Device Konfiguration", ex);
            throw;
        }
        finally
        {
            _semaphore.Release();
        }
        return settings;
    }

    private void SavePanelDevicesSettings(PanelSettings settings)
    {
        // As in the read, waits until the lock is free.
        _semaphore.Wait();
        try
        {
            string jsonAfterUpdate = JsonConvert.SerializeObject(settings);
            File.WriteAllText(_filePath, jsonAfterUpdate);
        }
        catch (Exception ex)
        {
            // The error is swallowed, so the setter returns normally and the next read still sees
            // the old value.
            logger.Error("Fehler beim schreiben der Panel Devices Settings", ex);

        }
        finally
        {
            _semaphore.Release();
        }
    }

    public PanelSettings DefaultPanelSettings()
    {
        // Builds a new object on each call. The LED is on only when HardwareChecker.IsControlMicro
        // is true; for example, on other hardware it starts off at brightness 20 and color (0,
        // 255, 0).
        return new PanelSettings()
        {
            LedSettings = new LedSettings()
            {
                IsOn = HardwareChecker.IsControlMicro ? true : false,
                Brightness = 20,
                Color = new Color(0, 255, 0)
            },
            DistanceSensorSettings = new DistanceSensorSettings()
            {
                IsOn = false,
                DistanceOffSet = 200,
                OffScreenTimeout = 300
            },
            BrightnessSensorSettings = new BrightnessSensorSettings()
            {
                IsOn = true
            }
        };

    }
}
