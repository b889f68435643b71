/*
 * Exposes admin-only HTTP endpoints under /api/v4/filters to create, list, read, replace and
 * delete filter models. Each action passes its input to the injected IFiltersService and turns the
 * result into a status code. A null return from the service counts as failure: 400 for create, 404
 * for read, update and delete. Only Create catches exceptions and maps them to 500. The filters
 * live in the service; the controller keeps just the service reference and a logger shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.FilterSettings;
using GALNOTO.REST.Service.Services.Filter;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class FiltersController : ControllerBase
    {
        /// <summary>
        /// Static, so every controller instance created per request writes through the same logger.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<FiltersController>();

        private readonly IFiltersService _mFiltersService;

        public FiltersController(IFiltersService filtersService)
        {
            // The service comes from dependency injection and is the controller's only instance
            // state.
            _mFiltersService = filtersService;
        }



        [Authorize(Policy = "Admins")]
        [HttpPost("~/api/v4/filters")]
        [ProducesResponseType(typeof(FilterModel), StatusCodes.Status202Accepted)]
        public IActionResult Create(FilterModel filter)
        {
            Logger.Info("CreateFilter Called", filter);
            try
            {
                var result = _mFiltersService.Create(filter);
                // A non-null result answers 202 with the filter the client submitted, not the
                // object the service returned. A null result answers 400.
                if(result != null)
                {
                    Logger.Info("CreateFilter Result", filter);
                    return base.Accepted(filter);
                }
                else
                {
                    Logger.Info("CreateFilter Result", filter);
                    return BadRequest("Invalid filter");
                }
            }
            catch (Exception exp)
            {
                // An exception thrown by the service is logged with its message and returned as a
                // 500 whose body is the same "Invalid filter" text.
                Logger.Error(exp.Message, exp);
                return StatusCode(StatusCodes.Status500InternalServerError,"Invalid filter");
            } 
        }



        [Authorize(Policy = "Admins")]
        [HttpGet("~/api/v4/filters")]
        [ProducesResponseType(typeof(IEnumerable<FilterModel>),StatusCodes.Status200OK)]
        public IActionResult GetAll()
        {
            Logger.Info("GetAllFilters Called");
            // Returns the service's Filters collection with 200 as it stands, so an empty
            // collection still yields 200.
            return base.Ok(_mFiltersService.Filters);
        }



        [Authorize(Policy = "Admins")]
        [HttpGet("~/api/v4/filters/{id}")]
        [ProducesResponseType(typeof(FilterModel), StatusCodes.Status200OK)]
        public IActionResult Get(int id) 
        {
            Logger.Info("GetFilter Called", id);

            FilterModel result = _mFiltersService.Get(id);
            // The service signals an unknown id with null, which becomes a 404.
            if (result == null)
            {
                Logger.Info("Filter {id} not Found", id);
                return base.NotFound("Filter doesn't exists");
            }
            return base.Ok(result);
        }



        [Authorize(Policy = "Admins")]
        [HttpPut("~/api/v4/filters")]
        [ProducesResponseType(typeof(FilterModel), StatusCodes.Status202Accepted)]
        public IActionResult Update(FilterModel filter)
        {
            // The body is checked first because the logging and the 404 path both read filter.Id.
            if (filter == null)
            {
                Logger.Info("Invalid filter");
                return base.BadRequest("Invalid filter");
            }
            
            Logger.Info("UpdateFilter Called", filter.Id);
            var result = _mFiltersService.Update(filter);

            // The route carries no id, so the filter to replace is identified only by the Id
            // inside the body.
            if (result == null)
            {
                Logger.Info("Filter {id} not Found to update", filter.Id);
                return base.NotFound("filter not Found");
            }
            return base.Accepted(filter);
        }



        [Authorize(Policy = "Admins")]
        [HttpDelete("~/api/v4/filters/{id}")]
        [ProducesResponseType(typeof(FilterModel), StatusCodes.Status200OK)]
        public IActionResult Delete(int id)
        {
            Logger.Info("DeleteFilter Called ", id);
            var result = _mFiltersService.Remove(id);
            // Remove reports a missing id with null, giving 404; otherwise the reply is 200 with a
            // fixed text, not the removed filter.
            if (result == null)
            {
                Logger.Info("Filter {id} not Found to delete", id);
                return base.NotFound("chapter not Found");
            }
            return base.Ok("Delete Filter completed");
        }
    }
}
