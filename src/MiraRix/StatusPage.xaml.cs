/*
 * Shows the live state of a unit reported through UsbThread and sends a few button actions back to
 * it. The constructor subscribes to static events on UsbThread and TsImoWindow. The three
 * UsbThread handlers switch to the UI thread with Dispatcher.Invoke before touching controls, so
 * those events can be raised from any thread. SetStatus maps each TsImoStatus snapshot onto label
 * colours, image sources, opacities and counters. DisconnectEvent dims part of that display again,
 * and LogEvent appends text. Clicks and the log spinner call ClearDTC, ReadDTC, ResetFW and
 * LogsValueChanged on the stored UsbThread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiraRix
{
    /// <summary>
    /// Logique d'interaction pour StatusPage.xaml
    /// </summary>
    public partial class StatusPage : Page {
        /// <summary>
        /// Used only by the button and spinner handlers. The status, log and disconnect events are
        /// static on UsbThread, so subscribing to them does not go through this instance.
        /// </summary>
        private UsbThread usbThread;

        /// <summary>
        /// showHiddenPart sets only the starting visibility of toHidePanel; later changes come from
        /// TsImoWindow.showHiddenPartEvent.
        /// </summary>
        public StatusPage(UsbThread usbThread, Boolean showHiddenPart) {
            InitializeComponent();
            this.usbThread = usbThread;

            // The events are reached through the type name, so they are static. Each StatusPage
            // that is constructed adds its own set of handlers to the same events.
            UsbThread.StatusEvent += new UsbThread.statusDelegat(SetStatus);
            UsbThread.LogEvent += new UsbThread.logDelegat(LogEvent);
            UsbThread.DisconnectEvent += new UsbThread.disconnectDelegat(DisconnectEvent);

            TsImoWindow.showHiddenPartEvent += new TsImoWindow.showHiddenPartDelegat(ShowHiddenPartEvent);
            if(showHiddenPart) {
                toHidePanel.Visibility = Visibility.Visible;
            } else {
                // Collapsed rather than Hidden, so the panel gives up its layout space while not
                // shown.
                toHidePanel.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Flips toHidePanel between Visible and Collapsed, so the result depends on the current
        /// state: two raises in a row restore the original look. It sets the control directly
        /// without Dispatcher, so the event has to be raised on the UI thread.
        /// </summary>
        private void ShowHiddenPartEvent() {
            if(toHidePanel.Visibility == Visibility.Visible) {
                toHidePanel.Visibility = Visibility.Collapsed;
            } else {
                toHidePanel.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Runs when the device link drops. Dispatcher.Invoke blocks the raising thread until the
        /// UI thread has run the lambda, so the controls are reset before the event call returns.
        /// </summary>
        private void DisconnectEvent() {
            Dispatcher.Invoke(() => {
                // Each indicator gets its off picture at half opacity, the same look SetStatus
                // uses for a false flag. The in/out labels and the antiHijackFlag, alarmFlag and
                // tilt images are not touched here, so they keep whatever the last status set.
                rf_smart.Source = new BitmapImage(new Uri("/Resources/rf_key_off.png", UriKind.RelativeOrAbsolute));
                rf_smart.Opacity = 0.5;
                rf_id.Source = new BitmapImage(new Uri("/Resources/rfid_off.png", UriKind.RelativeOrAbsolute));
                rf_id.Opacity = 0.5;
                validation.Source = new BitmapImage(new Uri("/Resources/validation_off.png", UriKind.RelativeOrAbsolute));
                validation.Opacity = 0.5;
                car.Source = new BitmapImage(new Uri("/Resources/picture_car.png", UriKind.RelativeOrAbsolute));
                car.Opacity = 0.5;
                imo_lock.Source = new BitmapImage(new Uri("/Resources/picture_unlock_off.png", UriKind.RelativeOrAbsolute));
                imo_lock.Opacity = 0.5;
                ignition.Source = new BitmapImage(new Uri("/Resources/picture_ignition_off.png", UriKind.RelativeOrAbsolute));
                ignition.Opacity = 0.5;
                statusFlag.Source = new BitmapImage(new Uri("/Resources/status_off.png", UriKind.RelativeOrAbsolute));
                statusFlag.Opacity = 0.5;
                serviceFlag.Source = new BitmapImage(new Uri("/Resources/service_off.png", UriKind.RelativeOrAbsolute));
                serviceFlag.Opacity = 0.5;

                // Hidden rather than Collapsed keeps the door image's layout slot. SetStatus makes
                // it Visible again on the next snapshot.
                door.Visibility = Visibility.Hidden;
                // Counters go back to the text "0". SetStatus later puts numeric values into the
                // same Content properties.
                rf_id_count.Content = "0";
                rf_smart_count.Content = "0";
                validation_count.Content = "0";

                temp.Content = "0°C";
            });
        }

        /// <summary>
        /// Adds one line per call and never trims, so the text keeps every log line received during
        /// the session.
        /// </summary>
        private void LogEvent(string log) {
            Dispatcher.Invoke(() => {
                logs.Text += log + Environment.NewLine;
            });
        }

        /// <summary>
        /// Rebuilds the whole display from one snapshot, so what is shown depends only on the
        /// latest status. Labels follow one scheme: the plain flag sets the background (YellowGreen
        /// when true, LightGray when false), and the matching flag ending in P sets the foreground
        /// (Red when true, Black when false). Images follow another scheme: the _on picture at
        /// opacity 1 when the flag is true, or the _off picture at 0.5 when it is false.
        /// </summary>
        private void SetStatus(TsImoStatus status) {
            Dispatcher.Invoke(() => {
                if(status.In1State) {
                    in1.Background = Brushes.YellowGreen;
                } else {
                    in1.Background = Brushes.LightGray;
                }
                if(status.In1StateP) {
                    in1.Foreground = Brushes.Red;
                } else {
                    in1.Foreground = Brushes.Black;
                }
                if(status.In2State) {
                    in2.Background = Brushes.YellowGreen;
                } else {
                    in2.Background = Brushes.LightGray;
                }
                if(status.In2StateP) {
                    in2.Foreground = Brushes.Red;
                } else {
                    in2.Foreground = Brushes.Black;
                }
                if(status.In3State) {
                    in3.Background = Brushes.YellowGreen;
                } else {
                    in3.Background = Brushes.LightGray;
                }
                if(status.In3StateP) {
                    in3.Foreground = Brushes.Red;
                } else {
                    in3.Foreground = Brushes.Black;
                }
                if(status.In4State) {
                    in4.Background = Brushes.YellowGreen;
                } else {
                    in4.Background = Brushes.LightGray;
                }
                if(status.In4StateP) {
                    in4.Foreground = Brushes.Red;
                } else {
                    in4.Foreground = Brushes.Black;
                }
                // Outputs have no P flag, so only their background changes.
                if(status.Out1State) {
                    out1.Background = Brushes.YellowGreen;
                } else {
                    out1.Background = Brushes.LightGray;
                }
                if(status.Out2State) {
                    out2.Background = Brushes.YellowGreen;
                } else {
                    out2.Background = Brushes.LightGray;
                }
                if(status.Out3State) {
                    out3.Background = Brushes.YellowGreen;
                } else {
                    out3.Background = Brushes.LightGray;
                }
                if(status.Out4State) {
                    out4.Background = Brushes.YellowGreen;
                } else {
                    out4.Background = Brushes.LightGray;
                }
                // Both ign colours come from IgnState alone. IgnStateL, a separate value, chooses
                // the ignition picture further down.
                if(status.IgnState) {
                    ign.Foreground = Brushes.Red;
                    ign.Background = Brushes.YellowGreen;
                } else {
                    ign.Foreground = Brushes.Black;
                    ign.Background = Brushes.LightGray;
                }
                if(status.RfIntState) {
                    rf.Background = Brushes.YellowGreen;
                } else {
                    rf.Background = Brushes.LightGray;
                }
                if(status.RfIntStateP) {
                    rf.Foreground = Brushes.Red;
                } else {
                    rf.Foreground = Brushes.Black;
                }
                if(status.RfidDataState) {
                    rfid.Background = Brushes.YellowGreen;
                } else {
                    rfid.Background = Brushes.LightGray;
                }
                if(status.RfidDataStateP) {
                    rfid.Foreground = Brushes.Red;
                } else {
                    rfid.Foreground = Brushes.Black;
                }
                if(status.RelayState) {
                    relay.Background = Brushes.YellowGreen;
                } else {
                    relay.Background = Brushes.LightGray;
                }
                if(status.SirenState) {
                    siren.Background = Brushes.YellowGreen;
                } else {
                    siren.Background = Brushes.LightGray;
                }
                if(status.BuzzerState) {
                    buzzer.Background = Brushes.YellowGreen;
                } else {
                    buzzer.Background = Brushes.LightGray;
                }
                // statusFlag and serviceFlag are also reset by DisconnectEvent, while
                // antiHijackFlag and alarmFlag change only here.
                if(status.StatusFlag) {
                    statusFlag.Source = new BitmapImage(new Uri("/Resources/status_on.png", UriKind.RelativeOrAbsolute));
                    statusFlag.Opacity = 1;
                } else {
                    statusFlag.Source = new BitmapImage(new Uri("/Resources/status_off.png", UriKind.RelativeOrAbsolute));
                    statusFlag.Opacity = 0.5;
                }
                if(status.AntiHijack) {
                    antiHijackFlag.Source = new BitmapImage(new Uri("/Resources/antihijack_on.png", UriKind.RelativeOrAbsolute));
                    antiHijackFlag.Opacity = 1;
                } else {
                    antiHijackFlag.Source = new BitmapImage(new Uri("/Resources/antihijack_off.png", UriKind.RelativeOrAbsolute));
                    antiHijackFlag.Opacity = 0.5;
                }
                
                if(status.AlarmActivationFlag) {
                    alarmFlag.Source = new BitmapImage(new Uri("/Resources/alarm_on.png", UriKind.RelativeOrAbsolute));
                    alarmFlag.Opacity = 1;
                } else {
                    alarmFlag.Source = new BitmapImage(new Uri("/Resources/alarm_off.png", UriKind.RelativeOrAbsolute));
                    alarmFlag.Opacity = 0.5;
                }
                
                if(status.Service) {
                    serviceFlag.Source = new BitmapImage(new Uri("/Resources/service_on.png", UriKind.RelativeOrAbsolute));
                    serviceFlag.Opacity = 1;
                } else {
                    serviceFlag.Source = new BitmapImage(new Uri("/Resources/service_off.png", UriKind.RelativeOrAbsolute));
                    serviceFlag.Opacity = 0.5;
                }
                
                if(status.Aclr_Int_State) {
                    aclr1.Background = Brushes.YellowGreen;
                } else {
                    aclr1.Background = Brushes.LightGray;
                }
                if(status.Aclr_Int_State_P) {
                    aclr1.Foreground = Brushes.Red;
                } else {
                    aclr1.Foreground = Brushes.Black;
                }
                if(status.Aclr_Int2_State) {
                    aclr2.Background = Brushes.YellowGreen;
                } else {
                    aclr2.Background = Brushes.LightGray;
                }
                if(status.Aclr_Int2_State_P) {
                    aclr2.Foreground = Brushes.Red;
                } else {
                    aclr2.Foreground = Brushes.Black;
                }
                if(status.RfKeyValidated) {
                    rf_smart.Source = new BitmapImage(new Uri("/Resources/rf_key_on.png", UriKind.RelativeOrAbsolute));
                    rf_smart.Opacity = 1;
                } else {
                    rf_smart.Source = new BitmapImage(new Uri("/Resources/rf_key_off.png", UriKind.RelativeOrAbsolute));
                    rf_smart.Opacity = 0.5;
                }
                if(status.RfidValidated) {
                    rf_id.Source = new BitmapImage(new Uri("/Resources/rfid_on.png", UriKind.RelativeOrAbsolute));
                    rf_id.Opacity = 1;
                } else {
                    rf_id.Source = new BitmapImage(new Uri("/Resources/rfid_off.png", UriKind.RelativeOrAbsolute));
                    rf_id.Opacity = 0.5;
                }
                if(status.ValidationState) {
                    validation.Source = new BitmapImage(new Uri("/Resources/validation_on.png", UriKind.RelativeOrAbsolute));
                    validation.Opacity = 1;
                } else {
                    validation.Source = new BitmapImage(new Uri("/Resources/validation_off.png", UriKind.RelativeOrAbsolute));
                    validation.Opacity = 0.5;
                }
                // Lock state only swaps the picture. Opacity is set to 1 either way, which undoes
                // the 0.5 left by DisconnectEvent.
                if(status.ImoLock) {
                    imo_lock.Source = new BitmapImage(new Uri("/Resources/picture_lock.png", UriKind.RelativeOrAbsolute));
                } else {
                    imo_lock.Source = new BitmapImage(new Uri("/Resources/picture_unlock.png", UriKind.RelativeOrAbsolute));
                }
                imo_lock.Opacity = 1;
                // DoorOpened only chooses between two pictures; whether the door image shows at
                // all is set below.
                if(status.DoorOpened) {
                    door.Source = new BitmapImage(new Uri("/Resources/picture_door.png", UriKind.RelativeOrAbsolute));
                } else {
                    door.Source = new BitmapImage(new Uri("/Resources/picture_mirror.png", UriKind.RelativeOrAbsolute));
                }
                if(status.AclrThreshold) {
                    tilt.Source = new BitmapImage(new Uri("/Resources/tilt_on.png", UriKind.RelativeOrAbsolute));
                    tilt.Opacity = 1;
                } else {
                    tilt.Source = new BitmapImage(new Uri("/Resources/tilt_off.png", UriKind.RelativeOrAbsolute));
                    tilt.Opacity = 0.5;
                }

                if(status.IgnStateL) {
                    ignition.Source = new BitmapImage(new Uri("/Resources/picture_ignition_on.png", UriKind.RelativeOrAbsolute));
                    ignition.Opacity = 1;
                } else {
                    ignition.Source = new BitmapImage(new Uri("/Resources/picture_ignition_off.png", UriKind.RelativeOrAbsolute));
                    ignition.Opacity = 0.5;
                }
                // Any received status counts as online. The car switches to its online picture and
                // the door image is shown, which reverses DisconnectEvent.
                car.Source = new BitmapImage(new Uri("/Resources/picture_car_online.png", UriKind.RelativeOrAbsolute));
                car.Opacity = 1;
                door.Visibility = Visibility.Visible;
                // The counts go into Content as numbers and are rendered through their ToString.
                rf_id_count.Content = status.RfidCount;
                rf_smart_count.Content = status.RfCount;
                // Shows 1 or 0 from ValidSeqLoadedFlag, not a running count.
                validation_count.Content = status.ValidSeqLoadedFlag ? 1 : 0;
                // Temp is a signed int, so a reading of -5 is shown as "-5°C".
                temp.Content = status.Temp + "°C";
            });
        }

        /// <summary>
        /// Forwards the click to the UsbThread stored by the constructor; any feedback reaches this
        /// page only through the subscribed events.
        /// </summary>
        private void OnClearDTCClicked(object sender, RoutedEventArgs e) {
            usbThread.ClearDTC();
        }

        private void OnReadDTCClicked(object sender, RoutedEventArgs e) {
            usbThread.ReadDTC();
        }

        private void OnResetFW(object sender, RoutedEventArgs e) {
            usbThread.ResetFW();
        }

        /// <summary>
        /// Value is nullable, so an empty spinner is sent as 0. InitializeComponent runs before
        /// usbThread is assigned, so a change raised while the XAML loads finds the field null; the
        /// check skips the call in that case.
        /// </summary>
        private void onUpDownLogsChanged(object sender, EventArgs e) {
            int newVal = UpDownLogs.Value ?? 0;
            if(usbThread != null) {
                usbThread.LogsValueChanged(newVal);
            }
        }
    }
}
