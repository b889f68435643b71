using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService;
using GALNOTO.ServiceManager.Service.Services.OSHandler;
using GALNOTO.ServiceManager.Service.Services.GALNOTOServices;
using GALNOTO.MessageBus.Common.Models.ServiceManager;

namespace GALNOTO.ServiceManager.Service.Controllers
{
    /// <summary>
    /// Every action needs the "Admins" policy, and each route is absolute ("~/"), so the controller
    /// has no route prefix of its own.
    /// </summary>
    [ApiController]
    [Authorize(Policy = "Admins")]
    public class ServicesController : ControllerBase
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ServicesController>();
        private readonly IYOUVIServicesService services;
        private IOSHandlerService osHandlerService;
        private IExternalModuleInformationService externalModuleInformationService;

        public ServicesController(
            IYOUVIServicesService services,
            IOSHandlerService osHandlerService,
            IExternalModuleInformationService externalModuleInformationService)
        {
            this.services = services;
            this.osHandlerService = osHandlerService;
            this.externalModuleInformationService = externalModuleInformationService;
        }
        /// <summary>
        ///     Get list of all services
        /// </summary>
        /// <response code="200">List with all services that the base service has running.</response>
        [ProducesResponseType(typeof(IEnumerable<ServiceModel>), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v2/service-manager/services")]
        public IActionResult GetServices()
        {
            try
            {
                log.Info("Get all the services name.");
                var appSvcList = new List<ServiceModel>();
                var extendeSvcList = services.GetServices();

                appSvcList.AddRange(extendeSvcList);

                return Ok(appSvcList);
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Verify if a esternal module or service .Net running.
        /// </summary>
        /// <param name="serviceName">Name of the service, it needs to be the as the process name of the service.</param>
        /// <response code="200">Boolean of the state of the service.</response>
        [ProducesResponseType(typeof(ServiceModel), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v2/service-manager/services/{serviceName}")]
        public IActionResult IsServiceRunning(string serviceName)
        {
            try
            {
                log.Info("Checking if the service is running: " + serviceName);
                // The dictionary indexer throws for a name it does not hold, so an unknown service
                // falls into the catch and returns 500, not 404 as the start, stop and restart
                // actions return.
                var state = services.Services[serviceName].Status;
                return Ok(new ServiceModel(state == EServiceState.Running, serviceName));
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Start a service or external module
        /// </summary>
        /// <param name="service">Name of the service, it needs to be the as the process name of the service.</param>
        /// <response code="200">No return</response>
        [ProducesResponseType(typeof(void), StatusCodes.Status200OK)]
        [HttpPost]
        [Route("~/api/v2/service-manager/services/{service}/start")]
        public async Task<IActionResult> StartService(string service)
        {
            log.Info("Starting the service " + service);
            try
            {
                // Checking first keeps an unknown name a 404; only failures inside the start
                // itself become 500.
                if (!services.Services.ContainsKey(service))
                    return NotFound();

                await services.StartService(service);

                return Ok();
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Stop a service or external module
        /// </summary>
        /// <param name="service">Name of the service, it needs to be the as the process name of the service.</param>
        /// <response code="200">No return</response>
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [HttpPost]
        [Route("~/api/v2/service-manager/services/{service}/stop")]
        public IActionResult StopService(string service)
        {
            log.Info("Stoping the service " + service);
            try
            {
                if (!services.Services.ContainsKey(service))
                    return NotFound();

                // The stop call is not awaited, so 200 means the request was passed on, not that
                // the service has stopped.
                services.StopService(service);

                return Ok();
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Restart an service or external module
        /// </summary>
        /// <param name="service">Name of the service, it needs to be the as the process name of the service.</param>
        /// <response code="200">No return</response>
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [HttpPost]
        [Route("~/api/v2/service-manager/services/{service}/restart")]
        public async Task<IActionResult> RestartService(string service)
        {
            log.Info("Restart the service: " + service);
            try
            {
                // An unknown name returns 404 before any restart is attempted.
                if (!services.Services.ContainsKey(service))
                        return NotFound();

                await services.RestartService(service);

                return Ok();
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Initialize an external module that already run by some service, add to base service control
        /// </summary>
        /// <param name="serviceInformationModel">Information of the service module that needs to be initialized.</param>
        /// <response code="200">No return</response>
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [HttpPost]
        [Route("~/api/v2/service-manager/services/{service}/initialize")]
        public IActionResult InitializeService(ExternalModuleInformationModel serviceInformationModel)
        {
            // A null body makes this line throw before the try block, so the catch below does not
            // handle it.
            log.Info("Initialization of the external module: " + serviceInformationModel.ProcessName);
            try
            {
                // An entry already held under this process name is removed first, so registering a
                // name again replaces the old container instead of adding a second one under the
                // same key.
                if (services.Services.ContainsKey(serviceInformationModel.ProcessName))
                {
                    services.RemoveService(serviceInformationModel.ProcessName);
                }
                // The module information is stored before the controller is built; its process
                // name must be unique in storage, so a name that is already stored can make this
                // call throw and end in 500.
                externalModuleInformationService.Add(serviceInformationModel);

                // The process name is recorded as an installed external module before the service
                // controller is created from the same model.
                osHandlerService.OSProvider.InstalledExternalModuleServices.Add(serviceInformationModel.ProcessName);         

                var serviceController = osHandlerService.OSProvider.CreateServiceController(serviceInformationModel);              
                
                // The container gets the OS handler and the services collection along with the
                // controller, so it can act on them after it is added.
                var service = new ServiceContainerModel(serviceController, osHandlerService, services);

                services.AddService(service);
                
                return Ok();
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        ///     Verify if the service manager is in the process of start services to know if all services are running and /or initialized
        /// </summary>
        /// <response code="200">No return</response>
        [ProducesResponseType(typeof(EStartingServicesStatus), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v2/service-manager/is-starting-services")]
        public IActionResult IsServiceManagerStartingServices()
        {
            log.Info("Checking if the service manager is in the starting services phase.");
            // This reads a static status, so it reports one value for the whole process and does
            // not depend on the injected services instance.
            return Ok(GALNOTOServicesService.ServiceManagerRunningStatus);
        }
    }
}
