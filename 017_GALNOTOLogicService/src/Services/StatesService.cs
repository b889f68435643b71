/*
 * Manages named on/off logic states stored through a states provider and keeps custom button
 * devices on the smart home REST service in step with them. Create, update and change calls check
 * the license first and throw a LicenseException when it is invalid, while reads and deletes skip
 * that check. Changing a state sends an On or Off command for each button that references the
 * state and then raises StateChanged. Deleting a state removes every device holding such a button.
 * Both paths find devices through a helper that fetches all devices and keeps the custom button
 * devices with at least one logic state button.
 */
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.States;

namespace GALNOTO.Logic.Service.Services
{
    public class StatesService : IStatesService
    {
        private readonly IStatesProvider _statesProvider;
        private readonly ILicenseService _licenseService;
        private readonly IYouviRestService _rest;

        public event EventHandler<State>? StateChanged;

        public StatesService(IStatesProvider statesProvider, ILicenseService licenseService, IYouviRestService rest)
        {
            _statesProvider = statesProvider;
            _licenseService = licenseService;
            _rest = rest;
        }

        public async Task<ICollection<State>> GetAll()
        {
            return await _statesProvider.LoadStates();
        }

        public async Task<State> GetById(int id)
        {
            return await _statesProvider.LoadState(id);
        }

        public async Task<State> CreateState(CreateStateRequest request)
        {
            if (!await _licenseService.IsLicenseValid())
                throw new LicenseException("Du benötigst eine gültige Premium-Lizenz", ERequestedAction.Create);
            // Id 0 is passed for a new state, and the instance returned by SaveState replaces the
            // local one, so the caller gets what the provider stored.
            var state = new State(0, request.Name, request.OnText, request.OffText);
            state = await _statesProvider.SaveState(state);
            return state;
        }

        public async Task<State> UpdateState(UpdateStateRequest request)
        {
            if (!await _licenseService.IsLicenseValid())
                throw new LicenseException("Du benötigst eine gültige Premium-Lizenz", ERequestedAction.Update);
            State state = new State(request.Id, request.Name, request.OnText, request.OffText);
            state = await _statesProvider.UpdateState(state);
            return state;
        }

        public async Task<State> DeleteState(int id)
        {
            // The state is deleted before devices are scanned, and buttons are matched against the
            // Id of the returned state. The break means a device is removed once even when several
            // of its buttons point to the state.
            State state = await _statesProvider.DeleteState(id);
            IEnumerable<CustomButtonDevice>? smartHomeDevices = await GetLogicStateDevices();
            foreach (var smartHomeDevice in smartHomeDevices)
            {
                foreach (ActionButton action in smartHomeDevice.ActionButtons)
                {
                    if (action is not ActionLogicStateButton logicState ||
                        logicState.LogicStateId != state.Id)
                        continue;
                    await _rest.RemoveDevice(smartHomeDevice);
                    break;
                }
            }
            return state;
        }

        public async Task<State> ChangeState(ChangeStateValueRequest request)
        {
            if (!await _licenseService.IsLicenseValid())
                throw new LicenseException("Du benötigst eine gültige Premium-Lizenz", ERequestedAction.Update);
            State state = await _statesProvider.ChangeState(request.StateId, request.IsOn);

            IEnumerable<CustomButtonDevice>? smartHomeDevices = await GetLogicStateDevices();
            foreach (CustomButtonDevice smartHomeDevice in smartHomeDevices)
            {
                foreach (var action in smartHomeDevice.ActionButtons)
                {
                    // Every matching button yields its own command, so a device with two buttons
                    // for this state gets two identical commands. The action follows the IsOn
                    // value the provider returned, not the requested value.
                    if (action is not ActionLogicStateButton logicState ||
                        logicState.LogicStateId != request.StateId)
                        continue;
                    var command = new SmartHomeCommand()
                    {
                        DeviceId = smartHomeDevice.Id,
                        Action = state.IsOn ? ESmartHomeDeviceAction.On : ESmartHomeDeviceAction.Off
                    };
                    await _rest.ExecuteCommand(command);
                }
            }

            // Raised only after all commands have been awaited, so a failing command skips the
            // event even though the provider has already changed the state.
            StateChanged?.Invoke(this, state);
            return state;
        }

        private async Task<IEnumerable<CustomButtonDevice>?> GetLogicStateDevices()
        {
            IEnumerable<SmartHomeDevice>? smartHomeDevices = await _rest.FetchAllDevicesExpert();
            // OfType keeps only custom button devices, and Where drops those without a logic state
            // button. ToList produces a list once, so both callers loop over a fixed snapshot.
            IEnumerable<SmartHomeDevice> localDevices = smartHomeDevices.OfType<CustomButtonDevice>().Where(d =>
                d.ActionButtons.Any(action => action is ActionLogicStateButton));
            return localDevices.Cast<CustomButtonDevice>().ToList();
        }
    }
}
