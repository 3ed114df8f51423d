/*
 * Runs the window that reads, edits and writes a vehicle unit's settings over the SLABHIDTOUART
 * HID-to-UART bridge: the constructor applies the UI language saved in config.ini, and Load hides
 * the device panels, disables the device buttons and resets every input. Most user actions only
 * set a posli_* request flag to 1 and send nothing themselves, while the send_* methods build
 * frames (start byte, command, length, config byte, payload, XOR checksum) that send_data writes
 * with HidUart_Write. A strip of seven tab labels switches seven panels by index, with
 * aktualny_tab kept for the hover colours. Firmware upload and download run on
 * thread_aktualizacia, which FormClosing refuses to interrupt, and a language change rewrites
 * config.ini, closes the device and opens a fresh form in its place.
 */
using System.Management;
using System.Windows.Forms;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using SLABHIDTOUART_DLL;

namespace SELBEVAN
{
    public partial class Form_TS_IMO : Form
    {
        // config.ini line 1: 1 sk, 2 cs, 3 en, 4 de, 5 pl, 6 ru, 7 hu, 8 et, 9 hr, 10 sr (as Form_TSCAN_rev03).
        static readonly string[] jazyky = { "sk", "cs", "en", "de", "pl", "ru", "hu", "et", "hr", "sr" };

        public Form_TS_IMO()
        {
            // The saved language is set before the controls are built, so they take its texts.
            if (File.Exists(config))
            {
                string[] riadky = File.ReadAllLines(config);
                // A failed parse leaves jazyk at 0, so an empty or non-numeric first line changes
                // nothing; e.g. "3" selects jazyky[2], "en", and "11" is ignored by the range
                // check.
                if (riadky.Length > 0) int.TryParse(riadky[0], out jazyk);
                if (jazyk >= 1 && jazyk <= 10)
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(jazyky[jazyk - 1]);
            }
            // Builds every panel and control and wires their event handlers.
            InitializeComponent();
        }

        //=== start a koniec
        private void Form_TS_IMO_Load(object sender, EventArgs e)
        {
            // Every message box in this file looks its text up through res_man with cul, and cul
            // is taken once here, so the culture set by the constructor stays in force for this
            // form's whole life.
            res_man = new ResourceManager("SELBEVAN.Resource.Res", typeof(Form_TS_IMO).Assembly);
            cul = Thread.CurrentThread.CurrentUICulture;

            // No unit yet: the timer finds it and the first answer enables the rest.
            panel_verzie.Visible = false;
            panel_io.Visible = false;
            panel_firmware_update.Visible = false;
            panel_aktualizacia.Visible = false;
            panel_meno_heslo.Visible = false;
            progressBar_firmware.Visible = false;
            progressBar_parovat_RF_Smart.Visible = false;
            label_parovat_rf_smart.Visible = false;
            progressBar_parovat_RFID.Visible = false;
            label_parovat_rfid.Visible = false;
            pgbValidationLoading.Visible = false;
            pictureBox_low_battery.Visible = false;
            pbxService.Visible = false;
            // Greys and disables the read, write and default labels, so their Click handlers
            // cannot raise a request before the unit is known.
            sede_d_w_r();
            button_parovat_RF_Smart.Enabled = false;
            button_spustit_test_rf.Enabled = false;
            button_ukoncit_test_rf.Enabled = false;
            btnRfidPairingStart.Enabled = false;
            btnRfidTestStop.Enabled = false;
            btnAclrSensorTestStop.Enabled = false;

            // Each combo starts on its first entry, so a write made before any read sends index 0
            // for every one of these fields.
            foreach (ComboBox cb in new ComboBox[] { cmbImoMode, cmbInOut1, cmbInOut2, cmbInOut3, cmbInOut4, cmbInOutPol1, cmbInOutPol2,
                cmbInOutPol3, cmbInOutPol4, cmbImoRelayMode, cmbSirenMode, cmbSirenPol, cmbAuthProcStarter, cmbAlarmSettings })
                cb.SelectedIndex = 0;
            // The text boxes start out showing the track bars' current values, so both agree
            // before the first scroll.
            txbAclrTilt.Text = trbAclrTilt.Value.ToString();
            txbAclrShakeStrength.Text = trbAclrShakeStrength.Value.ToString();
            txbStartStopImpTime.Text = trbStartStopImpTime.Value.ToString();
            txbAuthProcBlockingTime.Text = trbAuthProcBlockingTime.Value.ToString();
            txbAuthProcTimeout.Text = trbAuthProcTimeout.Value.ToString();

            ToolStripMenuItem[] polozky = { slovenskýToolStripMenuItem1, českýToolStripMenuItem1, englishToolStripMenuItem1, deutschToolStripMenuItem1,
                polskiToolStripMenuItem1, русскийToolStripMenuItem1, magyarToolStripMenuItem1, eestiToolStripMenuItem, hrvatskiToolStripMenuItem, srpskiToolStripMenuItem };
            // The menu item array runs in the same order as jazyky; a culture not in the list
            // gives -1 and the English item (index 2) is checked instead.
            int jazyk_polozky = Array.IndexOf(jazyky, cul.TwoLetterISOLanguageName);
            polozky[jazyk_polozky < 0 ? 2 : jazyk_polozky].Checked = true;
            // Opens on the first tab, the status panel.
            set_tab(0);
        }

