/*
 * Drives a serial unit through a USB HID-to-UART bridge and, in the code shown, rewrites the
 * unit's firmware. writeFile asks the running unit to restart and probes its bootloader with
 * checkPIC, which reopens and flushes the bridge through resetPICbySoft. It then passes the
 * firmware file's lines to transferringFile. That method fills the flash and EEPROM images with
 * 0xFF and has transfertHexToArray parse the Intel HEX records into them, XORing flash and
 * configuration bytes with a running shift register; configureTransfert then puts the entry bytes
 * at address 0. prepareBlock and writeMem send the blocks, each framed with the heslo2 key and a
 * checksum and answered by one byte. These methods share the images, selectedPicInfos, lfsr,
 * hex_bol, the device handle and the aborted flag, and their UI steps run only when InvokeRequired
 * is true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Security.Permissions;
using System.Management;
using System.Timers;
using System.Threading;


namespace SELBEVAN
{
    public partial class Form_TSCAN_rev02 : Form
    {
        /// <summary>
        /// WM_SYSCOMMAND and SC_CONTEXTHELP are the Win32 message and command values that the
        /// SendMessage import below takes as msg and wp.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CONTEXTHELP = 0xF180;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private const byte nbInfosPerLine = 7;
        /// <summary>
        /// Values for picInfos.eepromflag. With EEP_FILE_EXISTS, transferringFile skips every flash
        /// block and the parser stops filling picMem. writeFile and getPicInfos both set
        /// EEP_FILE_NONE, so on the shown path flash is always written.
        /// </summary>
        private const byte EEP_FILE_NONE = 0x00;
        private const byte EEP_FILE_EXISTS = 0x0B;
        /// <summary>
        /// familyPicC_ConfigBytesSize sizes picConfig, which is created when a type 04 record
        /// selects extended address 0x300000 for family C.
        /// </summary>
        private const byte familyPicC_ConfigBytesSize = 14;         // 7  x 2bytes
        private const byte familyPicJ_ConfigBytesSize = 8;          // 4  x 2bytes
        /// <summary>
        /// Of these per-family defaults, getPicInfos reads only the family C pair. Example: a
        /// bootloader of 0xC8 bytes in 0x8000 bytes of flash leaves the application everything
        /// below 0x7F38, and 64-byte blocks cut that range into sendable pieces.
        /// </summary>
        private const int familyPicB_DefaultBootloaderSize = 0xC8;
        private const int familyPicC_DefaultBootloaderSize = 0xC8;
        private const int familyPicJ_DefaultBootloaderSize = 0x108; // 264
        private const int familyPicF_DefaultBootloaderSize = 0x1000;
        private const int familyAvr1_DefaultBootloaderSize = 0xA8;
        private const int familyAvr2_DefaultBootloaderSize = 0x108;
        private const int familyPicB_DefaultBlockSize = 8;
        private const int familyPicC_DefaultBlockSize = 64;
        private const int familyPicJ_DefaultBlockSize = 64;
        private const int familyPicF_DefaultBlockSize = 128;
        private const int familyAvr1_DefaultBlockSize = 32;
        private const int familyAvr2_DefaultBlockSize = 128;

        /// <summary>
        /// Scratch fields shared by the parser and the send routines. Each holds only the value
        /// being transformed at that moment, so two transfers on different threads would overwrite
        /// each other's values.
        /// </summary>
        private int xor;
        private uint xor2;

        /// <summary>
        /// picMem is the flash image, sized flashMem. A byte still at 0xFF counts as unprogrammed,
        /// and a block made only of such bytes is not sent.
        /// </summary>
        private byte[] picMem;
        private byte[] picEEPROM;
        /// <summary>
        /// picEEPROMchanged is set for every EEPROM byte in transferringFile, so each EEPROM block
        /// is sent even when its byte is 0xFF.
        /// </summary>
        private bool[] picEEPROMchanged;
        private byte[] picConfig;
        /// <summary>
        /// picBootFlash holds 0x3000 bytes and receives data only for family F; it is sent in
        /// 16-byte blocks.
        /// </summary>
        private byte[] picBootFlash;
        /// <summary>
        /// isEEPROM decides whether transferringFile sends the EEPROM image after flash;
        /// transfertHexToArray's final steps set it by family.
        /// </summary>
        private bool isEEPROM;

        private int pin_pomocna;
        private int TSSID;
        private int zapis_id;

        private string nazov_config_suboru;

        private string RxString;
        private int xor_out;
        
        ResourceManager res_man;               // declare Resource manager to access to specific cultureinfo
        /// <summary>
        /// writeFile and checkPIC fetch their status texts through res_man with cul, so both must
        /// be set before a firmware update starts.
        /// </summary>
        CultureInfo cul;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// config.ini holds the language number, the window size flag and the port name on its
        /// first three lines. A file shorter than 3 characters counts as empty.
        /// </summary>
        string config = Application.StartupPath + "/config.ini";
        /// <summary>
        /// prazdna_cnf starts at 1 (treat as empty) and becomes 0 only when config.ini exists and
        /// holds at least 3 characters.
        /// </summary>
        int prazdna_cnf = 1;
        int jazyk = 0;                 // 1 sk, 2 cs, 3 en, 4 de, 5 pl, 6 ru, 7 hu, 8 et, 9 hr, 10 sr
        int okno_velke = 0;
        string port = "";
        string zoznam = Application.StartupPath + "/list2.csv";
        string[] zvolene_auto = new string[10];
        int pocet_rocnikov = 0;
        string pripojny_bod_sk = "";
        string pripojny_bod_cz = "";
        string pripojny_bod_en = "";
        int otvoreny_profil = 0;

        /// <summary>
        /// device is the open bridge handle used by every HidUart call. deviceNum is the index
        /// opened in resetPICbySoft. j receives byte counts from the writes and the device count
        /// from HidUart_GetNumDevices.
        /// </summary>
        IntPtr device = IntPtr.Zero;
        uint deviceNum = 0;
        uint j = 0;
        /// <summary>
        /// vid and pid are the vendor and product ids resetPICbySoft searches for when it reopens
        /// the bridge.
        /// </summary>
        UInt16 vid = 0x10C4, pid = 0x89CC;
        int usb_pripojene = 0;
        int usb_skusanie = 0;
        int tscan_komunikuje = 0;
        int posli_set = 0;
        int posli_read = 0;
        int posli_zmazanie_historie = 0;
        int posli_default = 0;
        int posli_check = 0;
        /// <summary>
        /// After a firmware write, writeFile sets timeout to 400 and enables timer1 again.
        /// </summary>
        int timeout = 100;
        int bola_komunikacia = 0;
        int bola_hlaska_chyba_komunikacie = 0;
        int nezobrazuj_hlasky_komunikacie = 0;
        System.Text.StringBuilder buffer = new System.Text.StringBuilder(string.Empty);
        int cela_sprava = 0;
        int door = 0;
        int trunk = 0;
        int hood = 0;
        int ignition = 0;
        int ext = 0;
        int unlock = 2;

        /// <summary>
        /// writeFile reads this file. When it is absent, only the text restart command is sent and
        /// the update menu items are enabled again.
        /// </summary>
        String nazov_firmware = Application.StartupPath + "/firmware/selbevan_tscan_rev02_firmware.tss";
        /// <summary>
        /// lfsr is a 16-bit shift register. Its low byte is XORed into each flash and configuration
        /// byte, and one step follows each such byte, so the value a byte gets depends on its
        /// position in the file's byte order. writeFile resets it to 0x65 for every write.
        /// </summary>
        private uint lfsr;
        /// <summary>
        /// hex_bol is 1 between storing a byte of the first 8 addresses at its high copy and
        /// storing it at its own address. This makes the main branch copy the already XORed byte
        /// instead of XORing it again.
        /// </summary>
        private int hex_bol = 0;
        /// <summary>
        /// aborted is volatile because it is read by the transfer thread. It is checked per hex
        /// line, per attempt in checkPIC and before each block in writeMem; once it is true, the
        /// transfer returns false.
        /// </summary>
        private volatile bool aborted = false;
        /// <summary>
        /// selectedPicInfos is replaced by checkPIC on a successful probe. The parser writes its
        /// counters and start positions, and prepareBlock and writeMem read them.
        /// </summary>
        private picInfos selectedPicInfos;
        System.Threading.Thread thread_firmware;
        System.Threading.Thread thread_aktualizacia;

        private ToolStripMenuItem súborToolStripMenuItem;
        private ToolStripMenuItem koniecToolStripMenuItem;
        private ToolStripMenuItem nástrojeToolStripMenuItem;
        private ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private ToolStripMenuItem nápovedaToolStripMenuItem;
        private ToolStripMenuItem oProgrameTSCANPCSETUpToolStripMenuItem;
        private Label label_kod_vozidla;
        private Label label_PIN;
        private Button button_Povodne;
        private Button button_Nacitat;
        private Button button_Nastavit;
        private Label label_ticha_aktivacia;
        private Label label_oneskorenie_aktivacie;
        private Label label_pripomynac_zapnutia;
        private Label label_polarita_vstupu_dverovych;
        private Label label_opticka_signalizacia;
        private Label label_sirenovy_vystup;
        private Label label_bezpecnostna_reaktivacia;
        private Label label_vystup_c_1;
        private Label label_bliknutie_pri_aktivacii;
        private Label label_pridavne_snimace;
        private Label label_typ_zapojenia;
        private Label label_snimanie_dveri;
        private Label label_snimanie_zapalovania;
        private Label label_aktivacia_zatvorenim;
        private Label label_imobilizacne_rele;
        private Label label_rf_smart;
        private ComboBox comboBox_ticha_aktivacia;
        private ComboBox comboBox_oneskorenie_aktivacie;
        private ComboBox comboBox_typ_zapojenia;
        private ComboBox comboBox_pridavne_snimace;
        private ComboBox comboBox_pripojenie_alarmu;
        private ComboBox comboBox_bliknutie;
        private ComboBox comboBox_vystup_c1;
        private ComboBox comboBox_bezp_reaktivacia;
        private ComboBox comboBox_sirenovy_vystup;
        private ComboBox comboBox_opt_signalizacia;
        private ComboBox comboBox_polarita_dv_kontaktov;
        private ComboBox comboBox_pripominac_zapnutia;
        private ToolStripMenuItem cOMPORTToolStripMenuItem;
        private ToolStripMenuItem jazykToolStripMenuItem;
        private ToolStripMenuItem slovenskýToolStripMenuItem;
        private ToolStripMenuItem českýToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem polskiToolStripMenuItem;
        private ToolStripMenuItem русскийToolStripMenuItem;
        private ComboBox comboBox_aktivacia_zatvorenim;
        private ComboBox comboBox_snimanie_zapalovania;
        private ComboBox comboBox_polarita_batozinoveho;
        private ComboBox comboBox_polarita_prepinaca;
        private ComboBox comboBox_snimanie_bat_priestoru;
        private ComboBox comboBox_snimanie_dveri;
        private Label label_snimanie_bat;
        private Label label_polarita_prepinaca;
        private Label label_polarita_vstupu_bat;
        private Label label_snimanie_kapoty;
        private ComboBox comboBox_tichy_smart;
        private ComboBox comboBox_RF_smart;
        private ComboBox comboBox_bypass_kufra;
        private ComboBox comboBox_imo_rele;
        private Label label_tichy_rf_smart;
        private Label label_bypass_kufra;
        private Panel panel1;
        private Label label_historia_poplachov;
        private ComboBox comboBox_model;
        private Panel panel4;
        private Label label_model;
        private Button button_rozsirene;
        private Panel panel5;
        private Label label_stav_alarmu;
        private System.Windows.Forms.Timer timer1;
        private ComboBox comboBox_polarita_seq_vystupu;
        private Label label_polarita_seq;
        private TextBox textBox_udalosti;
        private Label label_znacka;
        private ComboBox comboBox_rok_vyroby;
        private Label label_rok_vyroby;
        private ComboBox comboBox_znacka;
        private OpenFileDialog open_config_dialog;
        private SaveFileDialog write_config_dialog;
        private ComboBox comboBox_snimanie_kapoty;
        private ToolTip toolTip1;
        private TextBox textBox_info;
        private Button button_pripojny_bod;
        private Panel panel_aktualizacia;
        private ProgressBar progressBar_aktualizacia;
        private Label label_aktualizacia;
        private Button button_OK;
        private Label label1;
        private ToolStripMenuItem magyarToolStripMenuItem;
        private Panel panel_meno_heslo;
        private Button button_OK_2;
        private TextBox textBox_meno;
        private Label label_heslo;
        private Label label_meno;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem otvoriťProfilToolStripMenuItem;
        private ToolStripMenuItem uloziťProfilToolStripMenuItem;
        private ToolStripMenuItem uloziťProfilAkoToolStripMenuItem;
        private ToolStripMenuItem zavrieťToolStripMenuItem;
        private ToolStripMenuItem nástrojeToolStripMenuItem1;
        private ToolStripMenuItem jazykToolStripMenuItem1;
        private ToolStripMenuItem slovenskýToolStripMenuItem1;
        private ToolStripMenuItem českýToolStripMenuItem1;
        private ToolStripMenuItem englishToolStripMenuItem1;
        private ToolStripMenuItem deutschToolStripMenuItem1;
        private ToolStripMenuItem polskiToolStripMenuItem1;
        private ToolStripMenuItem русскийToolStripMenuItem1;
        private ToolStripMenuItem magyarToolStripMenuItem1;
        private ToolStripMenuItem aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem;
        private ToolStripMenuItem nápovedaToolStripMenuItem1;
        private ToolStripMenuItem oProgrameToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem eestiToolStripMenuItem;
        private Button button_zmazat_historiu;
        private ToolStripMenuItem uložiťHistóriuPoplachovToolStripMenuItem;
        private SaveFileDialog saveFileDialog_historia;
        private ToolStripMenuItem tlačiťToolStripMenuItem;
        private Label label_pripojenie_alarmu;
        private Label label2;
        private Label label_kod_vozidla_pre_zapis;
        private Label label_ovladanie_okien;
        private Label label_ovladanie_smeroviek;
        private ComboBox comboBox_ovladanie_smeroviek;
        private ComboBox comboBox_ovladanie_okien;
        private Label label_stisenie_sireny;
        private ComboBox comboBox_stisenie_sireny;
        private ComboBox comboBox_reaktivacia_kufrom;
        private Label label_reaktivacia_kufrom;
        private ToolStripMenuItem aktualizáciaFirmwareToolStripMenuItem;
        private Panel panel_firmware_update;
        private Button button_firmware_exit;
        private ProgressBar progressBar_firmware;
        private Button button_firmware_write;
        private Label label3;
        private OpenFileDialog openHexFile;
        private Button button_firmware_ok;
        private Label label_firmware_update;
        private MaskedTextBox masked_textBox_heslo;
        private TextBox textBox_zapis_id;
        private TextBox textBox_PIN;
        private TextBox textBox_TSSID;
        private Label label_snimanie_smeroviek;
        private ComboBox comboBox_snimanie_smeroviek;
        private Label label_info_can;
        private ToolStripMenuItem hrvatskiToolStripMenuItem;
        private ToolStripMenuItem srpskiToolStripMenuItem;
        private PictureBox pictureBox_car;
        private ToolStripMenuItem zobraziťToolStripMenuItem;
        private ToolStripMenuItem uživateľskýNávodToolStripMenuItem;
        private ToolStripMenuItem montážnyNávodToolStripMenuItem;
        private Label label_open_fw;
        private Label label_vybrat_fw;
        private OpenFileDialog openFileDialog1;

        public Form_TSCAN_rev02()
        {
            // rozhodnutie o jazyku aplikacie pri spustani (config.ini: jazyk, okno_velke, port)
            if (File.Exists(config))
            {
                // A first pass reads the whole file only to measure it; a file shorter than 3
                // characters is ignored and the defaults stay in place.
                StreamReader config_file1 = File.OpenText(config);
                prazdna_cnf = ((config_file1.ReadToEnd().Length) < 3) ? 1 : 0;
                config_file1.Close();
            }
            if (File.Exists(config) && prazdna_cnf != 1)
            {
                StreamReader config_file = File.OpenText(config);
                // Convert.ToInt32 gives 0 for a missing line (null), which kultura maps to
                // English. A line that is not a number throws a FormatException from the
                // constructor.
                jazyk = Convert.ToInt32(config_file.ReadLine());
                okno_velke = Convert.ToInt32(config_file.ReadLine());
                port = config_file.ReadLine();
                config_file.Close();
                // The UI culture is set before InitializeComponent so that resources loaded while
                // the controls are built follow the chosen language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(kultura(jazyk));
            }
            InitializeComponent();
        }

        // Language number of config.ini line 1 -> UI culture; any other number is English.
        private static string kultura(int cislo)
        {
            string[] kultury = { "sk", "cs", "en", "de", "pl", "ru", "hu", "et", "hr", "sr" };
            // Example: 6 selects index 5, "ru". The 0 that a missing language line gives selects
            // "en".
            return (cislo >= 1 && cislo <= 10) ? kultury[cislo - 1] : "en";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sends the text as ASCII in one HidUart_Write; characters outside ASCII become '?'. The
        /// count written goes to the shared field j.
        /// </summary>
        private void posli(string sprava)
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(sprava);
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, data, (uint)data.Length, ref j);
        }

        /// <summary>
        /// Reads what the unit sent, up to the longest reply (65 characters), waiting at most the
        /// read timeout. Returns "" when nothing came.
        /// </summary>
        private string nacitaj_string()
        {
            // The buffer holds 65 bytes, and only the bytes actually read, counted in precitane,
            // are decoded.
            byte[] data = new byte[65];
            uint precitane = 0;
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Read(device, data, (uint)data.Length, ref precitane);
            return System.Text.Encoding.ASCII.GetString(data, 0, (int)precitane);
        }

        /// <summary>
        /// Reads exactly count bytes into buf; a short read throws, which the callers take as "no answer".
        /// </summary>
        private void nacitaj_byte(byte[] buf, int count)
        {
            uint precitane = 0;
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Read(device, buf, (uint)count, ref precitane);
            // A partial read also throws; the bytes that did arrive remain in buf.
            if (precitane < count) throw new TimeoutException();
        }

        /// <summary>
        /// Before each probe: if the unit was unplugged, the bridge is opened again at 4800 baud; its
        /// receive buffer is emptied so the probe reply is read alone.
        /// </summary>
        private void resetPICbySoft()
        {
            // A nonzero result from HidUart_SetUartEnable means the handle no longer works. The
            // bridge is closed, the device list refreshed into j and device deviceNum opened again
            // with the same UART settings and 100/100 timeouts.
            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
            {
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);
                if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0)
                {
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 4800, 3, 0, 0, 0);
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetTimeouts(device, 100, 100);
                }
            }
            // Both directions are flushed, so stale bytes are not read as the probe's two-byte
            // reply.
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
        }

        // What the unit's bootloader expects, chosen here: the key every byte on its link is XORed with,
        // and (getPicInfos) its processor.
        private const int heslo2 = 0x5A;

        /// <summary>
        /// The unit's processor as its bootloader reports it: a PIC18 (family C) with 32 KB flash and
        /// 256 bytes EEPROM; the bootloader takes the top 0xC8 bytes of flash.
        /// </summary>
        private picInfos getPicInfos(byte id, string family)
        {
            picInfos info = new picInfos();
            // Only idCode comes from the reply; the family argument is not read, so every
            // successful probe yields the same family C layout.
            info.idCode = id;
            info.family = "C";
            info.flashMem = 0x8000;
            info.eepromMem = 256;
            info.eepromflag = EEP_FILE_NONE;
            info.bootloaderSize = familyPicC_DefaultBootloaderSize;
            info.blockSize = familyPicC_DefaultBlockSize;
            // dividerHexToMemory 1 means hex byte addresses are used as device addresses
            // unchanged, and each EEPROM block carries one byte.
            info.dividerHexToMemory = 1;
            return info;
        }

     private void writeFile()
    {
        // The running unit is asked in its normal text protocol to restart, and 500 ms pass before
        // checkPIC starts probing the bootloader.
        posli("$Restart*57\r\n");
        System.Threading.Thread.Sleep(500);
        string[] lines;
        // Resetting lfsr to 0x65 for every write makes the XOR sequence start from the same state
        // each time. isEEPROM is cleared here, and transferringFile sets it again while filling
        // the EEPROM image.
        lfsr = 0x65;
        isEEPROM = false;
        if(System.IO.File.Exists(nazov_firmware))
        {
            string hexFile = nazov_firmware;
            selectedPicInfos.eepromflag = EEP_FILE_NONE;

            // Up to 100 probes are made, with a 200 ms pause after each one that gets no answer.
            // On failure, the else branch below shows the error text.
            if (checkPIC(100, true))
            {
                // Every UI step in this method runs through Invoke and only when InvokeRequired is
                // true; called on the form's own thread, these steps are skipped.
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        label_firmware_update.Text = res_man.GetString("neodpajajte_zariadenie", cul);
                    }));

                }

                if (System.IO.File.Exists(hexFile))
                {
                    lines = System.IO.File.ReadAllLines(hexFile);
                    // On success the method waits one second, shows the done button, sets the UART
                    // back to 4800 baud, raises timeout to 400 and restarts timer1. The failure
                    // branch does the same with the error text.
                    if (transferringFile(lines))
                    {
                        System.Threading.Thread.Sleep(1000);
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new EventHandler(delegate
                            {
                                button_firmware_ok.Text = res_man.GetString("Hotovo", cul);
                                progressBar_firmware.Visible = false;
                                button_firmware_ok.Visible = true;
                                button_firmware_ok.Select();
                                timeout = 400;
                                timer1.Enabled = true;
                                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 4800, 3, 0, 0, 0);
                            }));
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new EventHandler(delegate
                            {
                                button_firmware_ok.Text = res_man.GetString("chyba", cul);
                                progressBar_firmware.Visible = false;
                                button_firmware_ok.Visible = true;
                                button_firmware_ok.Select();
                                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 4800, 3, 0, 0, 0);
                                timeout = 400;
                                timer1.Enabled = true;
                            }));
                        }
                    }
                    // The status label is cleared after both the success and the failure branch.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            label_firmware_update.Text = "";
                        }));
                    }
                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        button_firmware_ok.Text = res_man.GetString("chyba", cul);
                        progressBar_firmware.Visible = false;
                        button_firmware_ok.Visible = true;
                        button_firmware_ok.Select();
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 4800, 3, 0, 0, 0);
                        timeout = 400;
                        timer1.Enabled = true;
                    }));
                }
            }
        }
        // The two update menu items are enabled again on every path, including a missing firmware
        // file.
        if (this.InvokeRequired)
        {
            this.Invoke(new EventHandler(delegate
            {
                aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = true;
                aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
            }));

        }
    }

        private bool transferringFile(string[] lines)
        {
        // Every image starts as 0xFF, which prepareBlock treats as "nothing to send", so only
        // bytes the hex file sets make a flash block go out.
        picMem = new byte[selectedPicInfos.flashMem];
        for (int i = 0; i < selectedPicInfos.flashMem; i++)
                picMem[i] = 0xFF;

        picEEPROM = new byte[selectedPicInfos.eepromMem];

        picEEPROMchanged = new bool[selectedPicInfos.eepromMem];
        // With a non-empty EEPROM this loop leaves isEEPROM true and every changed flag set, so
        // all eepromMem bytes are sent later.
        for (int i = 0; i < selectedPicInfos.eepromMem; i++)
        {
            picEEPROM[i] = 0xFF;
            picEEPROMchanged[i] = true;
            isEEPROM = true;
        }

        picBootFlash = new byte[0x3000];
        for (int i = 0; i < 0x3000; i++)
            picBootFlash[i] = 0xFF;

        // Parsing must come before configureTransfert, which overwrites picMem[0..3] with the
        // entry bytes; in the other order the parser would overwrite them again.
        if (!transfertHexToArray(lines)) return false;

        if (!configureTransfert()) return false;

        if (selectedPicInfos.eepromflag != EEP_FILE_EXISTS)
        {
            if (selectedPicInfos.family.Equals("F"))
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar_firmware.Value = 0;
                    }));

                }
                // Family F only: the boot-flash image is sent in 16-byte blocks from 0x10 up to
                // 0x2F80.
                for (int memPos = 0x10; memPos < 0x2F90; memPos += 0x10)
                {
                    if (!prepareBlock(memPos, picBootFlash, 1)) return false;
                }
            }

            if (selectedPicInfos.eepromflag != EEP_FILE_EXISTS)
            {
                byte[] infoStr = new byte[1];
                infoStr[0] = 0;

                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar_firmware.Value = 0;
                    }));

                } 

                // For the family C layout this runs from 0 to 0x7F40 in 64-byte steps, 509 blocks
                // in all. The last block, 0x7F00 to 0x7F3F, holds the 8 bytes relocated from
                // addresses 0..7. Any block still all 0xFF is skipped.
                for (int memPos = selectedPicInfos.minMemPos; memPos < selectedPicInfos.maxMemPos; memPos += selectedPicInfos.blockSize)
                {
                        if (!prepareBlock(memPos, picMem, 0)) return false;
                }
            }
        }

        if (isEEPROM)
        {
            // With divider 1 and 256 bytes of EEPROM, this makes 256 one-byte writes; writeMem
            // places each at startPosEEPROM plus memPos.
            for (int memPos = 0; memPos < selectedPicInfos.eepromMem; memPos += selectedPicInfos.dividerHexToMemory)
            {
                if (!prepareBlock(memPos, picEEPROM, 2)) return false;
            }
        }

            return true;
        }

        /// <summary>
        /// option picks the image: 0 main flash with blockSize, 1 boot flash with 16-byte blocks, 2
        /// EEPROM with dividerHexToMemory bytes per block, 3 configuration bytes, which are always
        /// sent. The block is sent when any byte differs from 0xFF or, for EEPROM, when its changed
        /// flag is set.
        /// </summary>
        private bool prepareBlock(int memPos, byte[] picMemFlash, byte option)
        {
            int blocksize;
            int totalBytesToTransfert;
            bool trans = false;
            //Select correct type of transfert
            if (option == 2)
            {
                blocksize = selectedPicInfos.dividerHexToMemory;
                totalBytesToTransfert = selectedPicInfos.eepromMem;
            }
            else if (option == 3)
            {
                blocksize = selectedPicInfos.configSize;
                totalBytesToTransfert = picConfig.Length;
                trans = true;
            }
            else if (option == 1)
            {
                blocksize = 16;
                totalBytesToTransfert = selectedPicInfos.totalBootByteInFile;
            }
            else
            {
                blocksize = selectedPicInfos.blockSize;
                totalBytesToTransfert = selectedPicInfos.totalByteInFile;
            }
            // memBlock is a fresh array for each block, because writeMem XORs it in place.
            byte[] memBlock = new byte[blocksize];
            for (int i = 0; i < blocksize; i++)
                memBlock[i] = 0xFF;

            for (int i = 0; i < blocksize; i++)
            {
                if (picMemFlash[memPos + i] != 0xFF)
                {
                    memBlock[i] = picMemFlash[memPos + i];
                    trans = true;
                }
                if (option == 2)
                {
                    if (picEEPROMchanged[memPos + i])
                        trans = true;
                }
            }
            if (trans)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        // Each sent block advances the bar by (Maximum − 4400) × blocksize /
                        // total, in integer arithmetic. Example: Maximum 14400, blocksize 64 and
                        // 32000 bytes in the file add 20.
                        progressBar_firmware.Increment((progressBar_firmware.Maximum - 4400) * blocksize / totalBytesToTransfert);
                    }));

                }
                if (!writeMem(memPos, memBlock, option)) return false;
            }
            return true;
        }

        private bool writeMem(int memPos, byte[] memBlock, byte option)
        {
        byte dataLength = (byte)memBlock.Length;
        byte[] returnVal = new byte[1];
        byte[] header = new byte[5];
        byte result = 0;
        // The address is split into three bytes after dividing by dividerHexToMemory; with divider
        // 1, memPos 0x7F00 gives 00 7F 00.
        byte mempos2 = (byte)((((memPos / selectedPicInfos.dividerHexToMemory) >> 16) & 0xFF));
        byte mempos1 = (byte)((((memPos / selectedPicInfos.dividerHexToMemory) >> 8) & 0xFF));
        byte mempos0 = (byte)(((memPos / selectedPicInfos.dividerHexToMemory) & 0xFF));

        if (aborted)
                return false;

            // For family C, EEPROM and configuration writes add the start position byte by byte,
            // without carry between the bytes. Example: EEPROM memPos 5 with startPosEEPROM
            // 0x400000 gives 40 00 05.
            if (selectedPicInfos.family == "C")
            {
                if (option == 2)
                {
                    mempos2 = (byte)(mempos2 + ((selectedPicInfos.startPosEEPROM >> 16) & 0xFF));
                    mempos1 = (byte)(mempos1 + ((selectedPicInfos.startPosEEPROM >> 8) & 0xFF));
                    mempos0 = (byte)(mempos0 + ((selectedPicInfos.startPosEEPROM) & 0xFF));
                }
                if (option == 3)
                {
                    mempos2 = (byte)(mempos2 + ((selectedPicInfos.startPosConfig >> 16) & 0xFF));
                    mempos1 = (byte)(mempos1 + ((selectedPicInfos.startPosConfig >> 8) & 0xFF));
                    mempos0 = (byte)(mempos0 + ((selectedPicInfos.startPosConfig) & 0xFF));
                }
            // The header is the three address bytes and the length, each XORed with heslo2. For
            // EEPROM byte 5 the header 40 00 05 01 goes out as 1A 5A 5F 5B.
            xor = mempos2;
                xor ^= heslo2;       		
		        header[0] = (byte)xor;

	            xor = mempos1;
		        xor ^= heslo2;
		        header[1] = (byte)xor;

	            xor = mempos0;
		        xor ^= heslo2;
	            header[2] = (byte)xor;

	            xor = dataLength;
	            xor ^= heslo2;
	            header[3] = (byte)xor;

	            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, header, 4, ref j);

	            // The checksum starts from the sum of the plain header bytes. For other families
	            // no header is sent and the sum starts at 0.
	            returnVal[0] = (byte)(mempos2 + mempos1 + mempos0 + dataLength);
            }

        for (int i = 0; i < dataLength; i++)
        {
            // The plain data bytes are added to the sum before each is XORed with the key in
            // place.
            returnVal[0] = (byte)(returnVal[0] + memBlock[i]);
		    xor = memBlock[i];
		    xor ^= heslo2;
		    memBlock[i] = (byte)xor;
	    }
	    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, memBlock, dataLength, ref j);

	    // The checksum is the two's complement of the byte sum, then XORed with the key. Example:
	    // 40+00+05+01+FF gives 0x45, its negation 0xBB and the sent byte 0xE1.
	    returnVal[0] = (byte)((-returnVal[0]) & 0xFF);

		xor = returnVal[0];
		xor ^= heslo2;
		returnVal[0] = (byte)xor;

		SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, returnVal, 1, ref j);
        try // pocka na potvrdenie
        {
            byte[] recbyte = new byte[1];
            nacitaj_byte(recbyte, 1);
		    xor = recbyte[0];
		    xor ^= heslo2;
		    result =(byte)xor;

	        // After the key XOR, the reply must be an ASCII digit or an uppercase letter from 'A'
	        // to 'Y'. Any other byte, or no byte within the read timeout, fails the block and so
	        // the whole transfer.
	        if ((result >= 48 && result <= 57) || (result >= 65 && result < 90))
	    	{
		    	return true;
            }
            else
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
    }

         private bool transfertHexToArray(string[] lines)
         {
            bool isMemory = false;
            int extended_adress = 0;
            UInt32 BytesToRead = 0;
            UInt32 address;
            int i = 0;
            bool controlAddress = false;
            bool bootFlashInProgress = false;
            bool configInProgress = true;
            bool readConfigFinish = false;
            // These 16 bytes replace the data of the line matched below when the boot-flash branch
            // stores addresses under 16.
            byte[] bootloader= {0xC0, 0xBF, 0x1A, 0x3C, 0x10, 0x00, 0x5A, 0x27, 0x08, 0x00, 0x40, 0x03, 0x00,
                0x00, 0x00, 0x00};

            foreach (string line in lines)
            {
                if (aborted)
                    return false;
                // Only a line equal to this fixed record, compared in upper case, sets
                // controlAddress for its own bytes.
                if (line.ToUpper() == ":10000000FCFFBD27000000700000007000000070C1")
                    controlAddress = true;
                else
                    controlAddress = false;

                // Lines that do not begin with ':' are skipped. The 16-bit address sits in
                // characters 3 to 6 and is added to extended_adress for every byte.
                if (line.Substring(0, 1).Trim()==":")
                {
                    address = Convert.ToUInt32(line.Substring(3, 4).Trim(), 16);
                    
                    // Only type 00 (data) records are stored, and only while configuration or
                    // boot-flash reading is on. Type 04 records set the upper address, and other
                    // record types are ignored.
                    if ((line.Substring(7, 2).Trim() == "00") && (configInProgress == true || bootFlashInProgress == true))
                    {
                        // The byte count is read from characters 1 and 2, and the data pairs start
                        // at character 9. Example: a count of 0x10 makes index run 9, 11, … 39
                        // while address rises by one per byte.
                        BytesToRead = Convert.ToUInt32(line.Substring(1, 2).Trim(), 16);
                        for (int index = 9; index < (9 + (BytesToRead * 2)); index += 2)
                        {
                            if (configInProgress)
                            {
                                // For family C this tests address > flashMem − bootloaderSize,
                                // 0x7F38. That byte stays in the image, and higher ones must
                                // belong to the EEPROM (0xF00000) or configuration (0x300000)
                                // range, or the whole parse returns false. Families ordering
                                // before "A" get 8 more bytes.
                                if ((string.Compare(selectedPicInfos.family, "A") >= 0 && (address + extended_adress) > (selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize)) || (string.Compare(selectedPicInfos.family, "A") < 0 && (address + extended_adress) > (selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize + 8)))
                                {
                                    bool aChyba = true;
                                    if ((extended_adress) == 0xF00000 && selectedPicInfos.family == "C")
                                    {
                                        selectedPicInfos.startPosEEPROM = 0x400000;
                                        // EEPROM bytes are stored at their offset from 0xF00000,
                                        // without the shift-register XOR and without a register
                                        // step.
                                        picEEPROM[extended_adress + address - 0xF00000] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);
                                        picEEPROMchanged[extended_adress + address - 0xF00000] = true;
                                        isEEPROM = true;
                                        selectedPicInfos.totalEepromByteInFile++;
                                        aChyba = false;
                                    }
                                    if ((extended_adress) == 0x300000 && selectedPicInfos.family == "C")
                                    {
                                        // Configuration bytes are stored at their offset from
                                        // 0x300000 and XORed with the register's low byte. Bit 23
                                        // is set on the start position.
                                        selectedPicInfos.startPosConfig = 0x800000 | extended_adress;
                                        picConfig[extended_adress + address - 0x300000] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);
                                        xor2 = picConfig[extended_adress + address - 0x300000];
                                        xor2 = xor2 | 0xFFFFFF00;
                                        xor2 = (xor2 ^ (lfsr & 0xFF)); //xor with lfsr
                                        picConfig[extended_adress + address - 0x300000] = (byte)xor2;

                                        // One step: the complement of bits 0, 2, 3 and 5 enters at
                                        // bit 15 as the register shifts right. From 0x65 it goes
                                        // to 0x32, 0x19 and 0x800C, so the first bytes are XORed
                                        // with 65, 32, 19 and 0C.
                                        lfsr = ((((lfsr >> 2) ^ (lfsr >> 3) ^ (lfsr >> 5) ^ lfsr) & 1) ^ 1) << 15 | lfsr >> 1;

                                        aChyba = false;
                                    }
                                    if (aChyba)
                                        return false;
                                }
                                else
                                {
                                    // A byte at addresses 0..7 is also stored, XORed, at flashMem
                                    // − bootloaderSize + address, which is 0x7F38 onward for
                                    // family C. hex_bol then makes the code below copy that same
                                    // byte down, so both copies share one register value.
                                    if ((address + extended_adress < 8)&& (selectedPicInfos.family == "B" || selectedPicInfos.family == "C" || selectedPicInfos.family == "J" || string.Compare(selectedPicInfos.family, "A") < 0))
                                    {
                                        picMem[extended_adress + address + selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);

                                        xor2 = picMem[extended_adress + address + selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize];
                                        xor2 = xor2 | 0xFFFFFF00;
                                        xor2 = (xor2 ^ (lfsr & 0xFF)); //xor with lfsr
                                        picMem[extended_adress + address + selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize] = (byte)xor2;
                                        hex_bol = 1;
                                        //zapis do hornej casti  adress  extended_adress
                                    }
                                    // For family F only, the 16 bytes at 0x6000..0x600F are stored
                                    // just below the bootloader area until boot-flash reading has
                                    // finished.
                                    if (((address + extended_adress) >= 0x6000) && ((address + extended_adress) < 0x6010) && (selectedPicInfos.family == "F") && !readConfigFinish)
                                    { // citam konfiguracne bajty ak je adresa 0x6000
                                        picMem[extended_adress + address - 0x6000 + selectedPicInfos.flashMem - (selectedPicInfos.bootloaderSize + 16)] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);
                                    }


									// Each in-range byte is XORed or copied and the register is
									// stepped once. totalByteInFile counts the byte even when
									// eepromflag skips the storing, and prepareBlock's progress
									// arithmetic uses that count.
									if (selectedPicInfos.eepromflag != EEP_FILE_EXISTS)
									{
                                        if (hex_bol != 1)
                                        {
                                            picMem[address + extended_adress] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);

                                            xor2 = picMem[address + extended_adress];
                                            xor2 = xor2 | 0xFFFFFF00;
                                            xor2 = (xor2 ^ (lfsr & 0xFF)); //xor with lfsr
                                            picMem[address + extended_adress] = (byte)xor2;
                                        }
                                        else
                                        {
                                            picMem[address + extended_adress] = picMem[address + extended_adress + selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize];
                                        }
                                        hex_bol = 0;
                                        lfsr = (((lfsr >> 2) ^ (lfsr >> 3) ^ (lfsr >> 5) ^ lfsr) & 1 ^ 1) << 15 | lfsr >> 1;
									}
									selectedPicInfos.totalByteInFile++;

								}
                            }
                            // In boot-flash mode, addresses under 16 go just below the bootloader
                            // area, taken from the table when controlAddress is set. For family F
                            // every byte is also kept in picBootFlash.
                            if (bootFlashInProgress)
                            {
                                if ((address + extended_adress) < 16)
                                {
                                    if (controlAddress)
                                        picMem[extended_adress + address + selectedPicInfos.flashMem - (selectedPicInfos.bootloaderSize + 16)] = bootloader[address + extended_adress];
                                    else
                                        picMem[extended_adress + address + selectedPicInfos.flashMem - (selectedPicInfos.bootloaderSize + 16)] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);


                                    readConfigFinish = true;
                                }
                                if (selectedPicInfos.family.Equals("F"))
                                {
                                    picBootFlash[address + extended_adress] = Convert.ToByte(line.Substring(index, 2).Trim(), 16);
                                }
                                selectedPicInfos.totalBootByteInFile++;
                            }

                            address++;
                        }
                        isMemory = true;
                    }
                    else if (line.Substring(7, 2) == "04")
                    {
                        // The type 04 data, characters 9 to 12, is shifted left 16 for families B,
                        // C and J. Example: data 0030 gives 0x300000, which for family C creates a
                        // fresh 14-byte picConfig of 0xFF.
                        extended_adress = Convert.ToInt32(line.Substring(9, 4).Trim(), 16);
                        if (selectedPicInfos.family== "B" || selectedPicInfos.family == "C" || selectedPicInfos.family == "J")
                            extended_adress <<= 16;
                        if (extended_adress == 0x300000 && selectedPicInfos.family == "C")// if PICC and config read
                        {

                            selectedPicInfos.configSize = familyPicC_ConfigBytesSize;
                            picConfig = new byte[selectedPicInfos.configSize];
                            for (int i1 = 0; i1 < selectedPicInfos.configSize; i1++)
                                picConfig[i1] = 0xFF;

                        }

                        // Extended address 0x200000 turns both reading modes off, so data records
                        // in that range are passed over.
                        if (extended_adress == 0x200000 && selectedPicInfos.family == "C")
                        {
                            bootFlashInProgress = false;
                            configInProgress = false;
                        }
                        // After the shift, only an upper word of 0 passes this test; it turns
                        // configuration reading back on for families C and J.
                        if (extended_adress < 15 && (selectedPicInfos.family == "C"|| selectedPicInfos.family=="J"))
                        {
                            bootFlashInProgress = false;
                            configInProgress = true;
                        }
                    }
                }
            }
            if (!isEEPROM)
            {
                for (i = 0; i < selectedPicInfos.eepromMem; i++)
                    picEEPROM[i] = 0xFF;
            }
            // EEPROM sending is switched on at the end and stays on for family C, with its start
            // at 0x400000. Families F and J turn it off.
            isEEPROM = true;
            if (selectedPicInfos.family == "C") selectedPicInfos.startPosEEPROM = 0x400000;
            if (selectedPicInfos.family == "F" || selectedPicInfos.family=="J") isEEPROM = false;
            // A file without a single stored data record returns false, and transferringFile then
            // stops before anything is sent.
            return (isMemory);
        }

         private bool configureTransfert()
         {
            UInt32 target;
            if (selectedPicInfos.family == "C" || selectedPicInfos.family == "J")
            {
                // The target is the first byte past the 8 relocated bytes, halved to a word
                // address. Byte upper keeps only 4 bits, so the target must stay below byte
                // address 0x200000.
                target = ((UInt32)(selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize + 8) / 2);
                byte upper = (byte)(((target) >> 16) & 0x0F);
                byte high = (byte)(((target) >> 8) & 0xFF);
                byte low = (byte)((target) & 0xFF);
               
                // Bytes 0..3 are replaced by a two-word entry built from the word address target.
                // Its bits are split over low, high and the low nibble of upper, with 0xEF and
                // 0xF0 as fixed parts. Example: flashMem 0x8000 and bootloaderSize 0xC8 give
                // target 0x3FA0 and the bytes A0 EF 3F F0. These four bytes are stored without the
                // key XOR.
                picMem[0] = low;
                picMem[1] = 0xEF;
                picMem[2] = high;
                picMem[3] = (byte)(0xF0 + upper);
			    // maxMemPos stops just past the 8 relocated bytes, 0x7F40 for the family C layout,
			    // so they are sent with the last flash block. For other families nothing is set,
			    // and the method returns true in every case.
			    selectedPicInfos.dividerHexToMemory = 1;
			    selectedPicInfos.maxMemPos = selectedPicInfos.flashMem - selectedPicInfos.bootloaderSize + 8;
			    selectedPicInfos.minMemPos = 0;
            }
            return true;
         }

        private bool eraseFlash()
        {
            return false;
        }

        private bool checkPIC(int nbTries, bool verbose)
        {
        byte[] sendBuf = new byte[2];
        bool success = false;
        int attempt = 0;
        string str = "";

        // Each attempt reopens the bridge if needed, flushes it, sends one probe byte and waits
        // for a two-byte reply. The loop ends on the first good reply, on aborted, or after
        // nbTries attempts.
        while (attempt < nbTries && !success)
        {
            if (aborted)
            {
                break;
            }
            attempt++;

            if (nbTries > 1)
            {
                if (attempt > 2)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            // From the third attempt on, each attempt adds Maximum / nbTries to
                            // the bar; with 100 tries that is one hundredth of the bar per
                            // attempt.
                            progressBar_firmware.Increment(progressBar_firmware.Maximum / nbTries);
                        }));

                    }
                }
            }
            resetPICbySoft();

            // The probe byte is 0xAA XOR heslo2, 0xF0 on the wire.
            sendBuf[0] = (byte)(0xAA ^ heslo2);

            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, sendBuf, 1, ref j);

            try
            {
                nacitaj_byte(sendBuf, 2);
                xor = sendBuf[0];
                xor ^= heslo2;
                sendBuf[0] = (byte)xor;

                xor = sendBuf[1];
                xor ^= heslo2;
                sendBuf[1] = (byte)xor;

                // Only the first decoded byte decides success; it must come back as 0xAA and is
                // passed to getPicInfos as idCode.
                if (sendBuf[0] == 0xAA)
                {
                    selectedPicInfos = getPicInfos(sendBuf[0], str);
                    success = true;
                }
            }
            catch
            {
                if (nbTries > 1)
                    System.Threading.Thread.Sleep(200);//~1800ms 8*200+1000
            }
            if (attempt > 2)
            {
                // From the third attempt on, the status label shows odpojte_a_pripojte when
                // HidUart_SetUartEnable succeeds (returns 0) and pripojte_zariadenie when it
                // fails.
                if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            label_firmware_update.Text = res_man.GetString("odpojte_a_pripojte", cul);
                        }));

                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            label_firmware_update.Text = res_man.GetString("pripojte_zariadenie", cul);
                        }));

                    }
                }
            }
        }
        // The bar is reset to 0 after probing so that the block transfer starts its own progress
        // from zero.
        if (nbTries > 1)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    progressBar_firmware.Value = 0;
                }));

            }
        }
        return success;
    }
    }
}
