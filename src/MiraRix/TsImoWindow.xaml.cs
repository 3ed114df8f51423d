using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace MiraRix
{
    /// <summary>
    /// Hosts the six pages, one at a time in the frame, and owns the one UsbThread and the one
    /// TsImoConfig they share. The config pages edit that config; Write sends it to the unit.
    /// </summary>
    public partial class TsImoWindow : Window
    {
        public delegate void showHiddenPartDelegat();
        /// <summary>
        /// Toggles StatusPage's hidden part (F12), raised on the UI thread.
        /// </summary>
        public static event showHiddenPartDelegat showHiddenPartEvent;

        private readonly UsbThread usbThread = new UsbThread();
        private readonly TsImoConfig config = new TsImoConfig();
        private bool showHiddenPart = false;

        private readonly StatusPage statusPage;
        private readonly ConnectionPage connectionPage;
        private readonly ImoModePage imoModePage;
        private readonly SettingsPage settingsPage;
        private readonly ControlPage controlPage;
        private readonly ACLRSensorPage aclrSensorPage;

        public TsImoWindow()
        {
            InitializeComponent();

            // UsbThread raises these without a null check, so they are joined before Start runs.
            UsbThread.ConnectedEvent += Connected;
            UsbThread.WriteConfigEvent += ConfigWritten;
            UsbThread.DisconnectEvent += Disconnected;
            UsbThread.UpdateFWEvent += UpdateFWProgress;

            // The pages join StatusEvent, LogEvent, ReadConfigEvent and ControlEvent themselves.
            statusPage = new StatusPage(usbThread, showHiddenPart);
            connectionPage = new ConnectionPage(config);
            imoModePage = new ImoModePage(config);
            settingsPage = new SettingsPage(config);
            controlPage = new ControlPage(usbThread);
            aclrSensorPage = new ACLRSensorPage(usbThread);
            frame.Navigate(statusPage);

            // Start blocks in its poll loop, so it gets a thread of its own.
            new Thread(usbThread.Start) { IsBackground = true, Name = "UsbThread" }.Start();
        }

        private void OnStatusClicked(object sender, RoutedEventArgs e) { frame.Navigate(statusPage); }
        private void OnConnectionClicked(object sender, RoutedEventArgs e) { frame.Navigate(connectionPage); }
        private void OnImoModeClicked(object sender, RoutedEventArgs e) { frame.Navigate(imoModePage); }
        private void OnSettingsClicked(object sender, RoutedEventArgs e) { frame.Navigate(settingsPage); }
        private void OnControlClicked(object sender, RoutedEventArgs e) { frame.Navigate(controlPage); }
        private void OnAclrClicked(object sender, RoutedEventArgs e) { frame.Navigate(aclrSensorPage); }

        private void OnReadClicked(object sender, RoutedEventArgs e) { usbThread.GetConfig(); }
        private void OnWriteClicked(object sender, RoutedEventArgs e) { usbThread.SetConfig(config); }
        private void OnDefaultClicked(object sender, RoutedEventArgs e) { usbThread.SetDefaultConfig(); }

        /// <summary>
        /// Asks the unit for its bootloader and sends the chosen file by YMODEM on a worker thread,
        /// with the poll loop paused and 500 ms timeouts; the 10 ms timeouts come back after.
        /// </summary>
        private void OnUpdateFWClicked(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Firmware (*.bin)|*.bin|All files (*.*)|*.*" };
            if (dialog.ShowDialog(this) != true)
                return;
            string path = dialog.FileName;
            updateFWButton.IsEnabled = false;
            fwProgress.Value = 0;
            fwProgress.Visibility = Visibility.Visible;
            info.Text = "Updating firmware...";
            new Thread(() =>
            {
                usbThread.UpdateFW();
                usbThread.setPause(true);
                // Lets the poll loop finish its pass and the unit start its bootloader.
                Thread.Sleep(500);
                usbThread.SetTimeouts(500);
                bool done = usbThread.YmodemUploadFile(path);
                usbThread.SetTimeouts(10);
                usbThread.setPause(false);
                Dispatcher.Invoke(() =>
                {
                    fwProgress.Visibility = Visibility.Hidden;
                    updateFWButton.IsEnabled = true;
                    info.Text = done ? "Firmware updated" : "Firmware update failed";
                });
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// First the number of blocks, then 0 after each block sent.
        /// </summary>
        private void UpdateFWProgress(int max)
        {
            Dispatcher.Invoke(() =>
            {
                if (max > 0)
                {
                    fwProgress.Maximum = max;
                    fwProgress.Value = 0;
                }
                else
                {
                    fwProgress.Value++;
                }
            });
        }

        /// <summary>
        /// device 0 is the immobiliser (its versions follow, and its config is read); 1 and 2 are
        /// TS CAN and M CAN units, which this program does not configure.
        /// </summary>
        private void Connected(ushort device, String hwVersion, String fwVersion)
        {
            if (device == 0)
                usbThread.GetConfig();
            Dispatcher.Invoke(() =>
            {
                switch (device)
                {
                    case 0:
                        info.Text = "TS IMO connected, HW " + hwVersion + ", FW " + fwVersion;
                        break;
                    case 1:
                        info.Text = "A TS CAN unit is attached; this program configures TS IMO units";
                        break;
                    default:
                        info.Text = "An M CAN unit is attached; this program configures TS IMO units";
                        break;
                }
            });
        }

        private void ConfigWritten()
        {
            Dispatcher.Invoke(() => info.Text = "Configuration written");
        }

        private void Disconnected()
        {
            Dispatcher.Invoke(() => info.Text = "No unit attached");
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                showHiddenPart = !showHiddenPart;
                showHiddenPartEvent?.Invoke();
                e.Handled = true;
            }
        }

        private void OnClosed(object sender, EventArgs e)
        {
            usbThread.stopThread();
            usbThread.closeConnection();
        }
    }
}
