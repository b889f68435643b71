/*
 * Polls a CO2 value over the board's I2C connection. InitAirSensor does one read that must
 * succeed, then starts a background loop that reads again every MeasurementInterval milliseconds
 * and calls the value callback only when the value changed. CO2 holds the last value and is shared
 * by the init read and the loop. Calling InitAirSensor again cancels the earlier loop's token
 * before starting a new loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.Extension;
using TaldaLor.ControlMicroBoard.I2C;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.PanelControl.Models.AirSensor;

namespace TaldaLor.ControlMicroBoard.DeviceController.Air
{
    /// <summary>
    /// CO2 sensor on the board's I2C bus: reads the CO2 value (ppm, 2 bytes big-endian) every
    /// MeasurementInterval ms and reports changes.
    /// </summary>
    internal class AirSensor1st : IAirSensor
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<AirSensor1st>();
        private readonly IBradeTraConnection _connection;
        private readonly Action<ValueResponseArgs> _valueCallback;
        private CancellationTokenSource _cancellationTokenSource;

        public int MeasurementInterval { get; set; } = 5000;

        public double CO2 { get; private set; }

        internal AirSensor1st(IBradeTraConnection connection, Action<ValueResponseArgs> valueCallback)
        {
            _connection = connection;
            _valueCallback = valueCallback;
        }

        public async Task InitAirSensor()
        {
            // The first read must succeed; it throws otherwise, so BradeTra retries the sensor.
            CO2 = await ReadCO2Async();

            // An earlier loop sees the cancellation only at the top of its while, so it may finish
            // its current delay and one more read first.
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            _ = Task.Run(() => MeasurementLoop(token));
        }

        private async Task<double> ReadCO2Async()
        {
            // Requests a 2-byte read from the AirSensor1st slave and expects 2 reply bytes, which
            // GetUInt16(0) turns into the returned value.
            var sequence = I2CSequenceFactory.GenerateReadSequenceLessThen16Byte(EI2CSlave.AirSensor1st, 2);
            byte[] reply = await _connection.SendMessageAsync(new I2CMessage(sequence, 2, EI2CSlave.AirSensor1st));
            return reply.GetUInt16(0);
        }

        private async Task MeasurementLoop(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                // The delay comes before the read, so the first loop reading happens one interval
                // after the init read. A changed MeasurementInterval takes effect from the next
                // wait.
                await Task.Delay(MeasurementInterval);
                try
                {
                    double co2 = await ReadCO2Async();
                    if (co2 != CO2)
                    {
                        CO2 = co2;
                        _valueCallback(new ValueResponseArgs(EDevice.Air, new AirValue { CO2 = co2 }));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("Error while reading the CO2 value", ex);
                }
            }
        }
    }
}
