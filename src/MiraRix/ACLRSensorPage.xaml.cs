/*
 * Runs a page that starts and stops an acceleration test through a USB worker and shows the
 * readings it reports. The constructor subscribes to status, control and disconnect events raised
 * through the UsbThread class. Each handler marshals onto the UI thread with Dispatcher.Invoke.
 * The running flag changes only from control responses or a disconnect, never from the button
 * click itself.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using System.Resources;

namespace MiraRix
{
    /// <summary>
    /// Interaktionslogik für ACLRSensorPage.xaml
    /// </summary>
    public partial class ACLRSensorPage : Page
    {
        bool running = false;
        private System.Resources.ResourceManager rm;
        UsbThread UsbThread;

        public ACLRSensorPage(UsbThread usbThread)
        {

            InitializeComponent();
            rm = new System.Resources.ResourceManager("MiraRix.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            UsbThread = usbThread;
            // Handlers are added in every constructor call and are never removed here.
            MiraRix.UsbThread.StatusEvent += new UsbThread.statusDelegat(SetStatus);
            MiraRix.UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
            MiraRix.UsbThread.DisconnectEvent += new UsbThread.disconnectDelegat(Disconnect);
        }

        private void Disconnect()
        {
            Dispatcher.Invoke(() =>
            {
                // A disconnect resets the page to its idle state: the button offers start again
                // and all three readouts show zero.
                running = false;
                startStopTestButton.Content = rm.GetString("start_test");
                acc_number.Text = "0";
                max_value.Text = "0";
                cur_value.Text = "0";
            });
        }


        /// <summary>
        /// Only sends the request; running and the button label are updated later, when
        /// ControlEvent confirms the change.
        /// </summary>
        void OnStartStopTest(object sender, RoutedEventArgs e)
        {
            if (running)
            {
                UsbThread.AclrStoptTest();
            }
            else
            {
                UsbThread.AclrStartTest();
            }

        }
        private void ControlEvent(int response)
        {
            Dispatcher.Invoke(() =>
            {
                // Response 0 confirms the test started and 1 confirms it stopped; any other value
                // leaves the page unchanged.
                switch (response)
                {
                    case 0:
                        running = true;
                        startStopTestButton.Content = rm.GetString("stop_test");
                        break;
                    case 1:
                        running = false;
                        startStopTestButton.Content = rm.GetString("start_test");
                        break;
                    default:
                        break;
                }
            });
        }
        private void SetStatus(TsImoStatus status)
        {
            Dispatcher.Invoke(() =>
            {
                // Both raw readings are shown multiplied by 15, so a raw value of 4 displays as
                // 60.
                acc_number.Text = Convert.ToString(status.AclrActualAcceleration*15);
                max_value.Text = Convert.ToString(status.AclrMaximalAcceleration*15);
                if (status.AclrActualAcceleration < 64)
                {
                    // Below 64 the value maps to asin(value/64) in degrees, truncated by the
                    // ushort cast; for example 32 gives asin(0.5) = 30.
                    cur_value.Text = Convert.ToString((ushort)(180 * Math.Asin(status.AclrActualAcceleration / 64f) / Math.PI));

                }
                else if (status.AclrActualAcceleration <= 128)
                {
                    // From 64 to 128 the angle is 90 plus asin((value-64)/64), so 96 gives 120;
                    // above 128 cur_value keeps its previous text.
                    cur_value.Text = Convert.ToString(90 + (ushort)(180 * Math.Asin((status.AclrActualAcceleration - 64d) / 64d) / Math.PI));

                }
            });
        }
    }
}
