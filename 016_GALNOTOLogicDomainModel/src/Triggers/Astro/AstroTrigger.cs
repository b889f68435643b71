using System;
using TaldaLor.Common.Utils.CommonLogging;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;

namespace GALNOTO.Logic.Domain.Model.Triggers.Astro
{
    /// <summary>
    /// Base for sun-position triggers: waits the delay from GetTimerDelay, fires, then asks again
    /// for the next delay.
    /// </summary>
    public abstract class AstroTrigger : CacheTrigger
    {
        #region State

        private bool _isActive;

        #endregion

        #region Constructor

        protected AstroTrigger(int id, string name, ETriggerType type) : base(id, name, type)
        {
        }

        #endregion

        #region Logging

        protected static readonly LogManagerFactory log = LogManager.GetLogger<AstroTrigger>();

        #endregion

        #region Activate and Deactivate

        public override void Activate()
        {
            // Guards against starting a second timer loop on repeated Activate.
            if (!this._isActive)
            {
                log.Info($"Activate AstroTrigger for {this.Name}");

                this._isActive = true;

                Task.Run(this.SetTimer);
            }
        }

        public override void Deactivate()
        {
            // A running Task.Delay is not cancelled; the loop exits only after its current wait
            // ends.
            this._isActive = false;
        }

        #endregion

        #region Action

        protected abstract TimeSpan GetTimerDelay();

        protected async Task SetTimer()
        {
            // The first delay is computed once before the loop; each later one after the fire.
            TimeSpan currentDelay = this.GetTimerDelay();

            while (this._isActive)
            {
                await Task.Delay(currentDelay);

                // Check if timer is still active
                if (this._isActive)
                {
                    log.Info($"Trigger {this.Type} with delay to set timer of minutes: {currentDelay.TotalMinutes}");

                    // Emit Event
                    this.Fire();
                }

                // Calculate new delay
                currentDelay = this.GetTimerDelay();
            }

        }

        #endregion
    }
}
