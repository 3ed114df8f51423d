/*
 * Displays a device configuration as toggle images, slider values and text on a WPF page, and lets
 * clicks and slider moves edit that configuration in place. The constructor stores the
 * configuration it is given, draws it with the parameterless SetConfig, and subscribes to
 * UsbThread.ReadConfigEvent. A configuration read later arrives through SetConfig(TsImoConfig),
 * which copies its fields into Config on the UI thread and redraws the whole page. Each click
 * handler flips or cycles one Config value and redraws only its own image. Slider handlers write
 * the truncated slider value back into Config and echo it as text.
 */
using System.Windows.Controls;
using System.Windows;
using System;
using System.Windows.Media.Imaging;

namespace MiraRix
{
    /// <summary>
    /// Interaktionslogik für SettingsPage.xaml
    /// </summary>
    public partial class SettingsPage : Page
    {
        /// <summary>
        /// Every handler and both SetConfig overloads read and write this field; the instance
        /// created here is replaced in the constructor before anything draws from it.
        /// </summary>
        TsImoConfig Config = new TsImoConfig();

        public SettingsPage(TsImoConfig config)
        {
            // Must run first, because it creates rfid, siren, the sliders and the other named
            // controls that SetConfig() writes to.
            InitializeComponent();

            // Config has to be assigned before SetConfig() runs, since the redraw reads every
            // value from it.
            Config = config;
            SetConfig();

            // The event is static, so the subscription outlives this call, and a new handler is
            // added each time a page is constructed; the handler runs on whichever thread raises
            // the event.
            UsbThread.ReadConfigEvent += new UsbThread.readConfigDelegat(SetConfig);
        }

        /// <summary>
        /// Receives a configuration raised by UsbThread, copies it into the existing Config object
        /// instead of replacing the reference, then redraws.
        /// </summary>
        private void SetConfig(TsImoConfig config)
        {
            // WPF controls may only be changed on the thread that owns them, and Invoke runs the
            // block there synchronously, so the raising thread waits until the copy and redraw are
            // finished.
            Dispatcher.Invoke(() =>
            {
                // ImoMode, the four InOut values with their polarities, and ActivatedSignaling are
                // copied and kept in Config, but this page draws none of them.
                Config.ImoMode = config.ImoMode;
                Config.InOut1 = config.InOut1;
                Config.InOut1Polarity = config.InOut1Polarity;
                Config.InOut2 = config.InOut2;
                Config.InOut2Polarity = config.InOut2Polarity;
                Config.InOut3 = config.InOut3;
                Config.InOut3Polarity = config.InOut3Polarity;
                Config.InOut4 = config.InOut4;
                Config.InOut4Polarity = config.InOut4Polarity;
                Config.RelayMode = config.RelayMode;
                Config.Siren = config.Siren;
                Config.SirenPolarity = config.SirenPolarity;
                Config.Buzzer = config.Buzzer;
                Config.AuthProcModeLogic = config.AuthProcModeLogic;
                Config.AuthProcModeRfid = config.AuthProcModeRfid;
                Config.AuthProcModeRf = config.AuthProcModeRf;
                Config.AuthProcModeValidation = config.AuthProcModeValidation;
                Config.AuthProcStarter = config.AuthProcStarter;
                Config.AuthProcTimeOut = config.AuthProcTimeOut;
                Config.AuthProcBlockingTime = config.AuthProcBlockingTime;
                Config.StartStopImpTime = config.StartStopImpTime;
                Config.Tilt = config.Tilt;
                Config.AlarmSettings = config.AlarmSettings;
                Config.ActivatedSignaling = config.ActivatedSignaling;
                Config.AntiHijack = config.AntiHijack;
                Config.AntiHijackSound = config.AntiHijackSound;

                // The redraw comes after all fields are copied, so pairs read together, such as
                // AntiHijack and AntiHijackSound, are consistent when drawn.
                SetConfig();
            });
        }

