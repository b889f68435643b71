/*
 * Switches the display off and on by broadcasting the system's monitor-power command to all
 * top-level windows. It also reads and sets the backlight brightness through the WMI classes in
 * root\WMI. The power methods are plain Win32 calls with no result. The brightness methods catch
 * every exception, log it and fall back: -1 on a read, nothing on a write.
 * DisplayPowerStateChanged is raised only when a caller hands a state to
 * RaiseDisplayPowerStateChanged; the power methods here do not raise it.
 */
using System;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Services.MonitorService;

/// <summary>
/// Turns the display on and off (SC_MONITORPOWER) and reads/sets its brightness through WMI (WmiMonitorBrightness).
/// </summary>
public class MonitorService : IMonitorService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<MonitorService>();
    private const int HWND_BROADCAST = 0xFFFF;
    private const int WM_SYSCOMMAND = 0x0112;
    private const int SC_MONITORPOWER = 0xF170;
    private const int MonitorOffParam = 2;
    private const int MonitorOnParam = -1;

    public event EventHandler<EDisplayPowerState> DisplayPowerStateChanged;

    public void MonitorOn()
    {
        // SendMessage is synchronous, so with HWND_BROADCAST it returns only once the top-level
        // windows have handled the message.
        SendMessage(new IntPtr(HWND_BROADCAST), WM_SYSCOMMAND, new IntPtr(SC_MONITORPOWER), new IntPtr(MonitorOnParam));
        // Windows only wakes the display on input: a zero mouse move does it.
        mouse_event(0x0001, 0, 0, 0, UIntPtr.Zero);
    }

    public void MonitorOff()
    {
        SendMessage(new IntPtr(HWND_BROADCAST), WM_SYSCOMMAND, new IntPtr(SC_MONITORPOWER), new IntPtr(MonitorOffParam));
    }

    public int GetMonitorBrightness()
    {
        try
        {
            using var searcher = new ManagementObjectSearcher("root\\WMI", "SELECT CurrentBrightness FROM WmiMonitorBrightness");
            // Takes the first monitor that answers. With no monitor exposing the class the
            // sequence is empty and FirstOrDefault gives 0, so 0 comes back both for a dark
            // display and for no WMI monitor, while -1 marks a failed query.
            return searcher.Get().OfType<ManagementObject>().Select(o => Convert.ToInt32(o["CurrentBrightness"])).FirstOrDefault();
        }
        catch (Exception ex)
        {
            log.Warn("Reading the display brightness failed", ex);
            return -1;
        }
    }

    public void SetMonitorBrightness(int brightness)
    {
        try
        {
            using var searcher = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM WmiMonitorBrightnessMethods");
            foreach (ManagementObject method in searcher.Get().OfType<ManagementObject>())
            {
                // WmiSetBrightness takes a timeout and a byte level. The level is clamped first,
                // so 150 is sent as 100 and -5 as 0, and every monitor exposing the methods class
                // gets the same level.
                method.InvokeMethod("WmiSetBrightness", new object[] { uint.MaxValue, (byte)Math.Clamp(brightness, 0, 100) });
            }
        }
        catch (Exception ex)
        {
            log.Warn("Setting the display brightness failed", ex);
        }
    }

    public void RaiseDisplayPowerStateChanged(EDisplayPowerState eDisplayPowerState)
    {
        // Runs the handlers synchronously on the caller's thread; with no subscriber nothing
        // happens.
        DisplayPowerStateChanged?.Invoke(this, eDisplayPowerState);
    }

    [DllImport("user32.dll")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll")]
    private static extern void mouse_event(uint flags, int dx, int dy, uint data, UIntPtr extraInfo);
}
