/*
 * Polls a brightness sensor over an I2C connection on a background loop and reports changed
 * readings through a callback. Setting Enabled to true creates a cancellation source and starts
 * MeasurementLoop on the thread pool. Setting it to false cancels that source. Each pass of the
 * loop sends a write sequence, reads two bytes, converts them in GetMeasurement, and invokes the
 * callback only when the value differs from the stored one. One BrightnessValue holds both the on
 * flag and the latest reading. InitBrightnessSensor sends only the stop sequence and then logs the
 * interval.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.Extension;
using TaldaLor.ControlMicroBoard.I2C;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Brightness;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Messages;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.ControlMicroBoard.DeviceController.Brightness
{
    class BrightnessSensor1st : IBrightnessSensor
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<BrightnessSensor1st>();
        private CancellationTokenSource cancellationTokenSource;
        private IBradeTraConnection connection;
        private Action<ValueResponseArgs> valueResponseCallback;
        /// <summary>
        /// The same instance is mutated and handed to every ValueResponseArgs, for both on/off
        /// changes and new readings.
        /// </summary>
        private BrightnessValue brightnessValue;

        /// <summary>
        /// Passed to Task.Delay(int) as milliseconds and read on each pass, so a change applies
        /// from the next wait.
        /// </summary>
        public int MeasurementInterval { get; set; }

        public bool Enabled
        {
            get
            {
                return this.brightnessValue.IsOn;
            }
            set
            {
                // Acting only on a real change keeps a repeated true from starting a second loop,
                // and keeps the callback from firing when nothing changed.
                if (brightnessValue.IsOn != value)
                {
                    if (value)
                    {
                        StartMeasurement();
                    }
                    else
                    {
                        StopMeasurement();
                    }
                    // The flag is updated before the callback, so the receiver sees the new state.
                    this.brightnessValue.IsOn = value;
                    valueResponseCallback.Invoke(new ValueResponseArgs(EDevice.Brightness, this.brightnessValue));
                }
            }
        }
        public double LastMeasuredBrightness
        {
            get
            {
                return this.brightnessValue.Brightness;
            }
        }

        internal BrightnessSensor1st(IBradeTraConnection connection, Action<ValueResponseArgs> valueResponseCallback)
        {
            logger.Info(nameof(BrightnessSensor1st));

            this.brightnessValue = new BrightnessValue();
            this.connection = connection;
            this.valueResponseCallback = valueResponseCallback;
            // The default comes from the distance sensor's measurement constant.
            this.MeasurementInterval = TaldaLor.ControlMicroBoard.Models.Distance.DistanceSensorMeasurement.DefaultMeasurementInterval;
        }

        private void StartMeasurement()
        {
            logger.Info(nameof(StartMeasurement));

            this.cancellationTokenSource = new CancellationTokenSource();

            // The task is not awaited, so the setter returns immediately while the loop runs.
            Task.Run(this.MeasurementLoop);
        }

        private void StopMeasurement()
        {
            if (this.cancellationTokenSource != null)
            {
                if (!this.cancellationTokenSource.IsCancellationRequested)
                {
                    // This only signals the loop. The loop stops at its next check, after the
                    // current measurement and delay finish.
                    this.cancellationTokenSource.Cancel();
                }
            }
        }

        private async Task MeasurementLoop()
        {
            // The token source is read once at the start, so a later StartMeasurement call does
            // not replace the source this loop checks.
            CancellationTokenSource loopTokenSource = this.cancellationTokenSource;
            while (!loopTokenSource.IsCancellationRequested)
            {
                double brightness = await GetMeasurement();

                // This is an exact comparison. Because a failed read yields 0, a failure after a
                // non-zero reading is reported as a change to 0.
                if (brightness != this.LastMeasuredBrightness)
                {
                    this.brightnessValue.Brightness = brightness;
                    this.valueResponseCallback.Invoke(new ValueResponseArgs(EDevice.Brightness, this.brightnessValue));
                }

                // The delay is not given the token, so stopping waits out the full interval.
                await Task.Delay(this.MeasurementInterval);
            }
            loopTokenSource.Dispose();
        }

        private async Task<double> GetMeasurement()
        {
            double result;
            logger.Debug("Enter");

            try
            {
                List<I2CSequence> list = I2CSequenceFactory.GenerateWriteSequenceHighPort2Byte();

                await this.connection.SendMessageAsync(new I2CMessage(list, 4, EI2CSlave.BrightnessSensor1st));

                list = I2CSequenceFactory.GenerateReadSequenceTwoBytes();

                byte[] array = await this.connection.SendMessageAsync(new I2CMessage(list, 4, EI2CSlave.BrightnessSensor1st));

                // The top 4 bits are the exponent and the low 12 bits are the mantissa. For
                // example, 0x3123 gives exponent 3 and mantissa 291, so 0.045 * 8 * 291 = 104.76.
                int exponent = array.GetUInt16(0) >> 12;
                int mantissa = array.GetUInt16(0) & 4095;
                double brightness = 0.045 * Math.Pow(2, exponent) * mantissa;

                logger.Debug("Rate value: {0}", brightness);

                result = brightness;
            }
            catch (Exception exc)
            {
                logger.Error("Error while GetMeasurement", exc);

                // Errors are logged and swallowed here, so the loop keeps running.
                result = 0;
            }
            return result;
        }

        private async Task StopSensor()
        {
            logger.Info("Stop brightness sensor 1rts");

            try
            {
                List<I2CSequence> items = I2CSequenceFactory.GenerateWriteSequenceHighPort1Byte();

                await this.connection.SendMessageAsync(new I2CMessage(items, 4, EI2CSlave.BrightnessSensor1st));
            }
            catch (Exception ex)
            {
                logger.Error("Error while I2CStop", ex);

                // Unlike GetMeasurement, failures are rethrown, so they reach the caller of
                // InitBrightnessSensor.
                throw;
            }
        }

        public async Task InitBrightnessSensor()
        {
            await this.StopSensor();
            logger.Info("Send config bright sensor {0}", this.MeasurementInterval);
        }
    }
}
