/*
 * Drives the TSCAN configuration form. A 10 ms timer polls a USB-to-UART HID converter, detects
 * the alarm unit by its status reply, sends one queued command per tick and passes the replies to
 * spracovanie_usartu. That method assembles "...*XX" frames, checks their XOR and updates the car
 * picture, the 29 setting boxes, the code fields and the alarm history. Buttons only set counters
 * that the timer uses up and the reply handlers zero, while timeout and the bola_* flags track a
 * lost or restored link. Other handlers load and save 29-line profiles, fill the make, model and
 * year lists from list2.csv, store language, window width and port in config.ini, and run firmware
 * writes and downloads on background threads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Resources;
using System.IO;

using SLABHIDTOUART_DLL;
using System.Management;

namespace SELBEVAN
{
    public partial class Form_TSCAN_rev02 : Form
    {
        /// <summary>
        /// Feeds RxString into the persistent buffer one character at a time and acts on a frame
        /// once it is complete. A partial frame stays in buffer, and cela_sprava keeps its count
        /// until the next call. A '*' sets cela_sprava to 200, and the increment at the end of each
        /// pass raises it, so the check fires on the second character after '*', when both checksum
        /// digits are in. Example "$Rs,0*3D": after the '*' pass it is 201, the '3' pass makes it
        /// 202, and 'D' is appended and then found at 202.
        /// </summary>
        private void spracovanie_usartu() // spracovania buffra, detekcia celej spravy 
        {
            int len = RxString.Length;
            int xor;
            // The XOR loop seeds xor with buffer[1], so scanning starts at 2 and position 0 never
            // enters the checksum.
            int index = 2;
            string prijateXOR;
            string vypocitaneXOR;
            int i;
            for (i = 0; i < len; i++) // skopiruje string do vlastneho buffra, a taktiez zozna,ci je to cela sprava   
            {
                Char sign = RxString[i];
                buffer.Append(RxString[i]);
                if ((sign.ToString()).Equals("*"))
                {
                    cela_sprava = 200;
                }
                if (cela_sprava == 202) // cela sprava prisla 
                {
                    // The checksum is the XOR of every character from position 1 up to, not
                    // including, the first '*' after it. Traced for "$Rs,0*3D": 0x52 ^ 0x73 =
                    // 0x21, ^ 0x2C = 0x0D, ^ 0x30 = 0x3D, which X2 prints as "3D".
                    xor = buffer[1];
                    index = 2;
                    while ((index < buffer.Length) && !(buffer[index].ToString()).Equals("*"))
                    {
                        xor = xor ^ buffer[index];
                        index++;
                    }
                    // X2 yields two uppercase hex digits, and the received value is taken as the
                    // last two characters of buffer. A frame sent with lowercase digits therefore
                    // never matches.
                    vypocitaneXOR = String.Format("{0:X2}", xor);
                    prijateXOR = (buffer[buffer.Length - 2].ToString()) + (buffer[buffer.Length - 1].ToString());

                    // A frame whose checksum fails is neither parsed nor reported. It is still
                    // cleared below, so any retry counter stays set and the timer sends its
                    // request again.
                    if (vypocitaneXOR == prijateXOR)
                    {
                        // The replies are matched by substring in independent ifs, so every test
                        // runs against the same text.
                        string s = buffer.ToString();// do stringu prekonvertujem preto, aby fungovala funkcia indexOf
                        // Status frame of exactly 13 characters: positions 4 to 9 hold six flag
                        // characters, position 10 the '*', and 11 and 12 the checksum.
                        if (s.IndexOf("St") > -1 && (buffer.Length == 13)) // stavove info
                        {
                            // The lock flag is inverted: '0' at position 4 means unlocked (unlock
                            // 1). The extra input counts as active only on '1', and the other
                            // flags on anything but '0'. The redraw shows the new state at once.
                            unlock = ((buffer[4].ToString()).Equals("0")) ? 1 : 0;
                            ignition = ((buffer[5].ToString()).Equals("0")) ? 0 : 1;
                            door = ((buffer[6].ToString()).Equals("0")) ? 0 : 1;
                            trunk = ((buffer[7].ToString()).Equals("0")) ? 0 : 1;
                            hood = ((buffer[8].ToString()).Equals("0")) ? 0 : 1;
                            ext = ((buffer[9].ToString()).Equals("1")) ? 1 : 0;
                            pictureBox_car.Invalidate();
                        }
                        // Configuration reply of exactly 65 characters. Positions 7 to 35 hold the
                        // 29 settings in the order of nastavenia(), and 36 is skipped. Then come
                        // 37-39 vehicle code, 40-43 PIN, 44-47 write id, 48-51 firmware, 52-61 ten
                        // event codes, 62 the '*' and 63-64 the checksum.
                        if (s.IndexOf("Rconf") > -1 && (buffer.Length == 65)) // precitanie nastavenia
                        {
                            // Zeroing posli_read stops the timer from sending the read again. The
                            // make, model and year choices and their info are reset, so the code
                            // fields now show the unit's values.
                            posli_read = 0;
                            label_info_can.Visible = false;
                            button_pripojny_bod.Enabled = false;
                            comboBox_znacka.SelectedIndex = 0;
                            comboBox_model.Items.Clear();
                            comboBox_model.Items.Add("");
                            textBox_info.Visible = false;
                            comboBox_rok_vyroby.Items.Clear();
                            // Each setting maps '0' to index 0 and any other character to 1. Siren
                            // muting below is the exception: it is 1 only on '1'.
                            comboBox_ticha_aktivacia.SelectedIndex = ((buffer[7].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_oneskorenie_aktivacie.SelectedIndex = ((buffer[8].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_pripominac_zapnutia.SelectedIndex = ((buffer[9].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_polarita_dv_kontaktov.SelectedIndex = ((buffer[10].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_polarita_seq_vystupu.SelectedIndex = ((buffer[11].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_opt_signalizacia.SelectedIndex = ((buffer[12].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_sirenovy_vystup.SelectedIndex = ((buffer[13].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_bezp_reaktivacia.SelectedIndex = ((buffer[14].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_vystup_c1.SelectedIndex = ((buffer[15].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_bliknutie.SelectedIndex = ((buffer[16].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_pripojenie_alarmu.SelectedIndex = ((buffer[17].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_pridavne_snimace.SelectedIndex = ((buffer[18].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_typ_zapojenia.SelectedIndex = ((buffer[19].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_polarita_prepinaca.SelectedIndex = ((buffer[20].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_snimanie_dveri.SelectedIndex = ((buffer[21].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_polarita_batozinoveho.SelectedIndex = ((buffer[22].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_snimanie_bat_priestoru.SelectedIndex = ((buffer[23].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_snimanie_kapoty.SelectedIndex = ((buffer[24].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_snimanie_zapalovania.SelectedIndex = ((buffer[25].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_aktivacia_zatvorenim.SelectedIndex = ((buffer[26].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_imo_rele.SelectedIndex = ((buffer[27].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_RF_smart.SelectedIndex = ((buffer[28].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_tichy_smart.SelectedIndex = ((buffer[29].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_bypass_kufra.SelectedIndex = ((buffer[30].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_ovladanie_smeroviek.SelectedIndex = ((buffer[31].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_ovladanie_okien.SelectedIndex = ((buffer[32].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_reaktivacia_kufrom.SelectedIndex = ((buffer[33].ToString()).Equals("0")) ? 0 : 1;
                            comboBox_stisenie_sireny.SelectedIndex = ((buffer[34].ToString()).Equals("1")) ? 1 : 0;
                            comboBox_snimanie_smeroviek.SelectedIndex = ((buffer[35].ToString()).Equals("0")) ? 0 : 1;
                            // Digits become numbers by subtracting '0'. For example, "042" at
                            // positions 37-39 gives 0*100 + 4*10 + 2 = 42, which is shown as "42"
                            // without padding.
                            TSSID = ((buffer[37] - '0') * 100) + ((buffer[38] - '0') * 10) + ((buffer[39] - '0'));
                            textBox_TSSID.Text = TSSID.ToString();
                            // The PIN is rebuilt the same way and padded back to four digits, so
                            // "0042" gives 42 and the box shows "0042" again.
                            int pin = ((buffer[40] - '0') * 1000) + ((buffer[41] - '0') * 100) + ((buffer[42] - '0') * 10) + ((buffer[43] - '0'));
                            textBox_PIN.Text = pin.ToString();
                            while (textBox_PIN.Text.Length < 4) textBox_PIN.Text = "0" + textBox_PIN.Text;
                            // Only the last two of the four write-id digits are read, and 600 is
                            // added. "0615" at 44-47 gives 5 + 600 + 1*10 = 615, and positions 44
                            // and 45 play no part.
                            int code = (buffer[47] - '0') + 600 + ((buffer[46] - '0') * 10);
                            textBox_zapis_id.Text = code.ToString();
                            // The firmware number becomes major.minor with two minor digits.
                            // "0203" gives fw 203; 203 / 100 = 2 and 203 % 100 = 3, padded to
                            // "2.03".
                            int fw = ((buffer[48] - '0') * 1000) + ((buffer[49] - '0') * 100) + ((buffer[50] - '0') * 10) + ((buffer[51] - '0'));
                            string fws = (fw / 100).ToString() + ".";
                            if ((fw % 100) < 10) fws += "0";
                            fws += (fw % 100).ToString();
                            // zobrazenie udalosti
                            textBox_udalosti.Clear();
                            // Each of the ten event positions adds at most one line. Codes 2 to 7
                            // have a message and any other character adds nothing. Any listed
                            // alarm enables the history delete button.
                            for (int ind = 52; ind < 62; ind++)
                            {
                                switch (buffer[ind].ToString())
                                {
                                    case "3":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_dverovy_vystup", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;

                                    case "5":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_batozinoveho_priestoru", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;

                                    case "4":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_kapoty", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;

                                    case "6":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_zapalovanie", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;

                                    case "2":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_pridavny_snimac", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;

                                    case "7":
                                        textBox_udalosti.AppendText(res_man.GetString("Poplach_Smart_snimac", cul));
                                        textBox_udalosti.AppendText("\n");
                                        button_zmazat_historiu.Enabled = true;
                                        break;
                                }
                            }
                            // The confirmation box is modal. On the timer's reply path the timer
                            // is disabled around this call, so no tick fires under the box.
                            MessageBox.Show(((res_man.GetString("Aktualne_nastavenie_alarmu_nacitane", cul) + " \nFirmware: v" + fws)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // Factory-reset confirmation. Once the box is closed, the form is cleared
                        // like after a read and refilled with the start-up defaults of
                        // defaultne_nastavenie.
                        if (s.IndexOf("Reset_OK") > -1)// potvrdenie vraatenia do vychodzieho nastavenia
                        {
                            posli_default = 0;
                            label_info_can.Visible = false;
                            button_pripojny_bod.Enabled = false;
                            comboBox_znacka.SelectedIndex = 0;
                            comboBox_model.Items.Clear();
                            comboBox_model.Items.Add("");
                            textBox_info.Visible = false;
                            comboBox_rok_vyroby.Items.Clear();
                            MessageBox.Show((res_man.GetString("vychodzie_nastavenie", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            defaultne_nastavenie();
                        }
                        // Both write refusals and the write confirmation zero posli_set, which
                        // stops the timer resending the write frame.
                        if (s.IndexOf("Write_Wrong_WRITEID") > -1) // nespravny vysielaci kuc
                        {
                            posli_set = 0;
                            MessageBox.Show((res_man.GetString("Neznamy_vysielaci_kod", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        if (s.IndexOf("Write_Wrong_TSSID") > -1) // nespravny kod autoalarmu
                        {
                            posli_set = 0;
                            MessageBox.Show((res_man.GetString("Neznamy_kod_vozidla", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        if (s.IndexOf("Write_OK") > -1)// potvrdenie zapisu
                        {
                            posli_set = 0;
                            MessageBox.Show((res_man.GetString("Konfiguracia_bola_zapisana", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // History-deletion confirmation. It stops the resend, clears the shown
                        // events and disables the delete button until a read lists new alarms.
                        if (s.IndexOf("History_deleted") > -1)
                        {
                            posli_zmazanie_historie = 0;
                            button_zmazat_historiu.Enabled = false;
                            textBox_udalosti.Clear();
                            MessageBox.Show((res_man.GetString("historia_zmazana", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // Reached only for a complete frame, valid or not. The counter restarts at 0
                    // (1 after the increment below) and buffer is emptied, so any characters after
                    // the checksum start a new frame.
                    cela_sprava = 0;
                    buffer.Remove(0, buffer.Length);
                }
                cela_sprava++;
            }
        }


        /// <summary>
        /// Does three things per tick, in this order. Every 50 ticks it opens the converter, or
        /// probes for the unit if the converter is open but the unit is silent. It counts timeout
        /// down and handles a lost link. While the unit answers, it sends at most one queued
        /// request and parses the reply. All serial work runs synchronously on the UI thread, and
        /// Thread.Sleep gives the unit time to answer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) // casovac 10ms
        {

            // prerus marks that a request went out in this tick; only then is a reply read and
            // parsed at the end.
            int prerus = 0; // nebude sa citat string z UARTU po vykonani prikazu

            if (usb_skusanie == 0)
            {
                // usb_skusanie is reloaded to 50 and counted down at the end of every tick, so
                // connection attempts happen once per 50 ticks.
                usb_skusanie = 50;

                if (usb_pripojene == 0)
                {
                    // The converter is opened and set to 4800 baud. usb_pripojene is set as soon
                    // as Open succeeds, even if the UART setup then fails, so later attempts take
                    // the probing branch below instead of reopening.
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);// zisti ci je pripojene konvertor a zisti jeho cislo
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0) // otvori spojenie s konvertorom USB->UART
                    {
                        usb_pripojene = 1;
                        if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 4800, 3, 0, 0, 0) == 0) // konfiguruje parameter UARTu 
                            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0) // aktivuje UART v konvertore   
                            {
                                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetTimeouts(device, 100, 100); // nastavi timeouty, ak by nedoslo ku kompletu pocrov
                                // This status request carries the checksum traced in
                                // spracovanie_usartu. A reply containing "St," proves that the
                                // unit is there.
                                posli("$Rs,0*3D");
                                System.Threading.Thread.Sleep(5);
                                RxString = nacitaj_string();
                                if (RxString.IndexOf("St,") > -1)
                                {
                                    spracovanie_usartu();
                                    // bola_komunikacia above 0 means an earlier success or loss
                                    // was seen. A new detection then counts as a restored link and
                                    // is reported, unless nezobrazuj_hlasky_komunikacie is set.
                                    tscan_komunikuje = 1;
                                    if (bola_komunikacia > 0)
                                    {
                                        bola_komunikacia = 0;
                                        if (nezobrazuj_hlasky_komunikacie == 0) MessageBox.Show((res_man.GetString("Komunikacia_bola_obnovena", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    // The command buttons are enabled only while the unit answers.
                                    // timeout is refilled to 100 ticks, the error box is re-armed,
                                    // and posli_check 10 puts the next status poll 10 ticks away.
                                    button_Nacitat.Enabled = true;
                                    button_Nastavit.Enabled = true;
                                    button_Povodne.Enabled = true;
                                    if (!(textBox_udalosti.Text).Equals("")) button_zmazat_historiu.Enabled = true;
                                    timeout = 100;
                                    bola_komunikacia = 1;
                                    bola_hlaska_chyba_komunikacie = 0;
                                    posli_check = 10;
                                }
                            }
                    }
                }
                else
                {
                    // The converter is open but the unit has not answered yet, or it was lost. The
                    // same status request goes out every 50 ticks until a reply shows "St,".
                    if (tscan_komunikuje == 0) // nekomunikuje sa s tscanom - detekcia ci je pripojeny
                    {
                        posli("$Rs,0*3D");
                        System.Threading.Thread.Sleep(5);
                        RxString = nacitaj_string();
                        if (RxString.IndexOf("St,") > -1)
                        {
                            spracovanie_usartu();                                       // je funkcnost potvrdena je mozne dat buttony do volnych
                            tscan_komunikuje = 1;
                            if (bola_komunikacia > 0)
                            {
                                bola_komunikacia = 0;
                                if (nezobrazuj_hlasky_komunikacie == 0) MessageBox.Show((res_man.GetString("Komunikacia_bola_obnovena", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            button_Nacitat.Enabled = true;
                            button_Nastavit.Enabled = true;
                            button_Povodne.Enabled = true;
                            if (!(textBox_udalosti.Text).Equals("")) button_zmazat_historiu.Enabled = true;
                            timeout = 100;
                            bola_komunikacia = 1;
                            bola_hlaska_chyba_komunikacie = 0;
                            posli_check = 10;
                        }
                    }
                }



            }
            // timeout falls each tick and any reply refills it to 100, so about 100 silent ticks
            // lead to the else branch. Once at 0 it stays there until a reply, and that branch
            // then runs every tick.
            if (timeout > 0) timeout--;
            else
            {
                // SetUartEnable serves here only as a presence test. If it fails, the converter
                // handle is closed and the next 50-tick attempt reopens it.
                if (usb_pripojene != 0)
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0) // metoda na detekciu pripojenia
                    {
                        usb_pripojene = 0;
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                    }
                // bola_hlaska_chyba_komunikacie lets the error box appear once per loss. The timer
                // is stopped around the modal box, because ticks would otherwise keep running
                // under it and re-enter this code.
                if (bola_hlaska_chyba_komunikacie == 0)
                {
                    bola_hlaska_chyba_komunikacie = 1;
                    bola_komunikacia = 1;
                    timer1.Enabled = false;
                    if (nezobrazuj_hlasky_komunikacie == 0) MessageBox.Show((res_man.GetString("Chyba_komunikacie", cul)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    timer1.Enabled = true;
                    button_Nacitat.Enabled = false;
                    button_Nastavit.Enabled = false;
                    button_Povodne.Enabled = false;
                    button_zmazat_historiu.Enabled = false;
                    prerus = 0;
                    posli_check = 10;
                    timeout = 100;
                    tscan_komunikuje = 0;
                    // The car state becomes unknown: unlock 2 makes pictureBox_car_Paint draw
                    // every indicator grey.
                    door = hood = trunk = ignition = ext = 0;
                    unlock = 2;
                    pictureBox_car.Invalidate(); // prekresli obrazok
                }
            }
            // usb_skusanie reaches 0 only after 50 ticks, which opens the connection branch above
            // again.
            if (usb_skusanie > 0) usb_skusanie--;
            // The request counters are served in a fixed priority, one per tick: read, write,
            // factory reset, history delete, then the periodic status poll. Each counter drops by
            // one per send, so a request goes out at most three times unless its reply zeroes the
            // counter first.
            if (tscan_komunikuje > 0)
            {
                if (posli_read > 0)
                {
                    posli_read--;
                    prerus = 1;
                    // Each send is followed by a blocking wait sized to the reply: 100 ms for the
                    // configuration read and 300 ms for write and reset.
                    posli("$Rconf,0*4A");
                    System.Threading.Thread.Sleep(100);
                }
                else if (posli_set > 0)
                {
                    posli_set--;
                    prerus = 1;
                    // nastavenie checks the fields first and may zero posli_set and return without
                    // sending; the wait and the read below still run.
                    nastavenie();
                    System.Threading.Thread.Sleep(300);
                }


                else if (posli_default > 0)
                {
                    posli_default--;
                    prerus = 1;
                    posli("$Reset,0*49");
                    System.Threading.Thread.Sleep(300);
                }
                else if (posli_zmazanie_historie > 0)
                {
                    posli_zmazanie_historie--;
                    prerus = 1;
                    posli("$Delete_H,0*32");
                    System.Threading.Thread.Sleep(100);
                }
                else if (posli_check == 0)
                {
                    prerus = 1;
                    posli_check = 40;
                    posli("$Rs,0*3D");
                    System.Threading.Thread.Sleep(10);
                }
                if (posli_check > 0) posli_check--;
                // A reply is read only after a send. Any data refills timeout, even if its
                // checksum later fails. The timer is stopped while parsing because the reply
                // handlers may show modal boxes.
                if (prerus > 0)
                {    // prijem a spracovanie buffru je prerusene , lebo uz bol velkeho oneskorenia v casovaci

                    prerus = 0;
                    RxString = nacitaj_string();
                    if (RxString.Length > 0)
                    {
                        timeout = 100;
                        timer1.Enabled = false;
                        spracovanie_usartu();
                        timer1.Enabled = true;
                    }

                }
            }
        }


        /// <summary>
        /// Loads a profile of 29 lines, one SelectedIndex per line, in exactly the order ulozit
        /// writes them; this order differs from the protocol order of nastavenia(). A chosen name
        /// that no longer exists changes nothing but nazov_config_suboru.
        /// </summary>
        private void otvoriťProfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled dialog keeps the profile name and the settings on the form.
            if (open_config_dialog.ShowDialog() != DialogResult.OK) return;
            nazov_config_suboru = open_config_dialog.FileName;
            if (File.Exists(nazov_config_suboru))
            {
                otvoreny_profil = 1;
                StreamReader oCitac = File.OpenText(nazov_config_suboru);

                // Each line goes straight into SelectedIndex, so a number outside a box's item
                // range throws ArgumentOutOfRangeException and a non-numeric line throws
                // FormatException.
                comboBox_reaktivacia_kufrom.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_aktivacia_zatvorenim.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_bezp_reaktivacia.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_bliknutie.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_bypass_kufra.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_imo_rele.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_oneskorenie_aktivacie.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_opt_signalizacia.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_ovladanie_okien.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_ovladanie_smeroviek.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_polarita_batozinoveho.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_polarita_dv_kontaktov.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_polarita_prepinaca.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_polarita_seq_vystupu.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_pridavne_snimace.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_pripojenie_alarmu.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_pripominac_zapnutia.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_RF_smart.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_sirenovy_vystup.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_snimanie_smeroviek.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_snimanie_dveri.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_snimanie_kapoty.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_snimanie_zapalovania.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_stisenie_sireny.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_ticha_aktivacia.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_tichy_smart.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_typ_zapojenia.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_vystup_c1.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                comboBox_snimanie_bat_priestoru.SelectedIndex = Convert.ToInt32(oCitac.ReadLine());
                oCitac.Close();
            }
        }
        /// <summary>
        /// Writes the 29 SelectedIndex values to nazov_config_suboru, one per line, replacing any
        /// existing file. Both callers pass that same field. Each line holds the box that
        /// otvoriťProfil fills from it, so both lists must change together.
        /// </summary>
        private void ulozit(string nazov)
        {

            StreamWriter oZapisovac = File.CreateText(nazov_config_suboru); // vytvori txt subor

            oZapisovac.WriteLine(comboBox_reaktivacia_kufrom.SelectedIndex);//00
            oZapisovac.WriteLine(comboBox_aktivacia_zatvorenim.SelectedIndex);//01
            oZapisovac.WriteLine(comboBox_bezp_reaktivacia.SelectedIndex);//02
            oZapisovac.WriteLine(comboBox_bliknutie.SelectedIndex);//03
            oZapisovac.WriteLine(comboBox_bypass_kufra.SelectedIndex);//04
            oZapisovac.WriteLine(comboBox_imo_rele.SelectedIndex);//05
            oZapisovac.WriteLine(comboBox_oneskorenie_aktivacie.SelectedIndex);//06
            oZapisovac.WriteLine(comboBox_opt_signalizacia.SelectedIndex);//07
            oZapisovac.WriteLine(comboBox_ovladanie_okien.SelectedIndex);//08
            oZapisovac.WriteLine(comboBox_ovladanie_smeroviek.SelectedIndex);//09
            oZapisovac.WriteLine(comboBox_polarita_batozinoveho.SelectedIndex);//10
            oZapisovac.WriteLine(comboBox_polarita_dv_kontaktov.SelectedIndex);//11
            oZapisovac.WriteLine(comboBox_polarita_prepinaca.SelectedIndex);//12
            oZapisovac.WriteLine(comboBox_polarita_seq_vystupu.SelectedIndex);//13
            oZapisovac.WriteLine(comboBox_pridavne_snimace.SelectedIndex);//14
            oZapisovac.WriteLine(comboBox_pripojenie_alarmu.SelectedIndex);//15
            oZapisovac.WriteLine(comboBox_pripominac_zapnutia.SelectedIndex);//16
            oZapisovac.WriteLine(comboBox_RF_smart.SelectedIndex);//17
            oZapisovac.WriteLine(comboBox_sirenovy_vystup.SelectedIndex);//18
            oZapisovac.WriteLine(comboBox_snimanie_smeroviek.SelectedIndex);//19
            oZapisovac.WriteLine(comboBox_snimanie_dveri.SelectedIndex);//20
            oZapisovac.WriteLine(comboBox_snimanie_kapoty.SelectedIndex);//21
            oZapisovac.WriteLine(comboBox_snimanie_zapalovania.SelectedIndex);//22
            oZapisovac.WriteLine(comboBox_stisenie_sireny.SelectedIndex);//23
            oZapisovac.WriteLine(comboBox_ticha_aktivacia.SelectedIndex);//24
            oZapisovac.WriteLine(comboBox_tichy_smart.SelectedIndex);//25
            oZapisovac.WriteLine(comboBox_typ_zapojenia.SelectedIndex);//26
            oZapisovac.WriteLine(comboBox_vystup_c1.SelectedIndex);//27
            oZapisovac.WriteLine(comboBox_snimanie_bat_priestoru.SelectedIndex);
            oZapisovac.Close();
        }

        /// <summary>
        /// Save writes straight to the current profile if that file exists. Otherwise it falls
        /// through to Save As, so the first save asks for a name.
        /// </summary>
        private void uloziťProfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otvoreny_profil = 1;
            if (File.Exists(nazov_config_suboru))
            {
                write_config_dialog.FileName = nazov_config_suboru;
                ulozit(nazov_config_suboru);
            }
            else ulozit_ako();
            
        }
        /// <summary>
        /// Save As: a confirmed, non-empty name becomes the current profile and is written, and
        /// later Save calls reuse it.
        /// </summary>
        private void ulozit_ako()
        {
            otvoreny_profil = 1;
            // A cancelled dialog skips the save, even when its FileName holds an earlier name.
            if (write_config_dialog.ShowDialog() != DialogResult.OK) return;
            if (!write_config_dialog.FileName.Equals(""))
            {

                nazov_config_suboru = write_config_dialog.FileName;
                ulozit(nazov_config_suboru);
            }


        }
        private void uloziťProfilAkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ulozit_ako();
        }
        /// <summary>
        /// Fills the model list for the chosen make from list2.csv. The first two lines are
        /// skipped, and the row count is the total number of comma-separated fields in the file
        /// divided by 49, minus 2. A file with 490 fields gives 490 / 49 - 2 = 8 rows read.
        /// </summary>
        private void comboBox_znacka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (File.Exists(zoznam))
            {
                string[] subor = File.ReadAllText(zoznam).Split(',');
                string zoznam_auta;
                string[] auta;
                string znacka_povodna = "";
                string model_povodny = "";
                string znacka_vyber = comboBox_znacka.Text;
                int pocet_riadkov = (subor.Length / 49) - 2;
                System.IO.StreamReader reader = new System.IO.StreamReader(zoznam);
                zoznam_auta = reader.ReadLine();
                zoznam_auta = reader.ReadLine();
                button_pripojny_bod.Enabled = false;
                textBox_TSSID.Clear();
                comboBox_model.Items.Clear();
                textBox_info.Visible = false;
                label_info_can.Visible = false;
                comboBox_rok_vyroby.Items.Clear();
                for (int i = 0; i < pocet_riadkov; i++)
                {
                    zoznam_auta = reader.ReadLine();
                    auta = zoznam_auta.Split(',');
                    // A row adds "column 1, space, column 2" only when three things hold: its make
                    // matches case-insensitively, its columns 1 and 2 differ from the row just
                    // before, and column 2 holds no "KP". Only adjacent repeats are collapsed,
                    // since the previous-row values are updated for every row, whatever its make.
                    if (!auta[0].Equals(""))
                        if (0 == string.Compare(auta[0], znacka_vyber, true))
                            if ((0 != string.Compare(auta[1], znacka_povodna, true)) || (0 != string.Compare(auta[2], model_povodny, true)))
                                if (auta[2].IndexOf("KP") == -1)
                                    comboBox_model.Items.Add(auta[1] + " " + auta[2]);
                    znacka_povodna = auta[1];
                    model_povodny = auta[2];
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Lists the production years of the chosen model and keeps each matching row in
        /// zvolene_auto in the same order as the year list. A year's SelectedIndex therefore finds
        /// its row, and pocet_rocnikov counts the matches from 0.
        /// </summary>
        private void comboBox_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_info_can.Visible = false;
            button_pripojny_bod.Enabled = false;
            textBox_TSSID.Clear();
            comboBox_rok_vyroby.Items.Clear();
            textBox_info.Visible = false;
            label_info_can.Visible = false;
            if (File.Exists(zoznam))
            {
                string[] subor = File.ReadAllText(zoznam).Split(',');
                string zoznam_auta;
                string[] auta;
                string model_vyber = comboBox_model.Text;
                int pocet_riadkov = (subor.Length / 49) - 2;
                System.IO.StreamReader reader = new System.IO.StreamReader(zoznam);
                zoznam_auta = reader.ReadLine();
                zoznam_auta = reader.ReadLine();
                pocet_rocnikov = 0;
                for (int i = 0; i < pocet_riadkov; i++)
                {
                    zoznam_auta = reader.ReadLine();
                    auta = zoznam_auta.Split(',');
                    if (!auta[0].Equals(""))
                        if (0 == string.Compare((auta[1] + " " + auta[2]), model_vyber, true))
                        {

                            comboBox_rok_vyroby.Items.Add(auta[3]);
                            zvolene_auto[pocet_rocnikov] = zoznam_auta;
                            pocet_rocnikov++;

                            // The info text is cleared for every matching row, so it shows the
                            // notes of the last match. Column 2 is compared as a whole tag, and "*
                            // **" and "KLE *" each add more than one note.
                            textBox_info.Clear();
                            if (auta[2].CompareTo("no radio") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("vozidlo_bez_originalneho_radia", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("no alarm") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("vozidlo_bez_originalneho_autoalarmu", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("KP") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("Signal_zapalovania_reaguje", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("KLE") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("vozidlo_s_KLS", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("KP KLE") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("vozidlo_s_KLS_a_KP", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }

                            if (auta[2].CompareTo("**") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("Lock_unlock", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("*") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("Moznost_blokovania", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("* **") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("Lock_unlock", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.AppendText(res_man.GetString("Moznost_blokovania", cul));
                                textBox_info.Visible = true;
                            }
                            if (auta[2].CompareTo("KLE *") == 0)
                            {
                                textBox_info.AppendText(res_man.GetString("vozidlo_s_KLS", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.AppendText(res_man.GetString("Lock_unlock", cul));
                                textBox_info.AppendText("\n");
                                textBox_info.AppendText(res_man.GetString("Moznost_blokovania", cul));
                                textBox_info.Visible = true;
                            }
                        }
                }
                reader.Close();
            }
        }


        // The 29 settings in the order of the Rconf reply and of the write frame.
        private ComboBox[] nastavenia()
        {
            // The array is built anew on each call. nastavenie writes one digit per entry in this
            // order and defaultne_nastavenie resets every entry. A reorder here must also be made
            // in the positions 7 to 35 that spracovanie_usartu reads.
            return new ComboBox[] { comboBox_ticha_aktivacia, comboBox_oneskorenie_aktivacie, comboBox_pripominac_zapnutia,
                comboBox_polarita_dv_kontaktov, comboBox_polarita_seq_vystupu, comboBox_opt_signalizacia, comboBox_sirenovy_vystup,
                comboBox_bezp_reaktivacia, comboBox_vystup_c1, comboBox_bliknutie, comboBox_pripojenie_alarmu, comboBox_pridavne_snimace,
                comboBox_typ_zapojenia, comboBox_polarita_prepinaca, comboBox_snimanie_dveri, comboBox_polarita_batozinoveho,
                comboBox_snimanie_bat_priestoru, comboBox_snimanie_kapoty, comboBox_snimanie_zapalovania, comboBox_aktivacia_zatvorenim,
                comboBox_imo_rele, comboBox_RF_smart, comboBox_tichy_smart, comboBox_bypass_kufra, comboBox_ovladanie_smeroviek,
                comboBox_ovladanie_okien, comboBox_reaktivacia_kufrom, comboBox_stisenie_sireny, comboBox_snimanie_smeroviek };
        }

        /// <summary>
        /// Sends the write request "$Wconf," then the 29 settings (0/1), ",", vehicle code (3 digits), PIN (4), write id (4), "*XX", the
        /// layout of the Rconf reply. Wrong inputs are refused with their message and nothing is sent.
        /// </summary>
        private void nastavenie()
        {
            // The checks run in order, and each refusal zeroes posli_set so the timer does not
            // retry; only the first failing field's message is shown.
            int kod_veh, kod_zapis, PIN;
            // The vehicle code must parse and stay below 900. It is sent as three digits, so 42
            // becomes "042".
            if (!int.TryParse(textBox_TSSID.Text, out kod_veh) || kod_veh >= 900)
            {
                posli_set = 0;
                MessageBox.Show(res_man.GetString("ID_vozidla", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A write id outside 601-699 is refused only when comboBox_ovladanie_smeroviek or
            // comboBox_ovladanie_okien is at 1. Otherwise a missing or out-of-range id is sent as
            // 600: an empty box gives TryParse 0, and 0 becomes 600.
            if ((!int.TryParse(textBox_zapis_id.Text, out kod_zapis) || kod_zapis >= 700 || kod_zapis <= 600) && (comboBox_ovladanie_smeroviek.SelectedIndex == 1 || comboBox_ovladanie_okien.SelectedIndex == 1))
            {
                posli_set = 0;
                MessageBox.Show(res_man.GetString("ID_pre_zapis", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (kod_zapis < 600 || kod_zapis >= 700) kod_zapis = 600;
            // The PIN must be exactly four characters and between 1 and 9999, so "0042" passes
            // while "0000" and "42" are refused. On refusal the box is cleared.
            if (!int.TryParse(textBox_PIN.Text, out PIN) || PIN >= 10000 || PIN <= 0 || textBox_PIN.Text.Length != 4)
            {
                textBox_PIN.Clear();
                posli_set = 0;
                MessageBox.Show(res_man.GetString("PIN_musi", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Example frame: "$Wconf," and 29 digits, a comma, then "042", "0042" and "0615" make
            // 7 + 29 + 1 + 11 = 48 characters before "*XX". The XOR runs from position 1 to the
            // end, the same rule spracovanie_usartu checks.
            StringBuilder sprava = new StringBuilder("$Wconf,");
            // Only index 1 writes '1'; index 0, or -1 for a box with no selection, writes '0'.
            foreach (ComboBox c in nastavenia()) sprava.Append(c.SelectedIndex == 1 ? '1' : '0');
            sprava.Append(',');
            sprava.Append(kod_veh.ToString("D3"));
            sprava.Append(PIN.ToString("D4"));
            sprava.Append(kod_zapis.ToString("D4"));
            int xor = sprava[1];
            for (int i = 2; i < sprava.Length; i++) xor ^= sprava[i];
            sprava.Append("*" + String.Format("{0:X2}", xor));
            posli(sprava.ToString());
        }

        /// <summary>
        /// Sets default values on the form only and sends nothing. All 29 boxes go to 0 first, and
        /// then six are switched on.
        /// </summary>
        private void defaultne_nastavenie()
        {
            textBox_TSSID.Text = "111";
            textBox_zapis_id.Text = "600";
            textBox_PIN.Text = "4321";
            button_zmazat_historiu.Enabled = false;
            textBox_udalosti.Text = "";
            foreach (ComboBox c in nastavenia()) c.SelectedIndex = 0;
            // Silent activation and the door, trunk, hood, ignition and direction inputs start on.
            comboBox_ticha_aktivacia.SelectedIndex = 1;
            comboBox_snimanie_dveri.SelectedIndex = 1;
            comboBox_snimanie_bat_priestoru.SelectedIndex = 1;
            comboBox_snimanie_kapoty.SelectedIndex = 1;
            comboBox_snimanie_zapalovania.SelectedIndex = 1;
            comboBox_snimanie_smeroviek.SelectedIndex = 1;
        }

        private void Form_TSCAN_rev02_Load(object sender, EventArgs e)
        {
            // cul and res_man feed every message box and pictureBox_car_Paint, so they are set
            // first.
            cul = System.Globalization.CultureInfo.CurrentUICulture;
            res_man = new ResourceManager("SELBEVAN.Resource.Res", typeof(Form_TSCAN_rev02).Assembly);
            nacitaj_znacky();
            // The model list starts with one empty item, the same state the reply handlers
            // restore.
            comboBox_model.Items.Add("");
            defaultne_nastavenie();
            // Without a language from config.ini the form shows the system's (else English): that
            // one is ticked and saved.
            if (jazyk < 1 || jazyk > 10) jazyk = 3;
            // The loop keeps the last i whose kultura(i) equals the UI culture's two-letter name,
            // so jazyk always ends between 1 and 10. zaskrtni_jazyk indexes its menu array with
            // jazyk - 1.
            for (int i = 1; i <= 10; i++) if (kultura(i) == cul.TwoLetterISOLanguageName) jazyk = i;
            button_Nacitat.Enabled = false;
            button_Nastavit.Enabled = false;
            button_Povodne.Enabled = false;
            button_pripojny_bod.Enabled = false;
            velkost_okna();
            zaskrtni_jazyk();
        }

        // Make list: "" first (the reset choice), then each make of list2.csv once.
        private void nacitaj_znacky()
        {
            comboBox_znacka.Items.Clear();
            comboBox_znacka.Items.Add("");
            if (File.Exists(zoznam))
            {
                string[] riadky = File.ReadAllLines(zoznam);
                for (int i = 2; i < riadky.Length; i++)
                {
                    string znacka = riadky[i].Split(',')[0];
                    if (!znacka.Equals("") && !comboBox_znacka.Items.Contains(znacka)) comboBox_znacka.Items.Add(znacka);
                }
            }
        }

        private void uloz_config()
        {
            // config.ini holds three lines: the language number, 1 for the wide window, and the
            // port.
            File.WriteAllLines(config, new string[] { jazyk.ToString(), okno_velke.ToString(), port });
        }

        private void Form_TSCAN_rev02_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a firmware write thread runs. Otherwise the timer is
            // stopped before the converter closes, so no tick uses the closed handle.
            if (thread_firmware != null && thread_firmware.IsAlive)
            {
                e.Cancel = true;
                MessageBox.Show(res_man.GetString("neodpajajte_zariadenie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            timer1.Enabled = false;
            // After a language change zmen_jazyk has already saved. This hidden form closes only
            // after the new one, and saving here would overwrite the values the new form stored.
            if (!zmena_jazyka) uloz_config();
            if (usb_pripojene != 0)
            {
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                usb_pripojene = 0;
            }
        }

        private void zavrieťToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each command button only sets its counter to 3. timer1_Tick sends the request at most
        /// three times, and the matching reply zeroes the counter.
        /// </summary>
        private void button_Nacitat_Click(object sender, EventArgs e)
        {
            posli_read = 3;
        }

        private void button_Nastavit_Click(object sender, EventArgs e)
        {
            posli_set = 3;
        }

        private void button_Povodne_Click(object sender, EventArgs e)
        {
            posli_default = 3;
        }

        private void button_zmazat_historiu_Click(object sender, EventArgs e)
        {
            posli_zmazanie_historie = 3;
        }

        /// <summary>
        /// The chosen year's row of list2.csv: column 4 is the vehicle code, 5-7 the connection point
        /// in Slovak, Czech and English.
        /// </summary>
        private void comboBox_rok_vyroby_SelectedIndexChanged(object sender, EventArgs e)
        {
            // zvolene_auto holds the rows in year-list order, so the selected index picks its row.
            // The code field is filled from column 4, ready for a write.
            string[] auto = zvolene_auto[comboBox_rok_vyroby.SelectedIndex].Split(',');
            textBox_TSSID.Text = auto[4];
            pripojny_bod_sk = auto[5];
            pripojny_bod_cz = auto[6];
            pripojny_bod_en = auto[7];
            button_pripojny_bod.Enabled = true;
            label_info_can.Visible = true;
        }

        /// <summary>
        /// Picks the connection text by UI culture: Slovak, Czech, and English for every other
        /// language.
        /// </summary>
        private string pripojny_bod()
        {
            if (cul.TwoLetterISOLanguageName == "sk") return pripojny_bod_sk;
            if (cul.TwoLetterISOLanguageName == "cs") return pripojny_bod_cz;
            return pripojny_bod_en;
        }

        private void button_pripojny_bod_Click(object sender, EventArgs e)
        {
            MessageBox.Show(pripojny_bod(), comboBox_model.Text + " " + comboBox_rok_vyroby.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void label_info_can_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(pripojny_bod(), label_info_can);
        }

        private void textBox_TSSID_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(res_man.GetString("info_kod_vozidla", cul), textBox_TSSID);
        }

        // Code fields take digits only.
        private void textBox_PIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass, so Backspace and similar keys still work in the digit-only
            // boxes.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)) e.Handled = true;
        }

        private void textBox_TSSID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)) e.Handled = true;
        }

        private void textBox_zapis_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)) e.Handled = true;
        }

        // The write id is 600 (none) or 601-699; anything else shows red.
        private void textBox_zapis_id_TextChanged(object sender, EventArgs e)
        {
            int kod;
            // Examples: "615" and "600" show black; "700", "59" and an empty box show red.
            bool dobre = int.TryParse(textBox_zapis_id.Text, out kod) && kod >= 600 && kod < 700;
            textBox_zapis_id.ForeColor = dobre ? System.Drawing.Color.Black : System.Drawing.Color.Red;
        }

        // "Rozsirene" shows or hides the extended settings; config.ini line 2 keeps the choice.
        private void button_rozsirene_Click(object sender, EventArgs e)
        {
            // The flag toggles between 0 and 1 and is saved to config.ini when the form closes or
            // the language changes.
            okno_velke = (okno_velke == 1) ? 0 : 1;
            velkost_okna();
        }

        // The extended settings lie right of panel4: the wide window shows them, the narrow one not.
        private void velkost_okna()
        {
            // The narrow width reuses panel4.Left as the right margin: with Left 12 and Right 400
            // the client area is 412 wide. The wide width is panel1.Right plus 12.
            ClientSize = new System.Drawing.Size(okno_velke == 1 ? panel1.Right + 12 : panel4.Right + panel4.Left, ClientSize.Height);
        }

        /// <summary>
        /// Car state from the last status frame: lock, ignition, door, trunk, hood and the extra input,
        /// red when active; all grey while the state is unknown (unlock 2).
        /// </summary>
        private void pictureBox_car_Paint(object sender, PaintEventArgs e)
        {
            // Labels and states share one index order. The first label shows the unlocked text
            // when unlock is 1 and the locked text otherwise.
            string[] nazvy = { res_man.GetString(unlock == 1 ? "odomknutie2" : "zamknutie2", cul), res_man.GetString("zapalovanie2", cul),
                res_man.GetString("dvere2", cul), res_man.GetString("kufor2", cul), res_man.GetString("kapota2", cul), res_man.GetString("vstup", cul) };
            int[] stavy = { unlock == 1 ? 1 : 0, ignition, door, trunk, hood, ext };
            for (int i = 0; i < nazvy.Length; i++)
            {
                // Grey while unlock is 2, otherwise red for an active state and green for an
                // inactive one.
                System.Drawing.Brush farba = (unlock == 2) ? System.Drawing.Brushes.Gray : (stavy[i] == 1 ? System.Drawing.Brushes.Red : System.Drawing.Brushes.Green);
                // The six indicators form two columns of three: i / 3 picks the column, 180 px
                // apart, and i % 3 picks the row, 32 px apart. The hood (i = 4) gets its dot at
                // (188, 40) and its text at (210, 40).
                e.Graphics.FillEllipse(farba, 8 + (i / 3) * 180, 8 + (i % 3) * 32, 16, 16);
                e.Graphics.DrawString(nazvy[i], pictureBox_car.Font, System.Drawing.Brushes.Black, 30 + (i / 3) * 180, 8 + (i % 3) * 32);
            }
        }

        private void uložiťHistóriuPoplachovToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog_historia.ShowDialog() == DialogResult.OK)
                File.WriteAllText(saveFileDialog_historia.FileName, textBox_udalosti.Text);
        }

        private void tlačiťToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler draws the history heading and the events, wrapped into the margin
            // rectangle. It does not set HasMorePages, so only one page is printed.
            System.Drawing.Printing.PrintDocument dokument = new System.Drawing.Printing.PrintDocument();
            dokument.PrintPage += delegate (object s, System.Drawing.Printing.PrintPageEventArgs ev)
            {
                ev.Graphics.DrawString(label_historia_poplachov.Text + "\n\n" + textBox_udalosti.Text, textBox_udalosti.Font, System.Drawing.Brushes.Black, ev.MarginBounds);
            };
            PrintDialog dialog = new PrintDialog();
            dialog.Document = dokument;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try { dokument.Print(); }
                catch (System.Drawing.Printing.InvalidPrinterException ex) { MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        private void otvor_navod(string subor)
        {
            // The manuals are looked up in the manual folder under the program's start-up
            // directory.
            subor = Application.StartupPath + "/manual/" + subor;
            // The system viewer: the shell on Windows, xdg-open elsewhere.
            if (File.Exists(subor) && Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + subor + "\"");
            else if (File.Exists(subor)) System.Diagnostics.Process.Start(subor);
            else MessageBox.Show(res_man.GetString("chyba", cul) + ": " + subor, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void uživateľskýNávodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otvor_navod("TSCAN_rev02_uzivatelsky_navod.pdf");
        }

        private void montážnyNávodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otvor_navod("TSCAN_rev02_montazny_navod.pdf");
        }

        private void oProgrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + "\n" + Text + "\nv" + Application.ProductVersion, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region jazyk
        private void zaskrtni_jazyk()
        {
            ToolStripMenuItem[] jazyky = { slovenskýToolStripMenuItem1, českýToolStripMenuItem1, englishToolStripMenuItem1, deutschToolStripMenuItem1,
                polskiToolStripMenuItem1, русскийToolStripMenuItem1, magyarToolStripMenuItem1, eestiToolStripMenuItem, hrvatskiToolStripMenuItem, srpskiToolStripMenuItem };
            // jazyk indexes the menu items, whose order matches the numbers the click handlers
            // pass to zmen_jazyk.
            jazyky[jazyk - 1].Checked = true;
        }

        bool zmena_jazyka = false;

        /// <summary>
        /// Saves the language number to config.ini and shows the form again in that language; the
        /// new form reads config.ini in its constructor. This one stays hidden until it closes.
        /// </summary>
        private void zmen_jazyk(int novy_jazyk)
        {
            // The USB handle is closed before the new form is created, so the new form can open
            // the converter itself. The FormClosed hook closes this hidden form when the new one
            // closes.
            jazyk = novy_jazyk;
            uloz_config();
            zmena_jazyka = true;
            timer1.Enabled = false;
            if (usb_pripojene != 0)
            {
                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                usb_pripojene = 0;
            }
            Form_TSCAN_rev02 novy = new Form_TSCAN_rev02();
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
        #endregion

        #region firmware
        private void aktualizáciaFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel opens reset: status text empty, progress hidden and OK hidden.
            label_firmware_update.Text = "";
            progressBar_firmware.Value = 0;
            progressBar_firmware.Visible = false;
            button_firmware_ok.Visible = false;
            panel_firmware_update.Visible = true;
            panel_firmware_update.BringToFront();
        }

        private void label_open_fw_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is kept in nazov_firmware, which button_OK_2 also passes to the
                // download.
                nazov_firmware = openFileDialog1.FileName;
                label_open_fw.Text = Path.GetFileName(nazov_firmware);
            }
        }

        /// <summary>
        /// Starts writeFile on a worker thread with polling stopped; writeFile restarts it and the menus.
        /// </summary>
        private void button_firmware_write_Click(object sender, EventArgs e)
        {
            // Polling stops before the worker starts, so the timer does not use the converter
            // during the write. Both update menus are disabled, so no second update can start
            // meanwhile. aborted is cleared for the new run.
            if (!File.Exists(nazov_firmware))
            {
                MessageBox.Show(res_man.GetString("vyberte_firmware", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = false;
            aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
            timer1.Enabled = false;
            progressBar_firmware.Value = 0;
            progressBar_firmware.Visible = true;
            button_firmware_ok.Visible = false;
            aborted = false;
            thread_firmware = new Thread(writeFile);
            thread_firmware.IsBackground = true;
            thread_firmware.Start();
        }

        // Exit aborts an update under way (writeFile then restarts polling) and hides the panel.
        private void button_firmware_exit_Click(object sender, EventArgs e)
        {
            // aborted is only a flag that writeFile reads. If no write thread is alive, the timer
            // is restarted here; otherwise writeFile restarts it.
            aborted = true;
            panel_firmware_update.Visible = false;
            if (thread_firmware == null || !thread_firmware.IsAlive) timer1.Enabled = true;
        }

        private void button_firmware_ok_Click(object sender, EventArgs e)
        {
            panel_firmware_update.Visible = false;
        }
        #endregion

        #region aktualizacia zoznamu
        private void aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel_meno_heslo.Visible = true;
            panel_meno_heslo.BringToFront();
        }

        // The download (firmware and vehicle list) runs on thread_aktualizacia; the make list is filled again after it.
        private void button_OK_2_Click(object sender, EventArgs e)
        {
            // The name and password are read here on the UI thread, before the panel hides and the
            // worker starts, and are handed to it as values.
            string meno = textBox_meno.Text, heslo = masked_textBox_heslo.Text;
            panel_meno_heslo.Visible = false;
            progressBar_aktualizacia.Value = 0;
            label_aktualizacia.Text = "";
            panel_aktualizacia.Visible = true;
            panel_aktualizacia.BringToFront();
            // nacitaj_znacky is passed so the make list can be rebuilt after the vehicle list is
            // downloaded.
            thread_aktualizacia = new Thread(() => Aktualizacia.stiahni(this, progressBar_aktualizacia, label_aktualizacia, meno, heslo, new[] { nazov_firmware, zoznam }, res_man, cul, nacitaj_znacky));
            thread_aktualizacia.IsBackground = true;
            thread_aktualizacia.Start();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // OK aborts a download that is still running and then hides the progress panel.
            if (thread_aktualizacia != null && thread_aktualizacia.IsAlive) thread_aktualizacia.Abort();
            panel_aktualizacia.Visible = false;
        }
        #endregion
    }

}
