/*
 * Turns the USB board's firmware version and raw hardware bytes into typed properties. The byte
 * constructor first chains to the version-only one, then decodes data[0] as KNX availability and
 * type, bit 1 of data[1] as LPC model, and data[2] or data[3] as LED type.
 */
using System;
using TaldaLor.PanelControl.Helper;

namespace TaldaLor.PanelControl.Models.USBHWInfo
{
    public class USBBoardHWInfo
    {
        public Version FirmwareVersion { get; set; }
        public bool KNXInterfaceAvailable { get; set; }
        public EKNXInterfaceType KNXInterfaceType { get; set; }
        public ELedType LEDType { get; set; }
        public ELPCModel LPCModel { get; set; }

        internal USBBoardHWInfo(Version version, byte[] data)
            : this(version)
        {
            KNXInterfaceAvailable = data[0] > 0;
            KNXInterfaceType = (EKNXInterfaceType)data[0];
            // For example, data[1]=0x02 selects the dev kit, while 0x01 selects LPC1832F.
            LPCModel = data[1].IsBitSet(1) ? ELPCModel.LPC1832_DevKit : ELPCModel.LPC1832F;
            if (LPCModel == ELPCModel.LPC1832F)
            {
                LEDType = (ELedType)data[2];
            }
            else
            {
                if (data[3] == 0)
                {
                    LEDType = (ELedType)1;
                }
                else
                {
                    LEDType = (ELedType)4;
                }
            }
        }

        internal USBBoardHWInfo(Version version)
        {
            FirmwareVersion = version;
        }
    }
}
