/*
 * Exposes HTTP endpoints under api/v4/ip-router that read and change IP router settings: whether
 * automatic route finding is on, the physical and multicast addresses, the list of IP interfaces,
 * and the inbound and outbound filter rules. Every action hands its work to the one injected
 * IIPRouterService, so the controller keeps no state beyond that reference and a static logger.
 * GET actions carry no Authorize attribute here, while every POST action requires the "Admins"
 * policy. Failures are logged and turned into 400 or 500 responses whose text carries the
 * exception details.
 */
using TaldaLor.Common.Utils.CommonLogging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.MessageBus.Common.Models.SimpleResponse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Services.IPRouter;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// With ApiController, complex parameters such as EnableIpRouterOptions and
    /// List&lt;CheckedStateAddress&gt; are bound from the JSON body, while plain string parameters
    /// such as address are bound from the query string, e.g. POST
    /// .../physical-address?address=value.
    /// </summary>
    [ApiController]
    public class IpRouterController : ControllerBase
    {
        /// <summary>
        /// Static, so one logger is shared by every controller instance the framework creates per
        /// request.
        /// </summary>
        private static readonly LogManagerFactory Log = LogManager.GetLogger<IpRouterController>();

        /// <summary>
        /// Assigned once by dependency injection in the constructor; every action reads and writes
        /// router state only through this service.
        /// </summary>
        private readonly IIPRouterService service;

        public IpRouterController(IIPRouterService ipRouterService)
        {
            service = ipRouterService;
        }

        [HttpGet]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/enabled")]
        public IActionResult IsEnabled()
        {
            // No try/catch here, so an exception from the service is left to the framework's
            // pipeline instead of being turned into a response by this action.
            return Ok(service.GetIsEnabled());
        }


        /// <summary>
        /// Set if enable or disable the automatic ip route finder
        /// </summary>
        /// <returns>IpRouter IsEnabled</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/enabled")]
        public IActionResult SetIsEnabled(EnableIpRouterOptions body)
        {
            try
            {
                Log.Info($"Was called: {body.ShouldIpRouterBeEnabled}");
                // The response carries the state the service reports back after the change, not an
                // echo of the requested value.
                return Ok(service.SetIsEnabled(body.ShouldIpRouterBeEnabled));
            }
            catch (Exception exception)
            {
                // The message names the requested state, e.g. a false request yields "The
                // automatic ip route finder should be disabled | " followed by the full exception
                // text, stack trace included.
                var desiredState = body.ShouldIpRouterBeEnabled ? "The automatic ip route finder should be enabled" : "The automatic ip route finder should be disabled";
                return BadRequest($"{desiredState} | {exception}");
            }
        }

        /// <summary>
        /// Shows the physical address of the Youvi
        /// </summary>
        /// <returns>Youvi physical address</returns>
        [HttpGet]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/physical-address")]
        public IActionResult PhysicalAddress()
        {
            var addressString = service.GetPhysicalAddress();
            // A null or empty string from the service is treated as a failed load and answered
            // with 500, not with an empty 200 body.
            if (string.IsNullOrEmpty(addressString))
            {
                var msg = $"There was an error while loading the physical address.";
                Log.Warn(msg);
                return StatusCode(StatusCodes.Status500InternalServerError, msg);
            }
            // Uses a message template with an {address} placeholder rather than string
            // interpolation.
            Log.Info("Current physical address loaded ({address})", addressString);
            return Ok(new SimpleStringResponse(addressString));
        }

        /// <summary>
        /// Set physical address of the YOUVI
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/physical-address")]
        public IActionResult SetPhysicalAddress(string address)
        {
            Log.Info($"{nameof(SetPhysicalAddress)} was called");
            try
            {
                // The empty check sits inside the try, so a 400 for missing input and a 400 for a
                // service exception look alike to the client apart from the text.
                if (string.IsNullOrEmpty(address))
                {
                    var msg = "The given physical address is null or empty: " + address;
                    Log.Warn(msg);
                    return BadRequest(msg);
                }

                // The returned string is the service's result, which the client should read as the
                // address now in effect.
                return Ok(new SimpleStringResponse(service.SetPhysicalAddress(address)));
            }
            catch (Exception ex)
            {
                // Any service failure here becomes 400, whereas the multicast setter answers the
                // same kind of failure with 500.
                var msg = "Unknow Exception: " + ex;
                Log.Warn(msg);
                return BadRequest(msg);
            }
        }

        /// <summary>
        /// Shows the Multicast interface address of the Youvi
        /// </summary>
        /// <returns>Multicast interface address of the Youvi</returns>
        [HttpGet]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/multicast-address")]
        public IActionResult MultiCastAddress()
        {
            Log.Info("MultiCastAddress was called");
            // Unlike PhysicalAddress, there is no empty check or catch, so a null or empty result
            // is wrapped and returned with 200.
            return Ok(new SimpleStringResponse(service.GetMulticastAddress()));
        }

        /// <summary>
        /// Gives back a list of the provided KNX Interfaces addresses
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(List<GALNOTO.MessageBus.Common.Message.KnxConnection.IpInterfaceDevice>), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/ip-interfaces")]
        public async Task<IActionResult> IPInterfaces()
        {
            try
            {
                Log.Info($"{nameof(IPInterfaces)} was called");
                // Awaits the service; a TimeoutException is caught first, but both catch blocks
                // log a warning and return 500 with the exception text appended.
                var rs = await service.GetIpInterfaces();
                return Ok(rs);
            }
            catch (TimeoutException ex)
            {
                var msg = "Catch TimeoutException in IPInterfaces Controller" + ex.ToString();
                Log.Warn(msg);
                return StatusCode(StatusCodes.Status500InternalServerError, msg);
            }
            catch (Exception ex)
            {
                var msg = "Catch TimeoutException in IPInterfaces Controller" + ex.ToString();
                Log.Warn(msg);
                return StatusCode(StatusCodes.Status500InternalServerError, msg);
            }
        }

        /// <summary>
        /// Set Multicast interface address of a YOUVI
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/multicast-address")]
        public IActionResult SetMultiCastAddress(string address)
        {
            Log.Info($"{nameof(SetMultiCastAddress)} was called");
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    // The null or empty value itself is not appended, so the message ends after
                    // the colon.
                    var msg = "The given multicast address is null or empty: ";
                    Log.Warn(msg);
                    return BadRequest(msg);
                }
                // Wraps the string returned by the service, which may differ from the address
                // sent.
                return Ok(new SimpleStringResponse(service.SetMulticastAddress(address)));
            }
            catch (Exception ex)
            {
                var msg = "Unknow Exception: " + ex;
                Log.Warn(msg);
                return StatusCode(StatusCodes.Status500InternalServerError, msg);
            }
        }

        /// <summary>
        /// Get a list of all IP routes in the inbound filter list
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(RangeIPFilterRule), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/inbound-rules")]
        public IActionResult InboundRules()
        {
            // Assigned in both branches so the method has a single return.
            IActionResult rs;

            try
            {
                Log.Info("InboundRules() was called");

                // Whatever object the service returns is serialized as is.
                rs = Ok(service.InboundRules());
            }
            catch (Exception ex)
            {
                var msg = $"Unable to get the inbound rules | {ex}";
                Log.Error(msg);
                rs = StatusCode(StatusCodes.Status500InternalServerError, msg);
            }

            return rs;
        }

        /// <summary>
        /// Get a list of all IP routes in the outbound filter list
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(RangeIPFilterRule), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/outbound-rules")]
        public IActionResult OutboundRules()
        {
            IActionResult rs;

            try
            {
                Log.Info("OutboundRules() was called");

                // Same pattern as InboundRules, but against the outbound list.
                rs = Ok(service.OutboundRules());
            }
            catch (Exception ex)
            {
                var msg = $"Unable to get the outbound rules | {ex}";
                Log.Error(msg);
                rs = StatusCode(StatusCodes.Status500InternalServerError, msg);
            }

            return rs;
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(RangeIPFilterRule), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/inbound-rules/checked")]
        public IActionResult SetInboundRuleCheckedAddress(List<CheckedStateAddress>? address)
        {
            IActionResult response;
            string strFaild;

            Log.Info($"{nameof(SetInboundRuleCheckedAddress)} was called");

            try
            {
                // A missing body and an empty JSON array are both rejected with 400, so at least
                // one entry is always passed on to the service.
                if (address == null || !address.Any())
                {
                    strFaild = "JSON body was broken";
                    Log.Warn(strFaild);
                    return BadRequest(strFaild);
                }
                // The whole list goes to the service in one call; success returns an empty 200
                // with no body.
                service.CheckInboundRule(address);
                response = Ok();
            }
            catch (Exception ex)
            {
                strFaild = "Setting the inbound rule address faild | " + ex.Message;
                // Only ex.Message reaches the client, while the exception object is passed to the
                // logger, unlike the getters, which send the full exception text.
                Log.Error(strFaild, ex);
                response = StatusCode(StatusCodes.Status500InternalServerError, strFaild);
            }

            return response;
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(RangeIPFilterRule), StatusCodes.Status200OK)]
        [Route("~/api/v4/ip-router/outbound-rules/checked")]
        public IActionResult SetOutboundRuleCheckedAddress(List<CheckedStateAddress>? address)
        {
            IActionResult response;
            string strFaild;

            Log.Info($"{nameof(SetOutboundRuleCheckedAddress)} was called");

            try
            {
                // Same rule as the inbound setter: null or an empty list ends the request with 400
                // before the service is called.
                if (address == null || !address.Any())
                {
                    strFaild = "JSON body was broken";
                    Log.Warn(strFaild);
                    return BadRequest(strFaild);
                }
                // Applies the checked states to the outbound list in a single call, mirroring
                // CheckInboundRule for the inbound list.
                service.CheckOutboundRule(address);

                response = Ok();
            }
            catch (Exception ex)
            {
                strFaild = "Setting the outbound rule address faild | " + ex.Message;
                Log.Error(strFaild, ex);
                response = StatusCode(StatusCodes.Status500InternalServerError, strFaild);
            }

            return response;
        }
    }
}
