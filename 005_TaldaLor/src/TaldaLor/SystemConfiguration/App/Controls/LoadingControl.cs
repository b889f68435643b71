/*
 * Spins an indicator while the control is visible. A visibility change starts or stops a
 * dispatcher timer, and each tick of that timer advances the SpinnerRotate angle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace TaldaLor.SystemConfiguration.App.Controls;

#pragma warning disable
public partial class LoadingControl : UserControl
{
    #region Private fields

    private readonly DispatcherTimer animationTimer;

    #endregion

    #region Ctors and Destructor

    public LoadingControl()
    {
        this.InitializeComponent();
        // Ticks run on this control's own dispatcher at ContextIdle priority, every 90 ms.
        this.animationTimer = new DispatcherTimer(DispatcherPriority.ContextIdle, this.Dispatcher)
        {
            Interval = new TimeSpan(0, 0, 0, 0, 90)
        };
    }
    #endregion //Ctors and Destructor

    #region Private methods

    private void Start()
    {
        this.animationTimer.Tick += this.HandleAnimationTick;
        this.animationTimer.Start();
    }
    private void Stop()
    {
        this.animationTimer.Stop();
        this.animationTimer.Tick -= this.HandleAnimationTick;
    }
    private void HandleAnimationTick(object sender, EventArgs e)
    {
        // Each tick adds 36 degrees and wraps at 360; for example, 324 becomes 0. A full turn is
        // 10 ticks, about 900 ms.
        this.SpinnerRotate.Angle = (this.SpinnerRotate.Angle + 36) % 360;
    }
    private void  HandleVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if ((bool)e.NewValue) {
            this.Start();
        } else {
            this.Stop();
        }
    }

    #endregion
}
