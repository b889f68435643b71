using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.I2C;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Brightness;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.ControlMicroBoard.DeviceController.Brightness
{
    internal class BrightnessSensor2nd : IBrightnessSensor
    {
        /// <summary>
        /// Returns or sets the measurement intervall in ms
        /// </summary>
        public int MeasurementInterval { get; set; }

        /// <inheritdoc cref="IBrightnessSensor.LastMeasuredBrightness"/>
        public double LastMeasuredBrightness
        {
            get
            {
                return this.brightnessValue.Brightness;
            }
        }

        //Loggin interface
        private readonly static LogManagerFactory _logger = LogManager.GetLogger<BrightnessSensor2nd>();

        private CancellationTokenSource cancellationTokenSource;


        private IBradeTraConnection panelConnection;

        private Action<ValueResponseArgs> valueResponse;

        //Value getter and setter
        private BrightnessValue brightnessValue;

        /// <inheritdoc cref="IBrightnessSensor.Enabled"/>
        public bool Enabled
        {
            get
            {
                return this.brightnessValue.IsOn;
            }
            set
            {
                // Starting or stopping runs only on an actual change, so setting the same value
                // twice neither starts a second worker nor cancels again.
                if (value != this.brightnessValue.IsOn)
                {
                    if (value)
                    {
                        this.RunBrightnessBackgroundTask();
                    }
                    else
                    {
                        this.StopBrightnessBackgroundTask();
                    }
                    // IsOn is updated after the worker is started or stopped, and the new state is
                    // then reported to the panel.
                    this.brightnessValue.IsOn = value;
                    this.valueResponse(new ValueResponseArgs(EDevice.Brightness, this.brightnessValue));
                }
            }
        }

        /// <summary>
        /// Creates the brightness sensor.
        /// </summary>
        /// <param name="i2cConnection">The panel connection</param>
        /// <param name="responseAction">The response action</param>
        internal BrightnessSensor2nd(IBradeTraConnection i2cConnection, Action<ValueResponseArgs> responseAction)
        {
            _logger.Info("== IMPLEMENTATION VL530L0X CONFIGURED == ");

            this.panelConnection = i2cConnection;
            this.valueResponse = responseAction;
            // The default polling interval is one second. Changing MeasurementInterval takes
            // effect at the next delay.
            this.MeasurementInterval = TaldaLor.ControlMicroBoard.Models.Distance.DistanceSensorMeasurement.DefaultMeasurementInterval;

            this.brightnessValue = new BrightnessValue();
        }

        public async Task InitBrightnessSensor()
        {
            await this.Init();

            _logger.Info("Done, Init() finished, measurement interval {0} ms", this.MeasurementInterval);
        }


        /// <summary>
        /// Returns the brightness measured by the sensor
        /// </summary>
        private async Task<double> MeasureBrightness()
        {
            _logger.Debug("Calculate sensor distance");

            double brightness;

            try
            {
                byte[] response = await this.ReadByte(0x00, 3);

                // Bytes 1 and 2 form a little-endian 16-bit raw value, scaled by 0.01; byte 0 is
                // ignored. For example, response[1] = 0x10 and response[2] = 0x27 give 0x2710 =
                // 10000, which becomes 100.0.
                double value = (ushort)(response[2] << 8 | response[1]) * 0.01;

                _logger.Debug("Measured brightness: {0}", value);

                brightness = value;
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to read the brightness from the sensor", ex);
                // A failed read yields 0 rather than throwing, so the polling loop keeps running,
                // and a failure shows up as a change to 0 that is reported.
                brightness = 0;
            }

            return brightness;
        }

        /// <summary>
        /// read byte block size from sensor
        /// </summary>
        /// <param name="opcode"></param>
        /// <param name="blocksize"></param>
        /// <returns></returns>
        private async Task<byte[]> ReadByte(byte opcode, int blocksize)
        {
            _logger.Debug($"Read byte from sensor with blocksize {blocksize}");

            try
            {

                List<I2CSequence> sequences = I2CSequenceFactory.GenerateWriteSequenceSingleByte(EI2CSlave.BrightnessSensor2nd, opcode, blocksize);

                _logger.Debug($"I2C seqence READ built, send it to the device");

                return await this.panelConnection.SendMessageAsync(new I2CMessage(sequences, blocksize, EI2CSlave.BrightnessSensor2nd));

            }
            catch (Exception ex)
            {
                _logger.Error("Failed to read byte from sensor", ex);
                // The exception is rethrown so that MeasureBrightness can log it and substitute 0.
                throw;
            }
        }


        /// <summary>
        /// Initialize the sensor by sending the init sequences to the device.
        /// </summary>
        private async Task Init()
        {
            _logger.Info($"Init()");

            try
            {

                List<I2CSequence> sequences = I2CSequenceFactory.GenerateWriteSequenceTwoSingleBytes();

                // The same connection call used for reads sends the init sequences. Any failure is
                // logged and rethrown to the caller.
                await this.panelConnection.SendMessageAsync(new I2CMessage(sequences, 3, EI2CSlave.BrightnessSensor2nd));

            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to init bright sensor", ex);
                throw;
            }
        }

        /// <summary>
        /// Start the background task to measure the brightness and to send it back.
        /// </summary>
        private void RunBrightnessBackgroundTask()
        {
            _logger.Info($"Start the background worker");

            // A fresh token source is made on each start, because a cancelled source cannot be
            // reset. The field is read by the worker, so it must be assigned before the task is
            // started.
            this.cancellationTokenSource = new CancellationTokenSource();

            // The task is not awaited or stored. Exceptions thrown outside MeasureBrightness end
            // the loop without being observed.
            Task.Run(this.MeasureBrightnessValuePeriodically);
        }

        /// <summary>
        /// Stops the driver's background task
        /// </summary>
        private void StopBrightnessBackgroundTask()
        {
            // Stopping before any start, or stopping twice, does nothing.
            if (this.cancellationTokenSource != null && !this.cancellationTokenSource.IsCancellationRequested)
            {
                this.cancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// The worker method of the driver's background thread which reads the sensor value and sends it back when it changed
        /// </summary>
        /// <returns><see cref="Task"/></returns>
        private async Task MeasureBrightnessValuePeriodically()
        {
            CancellationTokenSource tokenSource = this.cancellationTokenSource;
            while (!tokenSource.IsCancellationRequested)
            {
                double brightness = await this.MeasureBrightness();

                // Only changed readings are reported, so a steady brightness sends nothing after
                // the first report.
                if (brightness != this.LastMeasuredBrightness)
                {
                    this.brightnessValue.Brightness = brightness;
                    // The same BrightnessValue instance is passed on every report, so receivers
                    // see later changes to it unless they copy the values.
                    this.valueResponse(new ValueResponseArgs(EDevice.Brightness, this.brightnessValue));
                }

                // The delay is awaited without the cancellation token, so after Enabled is set to
                // false the loop can run for up to one more interval before it exits.
                await Task.Delay(this.MeasurementInterval);
            }

            // The loop owns and disposes its token source once cancellation is seen. The
            // cancellationTokenSource field may still refer to the disposed instance afterwards.
            tokenSource.Dispose();
        }
    }
}
