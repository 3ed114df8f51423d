/*
 * Lets the user choose one of four modes for a shared TsImoConfig: normal (0), positioning (1),
 * start-stop (2) and gate (3). Each mode has its own tile with an image and a text. Clear dims all
 * four tiles, then a click handler or SetConfig brightens the chosen one and records the mode in
 * Config.ImoMode. SetConfig is subscribed to the static UsbThread.ReadConfigEvent. When it fires,
 * SetConfig copies the incoming configuration into Config on the UI thread and highlights the mode
 * read from it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiraRix
{
    /// <summary>
    /// Interaction logic for ImoModePage.xaml
    /// </summary>
    public partial class ImoModePage : Page
    {
        /// <summary>
        /// The configuration this page edits. Clicks write only ImoMode; SetConfig overwrites every
        /// field it lists.
        /// </summary>
        TsImoConfig Config;

        /// <summary>
        /// The constructor highlights the tile that matches config.ImoMode. Clear is not called
        /// first, so the other tiles keep the look set in the XAML. A value outside 0–3 highlights
        /// no tile.
        /// </summary>
        public ImoModePage(TsImoConfig config)
		{
            Config = config;
            // InitializeComponent must come before the switch, because it assigns the named
            // elements (normal, positioning, startStop, gate) that the lookups use.
            InitializeComponent();

            // Same mapping as SetConfig. For example, ImoMode 2 puts start_stop_on.png on img3,
            // turns text3 black and sets both to full opacity.
            switch (config.ImoMode)
            {
                case 0:
                    Image img1 = (Image)normal.FindName("img1");
                    img1.Source = new BitmapImage(new Uri("/Resources/normal_on.png", UriKind.RelativeOrAbsolute));
                    TextBlock text1 = (TextBlock)normal.FindName("text1");
                    text1.Foreground = Brushes.Black;
                    text1.Opacity = 1;
                    img1.Opacity = 1;
                    break;

                case 1:
                    Image img2 = (Image)positioning.FindName("img2");
                    img2.Source = new BitmapImage(new Uri("/Resources/posit_on.png", UriKind.RelativeOrAbsolute));
                    TextBlock text2 = (TextBlock)normal.FindName("text2");
                    text2.Foreground = Brushes.Black;
                    text2.Opacity = 1;
                    img2.Opacity = 1;
                    break;

                case 2:
                    Image img3 = (Image)startStop.FindName("img3");
                    img3.Source = new BitmapImage(new Uri("/Resources/start_stop_on.png", UriKind.RelativeOrAbsolute));
                    TextBlock text3 = (TextBlock)normal.FindName("text3");
                    text3.Foreground = Brushes.Black;
                    text3.Opacity = 1;
                    img3.Opacity = 1;
                    break;

                case 3:
                    Image img4 = (Image)gate.FindName("img4");
                    img4.Source = new BitmapImage(new Uri("/Resources/gate_on.png", UriKind.RelativeOrAbsolute));
                    TextBlock text4 = (TextBlock)normal.FindName("text4");
                    text4.Foreground = Brushes.Black;
                    text4.Opacity = 1;
                    img4.Opacity = 1;
                    break;
            }

            // The event is reached through the class rather than an instance, so any read of the
            // configuration raised there reaches this page.
            UsbThread.ReadConfigEvent += new UsbThread.readConfigDelegat(SetConfig);
		}

        /// <summary>
        /// Called with a configuration that UsbThread has read. SetConfig updates Config in place,
        /// field by field, rather than replacing it with the incoming value, and then redraws the
        /// mode tiles.
        /// </summary>
        private void SetConfig(TsImoConfig config)
        {
            // Dispatcher.Invoke moves the work onto the page's UI thread, because the tiles are
            // WPF controls.
            Dispatcher.Invoke(delegate {
                // Dimming first means that only the tile chosen below ends up highlighted. If
                // ImoMode is outside 0–3, all four stay dimmed.
                Clear();
                // Every listed setting is copied, not just the mode, so Config matches what was
                // read.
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

                // The highlight follows the incoming value, which is identical to the one just
                // copied into Config.
                switch (config.ImoMode)
                {
                    case 0:
                        Image img1 = (Image)normal.FindName("img1");
                        img1.Source = new BitmapImage(new Uri("/Resources/normal_on.png", UriKind.RelativeOrAbsolute));
                        TextBlock text1 = (TextBlock)normal.FindName("text1");
                        text1.Foreground = Brushes.Black;
                        text1.Opacity = 1;
                        img1.Opacity = 1;
                        break;

                    case 1:
                        Image img2 = (Image)positioning.FindName("img2");
                        img2.Source = new BitmapImage(new Uri("/Resources/posit_on.png", UriKind.RelativeOrAbsolute));
                        TextBlock text2 = (TextBlock)normal.FindName("text2");
                        text2.Foreground = Brushes.Black;
                        text2.Opacity = 1;
                        img2.Opacity = 1;
                        break;

                    case 2:
                        Image img3 = (Image)startStop.FindName("img3");
                        img3.Source = new BitmapImage(new Uri("/Resources/start_stop_on.png", UriKind.RelativeOrAbsolute));
                        TextBlock text3 = (TextBlock)normal.FindName("text3");
                        text3.Foreground = Brushes.Black;
                        text3.Opacity = 1;
                        img3.Opacity = 1;
                        break;

                    case 3:
                        Image img4 = (Image)gate.FindName("img4");
                        img4.Source = new BitmapImage(new Uri("/Resources/gate_on.png", UriKind.RelativeOrAbsolute));
                        TextBlock text4 = (TextBlock)normal.FindName("text4");
                        text4.Foreground = Brushes.Black;
                        text4.Opacity = 1;
                        img4.Opacity = 1;
                        break;
                }
            });
        }

        /// <summary>
        /// Each click handler runs Clear, brightens its own tile and writes its mode number into
        /// Config.ImoMode. Nothing is sent to the device here; only Config changes.
        /// </summary>
        private void OnNormalClicked(object sender, RoutedEventArgs e)
        {
            Clear();
            Image img = (Image)normal.FindName("img1");
            img.Source = new BitmapImage(new Uri("/Resources/normal_on.png", UriKind.RelativeOrAbsolute));
            TextBlock text = (TextBlock)normal.FindName("text1");
            text.Foreground = Brushes.Black;
            text.Opacity = 1;
            img.Opacity = 1;
            Config.ImoMode = 0;
        }

        /// <summary>
        /// Selecting positioning stores 1, the value the constructor and SetConfig map to
        /// posit_on.png.
        /// </summary>
        private void OnPositioningClicked(object sender, RoutedEventArgs e)
        {
            Clear();
            Image img = (Image)positioning.FindName("img2");
            img.Source = new BitmapImage(new Uri("/Resources/posit_on.png", UriKind.RelativeOrAbsolute));
            TextBlock text = (TextBlock)positioning.FindName("text2");
            text.Foreground = Brushes.Black;
            text.Opacity = 1;
            img.Opacity = 1;
            Config.ImoMode = 1;
        }

        /// <summary>
        /// Selecting start-stop stores 2.
        /// </summary>
        private void OnStartStopClicked(object sender, RoutedEventArgs e)
        {
            Clear();
            Image img = (Image)startStop.FindName("img3");
            img.Source = new BitmapImage(new Uri("/Resources/start_stop_on.png", UriKind.RelativeOrAbsolute));
            TextBlock text = (TextBlock)startStop.FindName("text3");
            text.Foreground = Brushes.Black;
            text.Opacity = 1;
            img.Opacity = 1;
            Config.ImoMode = 2;
        }

        /// <summary>
        /// Selecting gate stores 3. Here the mode is written before the opacity changes, which has
        /// no effect on the result.
        /// </summary>
        private void OnGateClicked(object sender, RoutedEventArgs e)
        {
            Clear();
            Image img = (Image)gate.FindName("img4");
            img.Source = new BitmapImage(new Uri("/Resources/gate_on.png", UriKind.RelativeOrAbsolute));
            TextBlock text = (TextBlock)gate.FindName("text4");
            text.Foreground = Brushes.Black;
            Config.ImoMode = 3;
            text.Opacity = 1;
            img.Opacity = 1;
        }

        /// <summary>
        /// Returns all four tiles to the unselected look: the "off" image, opacity 0.5 and white
        /// text. Callers then set one tile to opacity 1 with black text, so at most one tile looks
        /// selected.
        /// </summary>
        private void Clear()
        {
            Image img1 = (Image)normal.FindName("img1");
            img1.Source = new BitmapImage(new Uri("/Resources/normal_off.png", UriKind.RelativeOrAbsolute));
            img1.Opacity = 0.5;

            Image img2 = (Image)positioning.FindName("img2");
            img2.Source = new BitmapImage(new Uri("/Resources/posit_off.png", UriKind.RelativeOrAbsolute));
            img2.Opacity = 0.5;

            Image img3 = (Image)startStop.FindName("img3");
            img3.Source = new BitmapImage(new Uri("/Resources/start_stop_off.png", UriKind.RelativeOrAbsolute));
            img3.Opacity = 0.5;

            Image img4 = (Image)gate.FindName("img4");
            img4.Source = new BitmapImage(new Uri("/Resources/gate_off.png", UriKind.RelativeOrAbsolute));
            img4.Opacity = 0.5;

            // Text opacity and colour are reset separately from the images, because the selection
            // code changes both.
            TextBlock text1 = (TextBlock)normal.FindName("text1");
            text1.Opacity = 0.5;
            text1.Foreground = Brushes.White;
            TextBlock text2 = (TextBlock)normal.FindName("text2");
            text2.Opacity = 0.5;
            text2.Foreground = Brushes.White;
            TextBlock text3 = (TextBlock)normal.FindName("text3");
            text3.Opacity = 0.5;
            text3.Foreground = Brushes.White;
            TextBlock text4 = (TextBlock)normal.FindName("text4");
            text4.Opacity = 0.5;
            text4.Foreground = Brushes.White;
        }

    }
}
