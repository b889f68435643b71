/*
 * Declares display control: power on and off, integer brightness get and set, and a power-state
 * event that callers raise through RaiseDisplayPowerStateChanged.
 */
using TaldaLor.SystemConfiguration.App.Models;

using System;

namespace TaldaLor.SystemConfiguration.App.Services.MonitorService;

public interface IMonitorService
{
    void MonitorOn();
    void MonitorOff();
    int GetMonitorBrightness();
    void SetMonitorBrightness(int brightness);
    void RaiseDisplayPowerStateChanged(EDisplayPowerState eDisplayPowerState);
    event EventHandler<EDisplayPowerState> DisplayPowerStateChanged;
}
