/*
 * Wires native window messages into the view model. Once the window handle exists
 * (SourceInitialized), the window hooks WndProc. It registers for display-state power
 * notifications and registers one global hot key per configured key name. WndProc passes WM_HOTKEY
 * ids and console display state bytes to MainViewModel, which is looked up on each use. Closing is
 * cancelled and turned into hiding to the tray until App.IsExiting is set. Only then is the power
 * notification unregistered and the tray icon disposed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.SystemConfiguration.App.Controls;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Services.Tray;
using TaldaLor.SystemConfiguration.App.ViewModel;

namespace TaldaLor.SystemConfiguration.App.Main
{
    /// <summary>
    /// The main window: closing it hides the app to the tray. It receives the panel's side-button keys (global hot keys,
    /// appsettings.json "SideButtonKeys", hot key id = position + 1) and the display power state, and hands both to the
    /// main view model.
    /// </summary>
    public partial class MainWindow : DraggableWindow
    {
        private const int WM_HOTKEY = 0x0312;
        private const int WM_POWERBROADCAST = 0x0218;
        private const int PBT_POWERSETTINGCHANGE = 0x8013;
        /// <summary>
        /// Kept static and not readonly because the native call takes it by ref.
        /// </summary>
        private static Guid GUID_CONSOLE_DISPLAY_STATE = new Guid("6fe69556-704a-47a0-8f24-c28d936fda47");
        private IntPtr powerNotification;

        public MainWindow()
        {
            InitializeComponent();
            // The native handle does not exist before SourceInitialized, so registration waits for
            // that event.
            SourceInitialized += MainWindow_SourceInitialized;
        }

        private MainViewModel ViewModel => Ioc.Default.GetService<MainViewModel>();

        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {
            IntPtr handle = new WindowInteropHelper(this).Handle;
            HwndSource.FromHwnd(handle)?.AddHook(WndProc);
            // Flag 0 sends the notifications to this window handle as WM_POWERBROADCAST messages.
            powerNotification = RegisterPowerSettingNotification(handle, ref GUID_CONSOLE_DISPLAY_STATE, 0);

            // Empty entries are dropped, but an unparseable name still uses up its position. With
            // "F13,Foo,F15", F13 gets id 1 and F15 gets id 3, and "Foo" is not registered. With
            // the default list, the ids are 1 to 4.
            string[] keys = (AppSettings.Get("SideButtonKeys") ?? "F13,F14,F15,F16").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            for (int i = 0; i < keys.Length; i++)
            {
                if (Enum.TryParse(keys[i], out Key key))
                {
                    // No modifier keys are used. A failed registration, for example when another
                    // program holds the key, is not checked.
                    RegisterHotKey(handle, i + 1, 0, (uint)KeyInterop.VirtualKeyFromKey(key));
                }
            }
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HOTKEY)
            {
                // For WM_HOTKEY, wParam carries the id given to RegisterHotKey, which is the key's
                // position plus 1.
                ViewModel?.HandleHotKey(wParam.ToInt32());
                handled = true;
            }
            else if (msg == WM_POWERBROADCAST && wParam.ToInt32() == PBT_POWERSETTINGCHANGE)
            {
                // lParam points to a native POWERBROADCAST_SETTING. Only its first data byte is
                // read, which for the display state is 0, 1 or 2.
                var setting = Marshal.PtrToStructure<PowerBroadcastSetting>(lParam);
                if (setting.PowerSetting == GUID_CONSOLE_DISPLAY_STATE)
                {
                    ViewModel?.ConsoleDisplayStateChanged(setting.Data);
                }
            }
            // Only hot keys are marked handled; all other messages continue to WPF's normal
            // processing.
            return IntPtr.Zero;
        }

        private void HideButton_Click(object sender, RoutedEventArgs e)
        {
            Ioc.Default.GetService<ITrayService>().HideApplication();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Every close is cancelled until the app sets IsExiting, so the window is only hidden.
            if (!App.IsExiting)
            {
                // Closing the window keeps the app running in the tray.
                e.Cancel = true;
                Ioc.Default.GetService<ITrayService>().HideApplication();
                return;
            }
            if (powerNotification != IntPtr.Zero)
            {
                UnregisterPowerSettingNotification(powerNotification);
            }
            trayIcon.Dispose();
            base.OnClosing(e);
        }

        /// <summary>
        /// The field order and packing mirror the native structure so that PtrToStructure lines up
        /// with the message data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct PowerBroadcastSetting
        {
            public Guid PowerSetting;
            public uint DataLength;
            public byte Data;
        }

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint modifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern IntPtr RegisterPowerSettingNotification(IntPtr hRecipient, ref Guid powerSettingGuid, int flags);

        [DllImport("user32.dll")]
        private static extern bool UnregisterPowerSettingNotification(IntPtr handle);
    }
}
