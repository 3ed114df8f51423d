/*
 * Builds and sends the alarm's configuration frame, and drives all USB traffic with the alarm from
 * a periodic timer. send_write_conf checks the form's codes, PIN and byte-sized fields, packs
 * every setting into a fixed 168-byte buffer and hands it to send_data; timer1_Tick calls it while
 * posli_set is pending. timer1_Tick probes and opens the HID-to-UART bridge and runs a status
 * handshake. While the alarm answers, it issues at most one queued request per tick and reads the
 * reply a set number of ticks later. When timeout runs out it closes a failing device and resets
 * the display. zisti_index and zapis_index convert between a one-bit 16-bit mask and a 1–16
 * selector index used by older firmware.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

namespace SELBEVAN
{
    public partial class Form_TSCAN_rev03 : Form
    {
        //=====================================================================================================================
        //=== zapisovanie do alarmu
        private void send_write_conf()
        {
             // The frame (indices 0–167) is filled only after every check passes. Each failed
             // check shows a localized message and sets posli_set to 0, so the timer does not
             // resend a rejected form. Bytes never assigned below keep the 0 from array creation.
             // That includes byte 167 and, for fw_type 2 and up, the odd-numbered bytes 13–23.
             byte[] usb_pole = new byte[168];
                    int i, kod_zapis, kod_veh, PIN;
                    byte sms_limit, first_distance, next_distance;
                    int padding = 0;
                    // KOD VOZIDLA
                    if (!int.TryParse(textBox_kod_vozidla.Text, out kod_veh) || kod_veh >= 900)
                    {
                        // Inside the vehicle-code failure branch, which covers a code that does
                        // not parse or is 900 or more, the write-code message is shown first. That
                        // happens when the write code is not 601–699 and either write switch is at
                        // index 1. The vehicle-code message below still follows, so the user can
                        // get two dialogs in a row.
                        if (!int.TryParse(textBox_kod_zapis.Text, out kod_zapis) || kod_zapis >= 700 || kod_zapis <= 600)
                        {
                            if (mySwitch_direction_write.SelectedIndex == 1 || mySwitch_window_write.SelectedIndex == 1)
                            {
                                posli_set = 0;
                                MessageBox.Show(res_man.GetString("ID_pre_zapis", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information
);
                            }
                        }
                        posli_set = 0;
                        MessageBox.Show(res_man.GetString("ID_vozidla", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information
);
                    }
                    else
                    {
                        // KOD ZAPISU
                        if ((!int.TryParse(textBox_kod_zapis.Text, out kod_zapis) || kod_zapis >= 700 || kod_zapis <= 600) && (mySwitch_direction_write.SelectedIndex == 1 || mySwitch_window_write.SelectedIndex == 1))
                        {
                            // The write code is only required when direction or window writing is
                            // on (index 1). Otherwise an empty or out-of-range code is accepted,
                            // and byte 5 later becomes 0.
                            posli_set = 0;
                            MessageBox.Show(res_man.GetString("ID_pre_zapis", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information
);
                        }
                        else
                        {
                            // PIN
                            if (!int.TryParse(textBox_PIN.Text, out PIN) || PIN >= 10000 || PIN <= 0 || textBox_PIN.Text.Length != 4)
                            {
                                // The PIN must be exactly four characters and parse to 1–9999, so
                                // leading zeros count: "0123" passes as 123, while "123" and
                                // "0000" fail. The box is cleared on failure so the user retypes
                                // it.
                                textBox_PIN.Clear();
                                posli_set = 0;
                                MessageBox.Show(res_man.GetString("PIN_musi", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information
);

                            }
                            else
                            {
                                // With fw_type below 2, a choice above index 16 in VV4–VV6, or
                                // above index 4 in comboBox_rf, is refused with the
                                // unsupported-firmware message. Index 16 is the highest one
                                // zapis_index can still fit into the 16-bit mask those firmwares
                                // receive.
                                if ((comboBox_VV4.SelectedIndex > 16 || comboBox_VV5.SelectedIndex > 16 || comboBox_VV6.SelectedIndex > 16 || comboBox_rf.SelectedIndex > 4) && (fw_type < 2))
                                {
                                    posli_set = 0;
                                    MessageBox.Show(res_man.GetString("verzia_fw_nepodporuje", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information
);
                                }
                                // SMS limit and both distances go as one byte each, so each box must
                                // hold a number from 0 to 255.
                                else if (!byte.TryParse(textBox_sms_limit.Text, out sms_limit) || !byte.TryParse(textBox_first_distance.Text, out first_distance) || !byte.TryParse(textBox_next_distance.Text, out next_distance))
                                {
                                    // The message joins the three field labels, trims the trailing
                                    // colon from the first two, and appends the allowed range 0 -
                                    // 255.
                                    posli_set = 0;
                                    MessageBox.Show(label_sms_limit.Text.TrimEnd(':') + ", " + label_first_distance.Text.TrimEnd(':') + ", " + label_next_distance.Text + " 0 - 255", "", MessageBoxButtons.OK, MessageBoxIcon.Information
);
                                }
                                else
                                {
                                    usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                                    // Byte 1 selects the frame variant: 3 for fw_type below 2, 23
                                    // otherwise. The VV encoding further down follows the same
                                    // split.
                                    if (fw_type < 2) usb_pole[1] = (byte)3;
                                    else usb_pole[1] = (byte)23;
                                    usb_pole[2] = (byte)0xA4;         // Typ Dat
                                    // The vehicle code goes big-endian over bytes 3–4. For
                                    // example, 850 = 0x0352 gives 3 and 82, and any code up to 899
                                    // keeps the high byte at 3 or less.
                                    usb_pole[3] = Convert.ToByte(kod_veh >> 8);
                                    usb_pole[4] = Convert.ToByte(kod_veh & 255);
                                    // The write code is sent as its offset from 600, so 601..699
                                    // becomes 1..99, e.g. 650 -> 50; any other code (no write
                                    // switch on) goes as 0.
                                    usb_pole[5] = Convert.ToByte(kod_zapis > 600 && kod_zapis < 700 ? kod_zapis - 600 : 0);
                                    // The PIN goes big-endian in bytes 6–7. For example, 1234 =
                                    // 0x04D2 gives 4 and 210, and the largest allowed PIN, 9999 =
                                    // 0x270F, gives 39 and 15.
                                    usb_pole[6] = Convert.ToByte(PIN >> 8);
                                    usb_pole[7] = Convert.ToByte(PIN & 255);
                                    // Switches and combos are sent as their SelectedIndex.
                                    // Convert.ToByte throws OverflowException on -1 (no selection)
                                    // or on values above 255, so each such control needs a
                                    // selection before a write is built.
                                    usb_pole[8] = Convert.ToByte(mySwitch_direction_write.SelectedIndex);
                                    usb_pole[9] = Convert.ToByte(mySwitch_window_write.SelectedIndex);
                                    usb_pole[10] = Convert.ToByte(comboBox_snimanie_LU.SelectedIndex);
                                    usb_pole[11] = Convert.ToByte(mySwitch_immo_reley.SelectedIndex);
                                    usb_pole[12] = Convert.ToByte(comboBox_vystup_smeroviek.SelectedIndex);
                                    // VV1 - VV6
                                    if (fw_type < 2)
                                    {
                                        // When comboBox_snimanie_LU is at index 1 or 2, VV1 and
                                        // VV2 are sent as zero regardless of their own combos. The
                                        // same override applies in the newer-firmware branch
                                        // below.
                                        if (comboBox_snimanie_LU.SelectedIndex == 1 || comboBox_snimanie_LU.SelectedIndex == 2)
                                        {
                                            usb_pole[13] = 0;
                                            usb_pole[14] = 0;
                                            usb_pole[15] = 0;
                                            usb_pole[16] = 0;
                                        }
                                        else
                                        {

                                            // Older firmware takes each VV selection as a 16-bit
                                            // one-hot mask, high byte first. Index 10 gives
                                            // zapis_index 0x0200, so the bytes are 2 and 0, and
                                            // zisti_index(2, 0) maps that pair back to 10.
                                            usb_pole[13] = (byte)(zapis_index(comboBox_VV1.SelectedIndex) / 256);
                                            usb_pole[14] = (byte)zapis_index(comboBox_VV1.SelectedIndex);
                                            usb_pole[15] = (byte)(zapis_index(comboBox_VV2.SelectedIndex) / 256);
                                            usb_pole[16] = (byte)zapis_index(comboBox_VV2.SelectedIndex);
                                        }
                                        // VV3–VV6 are encoded the same way, without the
                                        // snimanie_LU override.
                                        usb_pole[17] = (byte)(zapis_index(comboBox_VV3.SelectedIndex) / 256);
                                        usb_pole[18] = (byte)zapis_index(comboBox_VV3.SelectedIndex);
                                        usb_pole[19] = (byte)(zapis_index(comboBox_VV4.SelectedIndex) / 256);
                                        usb_pole[20] = (byte)zapis_index(comboBox_VV4.SelectedIndex);
                                        usb_pole[21] = (byte)(zapis_index(comboBox_VV5.SelectedIndex) / 256);
                                        usb_pole[22] = (byte)zapis_index(comboBox_VV5.SelectedIndex);
                                        usb_pole[23] = (byte)(zapis_index(comboBox_VV6.SelectedIndex) / 256);
                                        usb_pole[24] = (byte)zapis_index(comboBox_VV6.SelectedIndex);
                                    }
                                    else
                                    {
                                        if (comboBox_snimanie_LU.SelectedIndex == 1 || comboBox_snimanie_LU.SelectedIndex == 2)
                                        { 
                                            usb_pole[14] = 0;
                                            usb_pole[16] = 0;
                                        }
                                        else
                                        {
                                            // Newer firmware takes the plain index in the second
                                            // byte of each pair (14, 16, … 24). The first bytes
                                            // 13, 15, … 23 stay 0 from array creation.
                                            usb_pole[14] = (byte)comboBox_VV1.SelectedIndex;
                                            usb_pole[16] = (byte)comboBox_VV2.SelectedIndex;
                                        }
                                        usb_pole[18] = (byte)comboBox_VV3.SelectedIndex;
                                        usb_pole[20] = (byte)comboBox_VV4.SelectedIndex;
                                        usb_pole[22] = (byte)comboBox_VV5.SelectedIndex;
                                        usb_pole[24] = (byte)comboBox_VV6.SelectedIndex;
                                    }
                                    // POL1 - POL6
                                    usb_pole[25] = Convert.ToByte(comboBox_pol1.SelectedIndex);
                                    usb_pole[26] = Convert.ToByte(comboBox_pol2.SelectedIndex);
                                    usb_pole[27] = Convert.ToByte(comboBox_pol3.SelectedIndex);
                                    usb_pole[28] = Convert.ToByte(comboBox_pol4.SelectedIndex);
                                    usb_pole[29] = Convert.ToByte(comboBox_pol5.SelectedIndex);
                                    usb_pole[30] = Convert.ToByte(comboBox_pol6.SelectedIndex);
                                    // OTHER
                                    usb_pole[31] = Convert.ToByte(mySwitch_oneskorenie_aktivacie.SelectedIndex);
                                    usb_pole[32] = Convert.ToByte(mySwitch_bezp_reaktivacia.SelectedIndex);
                                    usb_pole[33] = Convert.ToByte(mySwitch_aktivacia_zatvorenim.SelectedIndex);
                                    usb_pole[34] = Convert.ToByte(mySwitch_reaktivacia_kufrom.SelectedIndex);
                                    usb_pole[35] = Convert.ToByte(mySwitch_bliknutie.SelectedIndex);
                                    // This value is inverted: switch index 0 sends 1, and any
                                    // other index sends 0.
                                    usb_pole[36] = (byte)(Convert.ToByte(mySwitch_ticha_aktivacia.SelectedIndex) == 0 ? 1 : 0);
                                    usb_pole[37] = Convert.ToByte(mySwitch_pripominac_zapnutia.SelectedIndex);
                                    usb_pole[38] = Convert.ToByte(mySwitch_sirenovy_vystup.SelectedIndex);
                                    usb_pole[39] = Convert.ToByte(mySwitch_stisenie_sireny.SelectedIndex);
                                    usb_pole[40] = Convert.ToByte(mySwitch_bypass_kufra.SelectedIndex);
                                    usb_pole[41] = Convert.ToByte(mySwitch_tichy_smart.SelectedIndex);
                                    usb_pole[42] = Convert.ToByte(comboBox_confirm.SelectedIndex);
                                    usb_pole[43] = Convert.ToByte(comboBox_accel.SelectedIndex);
                                    usb_pole[44] = Convert.ToByte(mySwitch_zamknutie_rychlostou.SelectedIndex);
                                    usb_pole[45] = Convert.ToByte(comboBox_detekcia_rusenia.SelectedIndex);
                                    usb_pole[46] = Convert.ToByte(comboBox_detekcia_sms_utoku.SelectedIndex);
                                    usb_pole[47] = Convert.ToByte(comboBox_ring_google.SelectedIndex);
                                    usb_pole[48] = Convert.ToByte(mySwitch_tichy_alarm.SelectedIndex);
                                    usb_pole[49] = Convert.ToByte(comboBox_povolenie_GPRS.SelectedIndex);
                                    usb_pole[50] = Convert.ToByte(comboBox_datovy_roaming.SelectedIndex);
                                    usb_pole[51] = Convert.ToByte(comboBox_towed.SelectedIndex);
                                    usb_pole[52] = Convert.ToByte(comboBox_monitor.SelectedIndex);
                                    // These three come from the text boxes checked above.
                                    usb_pole[53] = sms_limit;
                                    usb_pole[54] = first_distance;
                                    usb_pole[55] = next_distance;
                                    usb_pole[56] = Convert.ToByte(comboBox_vyber_tel_1.SelectedIndex);
                                    usb_pole[57] = Convert.ToByte(comboBox_vyber_tel_2.SelectedIndex);
                                    usb_pole[58] = Convert.ToByte(comboBox_vyber_tel_3.SelectedIndex);
                                    usb_pole[59] = Convert.ToByte(comboBox_vyber_tel_4.SelectedIndex);

                                    // TEL_1
                                    padding = 12 - textBox_tel_1.Text.Length;
                                    // Each phone number fills a 12-byte slot, right-aligned and
                                    // left-padded with ASCII '0' (48). For example, the
                                    // 10-character text "0905123456" becomes "00" followed by the
                                    // number in bytes 60–71. An empty box sends twelve '0'
                                    // characters.
                                    byte[] tel_1_bytes = System.Text.Encoding.Default.GetBytes(textBox_tel_1.Text);
                                    for (i = 0; i < 12 - textBox_tel_1.Text.Length; ++i)
                                        usb_pole[60 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_tel_1.Text.Length; ++i)
                                        usb_pole[60 + padding + i] = tel_1_bytes[i];
                                    // TEL_2
                                    padding = 12 - textBox_tel_2.Text.Length;
                                    // The slots for numbers 2–4 follow back to back at 72, 84 and
                                    // 96, each with the same 12-byte right-aligned padding.
                                    byte[] tel_2_bytes = System.Text.Encoding.Default.GetBytes(textBox_tel_2.Text);
                                    for (i = 0; i < 12 - textBox_tel_2.Text.Length; ++i)
                                        usb_pole[72 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_tel_2.Text.Length; ++i)
                                        usb_pole[72 + padding + i] = tel_2_bytes[i];
                                    // TEL_3
                                    padding = 12 - textBox_tel_3.Text.Length;
                                    byte[] tel_3_bytes = System.Text.Encoding.Default.GetBytes(textBox_tel_3.Text);
                                    for (i = 0; i < 12 - textBox_tel_3.Text.Length; ++i)
                                        usb_pole[84 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_tel_3.Text.Length; ++i)
                                        usb_pole[84 + padding + i] = tel_3_bytes[i];
                                    // TEL_4
                                    padding = 12 - textBox_tel_4.Text.Length;
                                    byte[] tel_4_bytes = System.Text.Encoding.Default.GetBytes(textBox_tel_4.Text);
                                    for (i = 0; i < 12 - textBox_tel_4.Text.Length; ++i)
                                        usb_pole[96 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_tel_4.Text.Length; ++i)
                                        usb_pole[96 + padding + i] = tel_4_bytes[i];
                                    // IP_1
                                    padding = 3 - textBox_ip1.Text.Length;
                                    byte[] ip1_bytes = System.Text.Encoding.Default.GetBytes(textBox_ip1.Text);
                                    for (i = 0; i < 3 - textBox_ip1.Text.Length; ++i)
                                        usb_pole[108 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_ip1.Text.Length; ++i)
                                        usb_pole[108 + padding + i] = ip1_bytes[i];
                                    usb_pole[111] = (byte)46; // .
                                    // IP_2
                                    padding = 3 - textBox_ip2.Text.Length;
                                    byte[] ip2_bytes = System.Text.Encoding.Default.GetBytes(textBox_ip2.Text);
                                    for (i = 0; i < 3 - textBox_ip2.Text.Length; ++i)
                                        usb_pole[112 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_ip2.Text.Length; ++i)
                                        usb_pole[112 + padding + i] = ip2_bytes[i];
                                    usb_pole[115] = (byte)46; // .
                                    // IP_3
                                    padding = 3 - textBox_ip3.Text.Length;
                                    byte[] ip3_bytes = System.Text.Encoding.Default.GetBytes(textBox_ip3.Text);
                                    for (i = 0; i < 3 - textBox_ip3.Text.Length; ++i)
                                        usb_pole[116 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_ip3.Text.Length; ++i)
                                        usb_pole[116 + padding + i] = ip3_bytes[i];
                                    usb_pole[119] = (byte)46; // .
                                    // IP_4
                                    padding = 3 - textBox_ip4.Text.Length;
                                    byte[] ip4_bytes = System.Text.Encoding.Default.GetBytes(textBox_ip4.Text);
                                    for (i = 0; i < 3 - textBox_ip4.Text.Length; ++i)
                                        usb_pole[120 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_ip4.Text.Length; ++i)
                                        usb_pole[120 + padding + i] = ip4_bytes[i];
                                    // PORT
                                    padding = 5 - textBox_port.Text.Length;
                                    // The port takes five zero-padded ASCII digits in bytes
                                    // 123–127. For example, 8080 becomes "08080" and an empty box
                                    // becomes "00000".
                                    byte[] port_bytes = System.Text.Encoding.Default.GetBytes(textBox_port.Text);
                                    for (i = 0; i < 5 - textBox_port.Text.Length; ++i)
                                        usb_pole[123 + i] = (byte)48; // 48f// 0d
                                    for (i = 0; i < textBox_port.Text.Length; ++i)
                                        usb_pole[123 + padding + i] = port_bytes[i];
                                    // APN
                                    byte[] apn_bytes = System.Text.Encoding.Default.GetBytes(textBox_apn.Text);
                                    // The APN is left-aligned from byte 128, and the rest of its
                                    // 20-byte field up to byte 147 is filled with 0. An empty APN
                                    // therefore sends twenty zero bytes.
                                    for (i = 0; i < textBox_apn.Text.Length; ++i)
                                        usb_pole[128 + i] = apn_bytes[i];
                                    for (i = 0; i < 20 - textBox_apn.Text.Length; ++i)
                                        usb_pole[128 + textBox_apn.Text.Length + i] = (byte)0;
                                    usb_pole[148] = Convert.ToByte(comboBox_jack_gps.SelectedIndex);
                                    usb_pole[149] = Convert.ToByte(comboBox_sms_no_limit.SelectedIndex);
                                    usb_pole[150] = Convert.ToByte(mySwitch_door.SelectedIndex);
                                    usb_pole[151] = Convert.ToByte(mySwitch_hood.SelectedIndex);
                                    usb_pole[152] = Convert.ToByte(mySwitch_trunk.SelectedIndex);
                                    usb_pole[153] = Convert.ToByte(mySwitch_ignition.SelectedIndex);
                                    usb_pole[154] = Convert.ToByte(mySwitch_direction.SelectedIndex);
                                    usb_pole[155] = Convert.ToByte(comboBox_rf.SelectedIndex);
                                    usb_pole[156] = Convert.ToByte(mySwitch_napajanie.SelectedIndex);
                                    usb_pole[157] = Convert.ToByte(mySwitch_jack_speed.SelectedIndex);
                                    usb_pole[158] = Convert.ToByte(mySwitch_double_unlock_imp.SelectedIndex);
                                    // Byte 159 is always sent as zero; send_data puts the XOR in
                                    // byte 167.
                                    usb_pole[159] = (byte)0;

                                    if (radioButton_mod_alarmu.Checked) usb_pole[160] = (byte)0;
                                    else usb_pole[160] = (byte)1;

                                    usb_pole[161] = Convert.ToByte(comboBox_uni_immo_blokovanie.SelectedIndex);
                                    usb_pole[162] = Convert.ToByte(comboBox_sledovanie_steraty_nap.SelectedIndex);
                                    usb_pole[163] = Convert.ToByte(comboBox_polarita_strazenie_stavu.SelectedIndex);
                                    usb_pole[164] = Convert.ToByte(comboBox_polarita_immo_vstupu.SelectedIndex);
                                    usb_pole[165] = Convert.ToByte(comboBox_vystupna_signalizacia.SelectedIndex);
                                    usb_pole[166] = Convert.ToByte(comboBox_immo_imo_rele.SelectedIndex);
                                    
                                    // The whole 168-byte buffer is passed on; its last byte is the
                                    // XOR slot.
                                    send_data(usb_pole);
                                }
                            }
                        }
                    }
        }
        
        #region timer1_Tick
        /// <summary>
        /// Each tick runs three stages in order: port probing with the connection timeout, then the
        /// request scheduler while the alarm answers, then the RF Smart pairing countdown. All
        /// delays here are counted in ticks, so their real length follows timer1's interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            #region skanovanie portov
            // usb_skusanie throttles probing. It is set to 10 here and decremented at the end of
            // every tick, so it reaches 0 again after ten ticks and this block runs once every 10
            // ticks.
            if (usb_skusanie == 0)
            {
                usb_skusanie = 10;
                // With no device open, this branch tries to open the bridge and run a status
                // handshake. With the device open but alarm_komunikuje at 0, the else branch only
                // repeats the handshake.
                if (usb_pripojene == 0)
                {
                    //-------- Skenuj port
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);        // zisti pocet USB zariadeni
                    // The code treats a 0 return as success. usb_pripojene is set right after
                    // opening, before configuration, so a device whose configuration fails still
                    // counts as connected. It stays that way until the timeout branch sees
                    // SetUartEnable fail and closes it.
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0)    // pokial sa daj ie otvorit
                    {
                        usb_pripojene = 1;
                        // The link is set to 230400 baud, 8 data bits, no parity, no flow control
                        // and a short stop setting, then enabled with 10 ms read and write
                        // timeouts.
                        if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 230400, (byte)SLABHIDTOUART_DLL.UART_DATA.eightdb, (byte)SLABHIDTOUART_DLL.UART_PARITY.parity_none, (byte)SLABHIDTOUART_DLL.UART_FLOW.flow_none, (byte)SLABHIDTOUART_DLL.UART_STOPBITS.short_stop) == 0)
                            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0)
                            { 
                                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetTimeouts(device, 10, 10);
                                // The handshake sends a check request, waits 5 ms, and treats a
                                // positive spracuj_usart result as the alarm answering.
                                send_check();
                                System.Threading.Thread.Sleep(5);
                                if (spracuj_usart() > 0)
                                {
                                    // The restored-communication message appears only when
                                    // bola_komunikacia is already set. Both this path and the
                                    // timeout path leave it at 1, so the message shows on a later
                                    // reconnection. The link then gets 30 ticks of timeout, and
                                    // the first status request is due in 10 ticks.
                                    alarm_komunikuje = 1;
                                    if (bola_komunikacia > 0)
                                    {
                                        bola_komunikacia = 0;
                                        if (nezobrazuj_hlasky_komunikacie == 0)
                                            MessageBox.Show(res_man.GetString("Komunikacia_bola_obnovena", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    biele_d_w_r();
                                    if (!textBox_udalosti.Text.Equals("")) button_zmazat_historiu.Enabled = true;
                                    timeout = 30;
                                    bola_komunikacia = 1;
                                    bola_hlaska_chyba_komunikacie = 0;
                                    posli_check = 10;
                                }
                            }
                    }
                }
                else if (alarm_komunikuje == 0)
                {
                    // The device is still open but the alarm had stopped answering, so this runs
                    // the same handshake and success steps as above, without reopening.
                    send_check();
                    System.Threading.Thread.Sleep(5);
                    if (spracuj_usart() > 0)
                    {
                        alarm_komunikuje = 1;
                        if (bola_komunikacia > 0)
                        {
                            bola_komunikacia = 0;
                            if (nezobrazuj_hlasky_komunikacie == 0)
                                MessageBox.Show(res_man.GetString("Komunikacia_bola_obnovena", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        biele_d_w_r();
                        if (!textBox_udalosti.Text.Equals("")) button_zmazat_historiu.Enabled = true;
                        timeout = 30;
                        bola_komunikacia = 1;
                        bola_hlaska_chyba_komunikacie = 0;
                        posli_check = 10;
                    }
                }
            }
            // timeout holds the ticks left before the link counts as lost. It is set to 30 after a
            // handshake, and to 100 after send_write_conf, after send_default and when a lost link
            // is handled.
            if (timeout > 0) timeout--;
            else
            {
                // Once the count has run out, a failing SetUartEnable marks the device as gone and
                // closes it, so the next probe reopens it from scratch. While timeout stays at 0,
                // this check repeats on every tick.
                if (usb_pripojene != 0)
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
                    {
                        usb_pripojene = 0;
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                    }
                if (bola_hlaska_chyba_komunikacie == 0)
                {
                    // The reset block below runs once per outage, because
                    // bola_hlaska_chyba_komunikacie stays 1 until a successful handshake clears
                    // it.
                    bola_hlaska_chyba_komunikacie = 1;
                    bola_komunikacia = 1;
                    // timer1 is stopped around the modal MessageBox. Otherwise the dialog's
                    // message loop would keep raising Tick and re-enter this handler while the
                    // message is open.
                    timer1.Enabled = false;
                    panel_verzie.Visible = false;
                    label_hardware_v.Text = "";
                    label_firmware_v.Text = "";
                    if (nezobrazuj_hlasky_komunikacie == 0)
                        MessageBox.Show(res_man.GetString("Chyba_komunikacie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timer1.Enabled = true;
                    sede_d_w_r();
                    button_zmazat_historiu.Enabled = false;
                    rf_smart_pritomny = false;
                    button_parovat_RF_Smart.Text = res_man.GetString("Parovat_RF", cul);
                    button_parovat_RF_Smart.Enabled = false;
                    button_spustit_test_rf.Enabled = false;
                    button_ukoncit_test_rf.Enabled = false;
                    // The live vehicle inputs are cleared and unlock is set to 2 before
                    // pictureBox_car is invalidated, so the redraw uses the cleared values.
                    rpm = speed = ignition = direction = trunk = hood = door = 0;
                    parking_light = main_beam = dipped_beam = clutch_pedal = hand_brake = foot_brake = 0;
                    pictureBox_alarm.Visible = false;
                    pictureBox_service.Visible = false;
                    unlock = 2;
                    pictureBox_car.Invalidate();
                    // With alarm_komunikuje at 0, the scheduler below stops sending, and only the
                    // handshake in the probing block can bring the alarm back. The 100-tick
                    // timeout delays the next outage check.
                    posli_check = 10;
                    timeout = 100;
                    alarm_komunikuje = 0;
                    pictureBox_gps.BackgroundImage = global::SELBEVAN.Properties.Resources.gps;
                    pictureBox_rf_smart.BackgroundImage = global::SELBEVAN.Properties.Resources.rf_smart;
                    pictureBox_siren.BackgroundImage = global::SELBEVAN.Properties.Resources.siren;
                    pictureBox_ext.Visible = false;
                    panel_io.Visible = false;
                    // set_tab(0) runs only if label_uni_immo was visible, so this test has to come
                    // before the label is hidden on the next line.
                    if(label_uni_immo.Visible) set_tab(0);
                    label_uni_immo.Visible = false;
                    tab_uniimmo_visibled = false;
                    // fw_type returns to 0, so until it is set again, send_write_conf uses the
                    // fw_type < 2 frame layout and checks.
                    fw_type = 0;
                }
            }
            if (usb_skusanie > 0) usb_skusanie--;
            #endregion
            //-------------------------------------
            if (alarm_komunikuje > 0)
            {
                // The scheduler issues at most one request per tick, and only when no reply is
                // pending (delay 0). Counters are checked in fixed priority: read, write,
                // defaults, history erase, RF Smart start, RF Smart stop, self test, RF test
                // start, RF test stop, then a periodic status request. Each send uses one count,
                // so a counter of n sends its request n times unless something zeroes it first, as
                // send_write_conf does with posli_set on invalid input.
                if (oneskorenie_nacitania_usartu == 0)
                {
                    if (posli_read > 0)
                    {
                        posli_read--;
                        send_read_conf();
                        // This value is the reply delay in ticks. It drops by 1 on this same tick,
                        // and spracuj_usart runs on the tick where it equals 1. So 10 reads the
                        // reply nine ticks later, and 2 reads it on the very next tick.
                        oneskorenie_nacitania_usartu = 10;
                    }
                    else if (posli_set > 0)
                    {
                        posli_set--;
                        // A write waits 30 ticks for its reply and gives the link a 100-tick
                        // timeout, so a long reply does not trip the connection loss.
                        send_write_conf();
                    oneskorenie_nacitania_usartu = 30;
                    timeout = 100;
                    }
                    else if (posli_default > 0)
                    {
                        posli_default--;
                        send_default();
                        oneskorenie_nacitania_usartu = 50;
                        timeout = 100;
                    }
                    else if (posli_zmazanie_historie > 0)
                    {
                        posli_zmazanie_historie--;
                        send_erase_history();
                        oneskorenie_nacitania_usartu = 2;
                    }
                    else if (posli_rf_smart_start > 0)
                    {
                        posli_rf_smart_start--;
                        // Short commands use a 4-byte frame: 0xAA, a command code in byte 1 (7 and
                        // 8 for RF Smart start/stop, 10 for self test, 11 and 12 for RF test
                        // start/stop), 0x00 in byte 2, and byte 3 left at 0.
                        byte[] usb_pole = new byte[4];
                        usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                        usb_pole[1] = (byte)7;
                        usb_pole[2] = (byte)0x00;
                        send_data(usb_pole);
                        oneskorenie_nacitania_usartu = 2;
                    }
                    else if (posli_rf_smart_stop > 0)
                    {
                        posli_rf_smart_stop--;
                        byte[] usb_pole = new byte[4];
                        usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                        usb_pole[1] = (byte)8;
                        usb_pole[2] = (byte)0x00;
                        send_data(usb_pole);
                        oneskorenie_nacitania_usartu = 2;
                    }
                    else if (posli_self_test > 0)
                    {
                        posli_self_test--;
                        byte[] usb_pole = new byte[4];
                        usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                        usb_pole[1] = (byte)10;
                        usb_pole[2] = (byte)0x00;
                        send_data(usb_pole);
                        oneskorenie_nacitania_usartu = 20;
                    }
                    else if (posli_spust_test_rf > 0)
                    {
                        posli_spust_test_rf--;
                        byte[] usb_pole = new byte[4];
                        usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                        usb_pole[1] = (byte)11;
                        usb_pole[2] = (byte)0x00;
                        send_data(usb_pole);
                        oneskorenie_nacitania_usartu = 2;
                    }
                    else if (posli_ukonci_test_rf > 0)
                    {
                        posli_ukonci_test_rf--;
                        byte[] usb_pole = new byte[4];
                        usb_pole[0] = 0xAA;         // Hlavicka+Velkost
                        usb_pole[1] = (byte)12;
                        usb_pole[2] = (byte)0x00;
                        send_data(usb_pole);
                        oneskorenie_nacitania_usartu = 2;
                    }
                    else if (posli_check == 0)
                    {
                        // With nothing else pending, a status request goes out every 7 ticks,
                        // since posli_check drops to 6 on this same tick. Its reply is read two
                        // ticks later.
                        send_status();
                        posli_check = 7;
                        oneskorenie_nacitania_usartu = 3;
                    }
                }
                if (posli_check > 0) posli_check--;
                if (oneskorenie_nacitania_usartu > 1) oneskorenie_nacitania_usartu--;
                else if (oneskorenie_nacitania_usartu == 1)
                {
                    oneskorenie_nacitania_usartu = 0;
                    spracuj_usart();
                }
            }
            //---------------------------------------------------------------------------
            if (tmr_RF_Smart > 1)
            {
                // tmr_RF_Smart counts down the pairing window in ticks. The progress bar advances
                // one step every 10 ticks and never passes its Maximum.
                tmr_RF_Smart--;
                if (tmr_RF_Smart % 10 == 0)
                    if (progressBar_parovat_RF_Smart.Value < progressBar_parovat_RF_Smart.Maximum)
                    {
                        progressBar_parovat_RF_Smart.Value += 1;
                    }
            }
            else if (tmr_RF_Smart == 1)
            {
                // When the value reaches 1, pairing ends. The stop command is queued three times,
                // the pairing controls are hidden, and cnt_pocet_rf is shown after the localized
                // Pocet_RF text. The firmware-update menu item is enabled again.
                tmr_RF_Smart = 0;
                posli_rf_smart_stop = 3;
                button_parovat_RF_Smart.Text = res_man.GetString("Parovat_RF", cul);
                progressBar_parovat_RF_Smart.Visible = false;
                label_parovat_rf_smart.Visible = false;
                MessageBox.Show(res_man.GetString("Pocet_RF", cul) + " " + cnt_pocet_rf);
                aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
                if (alarm_komunikuje > 0)
                {
                    biele_d_w_r();
                }
            }
        }
        #endregion
        //=====================================================================================================================
        // zisti hodnotu id bitu pre zapisovacie zariadenie
        private int zisti_index(byte prvy, byte druhy) // id je okolo 0 - 16 ()
        {
             // The two bytes are joined big-endian into a 16-bit value, and the method returns the
             // position of its single set bit plus one. For example, 0x02, 0x00 = 0x0200 gives 10,
             // which undoes zapis_index(10). Zero, or a value with more than one bit set, returns
             // 0.
             int bitv = (prvy << 8)+ druhy;
             
             switch (bitv)
             {
                 case 0x0000: return 0;
                 case 0x0001: return 1;
                 case 0x0002: return 2;
                 case 0x0004: return 3;
                 case 0x0008: return 4;
                 case 0x0010: return 5;
                 case 0x0020: return 6;
                 case 0x0040: return 7;
                 case 0x0080: return 8;
                 case 0x0100: return 9;
                 case 0x0200: return 10;
                 case 0x0400: return 11;
                 case 0x0800: return 12;
                 case 0x1000: return 13;
                 case 0x2000: return 14;
                 case 0x4000: return 15;
                 case 0x8000: return 16;
           }
            return 0;
        }

        // naspat
        private int zapis_index(int i)
        {
             // Maps selector index 1–16 to a one-hot mask: 1 gives 0x0001 and 16 gives 0x8000. For
             // i = 0 the shift count is -1, which C# masks to 31, giving 1 << 31. In an unchecked
             // context, both bytes send_write_conf takes from that value are 0, matching the 0
             // case of zisti_index.
             return 1 << (i-1);
        }
    }
}
