/*
 * Fires the trigger over and over after a wait that each subclass works out in GetTimerDelay,
 * working it out again after every wait. Activate starts one background loop under the lock, keyed
 * by a fresh CancellationTokenSource stored in _cts. Deactivate cancels that source and clears the
 * field. When the loop ends, the finally block clears _cts only if it still holds the loop's own
 * source, so an old loop that ends after a newer Activate leaves the newer loop's source in place.
 */
using System;
using TaldaLor.Common.Utils.CommonLogging;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;

namespace GALNOTO.Logic.Domain.Model.Triggers.Astro
{
    public abstract class AstroTrigger : CacheTrigger
    {
        #region State

        private CancellationTokenSource _cts;

        private readonly object _syncRoot = new object();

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
            lock (this._syncRoot)
            {
                // A non-null _cts means a loop is already running, so a repeated Activate does
                // nothing.
                if (this._cts == null)
                {
                    log.Info($"Activate AstroTrigger for {this.Name}");

                    CancellationTokenSource cts = new CancellationTokenSource();
                    this._cts = cts;

                    // The loop runs on the thread pool, so Activate returns without waiting for
                    // the first fire.
                    Task.Run(() => this.SetTimer(cts));
                }
            }
        }

        public override void Deactivate()
        {
            // A running Task.Delay is cancelled, so the loop exits at once.
            lock (this._syncRoot)
            {
                this._cts?.Cancel();
                this._cts = null;
            }
        }

        #endregion

        #region Action

        /// <summary>
        /// This is called once before the first wait and again after each wait, so every delay is
        /// measured from the end of the previous one.
        /// </summary>
        protected abstract TimeSpan GetTimerDelay();

        protected async Task SetTimer(CancellationTokenSource cts)
        {
            // Each loop keeps the source it was started with, so a later Activate cannot hand
            // its token to a loop that was already cancelled.
            CancellationToken token = cts.Token;

            try
            {
                TimeSpan currentDelay = this.GetTimerDelay();

                while (!token.IsCancellationRequested)
                {
                    // A negative delay other than infinite makes Task.Delay throw
                    // ArgumentOutOfRangeException; the general catch logs it and the loop ends.
                    await Task.Delay(currentDelay, token);

                    // Check if timer is still active
                    if (!token.IsCancellationRequested)
                    {
                        log.Info($"Trigger {this.Type} with delay to set timer of minutes: {currentDelay.TotalMinutes}");

                        // Emit Event
                        this.Fire();
                    }

                    // Calculate new delay
                    currentDelay = this.GetTimerDelay();
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure, from GetTimerDelay, Fire or the delay itself, stops the loop
                // and is only logged; the finally block then clears _cts, so the trigger runs
                // again only after a new Activate.
                log.Error($"AstroTrigger timer for {this.Name} stopped", ex);
            }
            finally
            {
                lock (this._syncRoot)
                {
                    if (this._cts == cts)
                    {
                        this._cts = null;
                    }
                }
            }

        }

        #endregion
    }
}
