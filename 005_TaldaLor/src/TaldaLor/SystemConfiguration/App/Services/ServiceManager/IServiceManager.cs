/*
 * Declares setting the target host, waiting up to a timeout for its local REST endpoint, fetching
 * a service model by name, and an event that lists host services.
 */
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Models.Service;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.ServiceManager;

internal interface IServiceManager
{
    Task SetYouvi(YouviOsInformation youvi);
    Task WaitForRESTOnLocalYouvi(int timeout);
    event EventHandler<IEnumerable<YouviServiceModel>> YouviServicesChanged;
    Task<ServiceModel> FetchService(string serviceName);
}