        /// <summary>
        /// Redraws every control from Config. For the two-state images, an enabled feature gets its
        /// "on" picture at full opacity and a disabled one gets its "off" picture at 0.5, the same
        /// rule the click handlers follow.
        /// </summary>
        private void SetConfig()
        {
            if (Config.AuthProcModeRfid)
            {
                rfid.Opacity = 1;
                rfid.Source = new BitmapImage(new Uri(@"/Resources/rfid_on.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                rfid.Source = new BitmapImage(new Uri(@"/Resources/rfid_off.png", UriKind.RelativeOrAbsolute));
                rfid.Opacity = 0.5;
            }

            if (Config.AuthProcModeRf)
            {
                rfkey.Opacity = 1;
                rfkey.Source = new BitmapImage(new Uri(@"/Resources/rf_key_on.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                rfkey.Source = new BitmapImage(new Uri(@"/Resources/rf_key_off.png", UriKind.RelativeOrAbsolute));
                rfkey.Opacity = 0.5;
            }

            if (Config.AuthProcModeValidation)
            {
                validation.Opacity = 1;
                validation.Source = new BitmapImage(new Uri(@"/Resources/validation_on.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                validation.Source = new BitmapImage(new Uri(@"/Resources/validation_off.png", UriKind.RelativeOrAbsolute));
                validation.Opacity = 0.5;
            }

            if (Config.AuthProcModeLogic)
            {
                combo.Opacity = 1;
                combo.Source = new BitmapImage(new Uri(@"/Resources/combination_on.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                combo.Source = new BitmapImage(new Uri(@"/Resources/combination_off.png", UriKind.RelativeOrAbsolute));
                combo.Opacity = 0.5;
            }

            // Only IGNITION shows the ignition-only picture; any other starter value, DOOR or not,
            // shows ign+door.
            if (Config.AuthProcStarter == TsImoParameters.IGNITION)
            {
                ignDoor.Source = new BitmapImage(new Uri(@"/Resources/ign.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                ignDoor.Source = new BitmapImage(new Uri(@"/Resources/ign+door.png", UriKind.RelativeOrAbsolute));
            }

            // Only NC shows the NC button; every other relay value is drawn as NO.
            if (Config.RelayMode == TsImoParameters.NC)
            {
                noNc.Source = new BitmapImage(new Uri(@"/Resources/nc_button.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                noNc.Source = new BitmapImage(new Uri(@"/Resources/no_button.png", UriKind.RelativeOrAbsolute));
            }

            // Only DISABLED, PULSE and PERMANENT are drawn; any other siren value leaves the image
            // and opacity from the previous draw.
            switch (Config.Siren)
            {
                case TsImoParameters.DISABLED:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_off.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 0.5;
                    break;
                case TsImoParameters.PULSE:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_pulse.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 1;
                    break;
                case TsImoParameters.PERMANENT:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_permanent.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 1;
                    break;
            }

            // Only POSITIVE shows the plus sign; every other polarity value shows minus.
            if (Config.SirenPolarity == TsImoParameters.POSITIVE)
            {
                polarity.Source = new BitmapImage(new Uri(@"/Resources/plus.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                polarity.Source = new BitmapImage(new Uri(@"/Resources/minus.png", UriKind.RelativeOrAbsolute));
            }

            // Only ON draws the buzzer as enabled; OFF or any other value draws it dimmed.
            if (Config.Buzzer == TsImoParameters.ON)
            {
                buzzer.Source = new BitmapImage(new Uri(@"/Resources/buzzer_on.png", UriKind.RelativeOrAbsolute));
                buzzer.Opacity = 1;
            }
            else
            {
                buzzer.Source = new BitmapImage(new Uri(@"/Resources/buzzer_off.png", UriKind.RelativeOrAbsolute));
                buzzer.Opacity = 0.5;
            }

            // The sound toggle and its label are visible only when anti-hijack is ON. In the other
            // branch the sound image is not redrawn and AntiHijackSound keeps the value received,
            // so it can still be ON while hidden.
            if(Config.AntiHijack == TsImoParameters.ON)
            {
                antiHijack.Source = new BitmapImage(new Uri(@"/Resources/antihijack_on.png", UriKind.RelativeOrAbsolute));
                antiHijackSound.Visibility = Visibility.Visible;
                antiHijackSoundLabel.Visibility = Visibility.Visible;
                antiHijack.Opacity = 1;

                if(Config.AntiHijackSound == TsImoParameters.ON)
                {
                    antiHijackSound.Source = new BitmapImage(new Uri(@"/Resources/antihijack_sound_on.png", UriKind.RelativeOrAbsolute));
                    antiHijackSound.Opacity = 1;
                }
                else
                {
                    antiHijackSound.Source = new BitmapImage(new Uri(@"/Resources/antihijack_sound_off.png", UriKind.RelativeOrAbsolute));
                    antiHijackSound.Opacity = 0.5;
                }
            }
            else
            {
                antiHijack.Source = new BitmapImage(new Uri(@"/Resources/antihijack_off.png", UriKind.RelativeOrAbsolute));
                antiHijackSound.Visibility = Visibility.Hidden;
                antiHijackSoundLabel.Visibility = Visibility.Hidden;
                antiHijack.Opacity = 0.5;
            }

            // Each text box gets the raw Config value before its slider is set. A WPF slider keeps
            // Value within its Minimum and Maximum, so a value outside that range can appear in
            // the text while the slider sits at its limit, until a slider change handler rewrites
            // the text.
            maxTime.Text = Config.AuthProcTimeOut.ToString();
            maxTimeSlider.Value = Config.AuthProcTimeOut;

            timeOfAuth.Text = Config.AuthProcBlockingTime.ToString();
            timeOfAuthSlider.Value = Config.AuthProcBlockingTime;

            startStopImpulse.Text = Config.StartStopImpTime.ToString();
            startStopSlider.Value = Config.StartStopImpTime;

            tilt.Text = Config.Tilt.ToString();
            tiltSlider.Value = Config.Tilt;

            // Values above CONTACT_PIN_SENSOR match no case and keep the previous alarm image.
            switch (Config.AlarmSettings)
            {
                case TsImoParameters.OFF:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_off.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 0.5;
                    break;
                case TsImoParameters.CONTACT_PIN:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_door.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
                case TsImoParameters.SENSOR:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_sensor.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
                case TsImoParameters.CONTACT_PIN_SENSOR:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_door_sensor.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
            }
        }

        /// <summary>
        /// Toggles the RFID mode flag and swaps its image and opacity to match, without calling
        /// SetConfig().
        /// </summary>
        private void OnRfidClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AuthProcModeRfid)
            {
                Config.AuthProcModeRfid = false;

                rfid.Source = new BitmapImage(new Uri(@"/Resources/rfid_off.png", UriKind.RelativeOrAbsolute));
                rfid.Opacity = 0.5;
            }
            else
            {
                Config.AuthProcModeRfid = true;

                rfid.Source = new BitmapImage(new Uri(@"/Resources/rfid_on.png", UriKind.RelativeOrAbsolute));
                rfid.Opacity = 1;
            }
        }

        /// <summary>
        /// Toggles the RF key mode flag and its image, following the same on/off rule as
        /// SetConfig().
        /// </summary>
        private void OnRfKeyClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AuthProcModeRf)
            {
                Config.AuthProcModeRf = false;

                rfkey.Source = new BitmapImage(new Uri(@"/Resources/rf_key_off.png", UriKind.RelativeOrAbsolute));
                rfkey.Opacity = 0.5;
            }
            else
            {
                Config.AuthProcModeRf = true;

                rfkey.Source = new BitmapImage(new Uri(@"/Resources/rf_key_on.png", UriKind.RelativeOrAbsolute));
                rfkey.Opacity = 1;
            }
        }

        /// <summary>
        /// Toggles the validation mode flag and its image.
        /// </summary>
        private void OnValidationClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AuthProcModeValidation)
            {
                Config.AuthProcModeValidation = false;

                validation.Source = new BitmapImage(new Uri(@"/Resources/validation_off.png", UriKind.RelativeOrAbsolute));
                validation.Opacity = 0.5;
            }
            else
            {
                Config.AuthProcModeValidation = true;

                validation.Source = new BitmapImage(new Uri(@"/Resources/validation_on.png", UriKind.RelativeOrAbsolute));
                validation.Opacity = 1;
            }
        }

        /// <summary>
        /// Toggles the combination mode flag (AuthProcModeLogic) and its image.
        /// </summary>
        private void OnComboClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AuthProcModeLogic)
            {
                Config.AuthProcModeLogic = false;

                combo.Source = new BitmapImage(new Uri(@"/Resources/combination_off.png", UriKind.RelativeOrAbsolute));
                combo.Opacity = 0.5;
            }
            else
            {
                Config.AuthProcModeLogic = true;

                combo.Source = new BitmapImage(new Uri(@"/Resources/combination_on.png", UriKind.RelativeOrAbsolute));
                combo.Opacity = 1;
            }
        }

        /// <summary>
        /// IGNITION becomes DOOR; any other value becomes IGNITION. For example a starter value
        /// that is neither is drawn as ign+door, and one click turns it into IGNITION with the ign
        /// picture.
        /// </summary>
        private void OnIgnDoorClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AuthProcStarter == TsImoParameters.IGNITION)
            {
                Config.AuthProcStarter = TsImoParameters.DOOR;

                ignDoor.Source = new BitmapImage(new Uri(@"/Resources/ign+door.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                Config.AuthProcStarter = TsImoParameters.IGNITION;

                ignDoor.Source = new BitmapImage(new Uri(@"/Resources/ign.png", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// This tests NO where SetConfig() tests NC. A relay value that is neither is drawn as NO;
        /// the first click sets NO, so the picture stays the same, and the second click switches to
        /// NC.
        /// </summary>
        private void OnNoNcClicked(object sender, RoutedEventArgs e)
        {
            if (Config.RelayMode == TsImoParameters.NO)
            {
                Config.RelayMode = TsImoParameters.NC;

                noNc.Source = new BitmapImage(new Uri(@"/Resources/nc_button.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                Config.RelayMode = TsImoParameters.NO;

                noNc.Source = new BitmapImage(new Uri(@"/Resources/no_button.png", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// Cycles the siren through its modes by numeric step, wrapping back to DISABLED once the
        /// value passes PERMANENT; the visiting order therefore follows the numeric order of the
        /// constants.
        /// </summary>
        private void OnSirenClicked(object sender, RoutedEventArgs e)
        {
            // From PERMANENT the increment gives a value above PERMANENT, which the check below
            // resets to DISABLED before the image is chosen.
            Config.Siren++;

            if (Config.Siren > TsImoParameters.PERMANENT)
            {
                Config.Siren = TsImoParameters.DISABLED;
            }

            switch (Config.Siren)
            {
                case TsImoParameters.DISABLED:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_off.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 0.5;
                    break;
                case TsImoParameters.PULSE:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_pulse.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 1;
                    break;
                case TsImoParameters.PERMANENT:
                    siren.Source = new BitmapImage(new Uri(@"/Resources/siren_permanent.png", UriKind.RelativeOrAbsolute));
                    siren.Opacity = 1;
                    break;
            }
        }

        /// <summary>
        /// POSITIVE becomes NEGATIVE; any other value becomes POSITIVE and shows plus.
        /// </summary>
        private void OnPolarityClicked(object sender, RoutedEventArgs e)
        {
            if (Config.SirenPolarity == TsImoParameters.POSITIVE)
            {
                Config.SirenPolarity = TsImoParameters.NEGATIVE;

                polarity.Source = new BitmapImage(new Uri(@"/Resources/minus.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                Config.SirenPolarity = TsImoParameters.POSITIVE;

                polarity.Source = new BitmapImage(new Uri(@"/Resources/plus.png", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// This tests OFF where SetConfig() tests ON. OFF becomes ON, and every other value, ON
        /// included, becomes OFF.
        /// </summary>
        private void OnBuzzerClicked(object sender, RoutedEventArgs e)
        {
            if (Config.Buzzer == TsImoParameters.OFF)
            {
                Config.Buzzer = TsImoParameters.ON;

                buzzer.Source = new BitmapImage(new Uri(@"/Resources/buzzer_on.png", UriKind.RelativeOrAbsolute));
                buzzer.Opacity = 1;
            }
            else
            {
                Config.Buzzer = TsImoParameters.OFF;

                buzzer.Source = new BitmapImage(new Uri(@"/Resources/buzzer_off.png", UriKind.RelativeOrAbsolute));
                buzzer.Opacity = 0.5;
            }
        }

        /// <summary>
        /// Toggles anti-hijack. Switching it on shows the sound toggle and its label; switching it
        /// off hides them and also forces the sound setting off.
        /// </summary>
        private void OnAntiHijackClicked(object sender, RoutedEventArgs e)
        {
            if(Config.AntiHijack == TsImoParameters.OFF)
            {
                Config.AntiHijack = TsImoParameters.ON;

                antiHijack.Source = new BitmapImage(new Uri(@"/Resources/antihijack_on.png", UriKind.RelativeOrAbsolute));
                // Enabling does not redraw the sound image; it shows whatever was last drawn
                // there, which after a switch-off here is the dimmed off picture.
                antiHijackSound.Visibility = Visibility.Visible;
                antiHijackSoundLabel.Visibility = Visibility.Visible;
                antiHijack.Opacity = 1;
            }
            else
            {
                Config.AntiHijack = TsImoParameters.OFF;

                antiHijack.Source = new BitmapImage(new Uri(@"/Resources/antihijack_off.png", UriKind.RelativeOrAbsolute));
                antiHijack.Opacity = 0.5;

                antiHijackSound.Visibility = Visibility.Hidden;
                antiHijackSoundLabel.Visibility = Visibility.Hidden;

                // Clearing the sound setting together with anti-hijack means that switching
                // anti-hijack on again always starts with the sound off, matching the image drawn
                // on the next lines.
                Config.AntiHijackSound = TsImoParameters.OFF;

                antiHijackSound.Source = new BitmapImage(new Uri(@"/Resources/antihijack_sound_off.png", UriKind.RelativeOrAbsolute));
                antiHijackSound.Opacity = 0.5;
            }
        }

        /// <summary>
        /// Toggles the anti-hijack sound. The control is visible only while anti-hijack is ON, and
        /// any value other than OFF, ON included, becomes OFF.
        /// </summary>
        private void OnAntiHijackSoundClicked(object sender, RoutedEventArgs e)
        {
            if (Config.AntiHijackSound == TsImoParameters.OFF)
            {
                Config.AntiHijackSound = TsImoParameters.ON;

                antiHijackSound.Source = new BitmapImage(new Uri(@"/Resources/antihijack_sound_on.png", UriKind.RelativeOrAbsolute));
                antiHijackSound.Opacity = 1;
            }
            else
            {
                Config.AntiHijackSound = TsImoParameters.OFF;

                antiHijackSound.Source = new BitmapImage(new Uri(@"/Resources/antihijack_sound_off.png", UriKind.RelativeOrAbsolute));
                antiHijackSound.Opacity = 0.5;
            }
        }

        /// <summary>
        /// Cycles the alarm setting OFF, CONTACT_PIN, SENSOR, CONTACT_PIN_SENSOR by numeric step,
        /// wrapping to OFF once the value passes CONTACT_PIN_SENSOR; the images drawn match the
        /// ones in SetConfig().
        /// </summary>
        private void OnAlarmClicked(object sender, RoutedEventArgs e)
        {
            // Increments first and wraps afterwards, so a click on CONTACT_PIN_SENSOR goes past it
            // and ends on OFF.
            Config.AlarmSettings++;

            if (Config.AlarmSettings > TsImoParameters.CONTACT_PIN_SENSOR)
            {
                Config.AlarmSettings = TsImoParameters.OFF;
            }

            switch (Config.AlarmSettings)
            {
                case TsImoParameters.OFF:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_off.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 0.5;
                    break;
                case TsImoParameters.CONTACT_PIN:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_door.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
                case TsImoParameters.SENSOR:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_sensor.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
                case TsImoParameters.CONTACT_PIN_SENSOR:
                    alarm.Source = new BitmapImage(new Uri(@"/Resources/alarm_door_sensor.png", UriKind.RelativeOrAbsolute));
                    alarm.Opacity = 1;
                    break;
            }
        }

        /// <summary>
        /// Shows the slider value as text in the current culture's format and stores it as uint.
        /// The cast drops any fraction, so a value of 12.7 shows "12.7" while AuthProcTimeOut holds
        /// 12.
        /// </summary>
        private void MaxTimeSliderChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            maxTime.Text = e.NewValue.ToString();
            Config.AuthProcTimeOut = (uint)e.NewValue;
        }

        /// <summary>
        /// Same pattern as the timeout slider: stores the truncated value in AuthProcBlockingTime
        /// and shows the untruncated value as text.
        /// </summary>
        private void TimeOfAuthSliderChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            timeOfAuth.Text = e.NewValue.ToString();
            Config.AuthProcBlockingTime = (uint)e.NewValue;
        }

        /// <summary>
        /// Stores the truncated value in StartStopImpTime and echoes the untruncated one in
        /// startStopImpulse.
        /// </summary>
        private void StartStopImpulseChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            startStopImpulse.Text = e.NewValue.ToString();
            Config.StartStopImpTime = (uint)e.NewValue;
        }

        /// <summary>
        /// Stores the truncated value in Tilt and echoes the untruncated one in the tilt text box.
        /// </summary>
        private void TiltSliderChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            tilt.Text = e.NewValue.ToString();
            Config.Tilt = (uint)e.NewValue;
        }
    }
}
