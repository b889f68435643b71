/*
 * Builds the payload that sets every LED of a strip to one colour. GetLedBytes encodes a single
 * LED, and toByte repeats that encoding once per LED after a leading count byte. The LED type
 * chooses the topic, the LED count and the per-LED byte layout. Replies are not parsed.
 */
using TaldaLor.ControlMicroBoard.Models.Led;
using TaldaLor.PanelControl.Models.USBHWInfo;
using System;

namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class AmbientLedMessage : BaseMessage
    {
        private const int BODY_SIZE = 8;
        private const int LED_COUNT = 18;

        private LEDLight _LEDLight;
        private ELedType _LedType;


        /// <summary>
        /// Glob selects the globe topic; every other LED type, Ambilight included, uses the ambient
        /// topic.
        /// </summary>
        internal AmbientLedMessage(LEDLight ledLight, ELedType ledType) : base(ledType == ELedType.Glob ? EMessageTopic.SetGlobeLED : EMessageTopic.SetAmbientLED)
        {
            _LEDLight = ledLight;
            _LedType = ledType;
        }


        internal override byte[] toByte()
        {
            int bodyIndex = 0;
            byte[] leds = GetLedBytes(_LEDLight);

            // Ambilight writes 19 LEDs of 3 bytes, so the payload is 1 + 19*3 = 58 bytes. Other
            // types write 18 LEDs of 4 bytes, so it is 1 + 18*4 = 73 bytes.
            int countOfLed = _LedType == ELedType.Ambilight ? LED_COUNT + 1 : LED_COUNT;
            var rawData = new byte[1 + countOfLed * (_LedType == ELedType.Ambilight ? 3 : 4)];

            // The first byte holds the number of LED entries that the loop then fills.
            rawData[bodyIndex++] = (byte)countOfLed;

            int countLedValue = 0;
            while (countLedValue < countOfLed)
            {
                Array.Copy(leds, 0, rawData, bodyIndex, leds.Length);
                bodyIndex += leds.Length;
                countLedValue += 1;
            }
            return rawData;
        }
        /// <summary>
        /// Returns color and Brightness based on LEDType
        /// For globe 4 byte value
        /// For ambilight 3 byte value
        /// </summary>
        /// <param name="led"></param>
        /// <returns></returns>
        private byte[] GetLedBytes(LEDLight led)
        {
            byte[] bytes = new byte[_LedType == ELedType.Ambilight ? 3 : 4];
            if (_LedType == ELedType.Ambilight)
            {
                // Ambilight scales each channel by brightness/255 and writes green first, then
                // red, then blue; with brightness 15, red 255 becomes 255*15/255 = 15.
                float multiplier = (led.Value.Brightness / 255f);
                bytes[1] = (byte)(led.Value.Color.R * multiplier);
                bytes[0] = (byte)(led.Value.Color.G * multiplier);
                bytes[2] = (byte)(led.Value.Color.B * multiplier);
            }
            else
            {
                bytes[0] = (byte)led.Value.Color.R;
                bytes[1] = (byte)led.Value.Color.G;
                bytes[2] = (byte)led.Value.Color.B;
            }
            // Only Glob fills the fourth byte, with brightness plus its top bit set, so 15 gives
            // 0x8F; other four-byte types leave it 0.
            if (_LedType == ELedType.Glob) bytes[3] = (byte)(led.Value.Brightness | 0x80);
            return bytes;
        }

        internal override object convertToObject(byte[] body)
        {
            throw new NotSupportedException();
        }

    }
}
