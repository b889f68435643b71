/*
 * Manages restrictions, which are named lists of checks joined by an operator, and stores and
 * loads them through the restrictions provider. Create and update first require a valid license.
 * They then turn each incoming check DTO into a domain check, using the injected services to load
 * referenced restrictions, states and the current location. Before saving, updates reject
 * reference cycles by walking the referenced restrictions recursively. Location changes raised by
 * the rest service are passed to the provider to refresh day/night restrictions, and any failure
 * is only logged.
 */
using System.Drawing;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Checks;
using GALNOTO.Logic.Service.Model.Restrictions;

namespace GALNOTO.Logic.Service.Services
{
    internal class RestrictionsService : IRestrictionsService
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<RestrictionsService>();

        private readonly IYouviRestService youviRestService;
        private readonly IStatesService statesService;
        private readonly IRestrictionsProvider restrictionsProvider;
        private readonly ILicenseService licenseService;

        public RestrictionsService(IYouviRestService youviRestService, IStatesService statesService,
             IRestrictionsProvider restrictionsProvider, ILicenseService licenseService)
        {
            this.youviRestService = youviRestService;
            this.statesService = statesService;
            this.restrictionsProvider = restrictionsProvider;
            this.licenseService = licenseService;

            // From construction on, every location change reported by the rest service triggers a
            // day/night refresh through the handler below.
            youviRestService.LocationChanged += YouviRestService_LocationChanged!;
        }

        private void YouviRestService_LocationChanged(object sender, Location newLocation)
        {
            // The returned task is not awaited, so the event returns at once.
            // HandleLocationChanged catches its own exceptions, so a failure does not escape from
            // the handler.
            HandleLocationChanged(newLocation)
                .ConfigureAwait(false);
        }

        private async Task HandleLocationChanged(Location newLocation)
        {
            try
            {
                await restrictionsProvider.UpdateDayNightRestrictions(newLocation);
            }
            catch (Exception ex)
            {
                // The exception is logged as a warning and swallowed, so a failed refresh leaves
                // the previous day/night restrictions in place.
                logger.Warn("Exception when handling location changed", ex);
            }
        }

        public async Task<ICollection<Restriction>> GetAll()
        {
            return await restrictionsProvider.LoadRestrictions();
        }

        public async Task<Restriction> GetById(int id)
        {
            return await restrictionsProvider.LoadRestriction(id);
        }

        public async Task<Restriction> DeleteRestriction(int id)
        {
            return await restrictionsProvider.DeleteRestriction(id);
        }

        public async Task<Restriction> CreateRestriction(CreateRestrictionRequest request)
        {
            if(!await licenseService.IsLicenseValid())
            {
                // The license is checked before any check is converted, so an invalid license
                // causes no lookups and no save.
                throw new LicenseException("Invalid license", ERequestedAction.Create);
            }

            // All conversions run concurrently, and the results keep the order of request.Checks.
            // If any conversion throws, the await rethrows that exception and nothing is saved.
            var checks = await Task.WhenAll(
                        from check in request.Checks
                        select GetCheckInstance(check));

            var restriction = new Restriction(0, request.Name, request.Operator,
                new List<Check>(checks));

            return await restrictionsProvider.SaveRestriction(restriction);
        }

        public async Task<Restriction> UpdateRestriction(UpdateRestrictionRequest request)
        {
            if(!await licenseService.IsLicenseValid())
            {
                throw new LicenseException("Invalid license", ERequestedAction.Update);
            }

            var checks = await Task.WhenAll(
                        from check in request.Checks
                        select GetCheckInstance(check));

            // Only reference checks can form cycles, so only they go through the checks below.
            var referenceChecks = checks.Where(check => check.Type == ECheckType.RestrictionReference).ToList();

            // Groups the reference checks by the id they point to and keeps groups with more than
            // one entry. For example, two checks that both reference restriction 5 form a group of
            // 2. The update is then rejected as circular even if no real cycle exists.
            var groups = from check in referenceChecks
                         group check by ((RestrictionReferenceCheck)check).Restriction.Id into g
                         where g.Count() > 1
                         select g;

            if (groups.Any())
            {
                throw new EntityInUseException("Circular restriction reference", request.Id, new List<int> { request.Id }, typeof(Restriction));
            }

            foreach (var check in referenceChecks)
            {
                // Direct self-reference: updating restriction 7 with a check that references 7.
                if (((RestrictionReferenceCheck)check).Restriction.Id == request.Id)
                {
                    throw new EntityInUseException("Circular restriction reference", request.Id, new List<int> { request.Id }, typeof(Restriction));
                }

                // Indirect references are checked by searching, depth first, the checks of the
                // restriction that is referenced.
                await ThrowIfCircularRestrictionReference(((RestrictionReferenceCheck)check).Restriction.Id, request.Id);
            }


            // Keeps the request's id, so the provider updates the existing restriction rather than
            // creating a new one.
            var restriction = new Restriction(request.Id, request.Name, request.Operator,
                new List<Check>(checks));

            return await restrictionsProvider.UpdateRestriction(restriction);
        }

