/*
 * Declares checks and launch actions for companion applications, plus a map from application name
 * to its System.Version.
 */
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Services.Application;

using System.Collections.Generic;

namespace TaldaLor.SystemConfiguration.App.Services.Application;

internal interface IApplicationService
{
    bool GetIsBelriniaVisuInstalled();
    bool GetIsBelriniaVisuRunning();
    /// <summary>
    /// Both parameters are optional, so a call with none turns the display on and passes a null
    /// uri.
    /// </summary>
    void OpenBelriniaVisuAction(bool turnDisplayOn = true, string uri = null);
    void OpenYouviConfigurationAction();
    void OpenYouviConfigurationAction(string ipAddress, string port);
    void OpenPanelConfigurationAction();
    Dictionary<string, System.Version> GetApplicationInfo();
}
