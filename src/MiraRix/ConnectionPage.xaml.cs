/*
 * Shows and edits what each of four IO pins does, as a grid of twelve function rows by four pin
 * columns of checkboxes, plus a polarity text (+ or -) and a logic text (NO or NC) for each pin.
 * Each pin's choice is stored in Config as one byte code from 0 to 16, where 0 means no function
 * and four functions have separate NO and NC codes. A polarity byte of 0 shows as + and 1 as -.
 * Device data arrives through SetConfig(TsImoConfig), which copies it into Config and then, on the
 * UI thread, has SetConfig() check the matching boxes. Checking a box runs its Checked handler,
 * which clears the rest of that pin's column through UnCheck and then writes the pin's code.
 * Unchecking writes 0, so the last handler to run decides what is stored.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MiraRix {
    public partial class ConnectionPage : Page {
        /// <summary>
        /// Builds boxes as boxes[row][column], with one row per function and one column per pin,
        /// column 0 being pin 1. The order in which rows are added here is the row number each
        /// Checked handler passes to UnCheck; for example, row 5 holds the alarm boxes and
        /// OutputAlarm3Checked calls UnCheck(5, 2). The first SetConfig() has to wait until all
        /// twelve rows exist, because the handlers it fires call UnCheck, which indexes every row.
        /// </summary>
        public ConnectionPage(TsImoConfig config) {
            InitializeComponent();
            // Has to be assigned before the SetConfig() call below, which reads the pin codes and
            // polarities from it.
            Config = config;
            // initialize internal representation of the checkboxes for a failsafe for only being able to check one per io pin
            this.boxes.Add(new List<CheckBox>());
            // Each row lists pins 1 to 4 in order, so the column index is always the pin number
            // minus one.
            this.boxes[0].Add(this.io1InputValidation);
            this.boxes[0].Add(this.io2InputValidation);
            this.boxes[0].Add(this.io3InputValidation);
            this.boxes[0].Add(this.io4InputValidation);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[1].Add(this.io1InputDoor);
            this.boxes[1].Add(this.io2InputDoor);
            this.boxes[1].Add(this.io3InputDoor);
            this.boxes[1].Add(this.io4InputDoor);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[2].Add(this.io1InputTurnOff);
            this.boxes[2].Add(this.io2InputTurnOff);
            this.boxes[2].Add(this.io3InputTurnOff);
            this.boxes[2].Add(this.io4InputTurnOff);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[3].Add(this.io1InputActivate);
            this.boxes[3].Add(this.io2InputActivate);
            this.boxes[3].Add(this.io3InputActivate);
            this.boxes[3].Add(this.io4InputActivate);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[4].Add(this.io1OutputStatus);
            this.boxes[4].Add(this.io2OutputStatus);
            this.boxes[4].Add(this.io3OutputStatus);
            this.boxes[4].Add(this.io4OutputStatus);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[5].Add(this.io1OutputAlarm);
            this.boxes[5].Add(this.io2OutputAlarm);
            this.boxes[5].Add(this.io3OutputAlarm);
            this.boxes[5].Add(this.io4OutputAlarm);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[6].Add(this.io1OutputBuzzer);
            this.boxes[6].Add(this.io2OutputBuzzer);
            this.boxes[6].Add(this.io3OutputBuzzer);
            this.boxes[6].Add(this.io4OutputBuzzer);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[7].Add(this.io1OutputSiren);
            this.boxes[7].Add(this.io2OutputSiren);
            this.boxes[7].Add(this.io3OutputSiren);
            this.boxes[7].Add(this.io4OutputSiren);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[8].Add(this.io1OutputStartStop);
            this.boxes[8].Add(this.io2OutputStartStop);
            this.boxes[8].Add(this.io3OutputStartStop);
            this.boxes[8].Add(this.io4OutputStartStop);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[9].Add(this.io1IMOStateNormal);
            this.boxes[9].Add(this.io2IMOStateNormal);
            this.boxes[9].Add(this.io3IMOStateNormal);
            this.boxes[9].Add(this.io4IMOStateNormal);
            this.boxes.Add(new List<CheckBox>());
            this.boxes[10].Add(this.io1IMOStatePositioning);
            this.boxes[10].Add(this.io2IMOStatePositioning);
            this.boxes[10].Add(this.io3IMOStatePositioning);
            this.boxes[10].Add(this.io4IMOStatePositioning);
            this.boxes.Add(new List<CheckBox>());
            // Row 11 is the last of twelve. UnCheck loops over exactly 12 rows, so a row added
            // here also needs that bound raised.
            this.boxes[11].Add(this.io1OutputRelay);
            this.boxes[11].Add(this.io2OutputRelay);
            this.boxes[11].Add(this.io3OutputRelay);
            this.boxes[11].Add(this.io4OutputRelay);
            // Shows the config given to the constructor before any device data arrives. The
            // Checked handlers this fires write the same codes back into Config, and for output
            // functions they also set that pin's polarity byte to 1. After this, the overload
            // taking a TsImoConfig is attached to UsbThread.ReadConfigEvent, so later reads redraw
            // the page.
            SetConfig();
            // subscribe for the event of new data received from the device
            UsbThread.ReadConfigEvent += SetConfig;
        }


        /// <summary>
        /// Every handler reads and writes this instance. Later device data is copied into it field
        /// by field by SetConfig(TsImoConfig), so the field itself is never reassigned after the
        /// constructor.
        /// </summary>
        private TsImoConfig Config;
        /// <summary>
        /// Twelve lists of four checkboxes, filled in the constructor. UnCheck walks one column of
        /// it so that at most one function stays checked per pin.
        /// </summary>
        private List<List<CheckBox>> boxes = new List<List<CheckBox>>();


        /// <summary>
        /// Handles a config raised by UsbThread.ReadConfigEvent. The fields are copied on the
        /// calling thread, and then the control update goes through the page's Dispatcher.
        /// Dispatcher.Invoke is synchronous, so the caller waits until SetConfig() has finished on
        /// the UI thread. The handlers that call fires can overwrite values copied here; for
        /// example, checking an output box sets that pin's polarity byte to 1. Of the copied
        /// fields, this page reads only the four pin codes and their four polarities.
        /// </summary>
        private void SetConfig(TsImoConfig config) {
            // set device config in tsimo config for easy access in other "pages" of the application
            this.Config.ImoMode = config.ImoMode;
            this.Config.InOut1 = config.InOut1;
            this.Config.InOut1Polarity = config.InOut1Polarity;
            this.Config.InOut2 = config.InOut2;
            this.Config.InOut2Polarity = config.InOut2Polarity;
            this.Config.InOut3 = config.InOut3;
            this.Config.InOut3Polarity = config.InOut3Polarity;
            this.Config.InOut4 = config.InOut4;
            this.Config.InOut4Polarity = config.InOut4Polarity;
            this.Config.RelayMode = config.RelayMode;
            this.Config.Siren = config.Siren;
            this.Config.SirenPolarity = config.SirenPolarity;
            this.Config.Buzzer = config.Buzzer;
            this.Config.AuthProcModeLogic = config.AuthProcModeLogic;
            this.Config.AuthProcModeRfid = config.AuthProcModeRfid;
            this.Config.AuthProcModeRf = config.AuthProcModeRf;
            this.Config.AuthProcModeValidation = config.AuthProcModeValidation;
            this.Config.AuthProcStarter = config.AuthProcStarter;
            this.Config.AuthProcTimeOut = config.AuthProcTimeOut;
            this.Config.AuthProcBlockingTime = config.AuthProcBlockingTime;
            this.Config.StartStopImpTime = config.StartStopImpTime;
            this.Config.Tilt = config.Tilt;
            this.Config.AlarmSettings = config.AlarmSettings;
            this.Config.ActivatedSignaling = config.ActivatedSignaling;
            this.Config.AntiHijack = config.AntiHijack;
            this.Config.AntiHijackSound = config.AntiHijackSound;
            // set data in main thread
            this.Dispatcher.Invoke(() => { this.SetConfig(); });
        }

        /// <summary>
        /// Redraws the polarity texts, logic texts and checkboxes from Config. It never writes the
        /// codes itself. Setting IsChecked to true raises Checked only when the box was unchecked,
        /// and that handler stores the code and sets which of the pin's controls are enabled. When
        /// the box is already checked, no event fires, so the enabled states stay as they were.
        /// </summary>
        private void SetConfig() {
            // polarity of io pins
            if (Config.InOut1Polarity == 0 && Config.InOut1 < 6) {
                // The polarity shows + only when the pin's code is 0 to 5 (no function or an
                // input) and its polarity byte is 0. Any code of 6 or more shows - whatever its
                // byte; for example, InOut1 = 7 with InOut1Polarity = 0 shows -.
                this.io1Polarity.Text = "+";
            } else {
                this.io1Polarity.Text = "-";
            }
            // Pin 2 follows the same rule. For example, InOut2 = 4 with polarity byte 1 shows -,
            // and InOut2 = 4 with byte 0 shows +.
            if (Config.InOut2Polarity == 0 && Config.InOut2 < 6) {
                this.io2Polarity.Text = "+";
            } else {
                this.io2Polarity.Text = "-";
            }
            if (Config.InOut3Polarity == 0 && Config.InOut3 < 6) {
                this.io3Polarity.Text = "+";
            } else {
                this.io3Polarity.Text = "-";
            }
            if (Config.InOut4Polarity == 0 && Config.InOut4 < 6) {
                this.io4Polarity.Text = "+";
            } else {
                this.io4Polarity.Text = "-";
            }
            // config of io pins
            switch (Config.InOut1) {
                // Codes map to rows as follows: 1 validation, 2/3 door NO/NC, 4 turn off, 5
                // activate, 6 status, 7 alarm, 8 buzzer, 9 siren, 10 start/stop, 11/12 IMO normal
                // NO/NC, 13/14 IMO positioning NO/NC, 15/16 relay NO/NC. A code outside 0 to 16
                // matches no case and leaves the column unchanged. Code 0 clears the whole column;
                // each box that was checked runs its Unchecked handler, which writes 0 back, and
                // the logic text returns to NO.
                case 0:
                    this.io1InputValidation.IsChecked = false;
                    this.io1InputDoor.IsChecked = false;
                    this.io1Logic.Text = "NO";
                    this.io1InputTurnOff.IsChecked = false;
                    this.io1InputActivate.IsChecked = false;
                    this.io1OutputStatus.IsChecked = false;
                    this.io1OutputAlarm.IsChecked = false;
                    this.io1OutputBuzzer.IsChecked = false;
                    this.io1OutputSiren.IsChecked = false;
                    this.io1OutputStartStop.IsChecked = false;
                    this.io1IMOStateNormal.IsChecked = false;
                    this.io1Logic.Text = "NO";
                    this.io1IMOStatePositioning.IsChecked = false;
                    this.io1Logic.Text = "NO";
                    this.io1OutputRelay.IsChecked = false;
                    this.io1Logic.Text = "NO";
                    break;
                // Single-code functions do not set the logic text here, because their Checked
                // handler resets it to NO.
                case 1:
                    this.io1InputValidation.IsChecked = true;
                    break;
                case 2:
                    // The logic text goes first: the Checked handler reads it to pick the NO or NC code.
                    this.io1Logic.Text = "NO";
                    this.io1InputDoor.IsChecked = true;
                    break;
                case 3:
                    this.io1Logic.Text = "NC";
                    this.io1InputDoor.IsChecked = true;
                    break;
                case 4:
                    this.io1InputTurnOff.IsChecked = true;
                    break;
                case 5:
                    this.io1InputActivate.IsChecked = true;
                    break;
                case 6:
                    this.io1OutputStatus.IsChecked = true;
                    break;
                case 7:
                    this.io1OutputAlarm.IsChecked = true;
                    break;
                case 8:
                    this.io1OutputBuzzer.IsChecked = true;
                    break;
                case 9:
                    this.io1OutputSiren.IsChecked = true;
                    break;
                case 10:
                    this.io1OutputStartStop.IsChecked = true;
                    break;
                case 11:
                    this.io1Logic.Text = "NO";
                    this.io1IMOStateNormal.IsChecked = true;
                    break;
                // Example: InOut1 = 12 sets NC and checks the IMO normal box.
                // OutputIMONormal1Checked then reads NC and stores 0x0C, which is 12 again.
                case 12:
                    this.io1Logic.Text = "NC";
                    this.io1IMOStateNormal.IsChecked = true;
                    break;
                case 13:
                    this.io1Logic.Text = "NO";
                    this.io1IMOStatePositioning.IsChecked = true;
                    break;
                case 14:
                    this.io1Logic.Text = "NC";
                    this.io1IMOStatePositioning.IsChecked = true;
                    break;
                case 15:
                    this.io1Logic.Text = "NO";
                    this.io1OutputRelay.IsChecked = true;
                    break;
                case 16:
                    this.io1Logic.Text = "NC";
                    this.io1OutputRelay.IsChecked = true;
                    break;
            }
            // Pin 2 uses the same code table as pin 1, applied to the io2 controls.
            switch (Config.InOut2) {
                case 0:
                    this.io2InputValidation.IsChecked = false;
                    this.io2InputDoor.IsChecked = false;
                    this.io2Logic.Text = "NO";
                    this.io2InputTurnOff.IsChecked = false;
                    this.io2InputActivate.IsChecked = false;
                    this.io2OutputStatus.IsChecked = false;
                    this.io2OutputAlarm.IsChecked = false;
                    this.io2OutputBuzzer.IsChecked = false;
                    this.io2OutputSiren.IsChecked = false;
                    this.io2OutputStartStop.IsChecked = false;
                    this.io2IMOStateNormal.IsChecked = false;
                    this.io2Logic.Text = "NO";
                    this.io2IMOStatePositioning.IsChecked = false;
                    this.io2Logic.Text = "NO";
                    this.io2OutputRelay.IsChecked = false;
                    this.io2Logic.Text = "NO";
                    break;
                case 1:
                    this.io2InputValidation.IsChecked = true;
                    break;
                case 2:
                    this.io2Logic.Text = "NO";
                    this.io2InputDoor.IsChecked = true;
                    break;
                case 3:
                    this.io2Logic.Text = "NC";
                    this.io2InputDoor.IsChecked = true;
                    break;
                case 4:
                    this.io2InputTurnOff.IsChecked = true;
                    break;
                case 5:
                    this.io2InputActivate.IsChecked = true;
                    break;
                case 6:
                    this.io2OutputStatus.IsChecked = true;
                    break;
                case 7:
                    this.io2OutputAlarm.IsChecked = true;
                    break;
                case 8:
                    this.io2OutputBuzzer.IsChecked = true;
                    break;
                case 9:
                    this.io2OutputSiren.IsChecked = true;
                    break;
                case 10:
                    this.io2OutputStartStop.IsChecked = true;
                    break;
                case 11:
                    this.io2Logic.Text = "NO";
                    this.io2IMOStateNormal.IsChecked = true;
                    break;
                case 12:
                    this.io2Logic.Text = "NC";
                    this.io2IMOStateNormal.IsChecked = true;
                    break;
                case 13:
                    this.io2Logic.Text = "NO";
                    this.io2IMOStatePositioning.IsChecked = true;
                    break;
                case 14:
                    this.io2Logic.Text = "NC";
                    this.io2IMOStatePositioning.IsChecked = true;
                    break;
                case 15:
                    this.io2Logic.Text = "NO";
                    this.io2OutputRelay.IsChecked = true;
                    break;
                case 16:
                    this.io2Logic.Text = "NC";
                    this.io2OutputRelay.IsChecked = true;
                    break;
            }
            // Pin 3 uses the same table. Each switch changes only its own pin's column, so running
            // them one after another does not affect the other pins.
            switch (Config.InOut3) {
                case 0:
                    this.io3InputValidation.IsChecked = false;
                    this.io3InputDoor.IsChecked = false;
                    this.io3Logic.Text = "NO";
                    this.io3InputTurnOff.IsChecked = false;
                    this.io3InputActivate.IsChecked = false;
                    this.io3OutputStatus.IsChecked = false;
                    this.io3OutputAlarm.IsChecked = false;
                    this.io3OutputBuzzer.IsChecked = false;
                    this.io3OutputSiren.IsChecked = false;
                    this.io3OutputStartStop.IsChecked = false;
                    this.io3IMOStateNormal.IsChecked = false;
                    this.io3Logic.Text = "NO";
                    this.io3IMOStatePositioning.IsChecked = false;
                    this.io3Logic.Text = "NO";
                    this.io3OutputRelay.IsChecked = false;
                    this.io3Logic.Text = "NO";
                    break;
                case 1:
                    this.io3InputValidation.IsChecked = true;
                    break;
                case 2:
                    this.io3Logic.Text = "NO";
                    this.io3InputDoor.IsChecked = true;
                    break;
                case 3:
                    this.io3Logic.Text = "NC";
                    this.io3InputDoor.IsChecked = true;
                    break;
                case 4:
                    this.io3InputTurnOff.IsChecked = true;
                    break;
                case 5:
                    this.io3InputActivate.IsChecked = true;
                    break;
                case 6:
                    this.io3OutputStatus.IsChecked = true;
                    break;
                case 7:
                    this.io3OutputAlarm.IsChecked = true;
                    break;
                case 8:
                    this.io3OutputBuzzer.IsChecked = true;
                    break;
                case 9:
                    this.io3OutputSiren.IsChecked = true;
                    break;
                case 10:
                    this.io3OutputStartStop.IsChecked = true;
                    break;
                case 11:
                    this.io3Logic.Text = "NO";
                    this.io3IMOStateNormal.IsChecked = true;
                    break;
                case 12:
                    this.io3Logic.Text = "NC";
                    this.io3IMOStateNormal.IsChecked = true;
                    break;
                case 13:
                    this.io3Logic.Text = "NO";
                    this.io3IMOStatePositioning.IsChecked = true;
                    break;
                case 14:
                    this.io3Logic.Text = "NC";
                    this.io3IMOStatePositioning.IsChecked = true;
                    break;
                case 15:
                    this.io3Logic.Text = "NO";
                    this.io3OutputRelay.IsChecked = true;
                    break;
                case 16:
                    this.io3Logic.Text = "NC";
                    this.io3OutputRelay.IsChecked = true;
                    break;
            }
            // Pin 4 uses the same table. A code from 1 to 16 on this pin ends with exactly one box
            // checked in column 3, once the Checked handler's UnCheck has run.
            switch (Config.InOut4) {
                case 0:
                    this.io4InputValidation.IsChecked = false;
                    this.io4InputDoor.IsChecked = false;
                    this.io4Logic.Text = "NO";
                    this.io4InputTurnOff.IsChecked = false;
                    this.io4InputActivate.IsChecked = false;
                    this.io4OutputStatus.IsChecked = false;
                    this.io4OutputAlarm.IsChecked = false;
                    this.io4OutputBuzzer.IsChecked = false;
                    this.io4OutputSiren.IsChecked = false;
                    this.io4OutputStartStop.IsChecked = false;
                    this.io4IMOStateNormal.IsChecked = false;
                    this.io4Logic.Text = "NO";
                    this.io4IMOStatePositioning.IsChecked = false;
                    this.io4Logic.Text = "NO";
                    this.io4OutputRelay.IsChecked = false;
                    this.io4Logic.Text = "NO";
                    break;
                case 1:
                    this.io4InputValidation.IsChecked = true;
                    break;
                case 2:
                    this.io4Logic.Text = "NO";
                    this.io4InputDoor.IsChecked = true;
                    break;
                case 3:
                    this.io4Logic.Text = "NC";
                    this.io4InputDoor.IsChecked = true;
                    break;
                case 4:
                    this.io4InputTurnOff.IsChecked = true;
                    break;
                case 5:
                    this.io4InputActivate.IsChecked = true;
                    break;
                case 6:
                    this.io4OutputStatus.IsChecked = true;
                    break;
                case 7:
                    this.io4OutputAlarm.IsChecked = true;
                    break;
                case 8:
                    this.io4OutputBuzzer.IsChecked = true;
                    break;
                case 9:
                    this.io4OutputSiren.IsChecked = true;
                    break;
                case 10:
                    this.io4OutputStartStop.IsChecked = true;
                    break;
                case 11:
                    this.io4Logic.Text = "NO";
                    this.io4IMOStateNormal.IsChecked = true;
                    break;
                case 12:
                    this.io4Logic.Text = "NC";
                    this.io4IMOStateNormal.IsChecked = true;
                    break;
                case 13:
                    this.io4Logic.Text = "NO";
                    this.io4IMOStatePositioning.IsChecked = true;
                    break;
                case 14:
                    this.io4Logic.Text = "NC";
                    this.io4IMOStatePositioning.IsChecked = true;
                    break;
                case 15:
                    this.io4Logic.Text = "NO";
                    this.io4OutputRelay.IsChecked = true;
                    break;
                case 16:
                    this.io4Logic.Text = "NC";
                    this.io4OutputRelay.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Toggles tb between two texts: firstVal becomes secondVal, and any other text, including
        /// an empty one, becomes firstVal. With ("NC", "NO"), NC gives NO and NO gives NC; with
        /// ("+", "-"), + gives - and anything else gives +.
        /// </summary>
        private void SwitchTextBlock(TextBlock tb, string firstVal, string secondVal) {
            if (tb.Text == firstVal) {
                tb.Text = secondVal;
            } else {
                tb.Text = firstVal;
            }
        }

        /// <summary>
        /// Flips pin 1's polarity text and stores the matching byte. Output Checked handlers
        /// disable this control and input Checked handlers enable it again, so it can be toggled
        /// while an input function is selected.
        /// </summary>
        private void OnIO1PolarityClicked(object sender, RoutedEventArgs e) {
            this.SwitchTextBlock(this.io1Polarity, "+", "-");
            // The byte is read from the text after the toggle, so the stored value always matches
            // what is shown: + stores 0x00 and - stores 0x01.
            Config.InOut1Polarity = this.io1Polarity.Text == "+" ? (byte)0x00 : (byte)0x01;
        }

        /// <summary>
        /// Pin 2 version. For example, a shown + becomes - and InOut2Polarity becomes 1.
        /// </summary>
        private void OnIO2PolarityClicked(object sender, RoutedEventArgs e) {
            this.SwitchTextBlock(this.io2Polarity, "+", "-");
            Config.InOut2Polarity = this.io2Polarity.Text == "+" ? (byte)0x00 : (byte)0x01;
        }

        /// <summary>
        /// Pin 3 version, writing InOut3Polarity from the new text.
        /// </summary>
        private void OnIO3PolarityClicked(object sender, RoutedEventArgs e) {
            this.SwitchTextBlock(this.io3Polarity, "+", "-");
            Config.InOut3Polarity = this.io3Polarity.Text == "+" ? (byte)0x00 : (byte)0x01;
        }

        /// <summary>
        /// Pin 4 version, writing InOut4Polarity from the new text.
        /// </summary>
        private void OnIO4PolarityClicked(object sender, RoutedEventArgs e) {
            this.SwitchTextBlock(this.io4Polarity, "+", "-");
            Config.InOut4Polarity = this.io4Polarity.Text == "+" ? (byte)0x00 : (byte)0x01;
        }

        /// <summary>
        /// Flips pin 1 between NO and NC. If one of the four two-code functions is checked, it
        /// works out that function's code again from the new text: door 2/3, IMO normal 0x0B/0x0C,
        /// IMO positioning 0x0D/0x0E, relay 0x0F/0x10. With any other function checked, or none,
        /// only the text changes. Example: relay is checked and the text is NO; a click makes it NC
        /// and InOut1 becomes 0x10 (16).
        /// </summary>
        private void OnIO1LogicClicked(object sender, RoutedEventArgs e) {

            this.SwitchTextBlock(this.io1Logic, "NC", "NO");

            // The four checks are separate ifs. Because every Checked handler clears the rest of
            // its column, at most one of them matches.
            if (this.io1InputDoor.IsChecked == true) {
                if (this.io1Logic.Text == "NC") {
                    Config.InOut1 = (byte)0x03;
                } else {
                    Config.InOut1 = (byte)0x02;
                }
            }
            if (this.io1IMOStateNormal.IsChecked == true) {
                if (this.io1Logic.Text == "NC") {
                    Config.InOut1 = (byte)0x0C;
                } else {
                    Config.InOut1 = (byte)0x0B;
                }
            }
            if (this.io1IMOStatePositioning.IsChecked == true) {
                if (this.io1Logic.Text == "NC") {
                    Config.InOut1 = (byte)0x0E;
                } else {
                    Config.InOut1 = (byte)0x0D;
                }
            }
            if (this.io1OutputRelay.IsChecked == true) {
                if (this.io1Logic.Text == "NC") {
                    Config.InOut1 = (byte)0x10;
                } else {
                    Config.InOut1 = (byte)0x0F;
                }
            }

        }

        /// <summary>
        /// Pin 2 version. Example: IMO normal is checked with NC; a click gives NO and InOut2
        /// becomes 0x0B (11).
        /// </summary>
        private void OnIO2LogicClicked(object sender, RoutedEventArgs e) {

            this.SwitchTextBlock(this.io2Logic, "NC", "NO");

            if (this.io2InputDoor.IsChecked == true) {
                if (this.io2Logic.Text == "NC") {
                    Config.InOut2 = (byte)0x03;
                } else {
                    Config.InOut2 = (byte)0x02;
                }
            }
            if (this.io2IMOStateNormal.IsChecked == true) {
                if (this.io2Logic.Text == "NC") {
                    Config.InOut2 = (byte)0x0C;
                } else {
                    Config.InOut2 = (byte)0x0B;
                }
            }
            if (this.io2IMOStatePositioning.IsChecked == true) {
                if (this.io2Logic.Text == "NC") {
                    Config.InOut2 = (byte)0x0E;
                } else {
                    Config.InOut2 = (byte)0x0D;
                }
            }
            if (this.io2OutputRelay.IsChecked == true) {
                if (this.io2Logic.Text == "NC") {
                    Config.InOut2 = (byte)0x10;
                } else {
                    Config.InOut2 = (byte)0x0F;
                }
            }

        }

        /// <summary>
        /// Pin 3 version. Example: IMO positioning is checked with NC; a click gives NO and InOut3
        /// becomes 0x0D (13).
        /// </summary>
        private void OnIO3LogicClicked(object sender, RoutedEventArgs e) {

            this.SwitchTextBlock(this.io3Logic, "NC", "NO");

            if (this.io3InputDoor.IsChecked == true) {
                if (this.io3Logic.Text == "NC") {
                    Config.InOut3 = (byte)0x03;
                } else {
                    Config.InOut3 = (byte)0x02;
                }
            }
            if (this.io3IMOStateNormal.IsChecked == true) {
                if (this.io3Logic.Text == "NC") {
                    Config.InOut3 = (byte)0x0C;
                } else {
                    Config.InOut3 = (byte)0x0B;
                }
            }
            if (this.io3IMOStatePositioning.IsChecked == true) {
                if (this.io3Logic.Text == "NC") {
                    Config.InOut3 = (byte)0x0E;
                } else {
                    Config.InOut3 = (byte)0x0D;
                }
            }
            if (this.io3OutputRelay.IsChecked == true) {
                if (this.io3Logic.Text == "NC") {
                    Config.InOut3 = (byte)0x10;
                } else {
                    Config.InOut3 = (byte)0x0F;
                }
            }

        }

        /// <summary>
        /// Pin 4 version. Example: door is checked with NO; a click gives NC and InOut4 becomes
        /// 0x03.
        /// </summary>
        private void OnIO4LogicClicked(object sender, RoutedEventArgs e) {

            this.SwitchTextBlock(this.io4Logic, "NC", "NO");

            if (this.io4InputDoor.IsChecked == true) {
                if (this.io4Logic.Text == "NC") {
                    Config.InOut4 = (byte)0x03;
                } else {
                    Config.InOut4 = (byte)0x02;
                }
            }
            if (this.io4IMOStateNormal.IsChecked == true) {
                if (this.io4Logic.Text == "NC") {
                    Config.InOut4 = (byte)0x0C;
                } else {
                    Config.InOut4 = (byte)0x0B;
                }
            }
            if (this.io4IMOStatePositioning.IsChecked == true) {
                if (this.io4Logic.Text == "NC") {
                    Config.InOut4 = (byte)0x0E;
                } else {
                    Config.InOut4 = (byte)0x0D;
                }
            }
            if (this.io4OutputRelay.IsChecked == true) {
                if (this.io4Logic.Text == "NC") {
                    Config.InOut4 = (byte)0x10;
                } else {
                    Config.InOut4 = (byte)0x0F;
                }
            }

        }

        /// <summary>
        /// Unchecks column 'column' in every row except 'row', leaving the caller's box as the only
        /// checked one for that pin. Each box that goes from checked to unchecked raises its
        /// Unchecked handler, which sets that pin's code to 0, so callers must write their own code
        /// after this call. Other columns are not touched, so the same function can be chosen on
        /// several pins. Example: UnCheck(5, 2) clears rows 0 to 4 and 6 to 11 of column 2, which
        /// is pin 3.
        /// </summary>
        private void UnCheck(int row, int column) {
            // The bound 12 is the number of rows the constructor builds. Neither argument is
            // checked: a column outside 0 to 3 throws on the list index, and a row outside 0 to 11
            // clears the whole column.
            for (int i = 0; i < 12; i++) {
                if (i != row) {
                    this.boxes[i][column].IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Validation is a single-code input. Polarity stays editable, the logic choice is disabled
        /// and reset to NO, and InOut1 becomes 1. The polarity byte is left as it was, so after an
        /// output it keeps 1 and the text keeps showing -.
        /// </summary>
        private void InputValidation1Checked(object sender, RoutedEventArgs e) {
            // This has to come before the code is written, because the Unchecked handlers it
            // triggers on pin 1 set InOut1 to 0.
            UnCheck(0, 0);
            this.io1Polarity.IsEnabled = true;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x01;
        }

        /// <summary>
        /// Any uncheck, whether made by the user, by UnCheck or by SetConfig() with code 0, marks
        /// pin 1 as having no function. The polarity and logic texts keep their values.
        /// </summary>
        private void InputValidation1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 version: clears column 1 and then stores code 1 in InOut2.
        /// </summary>
        private void InputValidation2Checked(object sender, RoutedEventArgs e) {
            UnCheck(0, 1);
            this.io2Polarity.IsEnabled = true;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x01;
        }

        /// <summary>
        /// Pin 2 drops to code 0. When UnCheck caused this, the calling Checked handler overwrites
        /// the 0 right after.
        /// </summary>
        private void InputValidation2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 version: clears column 2 and then stores code 1 in InOut3.
        /// </summary>
        private void InputValidation3Checked(object sender, RoutedEventArgs e) {
            UnCheck(0, 2);
            this.io3Polarity.IsEnabled = true;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x01;
        }

        private void InputValidation3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 version: clears column 3 and then stores code 1 in InOut4.
        /// </summary>
        private void InputValidation4Checked(object sender, RoutedEventArgs e) {
            UnCheck(0, 3);
            this.io4Polarity.IsEnabled = true;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x01;
        }

        private void InputValidation4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Door is the only input with two codes, so the logic control is enabled and the code
        /// comes from its current text: 2 for NO, 3 for NC. The polarity byte is not changed.
        /// </summary>
        private void InputDoor1Checked(object sender, RoutedEventArgs e) {
            UnCheck(1, 0);
            this.io1Polarity.IsEnabled = true;
            this.io1Logic.IsEnabled = true;
            // Any text other than NC, including NO, stores 2.
            if (this.io1Logic.Text == "NC") {
                Config.InOut1 = (byte)0x03;
            } else {
                Config.InOut1 = (byte)0x02;
            }
        }

        private void InputDoor1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 version. Example: with io2Logic showing NC, checking stores InOut2 = 3.
        /// </summary>
        private void InputDoor2Checked(object sender, RoutedEventArgs e) {
            UnCheck(1, 1);
            this.io2Polarity.IsEnabled = true;
            this.io2Logic.IsEnabled = true;
            if (this.io2Logic.Text == "NC") {
                Config.InOut2 = (byte)0x03;
            } else {
                Config.InOut2 = (byte)0x02;
            }
        }

        private void InputDoor2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 version: InOut3 becomes 2 or 3 depending on the current logic text.
        /// </summary>
        private void InputDoor3Checked(object sender, RoutedEventArgs e) {
            UnCheck(1, 2);
            this.io3Polarity.IsEnabled = true;
            this.io3Logic.IsEnabled = true;
            if (this.io3Logic.Text == "NC") {
                Config.InOut3 = (byte)0x03;
            } else {
                Config.InOut3 = (byte)0x02;
            }
        }

        private void InputDoor3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 version: InOut4 becomes 2 or 3 depending on the current logic text.
        /// </summary>
        private void InputDoor4Checked(object sender, RoutedEventArgs e) {
            UnCheck(1, 3);
            this.io4Polarity.IsEnabled = true;
            this.io4Logic.IsEnabled = true;
            if (this.io4Logic.Text == "NC") {
                Config.InOut4 = (byte)0x03;
            } else {
                Config.InOut4 = (byte)0x02;
            }
        }

        private void InputDoor4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Turn-off input: the same pattern as validation with code 4. Logic is disabled and reset
        /// to NO, and the polarity stays editable and unchanged.
        /// </summary>
        private void InputTurnOff1Checked(object sender, RoutedEventArgs e) {
            UnCheck(2, 0);
            this.io1Polarity.IsEnabled = true;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x04;
        }

        /// <summary>
        /// Pin 1 drops to code 0 when the turn-off box is cleared.
        /// </summary>
        private void InputTurnOff1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 turn-off: clears column 1 and then stores 4.
        /// </summary>
        private void InputTurnOff2Checked(object sender, RoutedEventArgs e) {
            UnCheck(2, 1);
            this.io2Polarity.IsEnabled = true;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x04;
        }

        private void InputTurnOff2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 turn-off: clears column 2 and then stores 4.
        /// </summary>
        private void InputTurnOff3Checked(object sender, RoutedEventArgs e) {
            UnCheck(2, 2);
            this.io3Polarity.IsEnabled = true;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x04;
        }

        private void InputTurnOff3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 turn-off: clears column 3 and then stores 4.
        /// </summary>
        private void InputTurnOff4Checked(object sender, RoutedEventArgs e) {
            UnCheck(2, 3);
            this.io4Polarity.IsEnabled = true;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x04;
        }

        private void InputTurnOff4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Activate input: the same pattern as validation with code 5, the highest input code,
        /// which still lets SetConfig() show + when the polarity byte is 0.
        /// </summary>
        private void InputActivate1Checked(object sender, RoutedEventArgs e) {
            UnCheck(3, 0);
            this.io1Polarity.IsEnabled = true;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x05;
        }

        private void InputActivate1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 activate: clears column 1 and then stores 5.
        /// </summary>
        private void InputActivate2Checked(object sender, RoutedEventArgs e) {
            UnCheck(3, 1);
            this.io2Polarity.IsEnabled = true;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x05;
        }

        private void InputActivate2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 activate: clears column 2 and then stores 5.
        /// </summary>
        private void InputActivate3Checked(object sender, RoutedEventArgs e) {
            UnCheck(3, 2);
            this.io3Polarity.IsEnabled = true;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x05;
        }

        private void InputActivate3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 activate: clears column 3 and then stores 5.
        /// </summary>
        private void InputActivate4Checked(object sender, RoutedEventArgs e) {
            UnCheck(3, 3);
            this.io4Polarity.IsEnabled = true;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x05;
        }

        private void InputActivate4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Status output, code 6. Outputs fix the polarity: the text is set to - and the control
        /// disabled, and the byte is set to 1 after the code. The logic choice is disabled and
        /// reset to NO.
        /// </summary>
        private void OutputStatus1Checked(object sender, RoutedEventArgs e) {
            UnCheck(4, 0);
            // The text is set directly, so OnIO1PolarityClicked does not run. The byte that
            // handler would derive is written separately below and matches this -.
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x06;
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputStatus1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 status: InOut2 becomes 6 and InOut2Polarity becomes 1.
        /// </summary>
        private void OutputStatus2Checked(object sender, RoutedEventArgs e) {
            UnCheck(4, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x06;
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputStatus2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 status: InOut3 becomes 6 and InOut3Polarity becomes 1.
        /// </summary>
        private void OutputStatus3Checked(object sender, RoutedEventArgs e) {
            UnCheck(4, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x06;
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputStatus3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 status: InOut4 becomes 6 and InOut4Polarity becomes 1.
        /// </summary>
        private void OutputStatus4Checked(object sender, RoutedEventArgs e) {
            UnCheck(4, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x06;
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputStatus4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Alarm output, code 7, with the same fixed - polarity and disabled NO logic as the other
        /// single-code outputs.
        /// </summary>
        private void OutputAlarm1Checked(object sender, RoutedEventArgs e) {
            UnCheck(5, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x07;
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputAlarm1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 alarm: after UnCheck(5, 1), InOut2 becomes 7 and its polarity byte 1.
        /// </summary>
        private void OutputAlarm2Checked(object sender, RoutedEventArgs e) {
            UnCheck(5, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x07;
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputAlarm2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 alarm: after UnCheck(5, 2), InOut3 becomes 7 and its polarity byte 1.
        /// </summary>
        private void OutputAlarm3Checked(object sender, RoutedEventArgs e) {
            UnCheck(5, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x07;
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputAlarm3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 alarm: after UnCheck(5, 3), InOut4 becomes 7 and its polarity byte 1.
        /// </summary>
        private void OutputAlarm4Checked(object sender, RoutedEventArgs e) {
            UnCheck(5, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x07;
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputAlarm4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Buzzer output, code 8, handled like the other single-code outputs.
        /// </summary>
        private void OutputBuzzer1Checked(object sender, RoutedEventArgs e) {
            UnCheck(6, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x08;
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputBuzzer1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 buzzer: InOut2 becomes 8 and its polarity byte 1.
        /// </summary>
        private void OutputBuzzer2Checked(object sender, RoutedEventArgs e) {
            UnCheck(6, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x08;
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputBuzzer2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 buzzer: InOut3 becomes 8 and its polarity byte 1.
        /// </summary>
        private void OutputBuzzer3Checked(object sender, RoutedEventArgs e) {
            UnCheck(6, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x08;
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputBuzzer3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 buzzer: InOut4 becomes 8 and its polarity byte 1.
        /// </summary>
        private void OutputBuzzer4Checked(object sender, RoutedEventArgs e) {
            UnCheck(6, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x08;
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputBuzzer4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Siren output, code 9, handled like the other single-code outputs.
        /// </summary>
        private void OutputSiren1Checked(object sender, RoutedEventArgs e) {
            UnCheck(7, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x09;
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputSiren1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 siren: InOut2 becomes 9 and its polarity byte 1.
        /// </summary>
        private void OutputSiren2Checked(object sender, RoutedEventArgs e) {
            UnCheck(7, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x09;
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputSiren2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        private void OutputSiren3Checked(object sender, RoutedEventArgs e) {
            UnCheck(7, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            // The plain 9 is the same siren code written as 0x09 for the other pins.
            Config.InOut3 = 9;
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputSiren3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 siren: InOut4 becomes 9 and its polarity byte 1.
        /// </summary>
        private void OutputSiren4Checked(object sender, RoutedEventArgs e) {
            UnCheck(7, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x09;
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputSiren4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Start/stop output, code 0x0A (10), the last single-code output; codes above it come in
        /// NO/NC pairs.
        /// </summary>
        private void OutputStartStop1Checked(object sender, RoutedEventArgs e) {
            UnCheck(8, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = false;
            this.io1Logic.Text = "NO";
            Config.InOut1 = (byte)0x0A;
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputStartStop1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 start/stop: InOut2 becomes 0x0A and its polarity byte 1.
        /// </summary>
        private void OutputStartStop2Checked(object sender, RoutedEventArgs e) {
            UnCheck(8, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = false;
            this.io2Logic.Text = "NO";
            Config.InOut2 = (byte)0x0A;
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputStartStop2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 start/stop: InOut3 becomes 0x0A and its polarity byte 1.
        /// </summary>
        private void OutputStartStop3Checked(object sender, RoutedEventArgs e) {
            UnCheck(8, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = false;
            this.io3Logic.Text = "NO";
            Config.InOut3 = (byte)0x0A;
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputStartStop3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 start/stop: InOut4 becomes 0x0A and its polarity byte 1.
        /// </summary>
        private void OutputStartStop4Checked(object sender, RoutedEventArgs e) {
            UnCheck(8, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = false;
            this.io4Logic.Text = "NO";
            Config.InOut4 = (byte)0x0A;
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputStartStop4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// IMO normal is an output with two codes. The polarity is forced to - with byte 1 as for
        /// the other outputs, but the logic control stays enabled and picks 0x0B (11) for NO or
        /// 0x0C (12) for NC. The logic text is not reset, so the current NO or NC choice carries
        /// over from the previous function.
        /// </summary>
        private void OutputIMONormal1Checked(object sender, RoutedEventArgs e) {
            UnCheck(9, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = true;
            if (this.io1Logic.Text == "NC") {
                Config.InOut1 = (byte)0x0C;
            } else {
                Config.InOut1 = (byte)0x0B;
            }
            // Written after the code, in the same way as the single-code outputs. The text above
            // was set to -, so the shown sign and the stored byte agree.
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputIMONormal1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 IMO normal: InOut2 becomes 11 or 12 depending on io2Logic, and its polarity byte
        /// 1.
        /// </summary>
        private void OutputIMONormal2Checked(object sender, RoutedEventArgs e) {
            UnCheck(9, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = true;
            if (this.io2Logic.Text == "NC") {
                Config.InOut2 = (byte)0x0C;
            } else {
                Config.InOut2 = (byte)0x0B;
            }
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputIMONormal2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 IMO normal: InOut3 becomes 11 or 12 depending on io3Logic, and its polarity byte
        /// 1.
        /// </summary>
        private void OutputIMONormal3Checked(object sender, RoutedEventArgs e) {
            UnCheck(9, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = true;
            if (this.io3Logic.Text == "NC") {
                Config.InOut3 = (byte)0x0C;
            } else {
                Config.InOut3 = (byte)0x0B;
            }
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputIMONormal3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 IMO normal: InOut4 becomes 11 or 12 depending on io4Logic, and its polarity byte
        /// 1.
        /// </summary>
        private void OutputIMONormal4Checked(object sender, RoutedEventArgs e) {
            UnCheck(9, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = true;
            if (this.io4Logic.Text == "NC") {
                Config.InOut4 = (byte)0x0C;
            } else {
                Config.InOut4 = (byte)0x0B;
            }
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputIMONormal4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// IMO positioning works like IMO normal with the pair 0x0D (13) for NO and 0x0E (14) for
        /// NC. Example: io1Logic shows NC, so InOut1 becomes 14.
        /// </summary>
        private void OutputIMOPositioning1Checked(object sender, RoutedEventArgs e) {
            UnCheck(10, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = true;
            if (this.io1Logic.Text == "NC") {
                Config.InOut1 = (byte)0x0E;
            } else {
                Config.InOut1 = (byte)0x0D;
            }
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputIMOPositioning1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 IMO positioning: InOut2 becomes 13 or 14 depending on io2Logic.
        /// </summary>
        private void OutputIMOPositioning2Checked(object sender, RoutedEventArgs e) {
            UnCheck(10, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = true;
            if (this.io2Logic.Text == "NC") {
                Config.InOut2 = (byte)0x0E;
            } else {
                Config.InOut2 = (byte)0x0D;
            }
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputIMOPositioning2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 IMO positioning: InOut3 becomes 13 or 14 depending on io3Logic.
        /// </summary>
        private void OutputIMOPositioning3Checked(object sender, RoutedEventArgs e) {
            UnCheck(10, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = true;
            if (this.io3Logic.Text == "NC") {
                Config.InOut3 = (byte)0x0E;
            } else {
                Config.InOut3 = (byte)0x0D;
            }
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputIMOPositioning3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 IMO positioning: InOut4 becomes 13 or 14 depending on io4Logic.
        /// </summary>
        private void OutputIMOPositioning4Checked(object sender, RoutedEventArgs e) {
            UnCheck(10, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = true;
            if (this.io4Logic.Text == "NC") {
                Config.InOut4 = (byte)0x0E;
            } else {
                Config.InOut4 = (byte)0x0D;
            }
            Config.InOut4Polarity = (byte)0x01;
        }

        private void OutputIMOPositioning4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }

        /// <summary>
        /// Relay works like IMO normal with the highest pair, 0x0F (15) for NO and 0x10 (16) for
        /// NC. OnIO1LogicClicked switches between these two while the relay box stays checked.
        /// </summary>
        private void OutputRelay1Checked(object sender, RoutedEventArgs e) {
            UnCheck(11, 0);
            this.io1Polarity.Text = "-";
            this.io1Polarity.IsEnabled = false;
            this.io1Logic.IsEnabled = true;
            if (this.io1Logic.Text == "NC") {
                Config.InOut1 = (byte)0x10;
            } else {
                Config.InOut1 = (byte)0x0F;
            }
            Config.InOut1Polarity = (byte)0x01;
        }

        private void OutputRelay1UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut1 = (byte)0x00;
        }

        /// <summary>
        /// Pin 2 relay: InOut2 becomes 15 or 16 depending on io2Logic, and its polarity byte 1.
        /// </summary>
        private void OutputRelay2Checked(object sender, RoutedEventArgs e) {
            UnCheck(11, 1);
            this.io2Polarity.Text = "-";
            this.io2Polarity.IsEnabled = false;
            this.io2Logic.IsEnabled = true;
            if (this.io2Logic.Text == "NC") {
                Config.InOut2 = (byte)0x10;
            } else {
                Config.InOut2 = (byte)0x0F;
            }
            Config.InOut2Polarity = (byte)0x01;
        }

        private void OutputRelay2UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut2 = (byte)0x00;
        }

        /// <summary>
        /// Pin 3 relay: InOut3 becomes 15 or 16 depending on io3Logic, and its polarity byte 1.
        /// </summary>
        private void OutputRelay3Checked(object sender, RoutedEventArgs e) {
            UnCheck(11, 2);
            this.io3Polarity.Text = "-";
            this.io3Polarity.IsEnabled = false;
            this.io3Logic.IsEnabled = true;
            if (this.io3Logic.Text == "NC") {
                Config.InOut3 = (byte)0x10;
            } else {
                Config.InOut3 = (byte)0x0F;
            }
            Config.InOut3Polarity = (byte)0x01;
        }

        private void OutputRelay3UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut3 = (byte)0x00;
        }

        /// <summary>
        /// Pin 4 relay: InOut4 becomes 15 or 16 depending on io4Logic, and its polarity byte 1.
        /// </summary>
        private void OutputRelay4Checked(object sender, RoutedEventArgs e) {
            UnCheck(11, 3);
            this.io4Polarity.Text = "-";
            this.io4Polarity.IsEnabled = false;
            this.io4Logic.IsEnabled = true;
            if (this.io4Logic.Text == "NC") {
                Config.InOut4 = (byte)0x10;
            } else {
                Config.InOut4 = (byte)0x0F;
            }
            Config.InOut4Polarity = (byte)0x01;
        }

        /// <summary>
        /// Like every Unchecked handler on this page, it only sets the code to 0. Pin 4's polarity
        /// text stays - and its control stays disabled until an input function is checked again.
        /// </summary>
        private void OutputRelay4UnChecked(object sender, RoutedEventArgs e) {
            Config.InOut4 = (byte)0x00;
        }
    }
}