        private async Task<Check> GetCheckInstance(CheckDTO request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("Check has not been set!");
            }

            if (request is DeviceValueCheckDTO deviceValueCheckDTO)
            {
                return GetDeviceValueCheck(deviceValueCheckDTO);
            }
            else if (request is TimeRangeCheckDTO timeRangeCheckDTO)
            {
                // The daylight-saving flag is read from the local time zone when the check is
                // converted. It therefore reflects the time of the create or update, not the time
                // the check is later evaluated.
                bool isDaylightSavingTime = TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now);

                return new TimeRangeCheck(timeRangeCheckDTO.StartOfRange, timeRangeCheckDTO.EndOfRange, isDaylightSavingTime);
            }
            else if (request is RestrictionReferenceCheckDTO restrictionReferenceCheckDTO)
            {
                // Loads the referenced restriction through GetById, so the check holds a full
                // restriction and not just its id.
                var restriction = await GetById(restrictionReferenceCheckDTO.RestrictionId);

                return new RestrictionReferenceCheck(restriction);
            }
            else if (request is StateValueCheckDTO stateValueCheckDTO)
            {
                var state = await statesService.GetById(stateValueCheckDTO.StateId);

                return new StateValueCheck(state, stateValueCheckDTO.CheckValue);
            }
            else if (request is DayNightCheckDTO dayNightCheckDTO)
            {
                // If no location is returned, this branch returns nothing and execution reaches
                // the ArgumentException at the end.
                var location = await youviRestService.FetchLocationData();

                if (location != null)
                {
                    // ECheckType.Day gives a DayCheck. Any other type on a day/night DTO gives a
                    // NightCheck.
                    if (dayNightCheckDTO.Type == ECheckType.Day)
                    {
                        return new DayCheck(location.Longitude, location.Latitude);
                    }
                    else
                    {
                        return new NightCheck(location.Longitude, location.Latitude);
                    }
                }
            }

            // Reached for DTO subtypes not handled above, and for day/night checks when no
            // location was available.
            throw new ArgumentException($"Check has been defined as {request.GetType().ToString()}, but that type is not known by the service!", nameof(request));
        }

        private DeviceValueCheck GetDeviceValueCheck(DeviceValueCheckDTO request)
        {


            // A Color value is expected as a JSON object with R, G and B members. It is replaced
            // in place on the DTO with a System.Drawing.Color. For example, {R:255,G:0,B:0}
            // becomes opaque red, because FromArgb with three values sets alpha to 255.
            if (request.PropertyName == "Color")
            {
                var jObject = request.PropertyValue as Newtonsoft.Json.Linq.JObject;

                request.PropertyValue = Color.FromArgb((int)jObject.GetValue("R"), (int)jObject.GetValue("G"), (int)jObject.GetValue("B"));

            }

            // The rest service is handed to the check together with the device id, operator,
            // property name and value.
            return new DeviceValueCheck(
                request.DeviceId, 
                request.ComparisonOperator,
                request.PropertyName,
                request.PropertyValue, 
                youviRestService);
        }

        /// <summary>
        /// Recursive depth-first search over reference checks. For example, when updating 1:
        /// restriction 2 references 3, and 3 references 1. The search descends from 2 into 3 and
        /// throws when it finds the reference to 1.
        /// </summary>
        private async Task ThrowIfCircularRestrictionReference(int restrictionReferenceId, int updatedRestrictionId)
        {
            var restriction = await GetById(restrictionReferenceId);

            // Filtering by type first lets the foreach cast each remaining check to
            // RestrictionReferenceCheck.
            var checks = restriction.Checks.Where(check => check.Type == ECheckType.RestrictionReference).ToList();

            foreach (RestrictionReferenceCheck refCheck in checks)
            {
                if (refCheck.Restriction.Id == updatedRestrictionId)
                {
                    throw new EntityInUseException("Circular restriction reference", updatedRestrictionId, new List<int> { updatedRestrictionId }, typeof(Restriction));
                }

                await ThrowIfCircularRestrictionReference(refCheck.Restriction.Id, updatedRestrictionId);
            }
        }
    }
}
