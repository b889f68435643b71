/*
 * Carries an EDeviceType together with two integer subtype values, SubType and SecondSubType, as
 * plain settable properties.
 */
namespace GALNOTO.REST.Service.Models {

    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

    public class DeviceTypeGroupAddressModel {
        public EDeviceType DeviceType {
            get; set;
        }

        public int SubType {
            get; set;
        }

        public int SecondSubType {
            get; set;
        }
    }
}
