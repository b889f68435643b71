/*
 * Serves group-address data under /api/v4. It offers lookups by address, a flat list, a tree,
 * names matched to a device type and the supported datapoint types, plus admin-only create, update
 * and delete. Routes write addresses with '-' where the stored form uses '/', so Get and Delete
 * convert before they reach the service. Each action forwards to IGroupAddressesService. A null
 * result becomes 404 for lookups and deletes and 409 for create and update. Only the device-type
 * and datapoint-type actions catch exceptions and return them as 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.API;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.GroupAddress;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class GroupAddressesController : ControllerBase
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<GroupAddressesController>();

        private readonly IGroupAddressesService _mGroupAddressesService;

        public GroupAddressesController(IGroupAddressesService groupAddressesService)
        {
            _mGroupAddressesService = groupAddressesService;
        }



        [HttpGet("~/api/v4/group-addresses/{address}")]
        [ProducesResponseType(typeof(GroupAddressDTO), StatusCodes.Status200OK)]
        public IActionResult Get(string address)
        {
            // A route segment cannot hold '/', so clients send hyphens; every hyphen is replaced,
            // turning "1-2-3" into "1/2/3" before matching.
            address = address.Replace("-", "/");
            Logger.Info("GetGroupAddress called with address {address}", address);
            // SingleOrDefault returns null for no match but throws if two entries match. Nothing
            // here catches that, so it leaves the action unhandled.
            var groupAddress = _mGroupAddressesService.GroupAddresses.SingleOrDefault(a => a.Address.Equals(address)); 
            if (groupAddress == null) 
            {
                Logger.Info("Group Address {address} not Found", address);
                return NotFound("Group Address not Found");
            }
            return Ok(groupAddress);
        }



        [HttpGet("~/api/v4/group-addresses-flat")]
        [ProducesResponseType(typeof(IEnumerable<GroupAddressDTO>), StatusCodes.Status200OK)]
        public IActionResult GetAllFlat()
        {
            Logger.Info("GetAllGroupAddressesFlat called");

            // Returns the same collection that Get searches, unfiltered and unchanged.
            IEnumerable<GroupAddressDTO> result = _mGroupAddressesService.GroupAddresses;
            return Ok(result);
        }



        [HttpGet("~/api/v4/group-addresses-tree")]
        [ProducesResponseType(typeof(GroupRangeModel), StatusCodes.Status200OK)]
        public IActionResult GetAllTree()
        {
            Logger.Info("GetAllGroupAddressesTree called");
            // The service builds the nested range structure; the controller only wraps it in 200.
            return Ok(_mGroupAddressesService.GetGroupAddressessTreeStructure());
        }



        [HttpPost("~/api/v4/group-addresses-type")]
        [ProducesResponseType(typeof(List<GroupAddressNameModel>), StatusCodes.Status200OK)]
        public IActionResult GetAdressesByDeviceType(DeviceTypeGroupAddressModel deviceInfo) 
        {
            // This is a POST so the three-part device description can travel in the body.
            // DeviceType and SubType are logged, and SecondSubType is passed on as well.
            try
            {
                Logger.Info("GetGroupAddressDevicesByType called for {deviceInfo.DeviceType}:{deviceInfo.SubType}", deviceInfo.DeviceType, deviceInfo.SubType);

                // An empty list from the service is still a 200; only a thrown exception leads to
                // the 500 branch.
                var result =
                    _mGroupAddressesService.GetGroupAdressNamesForDeviceType(deviceInfo.DeviceType, deviceInfo.SubType, deviceInfo.SecondSubType);

                return Ok(result);

            }
            catch (Exception exp)
            {
                Logger.Error("Exception", exp);
                // Any exception is logged and returned as a 500 with a generic message body.
                return StatusCode(StatusCodes.Status500InternalServerError, "Internal server error");
            }
        }



        [Authorize(Policy = "Admins")]
        [HttpPost("~/api/v4/group-addresses")]
        [ProducesResponseType(typeof(GroupAddressDTO), StatusCodes.Status202Accepted)]
        public IActionResult Create(GroupAddressDTO model)
        {
            Logger.Info("CreateGroupAddress called", model);
            // A null return means the service refused to create the address, which is answered as
            // a 409 conflict.
            GroupAddressDTO groupAddress = _mGroupAddressesService.CreateGroupAddress(model);
            if (groupAddress != null)
            {
                Logger.Info("CreateGroupAddress Result", groupAddress);
                // Unlike the filter controller, the 202 body here is the object the service
                // returned, not the request model.
                return Accepted(groupAddress);
            }

            Logger.Info("Failed to Create GroupAddress", model);
            return Conflict("Failed to Create GroupAddress,maybe address exists!");
        }



        [Authorize(Policy = "Admins")]
        [HttpPut("~/api/v4/group-addresses")]
        [ProducesResponseType(typeof(GroupAddressDTO), StatusCodes.Status202Accepted)]
        public IActionResult Update(GroupAddressDTO model)
        {
            Logger.Info("UpdateGroupAddress called", model);
            // A null return from the update is answered as 409, not 404, so a missing address and
            // a rejected change look the same to the client.
            GroupAddressDTO groupAddress = _mGroupAddressesService.UpdateGroupAddress(model);
            if (groupAddress != null)
            {
                Logger.Info("UpdateGroupAddress Result", groupAddress);
                return Accepted(groupAddress);
            }
            else
            {
                Logger.Info("Failed to Update GroupAddress", model);
                return Conflict("Failed to Update GroupAddress");
            }
        }



        [Authorize(Policy = "Admins")]
        [HttpDelete("~/api/v4/group-addresses/{address}")]
        [ProducesResponseType(typeof(GroupAddressDTO), StatusCodes.Status202Accepted)]
        public IActionResult Delete(string address)
        {
            // Applies the same hyphen-to-slash conversion as Get, so both routes accept the same
            // address form.
            address = address.Replace("-", "/");
            Logger.Info("DeleteGroupAddress called with address {address}", address);
            // The service returns the removed entry, or null when no address matched, which
            // becomes 404. On success the deleted entry is echoed back with 202.
            GroupAddressDTO groupAddress = _mGroupAddressesService.DeleteGroupAddress(address);
            if (groupAddress != null)
            {
                Logger.Info("DeleteGroupAddress Result: {groupAddress}", groupAddress);
                return Accepted(groupAddress);
            }
            else
            {
                Logger.Info("GroupAddress Not Found. Address was: {address}", address);
                return NotFound("Group Address doesn't exists");
            }
        }



        /// <summary>
        /// Unlike the other read endpoints in this controller, the datapoint-type list requires the
        /// Admins policy.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpGet("~/api/v4/datapointtypes")]
        [ProducesResponseType(typeof(IEnumerable<SupportedDPT>), StatusCodes.Status200OK)]
        public IActionResult GetSupportedDatapointTypes()
        {
            try
            {
                Logger.Info("GetSupportedDatapointTypes called");
                var dpts = _mGroupAddressesService.GetSupportedDatapointtypes();
                return Ok(dpts);
            }
            catch (Exception exp)
            {
                Logger.Error("Exception", exp);
                // As with the device-type lookup, the 500 has a generic message body.
                return StatusCode(StatusCodes.Status500InternalServerError, "Internal server error");
            }
        }
    }
}
