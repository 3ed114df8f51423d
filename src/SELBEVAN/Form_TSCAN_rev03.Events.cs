/*
 * Handles the events of a form that talks to a unit over a HID-to-UART link. It builds XOR-checked
 * command frames, switches tab panels and the interface language, fills brand, model and year
 * lists from a CSV vehicle list, saves and loads settings profiles and draws the vehicle state.
 * Clicks for read, write, default, tests and pairing do not send anything themselves; they set
 * counters such as posli_set to 3. res_man and cul are set in Form_TSCAN_rev03_Load and read by
 * most handlers. thread_aktualizacia runs a firmware write or a download, and while it is alive
 * the form will not close.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace SELBEVAN
{
    public partial class Form_TSCAN_rev03 : Form
    {
        /// <summary>
        /// Index of the tab set_tab showed last, matching positions in zalozky(). The hover
        /// handlers compare against it so the active tab keeps its Highlight colour. It starts at
        /// 0.
        /// </summary>
        int aktivna_zalozka = 0;
        /// <summary>
        /// Set by zmen_jazyk after it has written config.ini. When the hidden old form closes after
        /// the new one, this flag stops it from writing its stale window state over the file the
        /// new form just saved.
        /// </summary>
        bool zmena_jazyka = false;

        //=====================================================================================================================
        //=== ramce pre alarm: AA, prikaz, dlzka, data, XOR
        private void send_data(byte[] usb_pole)
        {
            // The last byte is the XOR of all the others, so the XOR of the whole frame is 0.
            byte xor = 0;
            // Every byte except the last goes into the XOR, so the frame needs at least one byte.
            // For {0xAA, 0x09, 0x00, 0x00} this gives 0xAA ^ 0x09 = 0xA3.
            for (int i = 0; i < usb_pole.Length - 1; i++) xor ^= usb_pole[i];
            // Whatever the caller left in the last slot is overwritten with the checksum.
            usb_pole[usb_pole.Length - 1] = xor;
            // The whole frame, checksum included, is written to the open device handle; j is
            // passed by reference to the call.
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Write(device, usb_pole, (uint)usb_pole.Length, ref j);
        }

        private void send_prikaz(byte prikaz)
        {
            // Command frame with length 0 and no data bytes; the fourth byte is the XOR slot.
            // Command 1 goes out as AA 01 00 AB.
            send_data(new byte[] { 0xAA, prikaz, 0x00, 0x00 });
        }

        // verzia HW a FW (odpoved 0x09)
        private void send_check() { send_prikaz(9); }

        /// <summary>
        /// Command 1 is sent the same way for every fw_type.
        /// </summary>
        private void send_status() { send_prikaz(1); }

        // Units from fw_type 2 on answer the codes 0x14 higher, as for the write (3 / 23).
        private void send_read_conf() { send_prikaz((byte)(fw_type < 2 ? 2 : 0x16)); }

        /// <summary>
        /// Same shift as the read: 5 becomes 0x19 (25) for fw_type 2 and higher.
        /// </summary>
        private void send_default() { send_prikaz((byte)(fw_type < 2 ? 5 : 0x19)); }

        /// <summary>
        /// Command 4 has no fw_type shift.
        /// </summary>
        private void send_erase_history() { send_prikaz(4); }

        //=====================================================================================================================
        //=== tlacidla nacitat / nastavit / povodne
        private void biele_d_w_r()
        {
            // Makes the default, set and read labels clickable again and draws them white.
            foreach (Label l in new Label[] { label_povodne, label_nastavit, label_nacitat })
            {
                l.Enabled = true;
                l.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Disables the three labels and greys them, as at start-up with no unit and while RF smart
        /// pairing runs.
        /// </summary>
        private void sede_d_w_r()
        {
            foreach (Label l in new Label[] { label_povodne, label_nastavit, label_nacitat })
            {
                l.Enabled = false;
                l.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// These clicks only set a counter to 3; no frame is sent here.
        /// </summary>
        private void label_zapisat_Click(object sender, EventArgs e) { posli_set = 3; }

        private void label_nacitat_Click(object sender, EventArgs e) { posli_read = 3; }

        private void label_povodne_Click(object sender, EventArgs e) { posli_default = 3; }

        /// <summary>
        /// Pressed look; pustene restores Highlight on release whatever colour the label had
        /// before.
        /// </summary>
        private void stlacene(object sender, MouseEventArgs e) { ((Label)sender).BackColor = SystemColors.HotTrack; }

        private void pustene(object sender, MouseEventArgs e) { ((Label)sender).BackColor = SystemColors.Highlight; }

        private void label_nastavit_MouseDown(object sender, MouseEventArgs e) { stlacene(sender, e); }
        private void label_nastavit_MouseUp(object sender, MouseEventArgs e) { pustene(sender, e); }
        private void label_nacitat_MouseDown(object sender, MouseEventArgs e) { stlacene(sender, e); }
        private void label_nacitat_MouseUp(object sender, MouseEventArgs e) { pustene(sender, e); }
        private void label_povodne_MouseDown(object sender, MouseEventArgs e) { stlacene(sender, e); }
        private void label_povodne_MouseUp(object sender, MouseEventArgs e) { pustene(sender, e); }

        //=====================================================================================================================
        //=== zalozky
        private Label[] zalozky()
        {
            // The position of each label is its tab index, 0 to 6, as used by set_tab and the
            // hover handlers. A new array is built on each call, and Array.IndexOf compares
            // references, giving -1 for any other label.
            return new Label[] { label_vseobecne, label_zapojenie, label_nastavenia, label_status, label_historia, label_uni_immo, label_rf_smart };
        }

        /// <summary>
        /// Shows the panel of tab index (0 vseobecne, 1 zapojenie, 2 nastavenia with the GPS panel,
        /// 3 status, 4 historia, 5 uni immo, 6 RF smart).
        /// </summary>
        private void set_tab(int index)
        {
            // Stored first so later hover events know which tab must keep its colour.
            aktivna_zalozka = index;
            panel_vseobecne.Visible = index == 0;
            panel_zapojenie.Visible = index == 1;
            panel_nastavenia.Visible = index == 2;
            // The GPS panel has no tab of its own and is shown together with nastavenia.
            panel_gps.Visible = index == 2;
            panel_status.Visible = index == 3;
            panel_historia.Visible = index == 4;
            panel_uni_immo.Visible = index == 5;
            panel_rf_smart.Visible = index == 6;
            // Only the tab at index gets Highlight; all others fall back to Desktop, which also
            // clears any leftover hover colour.
            Label[] l = zalozky();
            for (int i = 0; i < l.Length; i++)
                l[i].BackColor = (i == index) ? SystemColors.Highlight : SystemColors.Desktop;
        }

        private void zalozka_MouseEnter(object sender, EventArgs e)
        {
            // A hovered tab turns HotTrack unless it is the active one, which stays Highlight.
            if (Array.IndexOf(zalozky(), sender) != aktivna_zalozka) ((Label)sender).BackColor = SystemColors.HotTrack;
        }

        /// <summary>
        /// On leave the label goes back to Highlight if active, else Desktop.
        /// </summary>
        private void zalozka_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = (Array.IndexOf(zalozky(), sender) == aktivna_zalozka) ? SystemColors.Highlight : SystemColors.Desktop;
        }

        private void label_vseobecne_Click(object sender, EventArgs e) { set_tab(0); }
        private void label_zapojenie_Click(object sender, EventArgs e) { set_tab(1); }
        private void label_nastavenia_Click(object sender, EventArgs e) { set_tab(2); }
        private void label_status_Click(object sender, EventArgs e) { set_tab(3); }
        private void label_historia_Click(object sender, EventArgs e) { set_tab(4); }
        private void label_uni_immo_Click(object sender, EventArgs e) { set_tab(5); }
        private void label_rf_smart_Click(object sender, EventArgs e) { set_tab(6); }
        private void label_vseobecne_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_zapojenie_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_nastavenia_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_status_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_historia_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_uni_immo_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_rf_smart_MouseEnter(object sender, EventArgs e) { zalozka_MouseEnter(sender, e); }
        private void label_vseobecne_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_zapojenie_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_nastavenia_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_status_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_historia_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_uni_immo_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }
        private void label_rf_smart_MouseLeave(object sender, EventArgs e) { zalozka_MouseLeave(sender, e); }

        //=====================================================================================================================
        //=== start a koniec
        private void Form_TSCAN_rev03_Load(object sender, EventArgs e)
        {
            // cul and res_man are read by almost every handler below, so they are set before
            // anything else in Load.
            cul = Thread.CurrentThread.CurrentUICulture;
            res_man = new System.Resources.ResourceManager("SELBEVAN.Resource.Res", typeof(Form_TSCAN_rev03).Assembly);
            napln_znacky();
            defaultne_nastavenie();
            // Without a language from config.ini the form shows the system's (else English): that
            // one is ticked and saved.
            if (jazyk < 1 || jazyk > 10) jazyk = Array.IndexOf(new[] { "sk", "cs", "en", "de", "pl", "ru", "hu", "et", "hr", "sr" }, cul.TwoLetterISOLanguageName) + 1;
            // Array.IndexOf gives -1 for a language outside the list, which plus one is 0, so
            // English (3) is used. A German system, "de" at index 3, gives 4.
            if (jazyk == 0) jazyk = 3;
            // Languages 1 to 10 map to menu items 0 to 9. For jazyk 3 this ticks
            // englishToolStripMenuItem1.
            jazykove_polozky()[jazyk - 1].Checked = true;
            // okno_velke is the flag FormClosing and zmen_jazyk save as 1 for a maximized window.
            if (okno_velke == 1) WindowState = FormWindowState.Maximized;
            // bez jednotky
            sede_d_w_r();
            // Version, I/O and the unit-specific pictures stay hidden until a unit is in use.
            panel_verzie.Visible = false;
            panel_io.Visible = false;
            label_uni_immo.Visible = false;
            pictureBox_alarm.Visible = false;
            pictureBox_service.Visible = false;
            pictureBox_ext.Visible = false;
            // Start-up images for the GPS, RF smart and siren pictures.
            pictureBox_gps.BackgroundImage = global::SELBEVAN.Properties.Resources.gps;
            pictureBox_rf_smart.BackgroundImage = global::SELBEVAN.Properties.Resources.rf_smart;
            pictureBox_siren.BackgroundImage = global::SELBEVAN.Properties.Resources.siren;
            // Pairing and the update panels are off or hidden at start.
            button_parovat_RF_Smart.Enabled = false;
            progressBar_parovat_RF_Smart.Visible = false;
            label_parovat_rf_smart.Visible = false;
            panel_aktualizacia.Visible = false;
            panel_meno_heslo.Visible = false;
            panel_firmware_update.Visible = false;
        }

        /// <summary>
        /// Runs on every close, including the one a language change triggers through the new form's
        /// FormClosed.
        /// </summary>
        private void Form_TSCAN_rev03_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing waits for a firmware transfer or a download to end.
            if (thread_aktualizacia != null && thread_aktualizacia.IsAlive)
            {
                // Cancelling keeps the form open, so a firmware write or download thread cannot be
                // cut off by closing.
                e.Cancel = true;
                MessageBox.Show(res_man.GetString("neodpajajte_zariadenie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!zmena_jazyka)
            {
                // Maximized is saved as 1, any other state as 0.
                okno_velke = (WindowState == FormWindowState.Maximized) ? 1 : 0;
                zapis_config();
            }
            // The timer is stopped before the device handle is closed.
            timer1.Enabled = false;
            if (usb_pripojene != 0)
            {
                // Resetting usb_pripojene first means the handle is closed only once, even if
                // zmen_jazyk already closed it.
                usb_pripojene = 0;
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
            }
        }

        // config.ini in the order the constructor reads it: jazyk, okno_velke, port
        private void zapis_config()
        {
            // Overwrites the whole file with three CRLF-ended lines. Language 3 in a maximized
            // window gives "3", "1", then the port.
            File.WriteAllText(config, jazyk + "\r\n" + okno_velke + "\r\n" + port + "\r\n");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e) { Close(); }

        //=====================================================================================================================
        //=== jazyk
        private ToolStripMenuItem[] jazykove_polozky()
        {
            // Same order as the language numbers 1 to 10 and the ISO codes in Load, so jazyk - 1
            // indexes it.
            return new ToolStripMenuItem[] { slovenskýToolStripMenuItem1, českýToolStripMenuItem1, englishToolStripMenuItem1, deutschToolStripMenuItem1,
                polskiToolStripMenuItem1, русскийToolStripMenuItem1, magyarToolStripMenuItem1, eestiToolStripMenuItem, hrvatskiToolStripMenuItem, srpskiToolStripMenuItem };
        }

        /// <summary>
        /// Saves the language number to config.ini and shows the form again in that language; the
        /// new form reads config.ini in its constructor. This one stays hidden until it closes.
        /// </summary>
        private void zmen_jazyk(int novy_jazyk)
        {
            // Settings are saved before the new form is built, because that form's constructor
            // reads config.ini.
            jazyk = novy_jazyk;
            okno_velke = (WindowState == FormWindowState.Maximized) ? 1 : 0;
            zapis_config();
            // Stops this form's FormClosing from rewriting config.ini later.
            zmena_jazyka = true;
            timer1.Enabled = false;
            // The device is closed and the timer stopped before the new form exists.
            if (usb_pripojene != 0)
            {
                usb_pripojene = 0;
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
            }
            Form_TSCAN_rev03 novy = new Form_TSCAN_rev03();
            // When the new form closes, this hidden one closes too, so it does not outlive its
            // replacement.
            novy.FormClosed += (s, e) => Close();
            Hide();
            novy.Show();
        }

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

        //=====================================================================================================================
        //=== navody, o programe
        private void otvor_navod(string nazov)
        {
            // The system viewer: the shell on Windows, xdg-open elsewhere.
            string subor = Application.StartupPath + "/manual/" + nazov;
            // The path is quoted so spaces survive as one xdg-open argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + subor + "\"");
            else System.Diagnostics.Process.Start(subor);
        }

        private void uživatelskýNávodToolStripMenuItem_Click(object sender, EventArgs e) { otvor_navod("TSCAN_rev03_uzivatelsky_navod.pdf"); }

        private void montážnyNávodToolStripMenuItem_Click(object sender, EventArgs e) { otvor_navod("TSCAN_rev03_montazny_navod.pdf"); }

        private void oProgrameToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Shows product name and version on one line and the form title below.
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + "\n" + Text, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //=====================================================================================================================
        //=== zoznam vozidiel (list2.csv: 2 riadky hlavicky; znacka, model, poznamka, rok, kod vozidla, pripojny bod sk, cz, en)
        private void napln_znacky()
        {
            // The list always starts with an empty entry, and index 0 is selected at the end. If
            // the file is missing, only that entry remains.
            comboBox_znacka.Items.Clear();
            comboBox_znacka.Items.Add("");
            if (File.Exists(zoznam))
            {
                string[] riadky = File.ReadAllLines(zoznam);
                // Starts at row 2, past the two header rows.
                for (int i = 2; i < riadky.Length; i++)
                {
                    // Fields are split on plain commas, with no quote handling; column 0 is the
                    // brand.
                    string znacka = riadky[i].Split(',')[0];
                    // Empty brands are skipped and repeats are added once, so ten rows of brand A
                    // give one item.
                    if (!znacka.Equals("") && !comboBox_znacka.Items.Contains(znacka)) comboBox_znacka.Items.Add(znacka);
                }
            }
            comboBox_znacka.SelectedIndex = 0;
        }

        private void comboBox_znacka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing brand resets everything below it: model list, year list, info text and the
            // connection-point button.
            button_pripojny(false);
            comboBox_model.Items.Clear();
            comboBox_model.Items.Add("");
            textBox_info.Clear();
            label_info_can.Visible = false;
            comboBox_rok_vyroby.Items.Clear();
            if (File.Exists(zoznam))
            {
                string[] riadky = File.ReadAllLines(zoznam);
                for (int i = 2; i < riadky.Length; i++)
                {
                    string[] auta = riadky[i].Split(',');
                    // Rows need more than three columns, and the brand match ignores case.
                    if (auta.Length > 3 && 0 == string.Compare(auta[0], comboBox_znacka.Text, true))
                        if (auta[2].IndexOf("KP") == -1 && !comboBox_model.Items.Contains(auta[1] + " " + auta[2]))
                            comboBox_model.Items.Add(auta[1] + " " + auta[2]);
                }
            }
        }

        private void comboBox_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_pripojny(false);
            label_info_can.Visible = false;
            textBox_info.Clear();
            comboBox_rok_vyroby.Items.Clear();
            // pocet_rocnikov counts the rows stored in zvolene_auto for the chosen model.
            pocet_rocnikov = 0;
            if (File.Exists(zoznam))
            {
                string[] riadky = File.ReadAllLines(zoznam);
                // Stops when zvolene_auto is full, so year items and stored rows always stay in
                // step.
                for (int i = 2; i < riadky.Length && pocet_rocnikov < zvolene_auto.Length; i++)
                {
                    string[] auta = riadky[i].Split(',');
                    if (auta.Length > 3 && 0 == string.Compare(auta[0], comboBox_znacka.Text, true)
                        && 0 == string.Compare(auta[1] + " " + auta[2], comboBox_model.Text, true))
                    {
                        // Year item n and zvolene_auto[n] come from the same row;
                        // comboBox_rok_vyroby_SelectedIndexChanged relies on this.
                        comboBox_rok_vyroby.Items.Add(auta[3]);
                        zvolene_auto[pocet_rocnikov] = riadky[i];
                        pocet_rocnikov++;
                        // Cleared for each matching row, so the notes shown belong to the last
                        // matching row only.
                        textBox_info.Clear();
                        if (auta[2].Contains("no radio")) textBox_info.AppendText(res_man.GetString("vozidlo_bez_originalneho_radia", cul) + "\r\n");
                        if (auta[2].Contains("no alarm")) textBox_info.AppendText(res_man.GetString("vozidlo_bez_originalneho_autoalarmu", cul) + "\r\n");
                        if (auta[2].Equals("KP")) textBox_info.AppendText(res_man.GetString("Signal_zapalovania_reaguje", cul) + "\r\n");
                        if (auta[2].StartsWith("KLE")) textBox_info.AppendText(res_man.GetString("vozidlo_s_KLS", cul) + "\r\n");
                        if (auta[2].Equals("KP KLE")) textBox_info.AppendText(res_man.GetString("vozidlo_s_KLS_a_KP", cul) + "\r\n");
                        // "**" adds the lock/unlock note, and a lone "*" left after removing "**"
                        // adds the blocking note. "*" gives blocking only, "**" lock/unlock only,
                        // and "***" both.
                        if (auta[2].Contains("**")) textBox_info.AppendText(res_man.GetString("Lock_unlock", cul) + "\r\n");
                        if (auta[2].Replace("**", "").Contains("*")) textBox_info.AppendText(res_man.GetString("Moznost_blokovania", cul) + "\r\n");
                    }
                }
            }
        }

        private void comboBox_rok_vyroby_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 after the year list is cleared; nothing is read then.
            if (comboBox_rok_vyroby.SelectedIndex < 0) return;
            // Columns 4 to 7 are read, so the chosen row needs at least eight columns.
            string[] auto = zvolene_auto[comboBox_rok_vyroby.SelectedIndex].Split(',');
            textBox_kod_vozidla.Text = auto[4];
            pripojny_bod_sk = auto[5];
            pripojny_bod_cz = auto[6];
            pripojny_bod_en = auto[7];
            // The connection-point button becomes usable only once a year is chosen.
            button_pripojny(true);
            label_info_can.Visible = true;
        }

        private void button_pripojny(bool povol)
        {
            button_pripojny_bod.Enabled = povol;
            button_pripojny_bod.BackColor = povol ? SystemColors.Highlight : SystemColors.Control;
        }

        private void button_pripojny_bod_Click(object sender, EventArgs e)
        {
            // English text by default; Slovak or Czech is chosen by the UI culture cul, not by
            // jazyk.
            string bod = pripojny_bod_en;
            if (cul.TwoLetterISOLanguageName == "sk") bod = pripojny_bod_sk;
            if (cul.TwoLetterISOLanguageName == "cs") bod = pripojny_bod_cz;
            MessageBox.Show(bod, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void textBox_kod_vozidla_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(res_man.GetString("napoveda_kod_vozidla", cul), textBox_kod_vozidla);
        }

        private void label_info_can_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(res_man.GetString("napoveda_info_can", cul), label_info_can);
        }

        //=====================================================================================================================
        //=== profil: jedna hodnota na riadok, v poradi poli zapisovacieho ramca
        private Control[] polia_profilu()
        {
            // Line n of a profile file belongs to control n here. Inserting or moving a control
            // shifts every later line of existing profiles. radioButton_mod_uni_immo stands for
            // the pair of mode buttons.
            return new Control[] { textBox_kod_vozidla, textBox_kod_zapis, textBox_PIN, mySwitch_direction_write, mySwitch_window_write,
                comboBox_snimanie_LU, mySwitch_immo_reley, comboBox_vystup_smeroviek, comboBox_VV1, comboBox_VV2, comboBox_VV3, comboBox_VV4,
                comboBox_VV5, comboBox_VV6, comboBox_pol1, comboBox_pol2, comboBox_pol3, comboBox_pol4, comboBox_pol5, comboBox_pol6,
                mySwitch_oneskorenie_aktivacie, mySwitch_bezp_reaktivacia, mySwitch_aktivacia_zatvorenim, mySwitch_reaktivacia_kufrom,
                mySwitch_bliknutie, mySwitch_ticha_aktivacia, mySwitch_pripominac_zapnutia, mySwitch_sirenovy_vystup, mySwitch_stisenie_sireny,
                mySwitch_bypass_kufra, mySwitch_tichy_smart, comboBox_confirm, comboBox_accel, mySwitch_zamknutie_rychlostou,
                comboBox_detekcia_rusenia, comboBox_detekcia_sms_utoku, comboBox_ring_google, mySwitch_tichy_alarm, comboBox_povolenie_GPRS,
                comboBox_datovy_roaming, comboBox_towed, comboBox_monitor, textBox_sms_limit, textBox_first_distance, textBox_next_distance,
                comboBox_vyber_tel_1, comboBox_vyber_tel_2, comboBox_vyber_tel_3, comboBox_vyber_tel_4, textBox_tel_1, textBox_tel_2,
                textBox_tel_3, textBox_tel_4, textBox_ip1, textBox_ip2, textBox_ip3, textBox_ip4, textBox_port, textBox_apn,
                comboBox_jack_gps, comboBox_sms_no_limit, mySwitch_door, mySwitch_hood, mySwitch_trunk, mySwitch_ignition,
                mySwitch_direction, comboBox_rf, mySwitch_napajanie, mySwitch_jack_speed, mySwitch_double_unlock_imp,
                radioButton_mod_uni_immo, comboBox_uni_immo_blokovanie, comboBox_sledovanie_steraty_nap, comboBox_polarita_strazenie_stavu,
                comboBox_polarita_immo_vstupu, comboBox_vystupna_signalizacia, comboBox_immo_imo_rele };
        }

        private void ulozit(string nazov)
        {
            // File.CreateText replaces any existing file of that name.
            StreamWriter oZapisovac = File.CreateText(nazov);
            foreach (Control c in polia_profilu())
            {
                // Lists and switches store SelectedIndex, which is -1 when nothing is chosen; the
                // radio button stores 1 or 0; every other control stores its Text.
                if (c is ComboBox) oZapisovac.WriteLine(((ComboBox)c).SelectedIndex);
                else if (c is MyControls.MySwitch) oZapisovac.WriteLine(((MyControls.MySwitch)c).SelectedIndex);
                else if (c is RadioButton) oZapisovac.WriteLine(((RadioButton)c).Checked ? 1 : 0);
                else oZapisovac.WriteLine(c.Text);
            }
            oZapisovac.Close();
        }

        private void otvoriťProfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (open_config_dialog.ShowDialog() != DialogResult.OK) return;
            // Remembered so a later Save writes back to this same file.
            nazov_config_suboru = open_config_dialog.FileName;
            string[] riadky = File.ReadAllLines(nazov_config_suboru);
            Control[] polia = polia_profilu();
            // Stops at the shorter of the control list and the file, so a shorter profile leaves
            // the remaining controls unchanged.
            for (int i = 0; i < polia.Length && i < riadky.Length; i++)
            {
                Control c = polia[i];
                // A line that is not a number throws in Convert.ToInt32, and an index outside the
                // items throws on assignment; -1 clears the selection.
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = Convert.ToInt32(riadky[i]);
                else if (c is MyControls.MySwitch) ((MyControls.MySwitch)c).SelectedIndex = Convert.ToInt32(riadky[i]);
                else if (c is RadioButton)
                {
                    // "1" selects uni immo mode; any other value selects the alarm mode button.
                    if (riadky[i] == "1") radioButton_mod_uni_immo.Checked = true;
                    else radioButton_mod_alarmu.Checked = true;
                }
                else c.Text = riadky[i];
            }
        }

        private void ulozit_ako()
        {
            // The open profile name changes only if the dialog is confirmed.
            if (write_config_dialog.ShowDialog() == DialogResult.OK)
            {
                nazov_config_suboru = write_config_dialog.FileName;
                ulozit(nazov_config_suboru);
            }
        }

        private void uloziťProfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save writes to the open profile; without one it is Save As.
            if (File.Exists(nazov_config_suboru)) ulozit(nazov_config_suboru);
            else ulozit_ako();
        }

        private void uloziťProfilAkoToolStripMenuItem_Click(object sender, EventArgs e) { ulozit_ako(); }

        //=====================================================================================================================
        //=== historia: ulozit, tlacit
        private void uložiťHistóriuPoplachovToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the event history text box as it is shown.
            if (saveFileDialog_historia.ShowDialog() == DialogResult.OK)
                File.WriteAllText(saveFileDialog_historia.FileName, textBox_udalosti.Text);
        }

        private void tlačiťToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument dokument = new PrintDocument();
            dokument.DocumentName = Text;
            // Everything is drawn on one page inside the margins. HasMorePages is never set, so
            // printing ends after this page and longer text is cut off.
            dokument.PrintPage += (s, ev) =>
                ev.Graphics.DrawString(textBox_udalosti.Text, new Font("Arial", 11f), Brushes.Black, ev.MarginBounds);
            PrintDialog dialog = new PrintDialog();
            dialog.Document = dokument;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only InvalidPrinterException is caught and shown; any other error propagates.
                try { dokument.Print(); }
                catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        //=====================================================================================================================
        //=== zapojenie, uni immo, vstupy
        private void comboBox_snimanie_LU_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L/U sensing 1 and 2 take the wires of VV1 and VV2: they show the sensing mode as
            // their tenth item (index 9, as the settings reply sets) and are locked.
            bool lu = comboBox_snimanie_LU.SelectedIndex == 1 || comboBox_snimanie_LU.SelectedIndex == 2;
            foreach (ComboBox vv in new ComboBox[] { comboBox_VV1, comboBox_VV2 })
            {
                // Each VV list has nine items of its own, 0 to 8. Any earlier extra item is
                // removed first so switching between modes 1 and 2 does not add a second one.
                if (vv.Items.Count > 9) vv.Items.RemoveAt(9);
                if (lu)
                {
                    vv.Items.Add(comboBox_snimanie_LU.Text);
                    vv.SelectedIndex = 9;
                }
                else if (vv.SelectedIndex < 0) vv.SelectedIndex = 0;
                vv.Enabled = !lu;
            }
        }

        /// <summary>
        /// Checked for VV4 to VV6 only, and only while a unit answers (alarm_komunikuje &gt; 0).
        /// With no unit, any item can be chosen.
        /// </summary>
        private void kontrola_vv(ComboBox vv)
        {
            // Functions past item 16 need a unit with fw_type 2 or higher.
            if (vv.SelectedIndex > 16 && alarm_komunikuje > 0 && fw_type < 2)
            {
                // With fw_type 1, index 17 is reset to 0 and the message shown.
                vv.SelectedIndex = 0;
                MessageBox.Show(res_man.GetString("verzia_fw_nepodporuje", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void comboBox_VV4_SelectedIndexChanged(object sender, EventArgs e) { kontrola_vv(comboBox_VV4); }
        private void comboBox_VV5_SelectedIndexChanged(object sender, EventArgs e) { kontrola_vv(comboBox_VV5); }
        private void comboBox_VV6_SelectedIndexChanged(object sender, EventArgs e) { kontrola_vv(comboBox_VV6); }

        private void textBox_kod_zapis_TextChanged(object sender, EventArgs e)
        {
            // The direction and window write switches can be turned on only with a write code of
            // 601..699; one that is on stays usable so it can be turned off.
            int kod;
            // "650" enables both switches; "600", "700", an empty box and non-numbers do not.
            bool platny = int.TryParse(textBox_kod_zapis.Text, out kod) && kod > 600 && kod < 700;
            mySwitch_direction_write.Enabled = platny || mySwitch_direction_write.SelectedIndex == 1;
            mySwitch_window_write.Enabled = platny || mySwitch_window_write.SelectedIndex == 1;
        }

        private void radioButton_mod_alarmu_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler sets both panels, so the two panels are never enabled together.
            panel_mod_alarmu.Enabled = radioButton_mod_alarmu.Checked;
            panel_mod_uni_immo.Enabled = !radioButton_mod_alarmu.Checked;
        }

        private void radioButton_mod_uni_immo_CheckedChanged(object sender, EventArgs e)
        {
            panel_mod_uni_immo.Enabled = radioButton_mod_uni_immo.Checked;
            panel_mod_alarmu.Enabled = !radioButton_mod_uni_immo.Checked;
        }

        private void comboBox_uni_immo_blokovanie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing else depends on it: the value travels in byte 161 of the write frame.
        }

        private void len_cisla(object sender, KeyPressEventArgs e, int max)
        {
            // Backspace always passes; any other non-digit is dropped.
            TextBox t = (TextBox)sender;
            if (e.KeyChar == '\b') return;
            // Length is counted without the selection, so typing over a selection is allowed. With
            // max 4, "1234" with two characters selected still accepts a digit. A max of 0 means
            // no limit.
            if (!char.IsDigit(e.KeyChar) || (max > 0 && t.Text.Length - t.SelectionLength >= max)) e.Handled = true;
        }

        private void textBox_PIN_KeyPress(object sender, KeyPressEventArgs e) { len_cisla(sender, e, 4); }
        private void textBox_kod_vozidla_KeyPress(object sender, KeyPressEventArgs e) { len_cisla(sender, e, 3); }
        private void textBox_kod_zapis_KeyPress(object sender, KeyPressEventArgs e) { len_cisla(sender, e, 3); }

        private void text_only_numt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Phone numbers may also hold '+'.
            if (e.KeyChar == '+' && ((TextBox)sender).Name.StartsWith("textBox_tel")) return;
            len_cisla(sender, e, 0);
        }

        /// <summary>
        /// Focus moves on after three digits only while the user types in that box. Text set by
        /// code, as when a profile loads, does not move the focus.
        /// </summary>
        private void textBox_ip1_TextChanged(object sender, EventArgs e) { if (textBox_ip1.Text.Length == 3 && textBox_ip1.Focused) textBox_ip2.Focus(); }
        private void textBox_ip2_TextChanged(object sender, EventArgs e) { if (textBox_ip2.Text.Length == 3 && textBox_ip2.Focused) textBox_ip3.Focus(); }
        private void textBox_ip3_TextChanged(object sender, EventArgs e) { if (textBox_ip3.Text.Length == 3 && textBox_ip3.Focused) textBox_ip4.Focus(); }
        private void textBox_ip4_TextChanged(object sender, EventArgs e) { if (textBox_ip4.Text.Length == 3 && textBox_ip4.Focused) textBox_port.Focus(); }

        //=====================================================================================================================
        //=== stav vozidla
        private void pictureBox_car_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The body takes the middle half of the width and three quarters of the height. For
            // 200 x 160 it is (50, 20, 100, 120), with ch = 24.
            int w = pictureBox_car.Width, h = pictureBox_car.Height;
            Rectangle auto = new Rectangle(w / 4, h / 8, w / 2, h * 3 / 4);
            // Light grey when unlock is 2 (unknown), otherwise green with ignition on, else
            // Gainsboro.
            Brush karoseria = unlock == 2 ? Brushes.LightGray : (ignition == 1 ? Brushes.LightGreen : Brushes.Gainsboro);
            g.FillRectangle(karoseria, auto);
            g.DrawRectangle(Pens.Black, auto);
            int ch = auto.Height / 5;
            // kapota vpredu (hore), kufor vzadu (dole), dvere po bokoch
            g.FillRectangle(hood == 1 ? Brushes.Red : Brushes.Silver, auto.X, auto.Y, auto.Width, ch);
            g.FillRectangle(trunk == 1 ? Brushes.Red : Brushes.Silver, auto.X, auto.Bottom - ch, auto.Width, ch);
            Brush dvere = door == 1 ? Brushes.Red : Brushes.Silver;
            // Doors are 8-pixel strips outside each side, running from 4 px below the hood strip
            // to 4 px above the trunk strip.
            g.FillRectangle(dvere, auto.X - 8, auto.Y + ch + 4, 8, ch * 3 - 8);
            g.FillRectangle(dvere, auto.Right, auto.Y + ch + 4, 8, ch * 3 - 8);
            // svetla vpredu, brzdove vzadu, smerovky v rohoch
            Brush predne = main_beam == 1 ? Brushes.Blue : dipped_beam == 1 ? Brushes.Yellow : parking_light == 1 ? Brushes.LightYellow : Brushes.DimGray;
            g.FillEllipse(predne, auto.X + 4, auto.Y - 10, 14, 10);
            g.FillEllipse(predne, auto.Right - 18, auto.Y - 10, 14, 10);
            // Rear lights turn red for the foot brake or the hand brake.
            Brush zadne = (foot_brake == 1 || hand_brake == 1) ? Brushes.Red : Brushes.DimGray;
            g.FillEllipse(zadne, auto.X + 4, auto.Bottom, 14, 10);
            g.FillEllipse(zadne, auto.Right - 18, auto.Bottom, 14, 10);
            // With direction 1, an orange 8 x 8 square is drawn at each of the four corners.
            if (direction == 1)
                foreach (Point p in new Point[] { new Point(auto.X - 12, auto.Y), new Point(auto.Right + 4, auto.Y), new Point(auto.X - 12, auto.Bottom - 8), new Point(auto.Right + 4, auto.Bottom - 8) })
                    g.FillRectangle(Brushes.Orange, p.X, p.Y, 8, 8);
            // The first line shows "?" for an unknown lock state; lines for rpm, speed, clutch and
            // hand brake follow.
            string stav = unlock == 2 ? "?" : res_man.GetString(unlock == 1 ? "odomknutie2" : "zamknutie2", cul);
            if (rpm == 1) stav += "\n" + res_man.GetString("otacky", cul);
            if (speed == 1) stav += "\n" + res_man.GetString("rychlost", cul);
            if (clutch_pedal == 1) stav += "\n" + res_man.GetString("spojkovy_pedal", cul);
            if (hand_brake == 1) stav += "\n" + res_man.GetString("rucna_brzda", cul);
            using (Font f = new Font("Arial", 8f, FontStyle.Bold))
                g.DrawString(stav, f, Brushes.Black, auto.X + 4, auto.Y + ch + 4);
        }

        //=====================================================================================================================
        //=== RF smart, self test
        private void button_parovat_RF_Smart_Click(object sender, EventArgs e)
        {
            // The same button starts and ends pairing, depending on whether tmr_RF_Smart is still
            // counting.
            if (tmr_RF_Smart > 0)
            {
                // the timer ends the pairing on its next tick
                tmr_RF_Smart = 1;
                return;
            }
            // Pairing is requested with the counter set to 3 and given a budget of 400 in
            // tmr_RF_Smart.
            posli_rf_smart_start = 3;
            tmr_RF_Smart = 400;
            button_parovat_RF_Smart.Text = res_man.GetString("Ukoncit_parovanie", cul);
            progressBar_parovat_RF_Smart.Value = 0;
            progressBar_parovat_RF_Smart.Visible = true;
            label_parovat_rf_smart.Visible = true;
            // While pairing runs, the firmware menu and the read, write and default labels are
            // off.
            aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
            sede_d_w_r();
        }

        private void button_spustit_test_rf_Click(object sender, EventArgs e) { posli_spust_test_rf = 3; }

        private void button_ukoncit_test_rf_Click(object sender, EventArgs e) { posli_ukonci_test_rf = 3; }

        private void button_self_test_Click(object sender, EventArgs e) { posli_self_test = 3; }

        //=====================================================================================================================
        //=== firmware
        private void aktualizáciaFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the firmware panel with the last chosen file name and no progress shown.
            label_open_fw.Text = nazov_firmware;
            label_firmware_update.Text = "";
            progressBar_firmware.Visible = false;
            panel_firmware_update.Visible = true;
            panel_firmware_update.BringToFront();
        }

        private void label_open_fw_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                nazov_firmware = openFileDialog1.FileName;
                label_open_fw.Text = nazov_firmware;
            }
        }

        private void button_firmware_write_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty or missing name as well, so the write never starts
            // without a file.
            if (!File.Exists(nazov_firmware))
            {
                MessageBox.Show(res_man.GetString("vyberte_firmware", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The timer is off and communication messages are suppressed while write_fw runs;
            // button_firmware_exit_Click clears the flag again.
            timer1.Enabled = false;
            nezobrazuj_hlasky_komunikacie = 1;
            aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = false;
            aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
            // The exit button is off during the write, so the panel stays open until the write
            // finishes.
            button_firmware_exit.Enabled = false;
            button_parovat_RF_Smart.Enabled = false;
            button_spustit_test_rf.Enabled = false;
            button_ukoncit_test_rf.Enabled = false;
            progressBar_firmware.Value = 0;
            progressBar_firmware.Visible = true;
            thread_aktualizacia = new Thread(write_fw);
            // A background thread does not keep the process running, but FormClosing still refuses
            // to close while it is alive.
            thread_aktualizacia.IsBackground = true;
            thread_aktualizacia.Start();
        }

        private void button_firmware_exit_Click(object sender, EventArgs e)
        {
            nezobrazuj_hlasky_komunikacie = 0;
            panel_firmware_update.Visible = false;
        }

        //=====================================================================================================================
        //=== aktualizacia zoznamu vozidiel: stiahnutie firmware (a zoznamu) na thread_aktualizacia
        private void aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel_meno_heslo.Visible = true;
            panel_meno_heslo.BringToFront();
        }

        private void button_aktualizovat_exit_Click(object sender, EventArgs e)
        {
            // Abort is called only while the download panel is visible, so a firmware write thread
            // is not stopped from here.
            if (panel_aktualizacia.Visible && thread_aktualizacia != null && thread_aktualizacia.IsAlive) thread_aktualizacia.Abort();
            panel_meno_heslo.Visible = false;
            panel_aktualizacia.Visible = false;
        }

        private void button_OK_2_Click(object sender, EventArgs e)
        {
            // Name and password are copied into fields before the thread starts, and the thread
            // receives them as arguments.
            meno = textBox_meno.Text;
            heslo = masked_textBox_heslo.Text;
            panel_meno_heslo.Visible = false;
            progressBar_aktualizacia.Value = 0;
            label_aktualizacia.Text = "";
            panel_aktualizacia.Visible = true;
            panel_aktualizacia.BringToFront();
            // Either the firmware file alone or the firmware plus the vehicle list is passed on.
            string[] subory = radioButton_stiahnut_len_fw.Checked ? new[] { nazov_firmware } : new[] { nazov_firmware, zoznam };
            // Stored in thread_aktualizacia, so closing the form is also refused while a download
            // runs. napln_znacky is handed over as a delegate.
            thread_aktualizacia = new Thread(() => Aktualizacia.stiahni(this, progressBar_aktualizacia, label_aktualizacia, meno, heslo, subory, res_man, cul, napln_znacky));
            thread_aktualizacia.IsBackground = true;
            thread_aktualizacia.Start();
        }

        private void radioButton_stiahnut_len_fw_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is read when the download starts.
        }

        private void radioButton_stianut_vsetko_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is read when the download starts.
        }
    }
}
