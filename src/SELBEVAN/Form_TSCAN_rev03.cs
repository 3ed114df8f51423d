/*
 * Holds the settings form for an alarm unit, with its control fields, configuration-file state and
 * USB communication counters. The constructor reads config.ini: the first line picks one of ten UI
 * languages, the second fills okno_velke and the third port. It falls back to English when no
 * usable config exists and the installed language is unsupported. It then sets the UI culture
 * before InitializeComponent, sets up the tooltip, and leaves only vertical scrolling on the two
 * long settings panels. defaultne_nastavenie puts every setting control back to a fixed starting
 * value, so it needs the controls and the resource fields already assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using SELBEVAN;
using static SELBEVAN.MyComponent;

namespace SELBEVAN
{
    public partial class Form_TSCAN_rev03 : Form
    {
        //***************************************************************************************************************************
        Panel panel_aktualizacia;
        /// <summary>
        /// These control fields have no initializers and stay null until assigned, which is why the
        /// constructor touches panels only after InitializeComponent and why defaultne_nastavenie
        /// cannot run earlier.
        /// </summary>
        Label label1;
        Button button_OK;
        ProgressBar progressBar_aktualizacia;
        Label label_aktualizacia;
        Panel panel_meno_heslo;
        MaskedTextBox masked_textBox_heslo;
        TextBox textBox_meno;
        Label label_heslo;
        Label label_meno;
        PictureBox pictureBox3;
        System.Windows.Forms.Timer timer1;
        MenuStrip menuStrip1;
        ToolStripMenuItem nástrojeToolStripMenuItem;
        ToolStripMenuItem nápovedaToolStripMenuItem;
        ToolStripMenuItem jazykToolStripMenuItem1;
        ToolStripMenuItem slovenskýToolStripMenuItem1;
        ToolStripMenuItem českýToolStripMenuItem1;
        ToolStripMenuItem englishToolStripMenuItem1;
        ToolStripMenuItem deutschToolStripMenuItem1;
        ToolStripMenuItem polskiToolStripMenuItem1;
        ToolStripMenuItem русскийToolStripMenuItem1;
        ToolStripMenuItem magyarToolStripMenuItem1;
        ToolStripMenuItem eestiToolStripMenuItem;
        ToolStripMenuItem oProgrameToolStripMenuItem;
        ToolStripMenuItem aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem;
        PictureBox pictureBox_car;
        Button button_zmazat_historiu;
        TextBox textBox_udalosti;
        ToolStripMenuItem aktualizáciaFirmwareToolStripMenuItem;
        Panel panel_firmware_update;
        Label label_firmware_update;
        Button button_firmware_exit;
        ProgressBar progressBar_firmware;
        Button button_firmware_write;
        Label label3;
        Button button_OK_2;
        ComboBox comboBox_VV1;
        TextBox textBox_PIN;
        TextBox textBox_info;
        TextBox textBox_kod_vozidla;
        TextBox textBox_kod_zapis;
        Label label_model;
        Label label_info_can;
        ComboBox comboBox_znacka;
        ComboBox comboBox_model;
        Label label_rok_vyroby;
        Label label_znacka;
        ComboBox comboBox_rok_vyroby;
        Button button_pripojny_bod;
        Label label_kod_vozidla;
        Label label_PIN;
        Label label_kod_vozidla_pre_zapis;
        Label label_VV6;
        ComboBox comboBox_VV6;
        Label label_VV5;
        ComboBox comboBox_VV5;
        Label label_VV4;
        ComboBox comboBox_VV4;
        Label label_VV3;
        ComboBox comboBox_VV3;
        Label label_VV2;
        ComboBox comboBox_VV2;
        Label label_VV1;
        ComboBox comboBox_pol1;
        Label label2;
        ComboBox comboBox_snimanie_LU;
        ComboBox comboBox_pol6;
        ComboBox comboBox_pol5;
        ComboBox comboBox_pol4;
        ComboBox comboBox_pol3;
        ComboBox comboBox_pol2;
        Label label_oneskorenie_aktivacie;
        Label label_tichy_rf_smart;
        Label label_reaktivacia_kufrom;
        Label label_aktivacia_zatvorenim;
        Label label_bezpecnostna_reaktivacia;
        Label label_bliknutie_pri_aktivacii;
        Label label_pripomynac_zapnutia;
        Label label_ticha_aktivacia;
        Label label_imobilizacne_rele;
        ComboBox comboBox_vystup_smeroviek;
        Label label_vystup_smerovky;
        Label label_stisenie_sireny;
        Label label_sirenovy_vystup;
        ToolStripMenuItem zobraziťToolStripMenuItem;
        ToolStripMenuItem uživatelskýNávodToolStripMenuItem;
        ToolStripMenuItem montážnyNávodToolStripMenuItem;
        Label label_bypass_kufra;
        Label label_tichy_alarm;
        Label label_zamknutie_rychlostou;
        TabControl tabControl2;
        TabPage tp_gps_nastavenia;
        ComboBox comboBox_jack_gps;
        Label label_jack_gps;
        ComboBox comboBox_accel;
        Label label_accel;
        Label label_next_distance;
        TextBox textBox_next_distance;
        Label label_first_distance;
        TextBox textBox_first_distance;
        ComboBox comboBox_monitor;
        Label label_monitor;
        ComboBox comboBox_towed;
        Label label_towed;
        ComboBox comboBox_ring_google;
        Label label_ring_google;
        ComboBox comboBox_detekcia_sms_utoku;
        Label label_detekcia_sms_utoku;
        ComboBox comboBox_detekcia_rusenia;
        Label label_detekcia_rusenia;
        TabPage tp_gps_komuinikacia;
        ComboBox comboBox_sms_no_limit;
        Label label_sms_no_limit;
        ComboBox comboBox_confirm;
        Label label_confirm;
        TextBox textBox_sms_limit;
        Label label_sms_limit;
        ComboBox comboBox_vyber_tel_4;
        ComboBox comboBox_vyber_tel_3;
        ComboBox comboBox_vyber_tel_2;
        ComboBox comboBox_vyber_tel_1;
        TextBox textBox_tel_4;
        TextBox textBox_tel_3;
        TextBox textBox_tel_2;
        TextBox textBox_tel_1;
        Label label_tel_cislo_4;
        Label label_tel_cislo_3;
        Label label_tel_cislo_2;
        Label label_tel_cislo_1;
        ComboBox comboBox_datovy_roaming;
        Label label_datovy_roaming;
        ComboBox comboBox_povolenie_GPRS;
        Label label_povolenie_GPRS;
        TextBox textBox_port;
        TextBox textBox_apn;
        Panel panel_ip;
        Label label_dot3;
        TextBox textBox_ip1;
        TextBox textBox_ip4;
        TextBox textBox_ip2;
        Label label_dot1;
        Label label_dot2;
        TextBox textBox_ip3;
        Label label_apn;
        Label label_port;
        Label label_ip_adresa;
        PictureBox pictureBox_rf_smart;
        SaveFileDialog saveFileDialog_historia;
        Label label_in4;
        Label label_in5;
        Label label_in6;
        Label label_in2;
        Label label_in1;
        Label label_in3;
        Label label_out2;
        Label label_out1;
        Label label_out3;
        Panel panel_io;
        ToolStripMenuItem fileToolStripMenuItem;
        ToolStripMenuItem otvoriťProfilToolStripMenuItem;
        ToolStripMenuItem uloziťProfilToolStripMenuItem;
        ToolStripMenuItem uloziťProfilAkoToolStripMenuItem;
        ToolStripMenuItem uložiťHistóriuPoplachovToolStripMenuItem;
        ToolStripMenuItem tlačiťToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem1;
        ComboBox comboBox_uni_immo_blokovanie;
        Label label_uni_immo_blokovanie;
        Label label_open_fw;
        Label label_vybrat_fw;
        OpenFileDialog openFileDialog1;
        Panel panel_mod_uni_immo;
        ComboBox comboBox_sledovanie_steraty_nap;
        Label label_sledovanie_steraty_nap;
        ComboBox comboBox_vystupna_signalizacia;
        Label label_vystupna_signalizacia;
        Panel panel_mod_alarmu;
        Label label_strazenie_stavu;
        Label label_polarita_immo_vstupu;
        ComboBox comboBox_polarita_strazenie_stavu;
        ComboBox comboBox_polarita_immo_vstupu;
        ComboBox comboBox_immo_imo_rele;
        Label label_immo_imo_rele;
        RadioButton radioButton_mod_uni_immo;
        RadioButton radioButton_mod_alarmu;
        TextBox textBox_zapojenie_uniimma;
        Panel panel_status;
        Panel panel_vseobecne;
        Panel panel_gps;
        Panel panel_historia;
        Panel panel_uni_immo;
        Panel panel1;
        Label label_status;
        Label label_historia;
        Label label_nastavenia;
        Label label_zapojenie;
        Label label_vseobecne;
        Label label_uni_immo;
        SELBEVAN.MyControls.MySwitch mySwitch1;
        Label label4;
        SELBEVAN.MyControls.MySwitch mySwitch_oneskorenie_aktivacie;
        SELBEVAN.MyControls.MySwitch mySwitch_bezp_reaktivacia;
        SELBEVAN.MyControls.MySwitch mySwitch_reaktivacia_kufrom;
        SELBEVAN.MyControls.MySwitch mySwitch_aktivacia_zatvorenim;
        SELBEVAN.MyControls.MySwitch mySwitch_ticha_aktivacia;
        SELBEVAN.MyControls.MySwitch mySwitch_bliknutie;
        Panel panel_nastavenia;
        SELBEVAN.MyControls.MySwitch mySwitch_zamknutie_rychlostou;
        SELBEVAN.MyControls.MySwitch mySwitch_pripominac_zapnutia;
        SELBEVAN.MyControls.MySwitch mySwitch_bypass_kufra;
        SELBEVAN.MyControls.MySwitch mySwitch_sirenovy_vystup;
        SELBEVAN.MyControls.MySwitch mySwitch_stisenie_sireny;
        SELBEVAN.MyControls.MySwitch mySwitch_tichy_smart;
        SELBEVAN.MyControls.MySwitch mySwitch_tichy_alarm;
        PictureBox pictureBox_siren;
        PictureBox pictureBox_gps;
        Panel panel_zapojenie;
        Label label12;
        Label label6;
        Label label13;
        Label label15;
        Label label16;
        SELBEVAN.MyControls.MySwitch mySwitch_direction_write;
        SELBEVAN.MyControls.MySwitch mySwitch_window_write;
        Label label11;
        SELBEVAN.MyControls.MySwitch mySwitch_trunk;
        Label label10;
        Label label9;
        Label label8;
        Label label7;
        SELBEVAN.MyControls.MySwitch mySwitch_direction;
        SELBEVAN.MyControls.MySwitch mySwitch_hood;
        SELBEVAN.MyControls.MySwitch mySwitch_ignition;
        SELBEVAN.MyControls.MySwitch mySwitch_door;
        SELBEVAN.MyControls.MySwitch mySwitch_napajanie;
        Label label5;
        SELBEVAN.MyControls.MySwitch mySwitch_immo_reley;
        Button button_parovat_RF_Smart;
        ProgressBar progressBar_parovat_RF_Smart;
        Label label_parovat_rf_smart;
        Label label14;
        Panel panel_parovat_rf_smart;
        Label label17;
        Label label18;
        Label label_nastavit;
        Label label_nacitat;
        Label label_povodne;
        Panel panel4;
        Button button_aktualizovat_exit;
        Button button_aktualizovat_exit2;
        Panel panel_verzie;
        Label label_hardware;
        Label label_firmware_v;
        Label label_firmware;
        Label label_hardware_v;
        SELBEVAN.MyControls.MySwitch mySwitch_jack_speed;
        Label label_jack_speed;
        Button button_self_test;
        SELBEVAN.MyControls.MySwitch mySwitch_double_unlock_imp;
        Label label_double_unlock_imp;
        SaveFileDialog write_config_dialog;
        OpenFileDialog open_config_dialog;
        ToolStripMenuItem hrvatskiToolStripMenuItem;
        ToolStripMenuItem srpskiToolStripMenuItem;
        Label label_rf_smart;
        Panel panel_rf_smart;
        Button button_ukoncit_test_rf;
        Button button_spustit_test_rf;
        ComboBox comboBox_rf;
        Label label_rf;
        PictureBox pictureBox_ext;
        PictureBox pictureBox_alarm;
        PictureBox pictureBox_service;
        RadioButton radioButton_stiahnut_len_fw;
        RadioButton radioButton_stianut_vsetko;
        /// <summary>
        /// Starts as null, so any code that disposes through it must allow for it never having been
        /// created.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        //***************************************************************************************************************************
        string config = Application.StartupPath + "/config.ini";
        /// <summary>
        /// Declared without a value, so it is null until some other method assigns a file name.
        /// </summary>
        string nazov_config_suboru;
        /// <summary>
        /// Starts at 1, so a missing config.ini counts the same as an empty one; the constructor
        /// sets it to 0 only when the file has at least three characters.
        /// </summary>
        int prazdna_cnf = 1;
        /// <summary>
        /// Remains 0 when no config is read; the constructor's switch maps 0, like any number
        /// outside 1 to 10, to English.
        /// </summary>
        int jazyk = 0;                                           // slovenský    =  1
        // cesky        =  2

        // anglický     =  3

        // nemecky      =  4
        string port = "";
        /// <summary>
        /// Ten slots are allocated up front, so any index from 0 to 9 is usable without further
        /// allocation.
        /// </summary>
        string[] zvolene_auto = new string[10];
        /// <summary>
        /// Read as the second line of config.ini; Convert.ToInt32 turns a missing line (null) into
        /// 0 and throws on text that is not a number.
        /// </summary>
        int okno_velke = 0;
        /// <summary>
        /// Built from Application.StartupPath, so the list file is looked up beside the executable,
        /// not in the working directory.
        /// </summary>
        string zoznam = Application.StartupPath + "/list2.csv";
        int pocet_rocnikov = 0;
        string pripojny_bod_sk = "";
        string pripojny_bod_cz = "";
        string pripojny_bod_en = "";
        string meno = "";
        string heslo = "";
        int door = 0;
        int trunk = 0;
        int hood = 0;
        int ignition = 0;
        int rpm = 0;
        int speed = 0;
        /// <summary>
        /// Starts at 2, unlike the neighbouring signal fields, which all start at 0.
        /// </summary>
        int unlock = 2;
        int direction = 0;
        int foot_brake = 0;
        int hand_brake = 0;
        int clutch_pedal = 0;
        int dipped_beam = 0;
        int main_beam = 0;
        int parking_light = 0;
        /// <summary>
        /// Starts false; nothing in the shown methods changes it.
        /// </summary>
        Boolean tab_uniimmo_visibled = false;
        int fw_type = 0;
        bool skusane = false;
        /// <summary>
        /// The culture and resource manager are passed together to GetString in
        /// defaultne_nastavenie; neither has an initializer, so both must be set before that method
        /// runs.
        /// </summary>
        System.Globalization.CultureInfo cul;
        System.Resources.ResourceManager res_man;

        /// <summary>
        /// Only declared here; it holds no thread until one is created and assigned.
        /// </summary>
        System.Threading.Thread thread_aktualizacia;
        //***************************************************************************************************************************

        IntPtr device = IntPtr.Zero;

        /// <summary>
        /// Unsigned, so it can never hold a negative count; it starts at 0 like j and leght.
        /// </summary>
        uint deviceNum = 0;
        uint j = 0, leght = 0;
        /// <summary>
        /// Both identifiers are fixed 16-bit hexadecimal constants set at construction.
        /// </summary>
        UInt16 vid = 0x10C4, pid = 0x89CC;

        /// <summary>
        /// Each of these integers starts at 0; the posli_ group below is a set of separate request
        /// counters that are all cleared at construction.
        /// </summary>
        int usb_pripojene = 0;
        int usb_skusanie = 0;
        int posli_set = 0;
        int posli_read = 0;
        int posli_zmazanie_historie = 0;
        int posli_default = 0;
        int posli_self_test = 0;
        int posli_check = 0;
        int posli_rf_smart_start = 0;
        int posli_rf_smart_stop = 0;
        int posli_spust_test_rf = 0;
        int posli_ukonci_test_rf = 0;
        /// <summary>
        /// Starts at 30; its unit is not fixed by the shown code.
        /// </summary>
        int timeout = 30;
        int bola_komunikacia = 0;
        int bola_hlaska_chyba_komunikacie = 0;
        int alarm_komunikuje = 0;
        int oneskorenie_nacitania_usartu = 0;
        /// <summary>
        /// Gives a fixed 250-byte receive area; any copy into it must stay within indices 0 to 249.
        /// </summary>
        byte[] rx_buf = new byte[250];
        int tmr_RF_Smart = 0;
        Boolean rf_smart_pritomny = false;
        int cnt_pocet_rf = 0;
        int cnt_pocet_rf_old = 0;
        /// <summary>
        /// Starts empty and can grow, unlike the fixed-size rx_buf above.
        /// </summary>
        StringBuilder buffer = new StringBuilder(string.Empty);
        /// <summary>
        /// Path of a firmware image under a firmware subfolder of the startup directory; it is only
        /// built here, never checked for existence.
        /// </summary>
        String nazov_firmware = Application.StartupPath + "/firmware/selbevan_tscan_rev03_firmware.enc";

        /// <summary>
        /// Starts at 0, like the other communication flags before it.
        /// </summary>
        int nezobrazuj_hlasky_komunikacie = 0;
        //***************************************************************************************************************************

        MyTooltip toolTip1 = new MyTooltip();

        /// <summary>
        /// Both saved scroll positions start at the top, 0.
        /// </summary>
        int panel_zapojenie_vertical_scroll_value = 0;
        int panel_nastavenia_vertical_scroll_value = 0;
        //***************************************************************************************************************************
        public Form_TSCAN_rev03()
        {
            // rozhodnutie o jazyku aplikácie pri spustaní 

            if (File.Exists(config))
            {
                // Reads the whole file just to measure it: fewer than 3 characters marks it empty.
                // For example "1\r\n" is exactly 3 characters and counts as filled, while "1"
                // alone counts as empty.
                StreamReader config_file1 = File.OpenText(config);
                // The conditional yields 1 for a near-empty file and 0 otherwise, which the next
                // condition and the installed-language check both depend on.
                prazdna_cnf = ((config_file1.ReadToEnd().Length) < 3) ? 1 : 0;
                config_file1.Close();
            }

            // The file is opened a second time because the first reader consumed everything with
            // ReadToEnd; this pass reads line by line from the start.
            if (File.Exists(config) && prazdna_cnf != 1)
            {
                // Lines are read in fixed order: language number, window value, port text.
                // Reordering the file shifts every value into the wrong field.
                StreamReader config_file = File.OpenText(config);
                // With "1\r\n" as the whole file, this yields 1; the next ReadLine returns null,
                // so okno_velke becomes 0 and port becomes null.
                jazyk = Convert.ToInt32(config_file.ReadLine());
                okno_velke = Convert.ToInt32(config_file.ReadLine());
                // Stores whatever text the third line holds, or null when the file has only two
                // lines, replacing the empty-string initial value.
                port = config_file.ReadLine();
                // Each number from 1 to 10 picks a two-letter culture: sk, cs, en, de, pl, ru, hu,
                // et, hr, sr. The trailing comments beside the cases are a separate list and do
                // not line up with each case.
                switch (jazyk)
                {                                           // slovenský    =  1
                    case 1:                                       // cesky        =  2
                        // Only CurrentUICulture changes, so resource lookups follow the chosen
                        // language while number and date formatting still use the thread's
                        // CurrentCulture.
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("sk");
                        break;                                    // anglický     =  3
                    case 2:                                       // nemecky      =  4
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
                        break;                                    // polsky       =  5
                    case 3:                                       // ruský        =  6
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                        break;                                    // madarsky     =  7
                    case 4:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");  // estonsky     =  8
                        break;                                    // chorvatsky   =  9
                    case 5:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl");  // srbsky       = 10
                        break;
                    case 6:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru");
                        break;
                    case 7:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("hu");
                        break;
                    case 8:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("et");
                        break;
                    case 9:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("hr");
                        break;
                    case 10:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("sr");
                        break;
                    // Any number outside 1 to 10, including 0 from a missing line, lands here and
                    // selects English.
                    default:
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                        break;
                }//case
                // Closed right after the three reads; the rest of the file is ignored.
                config_file.Close();
            }// ak je config
            //*************************************************************************************************************
            //  zisti aktuálny jazyk systému
            //*************************************************************************************************************
            System.Globalization.CultureInfo mj = System.Globalization.CultureInfo.InstalledUICulture;
            // Without a language from config.ini, an installed UI language that is not one of the
            // ten supported ones gives English; a language chosen in config.ini is kept.
            if (prazdna_cnf == 1 && !((mj.Name.StartsWith("sk") ||
                   mj.Name.StartsWith("cs") ||
                   mj.Name.StartsWith("en") ||
                   mj.Name.StartsWith("de") ||
                   mj.Name.StartsWith("pl") ||
                   mj.Name.StartsWith("ru") ||
                   mj.Name.StartsWith("hu") ||
                   mj.Name.StartsWith("et") ||
                   mj.Name.StartsWith("hr") ||
                   mj.Name.StartsWith("sr")
                   )))  System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            // Runs after the culture is chosen, so any resource lookups it makes through the
            // current UI culture already see that language.
            InitializeComponent();

            //My code start************************************

            toolTip1.AutomaticDelay = 500;
            // Set after AutomaticDelay because on a standard ToolTip setting AutomaticDelay also
            // resets AutoPopDelay; assigning it afterwards keeps the popup visible for 20000 ms.
            toolTip1.AutoPopDelay = 20000;           
            toolTip1.BackColor = Color.White;

            //My code end************************************

            panel_nastavenia.AutoScroll = false;
            // AutoScroll is switched off first because the horizontal scroll settings do not take
            // effect while it is on. Turning it back on afterwards then gives the panel a vertical
            // bar only.
            panel_nastavenia.HorizontalScroll.Enabled = false;
            panel_nastavenia.HorizontalScroll.Visible = false;
            panel_nastavenia.HorizontalScroll.Maximum = 0;
            // Re-enabling AutoScroll after the horizontal limits are set shows a scroll bar only
            // when content is taller than the panel.
            panel_nastavenia.AutoScroll = true;

            // Same sequence as for panel_nastavenia, so both long panels scroll only vertically.
            panel_zapojenie.AutoScroll = false;
            panel_zapojenie.HorizontalScroll.Enabled = false;
            panel_zapojenie.HorizontalScroll.Visible = false;
            panel_zapojenie.HorizontalScroll.Maximum = 0;
            panel_zapojenie.AutoScroll = true;
            // Puts the wiring panel at the top when the form opens, matching
            // panel_zapojenie_vertical_scroll_value, which starts at 0.
            panel_zapojenie.VerticalScroll.Value = 0;
        }



        /// <summary>
        /// Writes a fixed starting value into every setting control, so calling it discards any
        /// values loaded or typed before. Each SelectedIndex = 0 throws ArgumentOutOfRangeException
        /// if that ComboBox has no items yet. The method also calls res_man.GetString, so the lists
        /// must be filled and the resource fields set before it runs.
        /// </summary>
        private void defaultne_nastavenie()
        {
            // The two vehicle-code boxes get the text values 111 and 600; they are set as text,
            // not validated numbers.
            textBox_kod_vozidla.Text = "111";
            textBox_kod_zapis.Text = "600";

            // The PIN starts as the four-character text 4321.
            textBox_PIN.Text = "4321";
            // Clearing the event text and disabling the history button go together, so there is
            // never an active delete button with an empty history.
            button_zmazat_historiu.Enabled = false;
            textBox_udalosti.Text = "";
            mySwitch_direction_write.SelectedIndex = 0;
            mySwitch_window_write.SelectedIndex = 0;
            comboBox_snimanie_LU.SelectedIndex = 0;
            mySwitch_immo_reley.SelectedIndex = 0;
            comboBox_vystup_smeroviek.SelectedIndex = 0;


            comboBox_VV1.SelectedIndex = 0;
            comboBox_VV2.SelectedIndex = 0;

            comboBox_VV3.SelectedIndex = 0;
            comboBox_VV4.SelectedIndex = 0;
            comboBox_VV5.SelectedIndex = 0;
            comboBox_VV6.SelectedIndex = 0;

            comboBox_pol1.SelectedIndex = 0;
            comboBox_pol2.SelectedIndex = 0;

            comboBox_pol3.SelectedIndex = 0;
            comboBox_pol4.SelectedIndex = 0;
            comboBox_pol5.SelectedIndex = 0;
            comboBox_pol6.SelectedIndex = 0;




            mySwitch_oneskorenie_aktivacie.SelectedIndex = 0;
            mySwitch_bezp_reaktivacia.SelectedIndex = 0;
            mySwitch_aktivacia_zatvorenim.SelectedIndex = 0;
            mySwitch_reaktivacia_kufrom.SelectedIndex = 0;

            mySwitch_bliknutie.SelectedIndex = 0;
            // This switch starts at index 1, while its neighbouring activation switches start at
            // 0.
            mySwitch_ticha_aktivacia.SelectedIndex = 1;
            mySwitch_pripominac_zapnutia.SelectedIndex = 0;
            mySwitch_sirenovy_vystup.SelectedIndex = 0;
            mySwitch_stisenie_sireny.SelectedIndex = 0;

            mySwitch_bypass_kufra.SelectedIndex = 0;
            mySwitch_tichy_smart.SelectedIndex = 0;
            mySwitch_zamknutie_rychlostou.SelectedIndex = 0;
            mySwitch_tichy_alarm.SelectedIndex = 0;

            comboBox_confirm.SelectedIndex = 0;

            comboBox_accel.SelectedIndex = 0;
            comboBox_detekcia_rusenia.SelectedIndex = 0;
            comboBox_detekcia_sms_utoku.SelectedIndex = 0;

            comboBox_ring_google.SelectedIndex = 0;
            comboBox_towed.SelectedIndex = 0;
            comboBox_monitor.SelectedIndex = 0;

            textBox_first_distance.Text = "1";
            textBox_next_distance.Text = "1";

            // Each phone field is filled with 12 zeros, keeping the same fixed width as the other
            // zero-filled defaults below.
            textBox_tel_1.Text = "000000000000";
            textBox_tel_2.Text = "000000000000";
            textBox_tel_3.Text = "000000000000";
            textBox_tel_4.Text = "000000000000";

            comboBox_vyber_tel_1.SelectedIndex = 0;
            comboBox_vyber_tel_2.SelectedIndex = 0;
            comboBox_vyber_tel_3.SelectedIndex = 0;
            comboBox_vyber_tel_4.SelectedIndex = 0;

            textBox_sms_limit.Text = "5";
            comboBox_povolenie_GPRS.SelectedIndex = 0;
            comboBox_datovy_roaming.SelectedIndex = 0;

            // Each address octet box gets three zeros, the port box five and the APN box twenty,
            // so every field starts at a fixed width of zeros.
            textBox_ip1.Text = "000";
            textBox_ip2.Text = "000";
            textBox_ip3.Text = "000";
            textBox_ip4.Text = "000";

            textBox_port.Text = "00000";
            textBox_apn.Text = "00000000000000000000";
            
            comboBox_sms_no_limit.SelectedIndex = 0;
            comboBox_jack_gps.SelectedIndex = 0;

            // The five input-signal switches start at index 1, while the power switch that follows
            // starts at 0.
            mySwitch_door.SelectedIndex = 1;
            mySwitch_hood.SelectedIndex = 1;
            mySwitch_trunk.SelectedIndex = 1;
            mySwitch_ignition.SelectedIndex = 1;
            mySwitch_direction.SelectedIndex = 1;

            mySwitch_napajanie.SelectedIndex = 0;
            comboBox_rf.SelectedIndex = 0;

            mySwitch_jack_speed.SelectedIndex = 0;
            mySwitch_double_unlock_imp.SelectedIndex = 0;
            comboBox_uni_immo_blokovanie.SelectedIndex = 0;

            comboBox_vystupna_signalizacia.SelectedIndex = 0;
            comboBox_sledovanie_steraty_nap.SelectedIndex = 0;
            comboBox_immo_imo_rele.SelectedIndex = 0;

            comboBox_polarita_immo_vstupu.SelectedIndex = 0;
            comboBox_polarita_strazenie_stavu.SelectedIndex = 0;

            // Checking alarm mode and disabling the uni-immo panel are set together, so the
            // defaults never leave both modes editable.
            radioButton_mod_alarmu.Checked = true;
            panel_mod_uni_immo.Enabled = false;
            
            // Passes index 0 to set_tab as part of the reset, after all control values are in
            // place.
            set_tab(0);

            button_pripojny(false);

            // The button caption comes from resources in the cul culture, so it follows the chosen
            // language. If res_man is still null, this line throws a NullReferenceException.
            button_parovat_RF_Smart.Text = res_man.GetString("Parovat_RF", cul);
            button_spustit_test_rf.Enabled = false;
            button_ukoncit_test_rf.Enabled = false;
          

            // Unlike the button caption above, this wiring description is a fixed Slovak string
            // written directly into the box, so it does not change with the selected language.
            textBox_zapojenie_uniimma.Text = "Zapojenie alarmu ako uniimma :\r\n"+
                                             "Vstup 1 je plusový vstup zapalovania\r\n"+
                                             "Vstup 2 je vstup immo s možnostou nastavenia +-\r\n"+
                                             "Vstup 3 je vstup kontroly straty napätia\r\n"+
                                             "Výstup 1 je aktivačný výstup 0V\r\n"+
                                             "Výstup 2 je deaktivačný výstup 0V\r\n"+
                                             "Výstup 3 je výstup pre imobilizačné relé\r\n"+
                                             "Výstup sireny je aktivačný výstup 12V\r\n"+
                                             "Výstup smeroviek je deaktivačný výstup 12V\r\n";
        }
    }
}