        /// <summary>
        /// The close is cancelled for as long as thread_aktualizacia is alive, for either the
        /// firmware write or the download.
        /// </summary>
        private void Form_TS_IMO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing in the middle of a firmware upload would leave the unit in its bootloader.
            if (thread_aktualizacia != null && thread_aktualizacia.IsAlive)
            {
                e.Cancel = true;
                MessageBox.Show(res_man.GetString("neodpajajte_zariadenie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The flag is cleared before the handle is closed, so nothing that checks
            // usb_pripojene afterwards treats the device as open.
            timer1.Enabled = false;
            if (usb_pripojene != 0)
            {
                usb_pripojene = 0;
                SLABHIDTOUART.HidUart_Close(device);
            }
        }

        //=== ramce pre jednotku (formats EMPTY and SAFE of UsbThread.SendData)
        private void send_data(byte[] tx_buf, T_DataFormat dataFormat)
        {
            // A format not handled in this switch writes nothing. The EMPTY format fills in the
            // checksum and writes the frame as it is; the SAFE format builds a new, longer frame
            // and leaves tx_buf unchanged apart from nothing being read from its length or config
            // bytes.
            switch (dataFormat)
            {
                case T_DataFormat.CMD_DATA_FORMAT_EMPTY:
                    calculate_xor(tx_buf);
                    SLABHIDTOUART.HidUart_Write(device, tx_buf, (uint)tx_buf.Length, ref j);
                    break;
                case T_DataFormat.CMD_DATA_FORMAT_SAFE:
                    // Each payload byte goes out as a value/flag pair (0xAA as AB 01), so 0xAA
                    // never appears inside the frame.
                    int n = tx_buf.Length - CMD_HEADER_LENGTH - CMD_DATA_CONFIG_LENGTH - CMD_XOR_LENGTH;
                    // The header, config byte and checksum keep their size and each payload byte
                    // takes two bytes, so e.g. 3 payload bytes make a frame 3 bytes longer than
                    // the caller's.
                    byte[] safe = new byte[n * 2 + CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + CMD_XOR_LENGTH];
                    safe[0] = tx_buf[0];
                    safe[1] = tx_buf[1];
                    // The length byte counts the doubled payload plus the config byte: with n = 3
                    // it is 7, whatever the caller put in tx_buf[2].
                    safe[2] = (byte)(n * 2 + 1);
                    // The caller's config byte is replaced, so only the safe-format flag (and,
                    // below, the adapted-checksum flag) reach the unit.
                    safe[3] = CMD_CFG_SAFE_FORMAT_MASK;
                    for (int i = 0; i < n; i++)
                    {
                        byte b = tx_buf[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + i];
                        // With S the start character, a payload byte S goes out as S+1 followed by
                        // 1, and any other byte b goes out as b followed by 0; so a plain S+1 is
                        // told apart from an escaped S by its flag byte.
                        safe[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + 2 * i] = b == CMD_START_CHARACTER ? (byte)(CMD_START_CHARACTER + 1) : b;
                        safe[CMD_HEADER_LENGTH + CMD_DATA_CONFIG_LENGTH + 2 * i + 1] = (byte)(b == CMD_START_CHARACTER ? 1 : 0);
                    }
                    calculate_xor(safe);
                    // A checksum 0xAA would look like a frame start: flag it and flip bit 0 of both.
                    if (safe[safe.Length - 1] == CMD_START_CHARACTER)
                    {
                        // The checksum was computed before this flag is set and is not recomputed
                        // after it.
                        safe[3] |= CMD_CFG_ADAPTED_XOR_MASK;
                        safe[safe.Length - 1] ^= 0x01;
                    }
                    SLABHIDTOUART.HidUart_Write(device, safe, (uint)safe.Length, ref j);
                    break;
            }
        }

        // XOR of every byte but the last, into the last.
        private void calculate_xor(byte[] tx_buf)
        {
            // Example: for {0x01, 0x02, 0x04, x} the loop gives 0x01 ^ 0x02 ^ 0x04 = 0x07, which
            // replaces x. A one-byte array gets 0.
            byte xor = 0;
            for (int i = 0; i < tx_buf.Length - 1; i++)
                xor ^= tx_buf[i];
            tx_buf[tx_buf.Length - 1] = xor;
        }

        private void send_prikaz(T_Commands prikaz)
        {
            // A bare command is four bytes: start character, command code, payload length 0, and
            // arr[3] left for the checksum that send_data fills in.
            byte[] arr = new byte[4];
            arr[0] = CMD_START_CHARACTER;
            arr[1] = (byte)prikaz;
            arr[2] = 0;
            send_data(arr, T_DataFormat.CMD_DATA_FORMAT_EMPTY);
        }

        // The check asks for the HW/FW versions; its answer is the handshake.
        private void send_check()
        {
            send_prikaz(T_Commands.CMD_HW_FW_VERSION);
        }

        /// <summary>
        /// Asks the unit for its stored configuration.
        /// </summary>
        private void send_read_conf()
        {
            send_prikaz(T_Commands.CMD_READ_CONFIG);
        }

        /// <summary>
        /// Asks the unit to restore its default configuration.
        /// </summary>
        private void send_default()
        {
            send_prikaz(T_Commands.CMD_SET_DEFAULT);
        }

        private void send_write_conf()
        {
            // tx_buf[2] and tx_buf[3] are set here but the SAFE path of send_data rewrites both,
            // so only the positions taken from T_ConfigDataPosition and the buffer size shape the
            // payload.
            byte[] tx_buf = new byte[27];
            int pin;
            // A text that does not parse leaves pin at 0; label_zapisat_Click only raises the
            // write request for a four-character number.
            int.TryParse(textBox_PIN.Text, out pin);
            tx_buf[0] = CMD_START_CHARACTER;
            tx_buf[1] = (byte)T_Commands.CMD_CONFIG_DATA;
            tx_buf[2] = 23;
            tx_buf[3] = CMD_CFG_SAFE_FORMAT_MASK;
            // The PIN is split big-endian: 1234 = 0x04D2 gives MSB 0x04 and LSB 0xD2.
            tx_buf[(int)T_ConfigDataPosition.PIN_MSB] = (byte)(pin >> 8);
            tx_buf[(int)T_ConfigDataPosition.PIN_LSB] = (byte)pin;
            tx_buf[(int)T_ConfigDataPosition.IMO_MODE] = (byte)cmbImoMode.SelectedIndex;
            // The mode index sits in the low bits and the polarity index is shifted into bit 7:
            // mode 3 with polarity 1 gives 0x83.
            tx_buf[(int)T_ConfigDataPosition.IN_OUT1_MODE] = (byte)(cmbInOut1.SelectedIndex | cmbInOutPol1.SelectedIndex << 7);
            tx_buf[(int)T_ConfigDataPosition.IN_OUT2_MODE] = (byte)(cmbInOut2.SelectedIndex | cmbInOutPol2.SelectedIndex << 7);
            tx_buf[(int)T_ConfigDataPosition.IN_OUT3_MODE] = (byte)(cmbInOut3.SelectedIndex | cmbInOutPol3.SelectedIndex << 7);
            tx_buf[(int)T_ConfigDataPosition.IN_OUT4_MODE] = (byte)(cmbInOut4.SelectedIndex | cmbInOutPol4.SelectedIndex << 7);
            tx_buf[(int)T_ConfigDataPosition.IMO_RELAY_MODE] = (byte)cmbImoRelayMode.SelectedIndex;
            tx_buf[(int)T_ConfigDataPosition.SIREN_SWITCH] = (byte)(cmbSirenMode.SelectedIndex | cmbSirenPol.SelectedIndex << 7);
            tx_buf[(int)T_ConfigDataPosition.BUZZER_SWITCH] = (byte)mswBuzzerSwitch.SelectedIndex;
            // RFID is bit 0, RF bit 1, validation bit 2 and the logic choice bit 7; the logic bit
            // on its own counts as no method.
            byte mode = (byte)((chbAuthProcModeRfid.Checked ? 0x01 : 0) | (chbAuthProcModeRf.Checked ? 0x02 : 0)
                | (chbAuthProcModeValid.Checked ? 0x04 : 0) | (chbAuthProcModeLogic.Checked ? 0x80 : 0));
            // With no method chosen the unit falls back to RFID only.
            if (mode == 0 || mode == 0x80) mode = (byte)T_AuthProcMode.AUTH_PROC_MODE_RFID;
            tx_buf[(int)T_ConfigDataPosition.AUTH_PROC_MODE] = mode;
            tx_buf[(int)T_ConfigDataPosition.AUTH_PROC_INITIATOR] = (byte)cmbAuthProcStarter.SelectedIndex;
            // Each track bar value is cast to a byte, so only its low 8 bits are sent.
            tx_buf[(int)T_ConfigDataPosition.AUTH_PROC_DURATION] = (byte)trbAuthProcTimeout.Value;
            tx_buf[(int)T_ConfigDataPosition.AUTH_PROC_BLOCKING_TIME] = (byte)trbAuthProcBlockingTime.Value;
            tx_buf[(int)T_ConfigDataPosition.START_STOP_IMPULSE_WIDTH] = (byte)trbStartStopImpTime.Value;
            // The shake threshold goes out as two bytes, high first: 300 = 0x012C gives 0x01 then
            // 0x2C.
            tx_buf[(int)T_ConfigDataPosition.ACLR_ACLR_THR_MSB] = (byte)(trbAclrShakeStrength.Value >> 8);
            tx_buf[(int)T_ConfigDataPosition.ACLR_ACLR_THR_LSB] = (byte)trbAclrShakeStrength.Value;
            // Inverse of the read: degrees -> 64 * asin(radians).
            tx_buf[(int)T_ConfigDataPosition.ACLR_TILT_CAHNGE_THR] = (byte)(64 * Math.Asin(trbAclrTilt.Value * Math.PI / 180));
            tx_buf[(int)T_ConfigDataPosition.ALARM_INITIATOR] = (byte)cmbAlarmSettings.SelectedIndex;
            tx_buf[(int)T_ConfigDataPosition.IMO_ACTIVATED_SIG_SWITCH] = (byte)mswImoActivatedSignaling.SelectedIndex;
            tx_buf[(int)T_ConfigDataPosition.ANTI_HIJACK_SWITCH] = (byte)mswAntiHijackSwitch.SelectedIndex;
            tx_buf[(int)T_ConfigDataPosition.ANTI_HIJACK_SIG_SWITCH] = (byte)mswAntiHijackSignaling.SelectedIndex;
            // Goes out in the SAFE format, so any start character among the settings is escaped.
            send_data(tx_buf, T_DataFormat.CMD_DATA_FORMAT_SAFE);
        }

        // biele/sede: the read, write and default labels white (usable) or grey.
        private void biele_d_w_r()
        {
            // Turns the read, write and default labels back on, so their Click handlers raise
            // requests again.
            foreach (Label l in new Label[] { label_povodne, label_nastavit, label_nacitat })
            {
                l.Enabled = true;
                l.ForeColor = Color.White;
            }
        }

        private void sede_d_w_r()
        {
            foreach (Label l in new Label[] { label_povodne, label_nastavit, label_nacitat })
            {
                l.Enabled = false;
                l.ForeColor = Color.Gray;
            }
        }

        //=== horna lista
        private void label_nacitat_Click(object sender, EventArgs e)
        {
            // Only raises the request flag; the frame itself is sent by whatever code polls
            // posli_read.
            posli_read = 1;
        }

        private void label_zapisat_Click(object sender, EventArgs e)
        {
            int PIN;
            // The PIN must be exactly four characters and parse as an integer: "0042" passes, "42"
            // fails, the box is cleared and no write is requested.
            if (!int.TryParse(textBox_PIN.Text, out PIN) || textBox_PIN.Text.Length != 4)
            {
                textBox_PIN.Clear();
                MessageBox.Show(res_man.GetString("PIN_musi", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            posli_set = 1;
        }

        private void label_povodne_Click(object sender, EventArgs e)
        {
            posli_default = 1;
        }

        /// <summary>
        /// Pressed labels take the HotTrack colour and released ones go back to Highlight.
        /// </summary>
        private void label_stlacene(object sender, bool dole)
        {
            ((Label)sender).BackColor = dole ? SystemColors.HotTrack : SystemColors.Highlight;
        }

        private void label_nastavit_MouseDown(object sender, MouseEventArgs e) { label_stlacene(sender, true); }
        private void label_nastavit_MouseUp(object sender, MouseEventArgs e) { label_stlacene(sender, false); }
        private void label_nacitat_MouseDown(object sender, MouseEventArgs e) { label_stlacene(sender, true); }
        private void label_nacitat_MouseUp(object sender, MouseEventArgs e) { label_stlacene(sender, false); }
        private void label_povodne_MouseDown(object sender, MouseEventArgs e) { label_stlacene(sender, true); }
        private void label_povodne_MouseUp(object sender, MouseEventArgs e) { label_stlacene(sender, false); }

        //=== zalozky (panel1)
        private void set_tab(int tab)
        {
            // The panel and tab label arrays run in the same order, so index i pairs a panel with
            // its tab; aktualny_tab keeps the choice for zalozka_hover.
            Panel[] panely = { panel_status, panel_nastavenia, panel_zapojenie, panel_rf_smart, panel_rfid, pnlAclrSensor, pnlValidation };
            Label[] zalozky = zalozky_tab();
            aktualny_tab = tab;
            for (int i = 0; i < panely.Length; i++)
            {
                // Exactly one panel is shown for a tab from 0 to 6; any other number hides all
                // seven and leaves every tab in the Desktop colour.
                panely[i].Visible = i == tab;
                zalozky[i].BackColor = i == tab ? SystemColors.Highlight : SystemColors.Desktop;
            }
        }

        private Label[] zalozky_tab()
        {
            return new Label[] { label_status, label_nastavenia, label_zapojenie, label_rf_smart, label_RFID, lblShowAclrTab, lblShowValidTab };
        }

        private void zalozka_hover(int tab, bool nad)
        {
            // The active tab always stays Highlight; any other tab is HotTrack while hovered and
            // Desktop otherwise.
            zalozky_tab()[tab].BackColor = tab == aktualny_tab ? SystemColors.Highlight : nad ? SystemColors.HotTrack : SystemColors.Desktop;
        }

        private void label_status_Click(object sender, EventArgs e) { set_tab(0); }
        private void label_status_MouseEnter(object sender, EventArgs e) { zalozka_hover(0, true); }
        private void label_status_MouseLeave(object sender, EventArgs e) { zalozka_hover(0, false); }
        private void label_nastavenia_Click(object sender, EventArgs e) { set_tab(1); }
        private void label_nastavenia_MouseEnter(object sender, EventArgs e) { zalozka_hover(1, true); }
        private void label_nastavenia_MouseLeave(object sender, EventArgs e) { zalozka_hover(1, false); }
        private void label_zapojenie_Click(object sender, EventArgs e) { set_tab(2); }
        private void label_zapojenie_MouseEnter(object sender, EventArgs e) { zalozka_hover(2, true); }
        private void label_zapojenie_MouseLeave(object sender, EventArgs e) { zalozka_hover(2, false); }
        private void label_rf_smart_Click(object sender, EventArgs e) { set_tab(3); }
        private void label_rf_smart_MouseEnter(object sender, EventArgs e) { zalozka_hover(3, true); }
        private void label_rf_smart_MouseLeave(object sender, EventArgs e) { zalozka_hover(3, false); }
        private void label_RFID_Click(object sender, EventArgs e) { set_tab(4); }
        private void label_RFID_MouseEnter(object sender, EventArgs e) { zalozka_hover(4, true); }
        private void label_RFID_MouseLeave(object sender, EventArgs e) { zalozka_hover(4, false); }
        /// <summary>
        /// The accelerometer and validation tabs only have Click handlers, so they get no hover
        /// colour.
        /// </summary>
        private void lblShowAclrTab_Click(object sender, EventArgs e) { set_tab(5); }
        private void lblShowValidTab_Click(object sender, EventArgs e) { set_tab(6); }

        //=== stav auta
        private void pictureBox_car_Paint(object sender, PaintEventArgs e)
        {
            // Overlays the size of the car picture; unlock 2 (no unit) draws none.
            if (unlock == 2) return;
            // The lock or unlock picture is drawn first, then the door and ignition pictures on
            // top of it, all scaled to the picture box.
            Rectangle r = pictureBox_car.ClientRectangle;
            e.Graphics.DrawImage(unlock == 1 ? Properties.Resources.car_unlock : Properties.Resources.car_lock, r);
            if (door == 1) e.Graphics.DrawImage(Properties.Resources.car_door, r);
            if (ignition == 1) e.Graphics.DrawImage(Properties.Resources.car_ignition, r);
        }

        //=== RF smart, RFID, ACLR, validacia
        private void button_parovat_RF_Smart_Click(object sender, EventArgs e)
        {
            // The same button starts pairing while tmr_RF_Smart is 0 and asks to stop it
            // otherwise.
            if (tmr_RF_Smart == 0) posli_rf_smart_start = 1;
            else posli_rf_smart_stop = 1;
        }

        /// <summary>
        /// Each of these only sets its request flag to 1.
        /// </summary>
        private void button_spustit_test_rf_Click(object sender, EventArgs e) { posli_spust_test_rf = 1; }
        private void button_ukoncit_test_rf_Click(object sender, EventArgs e) { posli_ukonci_test_rf = 1; }
        private void dgvRfSmartList_MouseDoubleClick(object sender, MouseEventArgs e) { posli_read_rf_list = 1; }

        private void button_parovat_RFID_Click(object sender, EventArgs e)
        {
            if (tmr_RFID == 0) posli_rfid_start = 1;
            else posli_rfid_stop = 1;
        }

        private void btnRfidTestStart_Click(object sender, EventArgs e) { posli_spust_test_rfid = 1; }
        private void btnRfidTestStop_Click(object sender, EventArgs e) { posli_ukonci_test_rfid = 1; }
        private void dgwRfidList_MouseDoubleClick(object sender, MouseEventArgs e) { posli_read_rfid = 1; }
        private void btnAclrSensorTestStart_Click(object sender, EventArgs e) { posli_spust_test_aclr = 1; }
        private void btnAclrSensorTestStop_Click(object sender, EventArgs e) { posli_ukonci_test_aclr = 1; }

        private void btnValidLoadingStart_Click(object sender, EventArgs e)
        {
            // The same button starts validation loading while tmr_VALIDATION is 0 and asks to stop
            // it otherwise.
            if (tmr_VALIDATION == 0) posli_validacia_start = 1;
            else posli_validacia_stop = 1;
        }

        private void dgvValidSeq_MouseDoubleClick(object sender, MouseEventArgs e) { posli_validacia_read = 1; }

        //=== logy
        private void nudLogsLevel_ValueChanged(object sender, EventArgs e) { posli_log_level = 1; }
        /// <summary>
        /// A double-click empties the log box on screen only.
        /// </summary>
        private void rtbLogs_MouseDoubleClick(object sender, MouseEventArgs e) { rtbLogs.Clear(); }

        // Designer stubs of the logo and two labels; a click on them does nothing.
        private void pictureBox3_Click(object sender, EventArgs e) { }
        private void lblIndicatorBuzzer_Click(object sender, EventArgs e) { }
        private void lblAuthProcBlockingTime_Click(object sender, EventArgs e) { }

        //=== posuvniky a vstupy
        private void trbAclrTilt_Scroll(object sender, EventArgs e) { txbAclrTilt.Text = trbAclrTilt.Value.ToString(); }
        /// <summary>
        /// Both Scroll and ValueChanged copy the value, so the box follows dragging as well as
        /// changes made in code.
        /// </summary>
        private void trbAclrTilt_ValueChanged(object sender, EventArgs e) { txbAclrTilt.Text = trbAclrTilt.Value.ToString(); }
        private void trbAclrShakeStrength_Scroll(object sender, EventArgs e) { txbAclrShakeStrength.Text = trbAclrShakeStrength.Value.ToString(); }
        private void trbAclrShakeStrength_ValueChanged(object sender, EventArgs e) { txbAclrShakeStrength.Text = trbAclrShakeStrength.Value.ToString(); }
        private void trbStartStopImpTime_Scroll(object sender, EventArgs e) { txbStartStopImpTime.Text = trbStartStopImpTime.Value.ToString(); }
        private void trbStartStopImpTime_ValueChanged(object sender, EventArgs e) { txbStartStopImpTime.Text = trbStartStopImpTime.Value.ToString(); }
        private void trbAuthProcBlockingTime_Scroll(object sender, EventArgs e) { txbAuthProcBlockingTime.Text = trbAuthProcBlockingTime.Value.ToString(); }
        private void trbAuthProcBlockingTime_ValueChanged(object sender, EventArgs e) { txbAuthProcBlockingTime.Text = trbAuthProcBlockingTime.Value.ToString(); }
        private void trbAuthProcTimeout_Scroll(object sender, EventArgs e) { txbAuthProcTimeout.Text = trbAuthProcTimeout.Value.ToString(); }
        private void trbAuthProcTimeout_ValueChanged_1(object sender, EventArgs e) { txbAuthProcTimeout.Text = trbAuthProcTimeout.Value.ToString(); }

        // txbAuthProcTimeout: a typed value within the track bar's range moves it.
        private void textBox_cas_imobilizacie_TextChanged(object sender, EventArgs e)
        {
            int hodnota;
            // Text that is not a number, or lies outside the track bar's Minimum and Maximum,
            // leaves the bar where it is; e.g. "007" moves the bar to 7.
            if (int.TryParse(txbAuthProcTimeout.Text, out hodnota) && hodnota >= trbAuthProcTimeout.Minimum && hodnota <= trbAuthProcTimeout.Maximum)
                trbAuthProcTimeout.Value = hodnota;
        }

        private void textBox_cas_imobilizacie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) e.Handled = true;
        }

        private void textBox_PIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A fifth digit is refused unless some text is selected, because typing then replaces
            // the selection.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) e.Handled = true;
            else if (char.IsDigit(e.KeyChar) && textBox_PIN.TextLength >= 4 && textBox_PIN.SelectionLength == 0) e.Handled = true;
        }

        //=== menu
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { Close(); }

        private void otvor_navod(string subor)
        {
            // Manuals are looked up in a "manual" folder next to the program.
            string navod = Path.Combine(Application.StartupPath, "manual", subor);
            // Off Windows the desktop's opener stands for the shell.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + navod + "\"");
            else Process.Start(navod);
        }

        private void uživatelskýNávodToolStripMenuItem_Click(object sender, EventArgs e) { otvor_navod("TS_IMO_uzivatelsky_navod.pdf"); }
        private void montážnyNávodToolStripMenuItem_Click(object sender, EventArgs e) { otvor_navod("TS_IMO_montazny_navod.pdf"); }

        private void oProgrameToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Shows the product name, its version and the window title.
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + "\n" + Text, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each number is the 1-based position of the language in jazyky and the value kept in
        /// config.ini.
        /// </summary>
        private void slovenskýToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(1); }
        private void českýToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(2); }
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(3); }
        private void deutschToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(4); }
        private void polskiToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(5); }
        private void русскийToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(6); }
        private void magyarToolStripMenuItem1_Click(object sender, EventArgs e) { zmen_jazyk(7); }
        private void eestiToolStripMenuItem_Click(object sender, EventArgs e) { zmen_jazyk(8); }
        private void hrvatskiToolStripMenuItem_Click(object sender, EventArgs e) { zmen_jazyk(9); }
        private void srpskiToolStripMenuItem_Click(object sender, EventArgs e) { zmen_jazyk(10); }

        // Keeps the language in config.ini line 1 (lines 2 and 3 stay) and shows the form again in it;
        // the new form reads config.ini in its constructor. This one stays hidden until it closes.
        private void zmen_jazyk(int cislo)
        {
            string[] riadky = File.Exists(config) ? File.ReadAllLines(config) : new string[0];
            File.WriteAllLines(config, new string[] { cislo.ToString(), riadky.Length > 1 ? riadky[1] : "0", riadky.Length > 2 ? riadky[2] : "" });
            // The timer is stopped and the device handle closed before the new form is built.
            timer1.Enabled = false;
            if (usb_pripojene != 0)
            {
                usb_pripojene = 0;
                SLABHIDTOUART.HidUart_Close(device);
            }
            Form_TS_IMO novy = new Form_TS_IMO();
            // When the new form closes, this hidden one closes too.
            novy.FormClosed += (s, e) => Close();
            Hide();
            novy.Show();
        }

        //=== aktualizacia firmware
        private void aktualizáciaFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the firmware panel with an empty status text and the write button usable
            // again.
            label_firmware_update.Text = "";
            button_firmware_write2.Enabled = true;
            panel_firmware_update.Visible = true;
            panel_firmware_update.BringToFront();
        }

        private void label_open_fw_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is used both by the firmware write and by the download.
                nazov_firmware = openFileDialog1.FileName;
                label_vybrat_fw.Text = Path.GetFileName(nazov_firmware);
            }
        }

        // write_fw runs on thread_aktualizacia and gives the controls back through Invoke.
        private void button_firmware_write_Click(object sender, EventArgs e)
        {
            // File.Exists is false for a null or empty path, so nothing starts until a file has
            // been picked.
            if (!File.Exists(nazov_firmware))
            {
                MessageBox.Show(res_man.GetString("vyberte_firmware", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Timer1, the menu updates and the device buttons stay off while write_fw runs.
            timer1.Enabled = false;
            aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = false;
            aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
            button_parovat_RF_Smart.Enabled = false;
            button_spustit_test_rf.Enabled = false;
            btnRfidPairingStart.Enabled = false;
            button_firmware_write2.Enabled = false;
            button_firmware_exit2.Enabled = false;
            progressBar_firmware.Value = 0;
            progressBar_firmware.Visible = true;
            // As a background thread it does not keep the process alive on its own.
            thread_aktualizacia = new Thread(write_fw);
            thread_aktualizacia.IsBackground = true;
            thread_aktualizacia.Start();
        }

        private void button_firmware_exit_Click(object sender, EventArgs e)
        {
            panel_firmware_update.Visible = false;
        }

        //=== aktualizacia zoznamu vozidiel
        private void aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel_meno_heslo.Visible = true;
            panel_meno_heslo.BringToFront();
        }

        // The download runs on thread_aktualizacia; this unit has no vehicle list, so both choices fetch the firmware.
        private void button_OK_2_Click(object sender, EventArgs e)
        {
            // The name and password are read here, on the UI thread, so the worker thread gets
            // plain strings rather than touching the text boxes.
            string meno = textBox_meno.Text, heslo = masked_textBox_heslo.Text;
            panel_meno_heslo.Visible = false;
            progressBar_aktualizacia.Value = 0;
            label_aktualizacia.Text = "";
            panel_aktualizacia.Visible = true;
            panel_aktualizacia.BringToFront();
            // The download is given a one-element array holding the firmware path chosen earlier,
            // which may still be null.
            thread_aktualizacia = new Thread(() => Aktualizacia.stiahni(this, progressBar_aktualizacia, label_aktualizacia, meno, heslo, new[] { nazov_firmware }, res_man, cul, null));
            thread_aktualizacia.IsBackground = true;
            thread_aktualizacia.Start();
        }

        private void button_aktualizovat_exit_Click(object sender, EventArgs e)
        {
            // A running download is aborted before the panels are hidden; with no live thread the
            // panels are only hidden.
            if (panel_aktualizacia.Visible && thread_aktualizacia != null && thread_aktualizacia.IsAlive) thread_aktualizacia.Abort();
            panel_meno_heslo.Visible = false;
            panel_aktualizacia.Visible = false;
        }
    }
}
