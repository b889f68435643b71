/*
 * Sends ambient LED settings over the injected connection, building each message from the light
 * and the LED type fixed at construction, then reports the light's value through the owner's
 * callback once the send completes.
 */
using System;
using System.Threading.Tasks;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Led;
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.PanelControl.Models.USBHWInfo;

namespace TaldaLor.ControlMicroBoard.DeviceController.Led
{
    internal class AmbientLedController
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<AmbientLedController>();
        private IBradeTraConnection _usbPanelComController;// Interface
        private ELedType _ledType;

        /// <summary>
        /// Invoked without a null check after each awaited send, so it must be supplied.
        /// </summary>
        private Action<ValueResponseArgs> ResponseHandler;

        internal AmbientLedController(IBradeTraConnection usbPanelComController, ELedType ledType, Action<ValueResponseArgs> responseHandler)
        {
            _usbPanelComController = usbPanelComController;
            ResponseHandler = responseHandler;
            _ledType = ledType;
        }

        public async Task SetLED(LEDLight light)
        {
            Logger.Info("Sending SetLED message");
            var msg = new AmbientLedMessage(light, _ledType);
            // The send starts here but is awaited below, so the log line may run before it
            // finishes; a failed send throws at the await and skips the callback.
            var resultLedSendCommand = _usbPanelComController.SendMessageAsync(msg);
            Logger.Info("Set LED value done: {0}", light);

            await resultLedSendCommand;
            ResponseHandler.Invoke(new ValueResponseArgs(EDevice.Led, light.Value));
        }
    }
}
