using System;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Base for date/time triggers: one background loop per activation polls every minute until the
    /// start is under five minutes away, then waits GetDelay and fires.
    /// </summary>
    public abstract class TimerTrigger : CacheTrigger
    {
        #region State

        private bool _isActive;

        private bool _isRunning;

        private readonly object _sync = new object();

        #endregion

        #region Consts

        private readonly int CHECK_TICK = 1000 * 60 * 1; // 1 Minutes
        private readonly double MIN_DIFFERENCE = TimeSpan.FromMinutes(5).TotalSeconds;

        #endregion

        #region Constructor

        protected TimerTrigger(int id, string name, ETriggerType type)
            : base(id, name, type)
        {
        }

        #endregion

        #region Activate and Deactivate

        public override void Activate()
        {
            // _isRunning keeps a repeated Activate, or one right after Deactivate, from starting a
            // second worker loop while the first still runs.
            lock (this._sync)
            {
                this._isActive = true;

                // Start own task
                if (!this._isRunning)
                {
                    this._isRunning = true;
                    Task.Run(this.RunTriggerWorker);
                }
            }
        }

        public override void Deactivate()
        {
            // Only clears the flag; a pending Task.Delay is not cancelled, so the loop ends after
            // its current wait.
            lock (this._sync)
            {
                this._isActive = false;
            }
        }

        #endregion

        #region Action

        protected abstract TimeSpan GetInitialDelay();

        private async Task RunTriggerWorker()
        {
            // After firing, the loop re-checks GetInitialDelay, so the next fire follows the same
            // polling rule.
            while (true)
            {
                lock (this._sync)
                {
                    if (!this._isActive)
                    {
                        this._isRunning = false;
                        return;
                    }
                }

                // Calculate delay to start time
                TimeSpan initialDelay = this.GetInitialDelay();

                // Check if the start time is still at least 5 minutes away
                if (initialDelay.TotalSeconds >= this.MIN_DIFFERENCE)
                {
                    // Wait one check tick and calculate again
                    await Task.Delay(this.CHECK_TICK);
                    // Example: a start 2 hours away is rechecked about 115 times, one minute
                    // apart, before the final wait begins.
                    continue;
                }

                // Calculate delay 
                TimeSpan delay = this.GetDelay();

                // wait the calculated delay
                await Task.Delay(delay);

                // Check if timer is still active
                if (this._isActive)
                {
                    // Emit Event
                    this.Fire();
                }
            }
        }

        #endregion

        #region Abstract Method

        protected abstract TimeSpan GetDelay();

        #endregion
    }
}
