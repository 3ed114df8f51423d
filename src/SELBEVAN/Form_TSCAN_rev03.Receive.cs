/*
 * Reads one frame from a HID-to-UART device through SLABHIDTOUART_DLL and applies it to the form.
 * It looks for the marker byte 170 at offset 0 or 1, then checks the frame's XOR checksum and its
 * length against the byte count returned by the read. Only a frame that passes both checks is
 * dispatched, using the complemented command byte, to handlers for status, stored settings, write
 * results, history clearing, defaults, RF Smart pairing and test acknowledgements, version and
 * self-test. Each reply handler clears its matching posli_* request field, a state it shares with
 * the rest of the form, and the click handler at the end sets one of those fields to queue a
 * history-clear request. timer1 is switched off while a valid frame is handled and switched back
 * on after the device buffers are flushed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Management;

namespace SELBEVAN
{
    public partial class Form_TSCAN_rev03 : Form
    {
        /// <summary>
        /// Returns 1 only when a frame passes both checks and its raw command byte is not 1.
        /// Returns 0 when no marker is found, the checksum or length check fails, or the raw
        /// command byte is 1.
        /// </summary>
        private int spracuj_usart()
        {
            
            // Set by HidUart_Read to the number of bytes actually received. The length check below
            // compares the frame length against this count.
            uint neprecitane = 0;
            // The read asks for at most 250 bytes into this buffer. The largest offset used,
            // start+179+fw_length in the settings reply, must stay inside it.
            Byte[] vystup = new Byte[250];

            // 255 means no marker was found. Any value of 2 or more makes the frame block below be
            // skipped, so the method returns 0.
            int start = 255;
            Byte crc = 0;
            string s1 = "";
            int hw = 0;
            int res = 0;
        
               
            // The receive side is flushed right after the read, so each call starts on fresh data
            // and never on the leftover tail of an earlier read.
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Read(device, vystup, 250, ref neprecitane);
            SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_FlushBuffers(device, false, true);
            
            // Only one junk byte before the marker is tolerated. A marker at index 2 or later is
            // not searched for, and the read is dropped.
            if (vystup[0] == 170)
                start = 0;
            else if (vystup[1] == 170)
                start = 1;

            // Layout relative to start: marker, command at +1, length at +2, length data bytes
            // from +3, then the checksum byte. This gives the length + 4 total bytes noted below.
            if (start < 2)
            {
                // A frame spans length + 4 bytes, so a length of 10 gives 14 bytes. XOR-ing all of
                // them, the trailing checksum included, must give 0. The XOR stops at the bytes read,
                // so a length byte larger than the read (noise) is refused by the check below.
                for (int i = 0; i < vystup[2 + start] + 4 && start + i < neprecitane; i++)
                    crc = (Byte)(crc ^ vystup[start + i]);
                // The frame must fill the read exactly. With start = 1 and length 10, neprecitane
                // must be 15. Extra trailing bytes, even after a good checksum, cause the frame to
                // be rejected.
                if (crc == 0 && (vystup[start + 2] + 4) == (neprecitane - start))
                {
                    // Stops timer1 from firing while the reply is applied, including while the
                    // modal message boxes below are open. It is enabled again only at the end of
                    // this branch.
                    timer1.Enabled = false;
    
                    // A raw command byte of 1 complements to 0xFE, which matches no case below.
                    // Such a frame neither sets res nor resets timeout.
                    if ((vystup[start + 1]) != 1)
                    {
                        // Any other valid reply resets timeout to 30 and makes the method return
                        // 1, even when its command matches no case.
                        timeout = 30;
                        res = 1;
                    }
                    
                    // The device sends the complement of the command. For example, raw 0xFE ^ 0xFF
                    // = 0x01 (status) and raw 0xFD gives 0x02 (settings). Unmatched values skip
                    // straight to the flush and timer re-enable.
                    switch(vystup[start+1] ^ 0xff)
                    {
                        // Status payload: +4 firmware type, +5 vehicle input bits, +6 and +7 input
                        // and output bits, +8 external sensor, +9 to +11 packed peripheral bytes,
                        // and +12 extra bits only when the length is 10.
                        case 0x01: // prijimam status                          
                            panel_io.Visible = true;
                            // fw_type is kept in a field because the settings reply reads it later
                            // to choose how the VV bytes are decoded. Before any status frame,
                            // that choice rests on whatever value fw_type already holds.
                            fw_type = vystup[start + 4];

                            // The uni immo label is shown once, when firmware type 1 is first
                            // seen. tab_uniimmo_visibled stops a repeat, and nothing here hides
                            // the label again.
                            if (vystup[start + 4] == 1)
                                if (tab_uniimmo_visibled == false)
                                {
                                    label_uni_immo.Visible = true;
                                    tab_uniimmo_visibled = true;
                                }
                   

                            // unlock is inverted: bit 0 clear gives 1. Every other flag from this
                            // byte is 1 when its bit is set.
                            unlock = (vystup[start + 5] & 0x01) == 0 ? 1 : 0;
                            ignition = (vystup[start + 5] & 0x02) == 0 ? 0 : 1;
                            door = (vystup[start + 5] & 0x04) == 0 ? 0 : 1;
                            trunk = (vystup[start + 5] & 0x08) == 0 ? 0 : 1;
                            hood = (vystup[start + 5] & 0x10) == 0 ? 0 : 1;                            
                            direction = (vystup[start + 5] & 0x20) == 0 ? 0 : 1;                            
                            rpm = (vystup[start + 5] & 0x40) == 0 ? 0 : 1;                                                 
                            speed = (vystup[start + 5] & 0x80) == 0 ? 0 : 1;

                            // The sixth status byte is decoded only when the length is 10. After a
                            // shorter status frame, the alarm and service pictures and the brake
                            // and light fields keep their previous values.
                            if (vystup[start + 2] == 10)
                            {
                                // Bit 0 of +12 shows or hides the alarm picture, and bit 1 does
                                // the same for the service picture. The remaining six bits set the
                                // brake, clutch and light fields.
                                if ((vystup[start + 12] & 0x01) > 0)                                                    
                                    pictureBox_alarm.Visible = true;                             
                                else
                                    pictureBox_alarm.Visible = false;
                            
                                if ((vystup[start + 12] & 0x02) > 0)                                 
                                    pictureBox_service.Visible = true;                             
                                else
                                    pictureBox_service.Visible = false;

                                foot_brake = (vystup[start + 12] & 0x04) == 0 ? 0 : 1;
                                hand_brake = (vystup[start + 12] & 0x08) == 0 ? 0 : 1;
                                clutch_pedal = (vystup[start + 12] & 0x10) == 0 ? 0 : 1;
                                dipped_beam = (vystup[start + 12] & 0x20) == 0 ? 0 : 1;
                                main_beam = (vystup[start + 12] & 0x40) == 0 ? 0 : 1;
                                parking_light = (vystup[start + 12] & 0x80) == 0 ? 0 : 1;
                            }                            

                            // Bits 0 to 5 of +6 colour input labels 1 to 6: YellowGreen when set,
                            // LightGray when clear. Bits 6 and 7 are not read.
                            if ((vystup[start + 6] & 0x01) > 0)
                                label_in1.BackColor = Color.YellowGreen;
                            else
                                label_in1.BackColor = Color.LightGray;

                            if ((vystup[start + 6] & 0x02) > 0)
                                label_in2.BackColor = Color.YellowGreen;
                            else
                                label_in2.BackColor = Color.LightGray;

                            if ((vystup[start + 6] & 0x04) > 0)
                                label_in3.BackColor = Color.YellowGreen;
                            else
                                label_in3.BackColor = Color.LightGray;

                            if ((vystup[start + 6] & 0x08) > 0)
                                label_in4.BackColor = Color.YellowGreen;
                            else
                                label_in4.BackColor = Color.LightGray;

                            if ((vystup[start + 6] & 0x10) > 0)
                                label_in5.BackColor = Color.YellowGreen;
                            else
                                label_in5.BackColor = Color.LightGray;

                            if ((vystup[start + 6] & 0x20) > 0)
                                label_in6.BackColor = Color.YellowGreen;
                            else
                                label_in6.BackColor = Color.LightGray;

                            // Bits 0 to 2 of +7 colour output labels 1 to 3 in the same way.
                            // Higher bits are ignored.
                            if ((vystup[start + 7] & 0x01) > 0)
                                label_out1.BackColor = Color.YellowGreen;
                            else
                                label_out1.BackColor = Color.LightGray;

                            if ((vystup[start + 7] & 0x02) > 0)
                                label_out2.BackColor = Color.YellowGreen;
                            else
                                label_out2.BackColor = Color.LightGray;

                            if ((vystup[start + 7] & 0x04) > 0)
                                label_out3.BackColor = Color.YellowGreen;
                            else
                                label_out3.BackColor = Color.LightGray;


                            // Any nonzero value shows the external sensor picture, so the byte is
                            // treated as on/off rather than as bits.
                            if (vystup[start + 8] > 0) 
                                pictureBox_ext.Visible = true;
                            else
                                pictureBox_ext.Visible = false;

                            // Requests a repaint of pictureBox_car after the door, trunk, hood and
                            // related fields above have been updated.
                            pictureBox_car.Invalidate();

                 
                            // +9 packs two decimal parts: the units digit flags RF Smart presence,
                            // and the rest is a count. For 23 the device is present and the count
                            // is 2. For 20 it counts as absent, yet the count is still 2.
                            if ((vystup[start + 9] % 10) > 0) 
                            {
                                rf_smart_pritomny = true;
                                pictureBox_rf_smart.BackgroundImage = SELBEVAN.Properties.Resources.rf_smart_online;   
                                button_parovat_RF_Smart.Enabled = true;
                                // The start button is enabled only when both test buttons are off.
                                // If a test is running, with stop enabled, the buttons are left
                                // unchanged.
                                if ((button_spustit_test_rf.Enabled == false) && (button_ukoncit_test_rf.Enabled == false))
                                {
                                    button_spustit_test_rf.Enabled = true;
                                    button_ukoncit_test_rf.Enabled = false;
                                }
                            }
                            else
                            {
                                // When RF Smart is absent, pairing and both test buttons are
                                // disabled and the offline image is shown, whatever test state the
                                // buttons had.
                                rf_smart_pritomny = false;
                                
                                button_parovat_RF_Smart.Enabled = false;
                                button_spustit_test_rf.Enabled = false;
                                button_ukoncit_test_rf.Enabled = false;      
                                
                                pictureBox_rf_smart.BackgroundImage = SELBEVAN.Properties.Resources.rf_smart; 
                            }

                            // Removes the units digit and divides by ten: 23 gives (23 - 3) / 10 =
                            // 2, and 123 gives 12.
                            cnt_pocet_rf = (vystup[start + 9] - (vystup[start + 9] % 10)) / 10;
                
                            // Only the units digit of +10 decides the siren image. Any tens part
                            // is ignored.
                            if ((vystup[start + 10] % 10) > 0) 
                                pictureBox_siren.BackgroundImage = SELBEVAN.Properties.Resources.siren_online;
                            else
                                pictureBox_siren.BackgroundImage = SELBEVAN.Properties.Resources.siren;
                
                            
                            // The same units-digit rule on +11 chooses the GPS image.
                            if ((vystup[start + 11] % 10) > 0)
                                pictureBox_gps.BackgroundImage = SELBEVAN.Properties.Resources.gps_online;
                            else
                                pictureBox_gps.BackgroundImage = SELBEVAN.Properties.Resources.gps;

                            // If the RF count rose while the pairing countdown tmr_RF_Smart is
                            // still running, the countdown is restarted at 400 and the progress
                            // bar is cleared.
                            if ((cnt_pocet_rf > cnt_pocet_rf_old) && (tmr_RF_Smart > 0))
                            {
                                tmr_RF_Smart = 400;
                                progressBar_parovat_RF_Smart.Value = 0;
                            }
                            // The count is stored on every status frame, so only a rise between
                            // two consecutive frames restarts the countdown.
                            cnt_pocet_rf_old = cnt_pocet_rf;
                           
                   
                        
                        break; //odpoved na status
                        // Commands 0x02 and 0x16 are handled the same way. The pending read is
                        // cleared, and the vehicle selection, info text and year list are reset
                        // before the stored settings are filled in.
                        case 0x02: //prijimam nastavenie 
                        case 0x16: //prijimam nastavenie 
                        posli_read = 0;

                        button_pripojny(false);
                        comboBox_znacka.SelectedIndex = 0;
                        comboBox_model.Items.Clear();
                        comboBox_model.Items.Add("");
                        textBox_info.Clear();
                        comboBox_rok_vyroby.Items.Clear();
                        label_info_can.Visible = false;
                        
                        // Big-endian code from +3 (high) and +4 (low). For example, bytes 0x01 and
                        // 0x2C give 256 + 44 = 300.
                        textBox_kod_vozidla.Text = (((Convert.ToInt16(vystup[start + 3]) << 8) + Convert.ToInt16(vystup[start + 4]))).ToString();
                        // The byte is shown with 600 added, so 12 is displayed as 612.
                        textBox_kod_zapis.Text = (vystup[start + 5] + 600).ToString();                        
                        hw = vystup[start + 6];
                        // The firmware text fills the end of the payload, from +179 through the
                        // last data byte +2+length. A length of 180 gives 4 bytes at +179 to +182.
                        int fw_length = vystup[start + 2] - 176;
                        Byte[] fw_bytes = new Byte[fw_length];
                        for(int i = 0; i < fw_length; i++)
                            fw_bytes[i] = vystup[start + 179 + i];  
                        // Encoding.Default is the platform's default encoding, so the same bytes
                        // may decode differently on different runtimes.
                        s1 = System.Text.Encoding.Default.GetString(fw_bytes);
                        
                        // Big-endian PIN from +8 and +9, left-padded with zeros to four digits.
                        // For example, 0x00 and 0x2A give 42, shown as 0042.
                        textBox_PIN.Text = (((Convert.ToInt16(vystup[start + 8]) << 8) + Convert.ToInt16(vystup[start + 9]))).ToString();
                        while (textBox_PIN.Text.Length < 4)
                            textBox_PIN.Text = "0" + textBox_PIN.Text;

                        // Bytes are used directly as SelectedIndex. A value outside a control's
                        // item range throws ArgumentOutOfRangeException and stops the rest of this
                        // reply being applied.
                        mySwitch_direction_write.SelectedIndex = (vystup[start + 10]);
                        mySwitch_window_write.SelectedIndex = (vystup[start + 11]);
                        comboBox_snimanie_LU.SelectedIndex = vystup[start + 12];
                        mySwitch_immo_reley.SelectedIndex = (vystup[start + 13]);
                        comboBox_vystup_smeroviek.SelectedIndex = vystup[start + 14];

                        // For firmware types 0 and 1, each VV setting comes from a pair of bytes
                        // passed to zisti_index. For higher types, only the second byte of each
                        // pair is used as the index.
                        if (fw_type < 2)
                        {
                            // When LU sensing is set to 1 or 2, VV1 and VV2 are forced to index 9
                            // and bytes +15 to +18 are not used.
                            if ((comboBox_snimanie_LU.SelectedIndex ==1) || (comboBox_snimanie_LU.SelectedIndex == 2))
                            {
                                comboBox_VV1.SelectedIndex = 9;
                                comboBox_VV2.SelectedIndex = 9;
                            }
                            else
                            { 
                                comboBox_VV1.SelectedIndex = zisti_index(vystup[start + 15], vystup[start + 16]);
                                comboBox_VV2.SelectedIndex = zisti_index(vystup[start + 17], vystup[start + 18]);
                            }

                            comboBox_VV3.SelectedIndex = zisti_index(vystup[start + 19], vystup[start + 20]);
                            comboBox_VV4.SelectedIndex = zisti_index(vystup[start + 21], vystup[start + 22]);
                            comboBox_VV5.SelectedIndex = zisti_index(vystup[start + 23], vystup[start + 24]);
                            comboBox_VV6.SelectedIndex = zisti_index(vystup[start + 25], vystup[start + 26]);
                        }
                        else
                        {
                            if ((comboBox_snimanie_LU.SelectedIndex == 1) || (comboBox_snimanie_LU.SelectedIndex == 2))
                            {
                                comboBox_VV1.SelectedIndex = 9;
                                comboBox_VV2.SelectedIndex = 9;
                            }
                            else
                            {
                                comboBox_VV1.SelectedIndex = vystup[start + 16];
                                comboBox_VV2.SelectedIndex = vystup[start + 18];
                            }
                            comboBox_VV3.SelectedIndex = vystup[start + 20];
                            comboBox_VV4.SelectedIndex = vystup[start + 22];
                            comboBox_VV5.SelectedIndex = vystup[start + 24];
                            comboBox_VV6.SelectedIndex = vystup[start + 26];
                        }

                        // The six pol settings are read as single bytes from +27 to +32.
                        comboBox_pol1.SelectedIndex = vystup[start + 27];
                        comboBox_pol2.SelectedIndex = vystup[start + 28];
                        comboBox_pol3.SelectedIndex = vystup[start + 29];
                        comboBox_pol4.SelectedIndex = vystup[start + 30];
                        comboBox_pol5.SelectedIndex = vystup[start + 31];
                        comboBox_pol6.SelectedIndex = vystup[start + 32];

                        mySwitch_oneskorenie_aktivacie.SelectedIndex = (vystup[start + 33]);
                        mySwitch_bezp_reaktivacia.SelectedIndex = (vystup[start + 34]);                       
                        mySwitch_aktivacia_zatvorenim.SelectedIndex = (vystup[start + 35]);
                        mySwitch_reaktivacia_kufrom.SelectedIndex = (vystup[start + 36]);
                        mySwitch_bliknutie.SelectedIndex = (vystup[start + 37]);
                        // This switch is inverted: a nonzero byte selects index 0 and zero selects
                        // index 1.
                        mySwitch_ticha_aktivacia.SelectedIndex = (vystup[start + 38] != 0) ? 0 : 1;
                        mySwitch_pripominac_zapnutia.SelectedIndex = (vystup[start + 39]);
                        mySwitch_sirenovy_vystup.SelectedIndex = (vystup[start + 40]);
                        mySwitch_stisenie_sireny.SelectedIndex = (vystup[start + 41]);
                        mySwitch_bypass_kufra.SelectedIndex = (vystup[start + 42]);
                        mySwitch_tichy_smart.SelectedIndex = (vystup[start + 43]);
                        comboBox_confirm.SelectedIndex = vystup[start + 44];
                        comboBox_accel.SelectedIndex = vystup[start + 45];
                        mySwitch_zamknutie_rychlostou.SelectedIndex = (vystup[start + 46]);
                        comboBox_detekcia_rusenia.SelectedIndex = vystup[start + 47];
                        comboBox_detekcia_sms_utoku.SelectedIndex = vystup[start + 48]; 
                        comboBox_ring_google.SelectedIndex = vystup[start + 49];
                        mySwitch_tichy_alarm.SelectedIndex = (vystup[start + 50]);
                        comboBox_povolenie_GPRS.SelectedIndex = vystup[start + 51];
                        comboBox_datovy_roaming.SelectedIndex = vystup[start + 52];
                        comboBox_towed.SelectedIndex = vystup[start + 53];
                        comboBox_monitor.SelectedIndex = vystup[start + 54];

                        // The three single bytes are shown as decimal text, from 0 to 255.
                        textBox_sms_limit.Text = Convert.ToInt16(vystup[start + 55]).ToString();
                        textBox_first_distance.Text = Convert.ToInt16(vystup[start + 56]).ToString();
                        textBox_next_distance.Text = Convert.ToInt16(vystup[start + 57]).ToString();

                        comboBox_vyber_tel_1.SelectedIndex = vystup[start + 58];
                        comboBox_vyber_tel_2.SelectedIndex = vystup[start + 59];
                        comboBox_vyber_tel_3.SelectedIndex = vystup[start + 60];
                        comboBox_vyber_tel_4.SelectedIndex = vystup[start + 61];

                        // Four 12-byte phone number fields sit back to back at +62, +74, +86 and
                        // +98. The buffer is reused, and each GetString call copies its bytes into
                        // a new string. Any padding bytes are decoded into the text as well.
                        Byte[] buf_tel = new Byte[12]; 
                        for( int i = 0; i < 12; i++ )
                          buf_tel[i] = vystup[start + 62 + i]; 
                        textBox_tel_1.Text = System.Text.Encoding.Default.GetString(buf_tel);
                        for( int i = 0; i < 12; i++ )
                          buf_tel[i] = vystup[start + 74 + i]; 
                        textBox_tel_2.Text = System.Text.Encoding.Default.GetString(buf_tel);
                        for( int i = 0; i < 12; i++ )
                          buf_tel[i] = vystup[start + 86 + i]; 
                        textBox_tel_3.Text = System.Text.Encoding.Default.GetString(buf_tel);
                        for( int i = 0; i < 12; i++ )
                          buf_tel[i] = vystup[start + 98 + i]; 
                        textBox_tel_4.Text = System.Text.Encoding.Default.GetString(buf_tel);

                        // Each IP octet is three text bytes at +110, +114, +118 and +122, so bytes
                        // +113, +117 and +121 between them are not read.
                        Byte[] buf_ip = new Byte[3]; 
                        for( int i = 0; i < 3; i++ )
                          buf_ip[i] = vystup[start + 110 + i]; 
                        textBox_ip1.Text = System.Text.Encoding.Default.GetString(buf_ip);


                        for( int i = 0; i < 3; i++ )
                          buf_ip[i] = vystup[start + 114 + i]; 
                        textBox_ip2.Text = System.Text.Encoding.Default.GetString(buf_ip);
                        for( int i = 0; i < 3; i++ )
                          buf_ip[i] = vystup[start + 118 + i]; 
                        textBox_ip3.Text = System.Text.Encoding.Default.GetString(buf_ip);
                        for( int i = 0; i < 3; i++ )
                          buf_ip[i] = vystup[start + 122 + i]; 
                        textBox_ip4.Text = System.Text.Encoding.Default.GetString(buf_ip);

                        // The port is five text bytes at +125 to +129, directly after the fourth
                        // octet.
                        Byte[] buf_port = new Byte[5]; 
                        for( int i = 0; i < 5; i++ )
                          buf_port[i] = vystup[start + 125 + i]; 
                        textBox_port.Text = System.Text.Encoding.Default.GetString(buf_port);


                        // The APN is 20 text bytes at +130 to +149.
                        Byte[] buf_apn = new Byte[20]; 
                        for( int i = 0; i < 20; i++ )
                          buf_apn[i] = vystup[start + 130 + i]; 
                        textBox_apn.Text = System.Text.Encoding.Default.GetString(buf_apn);

                        comboBox_jack_gps.SelectedIndex = vystup[start + 150];
                        comboBox_sms_no_limit.SelectedIndex = vystup[start + 151];

                        mySwitch_door.SelectedIndex = (vystup[start + 152]);
                        mySwitch_hood.SelectedIndex = (vystup[start + 153]);
                        mySwitch_trunk.SelectedIndex = (vystup[start + 154]);
                        mySwitch_ignition.SelectedIndex = (vystup[start + 155]);
                        mySwitch_direction.SelectedIndex = (vystup[start + 156]);
                        comboBox_rf.SelectedIndex = vystup[start + 157];
                        mySwitch_napajanie.SelectedIndex = (vystup[start + 158]);
                        mySwitch_jack_speed.SelectedIndex = (vystup[start + 159]);
                        mySwitch_double_unlock_imp.SelectedIndex = (vystup[start + 160]);

                        // Zero at +162 selects alarm mode, and any other value selects uni immo
                        // mode.
                        if (vystup[start + 162] == 0) 
                            radioButton_mod_alarmu.Checked = true;
                        else
                            radioButton_mod_uni_immo.Checked = true;

                        comboBox_uni_immo_blokovanie.SelectedIndex = vystup[start + 163];
                        comboBox_sledovanie_steraty_nap.SelectedIndex = vystup[start + 164];
                        comboBox_polarita_strazenie_stavu.SelectedIndex = vystup[start + 165];
                        comboBox_polarita_immo_vstupu.SelectedIndex = vystup[start + 166];
                        comboBox_vystupna_signalizacia.SelectedIndex = vystup[start + 167];
                        comboBox_immo_imo_rele.SelectedIndex = vystup[start + 168];                        
                        
                        
                        //udalosti
                        textBox_udalosti.Clear();
                        
                        // Ten event bytes at +169 to +178 precede the firmware text at +179. Each
                        // byte is matched by its decimal text. Codes 2 to 9 append a localized
                        // line and enable the clear-history button. Other values, including 0 and
                        // 1, add nothing. The button is only ever enabled here, never disabled.
                        for (int i = 169; i < 169 + 10; i++)                                                                                                       
                            switch (vystup[start + i].ToString())
                            {   
                                case "3": textBox_udalosti.AppendText(res_man.GetString("Poplach_dverovy_vystup", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "5": textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_batozinoveho_priestoru", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "4": textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_kapoty", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "6": textBox_udalosti.AppendText(res_man.GetString("Poplach_vstup_zapalovanie", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "2": textBox_udalosti.AppendText(res_man.GetString("Poplach_pridavny_snimac", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "7": textBox_udalosti.AppendText(res_man.GetString("Poplach_Smart_snimac", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "8": textBox_udalosti.AppendText(res_man.GetString("Poplach_Panik", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                case "9": textBox_udalosti.AppendText(res_man.GetString("Poplach_Accel", cul)); textBox_udalosti.AppendText("\n"); button_zmazat_historiu.Enabled = true; break;
                                default: break;
                            }


                        // The hardware version is zero-padded to two digits, so 7 is shown as v07.
                        String s = hw.ToString();
                        if (hw < 10) s = "0" + s;
                        MessageBox.Show(res_man.GetString("Aktualne_nastavenie_alarmu_nacitane", cul) + " \nHardware: v" + s + " \nFirmware: " + s1, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // biele_d_w_r is called only after the confirmation box has been closed.
                        biele_d_w_r();
                        break; //odpoved na nastavenie
                        // Commands 0x03 and 0x17 acknowledge a write. The pending write is
                        // cleared, and both RF test buttons are disabled whatever the result code
                        // is.
                        case 0x03:  //prijimam zapis
                        case 0x17:  //prijimam zapis
                        posli_set = 0;
                        button_spustit_test_rf.Enabled = false;
                        button_ukoncit_test_rf.Enabled = false;
                        // The result code at +3 chooses the message shown. For codes other than 0,
                        // 1 and 2, no message appears and biele_d_w_r is not called.
                        switch (vystup[start + 3])
                        {
                            case 0x00:
                                MessageBox.Show(res_man.GetString("Konfiguracia_bola_zapisana", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                biele_d_w_r();
                                break;
                            case 0x01:    //li - neznamy kod vozidla
                                MessageBox.Show(res_man.GetString("Neznamy_kod_vozidla", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                biele_d_w_r();
                                break;
                            case 0x02:    //li - neznamy vysielaci kod
                                MessageBox.Show(res_man.GetString("Neznamy_vysielaci_kod", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                biele_d_w_r();
                                break;
                        }                        
                        break; // odpoved na zapis        
                        
                        // Acknowledges a history clear. The pending request queued by the click
                        // handler below is cleared, along with the event list and its button.
                        case 0x04:  //prijimaj zmazanie historie
                            posli_zmazanie_historie = 0;
                            button_zmazat_historiu.Enabled = false;
                            textBox_udalosti.Clear();
                            MessageBox.Show(res_man.GetString("historia_zmazana", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break; //odpoved na zmazanie historie



                        // Commands 0x05 and 0x19 are handled alike. The vehicle widgets are reset
                        // as for a settings reply, but textBox_info is not cleared here. After the
                        // message, biele_d_w_r runs and then defaultne_nastavenie.
                        case 0x05: //povraz default
                        case 0x19: //povraz default
                            posli_default = 0;
                            button_pripojny(false);
                            comboBox_znacka.SelectedIndex = 0;
                            comboBox_model.Items.Clear();
                            comboBox_model.Items.Add("");
                            comboBox_rok_vyroby.Items.Clear();
                            label_info_can.Visible = false;
                            MessageBox.Show(res_man.GetString("vychodzie_nastavenie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            biele_d_w_r();    
                            defaultne_nastavenie();   
                            break; //odpoved na default

                        // The pairing start and stop replies only clear their pending request
                        // fields and change nothing on screen.
                        case 0x07:  // pozadavek na start parovania RF Smart
                            posli_rf_smart_start = 0;
                            break;

                        case 0x08: // pozadavek na ukoncenie parovania RF Smart
                            posli_rf_smart_stop = 0;
                            break;

                        // Hardware version at +3. The version text runs from +5 for length - 2
                        // bytes, ending at the last data byte. A length of 7 gives 5 bytes at +5
                        // to +9. Byte +4 is not read.
                        case 0x09: //prijimam verziu firmvaru z USART
                            hw = vystup[start + 3];
                            int version_length = vystup[start + 2] - 2;
                            Byte[] version_bytes = new Byte[version_length];
                            for (int i = 0; i < version_length; i++)
                                version_bytes[i] = vystup[start + 5 + i];
                            s1 = System.Text.Encoding.Default.GetString(version_bytes);

                            panel_verzie.Visible = true;                           
                            label_hardware_v.Text = hw.ToString();
                            if (hw < 10) 
                                label_hardware_v.Text = "0" + label_hardware_v.Text;
                            label_hardware_v.Text = "v" + label_hardware_v.Text;
                            label_firmware_v.Text = s1; 
                            break;

                        case 0x0a: // prijimam vysledok sebatestu
                            // The in1 to in6 flags record which input lines are already listed, so
                            // later bytes that map to the same line do not add a second line or
                            // related output faults.
                            bool in1 = false;
                            bool in2 = false;
                            bool in3 = false;
                            bool in4 = false;
                            bool in5 = false;
                            bool in6 = false;
                            s1 ="";
                        
                            // The six error bytes are read at start+3 to start+8. A sum of zero
                            // means no error bit is set.
                            posli_self_test = 0;
                            if ((vystup[start + 3] + vystup[start + 4] + vystup[start + 5] + vystup[start + 6] + vystup[start + 7] + vystup[start + 8]) != 0)
                            {                             
                                // Bit 0 of +3 is the only bit tested in that byte. The six input
                                // messages then come from bits 0 to 5 of +4.
                                if ((vystup[start + 3] & 0x01) != 0) s1 = s1 + "Wrong Read / Write to virual EEprom" + Environment.NewLine;

                                if ((vystup[start + 4] & 0x01) != 0) {in1 = true;   s1 = s1 + "Wrong Input1 / Direction out/ External input" + Environment.NewLine; }
                              
                                if ((vystup[start + 4] & 0x02) != 0) {in2 = true;   s1 = s1 + "Wrong Input2 / Siren out" + Environment.NewLine;}
                              
                                if ((vystup[start + 4] & 0x04) != 0) {in3 = true;   s1 = s1 + "Wrong Input3 / Power for external  (Switched ground from Q7)" + Environment.NewLine;}
                 
                                if ((vystup[start + 4] & 0x08) != 0) {in4 = true;   s1 = s1 + "Wrong Input4 / OUT1" + Environment.NewLine;}
                  
                                if ((vystup[start + 4] & 0x10) != 0) {in5 = true;    s1 = s1 + "Wrong Input5 / OUT2" + Environment.NewLine;}
                 
                                if ((vystup[start + 4] & 0x20) != 0) {in6 = true;   s1 = s1 + "Wrong Input6 / OUT3" + Environment.NewLine;}
                
                                // Byte +5 reuses the same six messages, adding each only when +4
                                // did not already list that input.
                                if (((vystup[start + 5] & 0x01) != 0) && (in1 == false)) {in1 = true; s1 = s1 + "Wrong Input1 / Direction out/ External input" + Environment.NewLine;}
                
                                if (((vystup[start + 5] & 0x02) != 0) && (in2 == false)) {in2 = true; s1 = s1 + "Wrong Input2 / Siren out" + Environment.NewLine;}                            

                                if (((vystup[start + 5] & 0x04) != 0) && (in3 == false)) {in3 = true; s1 = s1 + "Wrong Input3 / Power for external  (Switched ground from Q7)" + Environment.NewLine;}
                 
                                if (((vystup[start + 5] & 0x08) != 0) && (in4 == false)) {in4 = true; s1 = s1 + "Wrong Input4 / OUT1" + Environment.NewLine;}
                  
                                if (((vystup[start + 5] & 0x10) != 0) && (in5 == false)) {in5 = true; s1 = s1 + "Wrong Input5 / OUT2" + Environment.NewLine;}
                 
                                if (((vystup[start + 5] & 0x20) != 0) && (in6 == false)) {in6 = true; s1 = s1 + "Wrong Input6 / OUT3" + Environment.NewLine;}

                                
                                // Bits 0 and 1 of +6 both depend on in1, and bit 0 sets in1. When
                                // both bits are set, only the +12V message is listed.
                                if (((vystup[start + 6] & 0x01) != 0) && (in1 == false)) {in1 = true; s1 = s1 + "Wrong Direction +12V output" + Environment.NewLine;}
                  
                                if (((vystup[start + 6] & 0x02) != 0) && (in1 == false)) {in1 = true; s1 = s1 + "Wrong Direction 0V output" + Environment.NewLine;}
                       
                                // A siren fault is listed only when input 2, a power fault only
                                // when input 3, was not already reported.
                                if (((vystup[start + 6] & 0x04) != 0) && (in2 == false))  s1 = s1 + "Wrong Siren output" + Environment.NewLine;
                                
                                if (((vystup[start + 6] & 0x08) != 0) && (in3 == false))  s1 = s1 + "Wrong Power for external sensors  (Switched ground from Q7)" + Environment.NewLine;
                            
                                // The OUT1 to OUT3 faults are suppressed when inputs 4 to 6 were
                                // already listed.
                                if (((vystup[start + 6] & 0x10) != 0) && (in4 == false))  s1 = s1 + "Wrong OUT1" + Environment.NewLine;
                               
                                if (((vystup[start + 6] & 0x20) != 0) && (in5 == false))  s1 = s1 + "Wrong OUT2" + Environment.NewLine;
                           
                                if (((vystup[start + 6] & 0x40) != 0) && (in6 == false))  s1 = s1 + "Wrong OUT3" + Environment.NewLine;
                     
                                // The external sensor fault at bit 7 of +6 and the direction input
                                // fault at bit 0 of +7 are also suppressed by in1.
                                if (((vystup[start + 6] & 0x80) != 0) && (in1 == false))  s1 = s1 + "Wrong External sensor input" + Environment.NewLine;

                                if (((vystup[start + 7] & 0x01) != 0) && (in1 == false))  s1 = s1 + "Wrong Direction input" + Environment.NewLine;

                                // Bits 0 to 2 of +8 are always listed when set, with no
                                // suppression.
                                if ((vystup[start + 8] & 0x01) != 0) //USART4 TX / USART3 RX
                                {
                                    s1 = s1 + "Wrong USART4 TX / USART3 RX" + Environment.NewLine;
                                } 
                                
                                if ((vystup[start + 8] & 0x02) != 0) //USART3 TX / USART4 RX            
                                {
                                    s1 = s1 + "Wrong USART3 TX / USART4 RX" + Environment.NewLine;
                                }

                                if ((vystup[start + 8] & 0x04) != 0) //CAN BUS            
                                {
                                    s1 = s1 + "Wrong CAN BUS" + Environment.NewLine;
                                }

                                // All collected lines appear in one message box. If only bits not
                                // tested above are set, the sum is nonzero but s1 is empty and the
                                // box shows no text.
                                MessageBox.Show(s1);
                            }
                            else
                                MessageBox.Show("Everything's OK");                    
                            break;
                        
                        // Acknowledges the RF test start. The pending request is cleared and only
                        // the stop button is left enabled.
                        case 0x0b: // prijimam rf_smart_start
                            posli_spust_test_rf = 0;
                            button_spustit_test_rf.Enabled = false;
                            button_ukoncit_test_rf.Enabled = true;
                            MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;

                        // Acknowledges the RF test stop. The pending request is cleared and the
                        // start button is enabled again.
                        case 0x0c: // prijimam rf_smart_stop
                            posli_ukonci_test_rf = 0;
                            button_spustit_test_rf.Enabled = true;
                            button_ukoncit_test_rf.Enabled = false;
                            MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                    }
                    // Both device buffers are flushed before timer1 is restarted, so data that
                    // arrived during any message box is discarded.
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
                    // timer1 is re-enabled only inside this branch. A rejected frame leaves the
                    // timer in whatever state it already had.
                    timer1.Enabled = true;
                }
            }

            return res;
        }
        #region udalosti
        /// <summary>
        /// Sets posli_zmazanie_historie to 3 to queue a history-clear request. The 0x04 reply sets
        /// it back to 0.
        /// </summary>
        private void button_zmazat_historiu_Click(object sender, EventArgs e)
        {
            posli_zmazanie_historie = 3;
        }
        #endregion
    }
}
