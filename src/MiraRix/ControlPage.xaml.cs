/*
 * Runs the device operations behind five image buttons (RF smart pairing, RF test, RFID pairing,
 * RFID test, validation) and keeps their images and the progress bar in step with the running
 * operation. Each click handler subscribes ControlEvent to UsbThread and either starts its
 * operation, recording it in the static pairing field, or asks UsbThread to stop it. ControlEvent
 * and Disconnect are raised by UsbThread, update the controls on the UI thread, and reset pairing
 * to 0 when the operation is over. Because pairing is static, a new page picks up an operation
 * still running.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;

namespace MiraRix
{
    /// <summary>
    /// Interaction logic for ControlPage.xaml
    /// </summary>
    public partial class ControlPage : Page
    {
        // Тред который последить за продолжительными действиями.
        private UsbThread UsbThread;

        // Признак того, что создания уже запущен.
        // 0 - ничего не запущено
        // 1 - создание RadioKeyy
        // 2 - RF тест
        // 3 - создание RFID
        // 4 - RFID тест
        // 5 - валидация
        private static int pairing;

        /// <summary>
        /// The constructor reads the static pairing value to restore a page for an operation still
        /// running. For example, pairing 3 shows pg_bar and puts rfid_pair_off.png on PairRFID. Any
        /// other value, including 0, hides the bar.
        /// </summary>
        public ControlPage(UsbThread usbThread)
		{
			InitializeComponent();

			this.UsbThread = usbThread;
            // Lets Disconnect clear the running operation whenever this UsbThread raises
            // DisconnectEvent.
            UsbThread.DisconnectEvent += new UsbThread.disconnectDelegat(Disconnect);

            switch (pairing)
            {
                case 1:
					pg_bar.Visibility = Visibility.Visible;
					PairRfSmart.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_off.png", UriKind.RelativeOrAbsolute));
					break;

				case 2:
					pg_bar.Visibility = Visibility.Visible;
					RfSmartTest.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_off.png", UriKind.RelativeOrAbsolute));
					break;

				case 3:
					pg_bar.Visibility = Visibility.Visible;
					PairRFID.Source = new BitmapImage(new Uri("/Resources/rfid_pair_off.png", UriKind.RelativeOrAbsolute));
					break;

				case 4:					
					pg_bar.Visibility = Visibility.Visible;
					TestRFIDMode.Source = new BitmapImage(new Uri("/Resources/rfid_pair_off.png", UriKind.RelativeOrAbsolute));
					break;
                case 5:
                    pg_bar.Visibility = Visibility.Visible;
                    validation.Source = new BitmapImage(new Uri("/Resources/learn_ctd_off.png", UriKind.RelativeOrAbsolute));
                    break;
                default:
					pg_bar.Visibility = Visibility.Hidden;
					break;
            }
        }

        /// <summary>
        /// Treats a disconnect as the end of whatever pairing names: the bar is hidden, that button
        /// gets its "on" image back and pairing returns to 0, so the next click starts an operation
        /// instead of stopping one. With pairing 0, only the bar is hidden.
        /// </summary>
        private void Disconnect()
        {
            // Dispatcher.Invoke runs the update on the page's UI thread, where WPF controls must
            // be touched, so the event can be raised from another thread.
            Dispatcher.Invoke(delegate {
                pg_bar.Visibility = Visibility.Hidden;
				switch (pairing)
				{
					case 1:
						PairRfSmart.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_on.png", UriKind.RelativeOrAbsolute));
						break;

					case 2:
						RfSmartTest.Source = new BitmapImage(new Uri("/Resources/rf_key_test_on.png", UriKind.RelativeOrAbsolute));
						break;

					case 3:
						PairRFID.Source = new BitmapImage(new Uri("/Resources/rfid_pair_on.png", UriKind.RelativeOrAbsolute));
						break;

					case 4:
						TestRFIDMode.Source = new BitmapImage(new Uri("/Resources/rfid_test_on.png", UriKind.RelativeOrAbsolute));
						break;
                    case 5:
                        validation.Source = new BitmapImage(new Uri("/Resources/learn_ctd_on.png", UriKind.RelativeOrAbsolute));
                        break;
                }
                // The reset comes after the switch because the switch reads pairing to choose the
                // button.
                pairing = 0;
            });
        }

        /// <summary>
        /// Handles one response from UsbThread. Response 0 leaves the operation marked as running.
        /// Response 1 ends only the operation that pairing names. Response 2 resets every button.
        /// Any other value changes nothing on screen.
        /// </summary>
        private void ControlEvent(int response)
        {
            // Removing a new delegate works because delegates compare equal by target and method.
            // Each click adds one subscription and each call here removes one, so every click is
            // paired with a single response.
            UsbThread.ControlEvent -= new UsbThread.controlDelegat(ControlEvent);
            Dispatcher.Invoke(delegate
            {
                switch (response)
                {
                    // The operation stays running, so pairing is kept. The bar is shown and the
                    // active button gets its "off" image, as the constructor does.
                    case 0:
                        pg_bar.Visibility = Visibility.Visible;
                        switch (pairing)
                        {
							case 1:
								PairRfSmart.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_off.png", UriKind.RelativeOrAbsolute));
								break;

							case 2:
								RfSmartTest.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_off.png", UriKind.RelativeOrAbsolute));
								break;

							case 3:
								PairRFID.Source = new BitmapImage(new Uri("/Resources/rfid_pair_off.png", UriKind.RelativeOrAbsolute));
								break;

							case 4:
								TestRFIDMode.Source = new BitmapImage(new Uri("/Resources/rfid_pair_off.png", UriKind.RelativeOrAbsolute));
								break;

                            case 5:
                                validation.Source = new BitmapImage(new Uri("/Resources/learn_ctd_off.png", UriKind.RelativeOrAbsolute));
                                break;
                        }
                        break;

                    // Worked case: with pairing 4, response 1 hides the bar, gives TestRFIDMode
                    // rfid_test_on.png and sets pairing to 0.
                    case 1:
                        pg_bar.Visibility = Visibility.Hidden;
                        switch (pairing)
                        {
                            case 1:
                                PairRfSmart.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_on.png", UriKind.RelativeOrAbsolute));
                                break;

                            case 2:
                                RfSmartTest.Source = new BitmapImage(new Uri("/Resources/rf_key_test_on.png", UriKind.RelativeOrAbsolute));
                                break;

                            case 3:
                                PairRFID.Source = new BitmapImage(new Uri("/Resources/rfid_pair_on.png", UriKind.RelativeOrAbsolute));
                                break;

                            case 4:
                                TestRFIDMode.Source = new BitmapImage(new Uri("/Resources/rfid_test_on.png", UriKind.RelativeOrAbsolute));
                                break;
                            case 5:
                                validation.Source = new BitmapImage(new Uri("/Resources/learn_ctd_on.png", UriKind.RelativeOrAbsolute));
                                break;
                        }
                        pairing = 0;
                        break;

                    // A full reset does not depend on pairing, so every button is restored to its
                    // "on" image, the progress bar is hidden and pairing goes to 0.
                    case 2:
                        pg_bar.Visibility = Visibility.Hidden;
                        pairing = 0;
                        PairRfSmart.Source = new BitmapImage(new Uri("/Resources/rf_key_pair_on.png", UriKind.RelativeOrAbsolute));
                        RfSmartTest.Source = new BitmapImage(new Uri("/Resources/rf_key_test_on.png", UriKind.RelativeOrAbsolute));
                        PairRFID.Source = new BitmapImage(new Uri("/Resources/rfid_pair_on.png", UriKind.RelativeOrAbsolute));
                        TestRFIDMode.Source = new BitmapImage(new Uri("/Resources/rfid_test_on.png", UriKind.RelativeOrAbsolute));
                        validation.Source = new BitmapImage(new Uri("/Resources/learn_ctd_on.png", UriKind.RelativeOrAbsolute));
                        break;
                }
            });
        }

        /// <summary>
        /// Same toggle as the other four handlers. The handler is subscribed before Start or Stop
        /// runs, so a response raised during or after that call reaches ControlEvent.
        /// </summary>
        private void OnPairRfSmart(object sender, MouseButtonEventArgs e) {
            UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
            if (pairing == 0)
            {
				// Запуск создания RFSmart
				UsbThread.StartRfSmartPairing();
				// Stays 1 until ControlEvent gets response 1 or 2, or Disconnect runs; clicks in
				// between take the stop branch.
				pairing = 1;
            }
            else
            {
				// Остановка создания RFSmart
				UsbThread.StopRfSmartPairing();
			}
		}

		/// <summary>
		/// Any nonzero pairing leads to the stop call, whichever operation set it. Images are not
		/// changed here; that is left to ControlEvent.
		/// </summary>
		private void OnRfSmartTest(object sender, MouseButtonEventArgs e) {
			UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
			if (pairing == 0)
			{
				// Запуск теста RFSmart
				UsbThread.StartRfSmarTesting();
				pairing = 2;
			}
			else
			{
				// Остановка теста RFSmart
				UsbThread.StopRfSmarTesting();
			}
		}

		/// <summary>
		/// Marks RFID pairing as state 3 once StartRFIDPairing returns.
		/// </summary>
		private void OnPairRFID(object sender, MouseButtonEventArgs e) {
            UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
            if (pairing == 0)
            {
				// Запуск создания RFID
				UsbThread.StartRFIDPairing();
				pairing = 3;
            }
            else
            {
				// Остановка создания RFID
				UsbThread.StopRFIDPairing();
            }
        }

        /// <summary>
        /// State 4 is the RFID test; its finished image is rfid_test_on.png.
        /// </summary>
        private void OnRFIDModeTest(object sender, MouseButtonEventArgs e) {
            UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
            if (pairing == 0)
            {
                // Запуск теста меток
                UsbThread.StartRFIDTesting();
                pairing = 4;
            }
            else
            {
                // Остановка теста RFID
                UsbThread.StopRFIDTesting();
            }
        }

        /// <summary>
        /// State 5 is validation, shown through the learn_ctd images on the validation button.
        /// </summary>
        private void OnValidation(object sender, MouseButtonEventArgs e)
        {
            UsbThread.ControlEvent += new UsbThread.controlDelegat(ControlEvent);
            if (pairing == 0)
            {
                // Запуск валидации
                UsbThread.StartValidation();
                pairing = 5;
            }
            else
            {
                // Остановка валидации
                UsbThread.StopValidation();
            }
        }
    }
}
