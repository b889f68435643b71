/*
 * Public switches and readings for the board's distance and brightness sensors, each passed on to
 * the sensor object held in the BradeTra fields. Every method except IsBrightnessSensorActive and
 * IsDistanceSensorActive goes through TestSensorReady, which first requires a connected board and
 * then the given readiness condition. Enabling and disabling require that the sensor exists and
 * has finished initialization. The offset setter and the readings only require that the sensor
 * exists.
 */
using System;

namespace TaldaLor.ControlMicroBoard
{
    /// <summary>
    /// Switching and reading the sensors found by the I2C discovery. Each call needs a connected
    /// board and an initialized sensor, and throws otherwise.
    /// </summary>
    public sealed partial class BradeTra
    {
        public void EnableDistanceSensor()
        {
            TestSensorReady(_distanceSensor != null && _isDistanceSensorInit, "Distance");
            _distanceSensor.Enabled = true;
        }

        public void DisableDistanceSensor()
        {
            TestSensorReady(_distanceSensor != null && _isDistanceSensorInit, "Distance");
            _distanceSensor.Enabled = false;
        }

        public void EnableBrightnessSensor()
        {
            TestSensorReady(_brightnessSensor != null && _isBrightnessSensorInit, "Brightness");
            _brightnessSensor.Enabled = true;
        }

        public void DisableBrightnessSensor()
        {
            TestSensorReady(_brightnessSensor != null && _isBrightnessSensorInit, "Brightness");
            _brightnessSensor.Enabled = false;
        }

        /// <summary>
        /// Distance in mm up to which a measurement counts as presence.
        /// </summary>
        public void SetDistanceOffSet(int milimeter)
        {
            TestSensorReady(_distanceSensor != null, "Distance");
            _distanceSensor.PresenceDistanceOffset = milimeter;
        }

        public double GetScreenBrightness()
        {
            TestSensorReady(_brightnessSensor != null, "Brightness");
            return _brightnessSensor.LastMeasuredBrightness;
        }

        /// <summary>
        /// There is no connection check here, so these never throw; a missing sensor reports false.
        /// </summary>
        public bool IsBrightnessSensorActive() => _brightnessSensor != null && _brightnessSensor.Enabled;

        public bool IsDistanceSensorActive() => _distanceSensor != null && _distanceSensor.Enabled;

        public bool GetDistanceSensorIsPresent()
        {
            TestSensorReady(_distanceSensor != null, "Distance");
            return _distanceSensor.IsPresence;
        }

        /// <summary>
        /// The connection test runs before the readiness check, so a disconnected board is reported
        /// by TestConnected rather than as a missing sensor. The exception message names the
        /// sensor, e.g. "Distance sensor not available".
        /// </summary>
        private void TestSensorReady(bool ready, string sensor)
        {
            TestConnected();
            if (!ready)
                throw new InvalidOperationException($"{sensor} sensor not available");
        }
    }
}
