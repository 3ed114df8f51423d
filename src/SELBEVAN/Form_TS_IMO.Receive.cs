/*
 * Decodes reply frames from the alarm unit, read over a Silicon Labs HID-to-UART bridge, and shows
 * them on the form. spracuj_usart is a byte-by-byte state machine that keeps its partial frame in
 * ui8CmdRawData and its progress in tCmdParserState between calls, so each call picks up where the
 * previous one stopped. Once a frame is complete and its XOR checksum matches, it goes to
 * ProcessRxCommand. That method undoes the optional payload encodings in place, then dispatches on
 * the command byte to update indicators, settings controls, lists and log text. Most replies also
 * clear one of the form's posli_* fields, and a few set another one to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SLABHIDTOUART_DLL;
using System.Text;
using System.Resources;
using System.Management;

namespace SELBEVAN
{
  public partial class Form_TS_IMO : Form
  {
   /// <summary>
   /// Frame layout used here: byte 1 is the command code, byte 2 the DLC, byte 3 a flag byte, and
   /// the payload starts at byte 4. Payload length is DLC minus one, as the list cases show. timer1
   /// is stopped for the whole method and started again at the end, so its tick cannot run while
   /// the controls are being rewritten. The method returns 1 for every frame, whatever the command.
   /// </summary>
   int ProcessRxCommand(byte[] ui8Command, uint uiDataLength)
    {
      ushort i;
      timer1.Enabled = false;
      timeout = 50;
      
      // Decoding applies only to frames with a payload, and it rewrites the DLC in byte 2. Every
      // case below reads that rewritten value.
      if(ui8Command[2] > 0)
      {
        // The adapted-DLC flag adds one to the DLC before the safe-format step uses it. For
        // example, DLC 8 with both flags set becomes 9, and then 5 after halving.
        if((ui8Command[3] & CMD_CFG_ADAPTED_DLC_MASK) > 0 )
        {
          ui8Command[2] += 1;
        }
        if((ui8Command[3] & CMD_CFG_SAFE_FORMAT_MASK) > 0 )
        {
          // In safe format each data byte arrives as a pair of bytes whose XOR is the value. A DLC
          // of 9 becomes (9-1)/2+1 = 5, which gives 4 decoded payload bytes.
          ui8Command[2] = (byte)((ui8Command[2] - 1)/2 + 1);
          uiDataLength = (uint)(3 + ui8Command[2]);
          // Decoding happens in place. Write index 4+i never passes read index 4+2i, so each pair
          // is read before anything overwrites it. With the new DLC of 5, i runs from 0 to 3, and
          // byte 4+i becomes byte 4+2i XOR byte 5+2i.
          for(i = 0; i < ui8Command[2] - 1; i++)
          {
            ui8Command[4 + i]  = (byte)(ui8Command[4 + (i*2)] ^ ui8Command[5 + (i*2)]);
          }
        }
      }
      
      // Each case reads the payload only after the decoding above, so offsets refer to decoded
      // bytes.
      switch(ui8Command[1])
      {
        case 0x01: //info o IMO
          UInt64 statusRaw;
          ushort ui16RealAclrValue;
          ushort ui16ActualMaxAclrValue;

          panel_io.Visible = true;
          // Payload bytes 4 to 11 form a 64-bit status word in little-endian order. Byte 4 holds
          // bits 0 to 7 and byte 11 holds bits 56 to 63.
          statusRaw  = (UInt64)ui8Command[11] << 56;
          statusRaw |= (UInt64)ui8Command[10] << 48;
          statusRaw |= (UInt64)ui8Command[9] << 40;
          statusRaw |= (UInt64)ui8Command[8] << 32;
          statusRaw |= (UInt64)ui8Command[7] << 24;
          statusRaw |= (UInt64)ui8Command[6] << 16;
          statusRaw |= (UInt64)ui8Command[5] << 8;
          statusRaw |= (UInt64)ui8Command[4];
          // Bytes 12 and 13 hold the current and maximum acceleration values, each a single byte
          // in the range 0 to 255.
          ui16RealAclrValue = ui8Command[12];
          ui16ActualMaxAclrValue = ui8Command[13];

          if((statusRaw>>12 & 1) == 1) pbxRfValidated.BackgroundImage = Properties.Resources.rf_smart_online;
          else pbxRfValidated.BackgroundImage = Properties.Resources.rf_smart;
          if((statusRaw>>14 & 1) == 1) pictureBox_low_battery.Visible = true;
          else pictureBox_low_battery.Visible = false;
          if((statusRaw>>15 & 1) == 1) pbxRfidValidated.BackgroundImage = Properties.Resources.rfid_online;
          else pbxRfidValidated.BackgroundImage = Properties.Resources.rfid;
      
          if((statusRaw>>19 & 1) == 1) pbxAclrIcon.BackgroundImage = Properties.Resources.ACLR_online1;
          else pbxAclrIcon.BackgroundImage = Properties.Resources.ACLR1;
          
          if((statusRaw>>21 & 1) == 1) pbxService.Visible = true;
          else pbxService.Visible = false;
          
          // The unlock field is the inverse of bit 22: a set bit stores 0. The car picture is
          // refreshed only when the value differs from the one stored on the previous status
          // frame, so an unchanged state causes no repaint.
          if((statusRaw>>22 & 1) == 1)
          {
            unlock = 0;
            if(unlock != unlock_old) pictureBox_car.Refresh();
            unlock_old = unlock;
          }
          else
          {
            unlock = 1;
            if(unlock != unlock_old) pictureBox_car.Refresh();
            unlock_old = unlock;
          }
          
          // The door state follows bit 23 directly. As with unlock, pictureBox_car is repainted
          // only on a change.
          if((statusRaw>>23 & 1) == 1)
          {
            door = 1;
            if(door != door_old) pictureBox_car.Refresh();
            door_old = door;
          }
          else
          {
            door = 0;
            if(door != door_old) pictureBox_car.Refresh(); 
            door_old = door;
          }
            
          // For each input label, the even bit sets the background (green when set) and the next
          // odd bit turns the text red.
          if((statusRaw>>44 & 1) == 1) lblIndicatorIn1.BackColor = Color.YellowGreen;
          else lblIndicatorIn1.BackColor = Color.LightGray;
          if((statusRaw>>45 & 1) == 1) lblIndicatorIn1.ForeColor = Color.Red;
          else lblIndicatorIn1.ForeColor = Color.Black;
          
          if((statusRaw>>46 & 1) == 1) lblIndicatorIn2.BackColor = Color.YellowGreen;
          else lblIndicatorIn2.BackColor = Color.LightGray;
          if((statusRaw>>47 & 1) == 1) lblIndicatorIn2.ForeColor = Color.Red;
          else lblIndicatorIn2.ForeColor = Color.Black;
          
          if((statusRaw>>48 & 1) == 1) lblIndicatorIn3.BackColor = Color.YellowGreen;
          else lblIndicatorIn3.BackColor = Color.LightGray;
          if((statusRaw>>49 & 1) == 1) lblIndicatorIn3.ForeColor = Color.Red;
          else lblIndicatorIn3.ForeColor = Color.Black;
          
          if((statusRaw>>50 & 1) == 1) lblIndicatorIn4.BackColor = Color.YellowGreen;
          else lblIndicatorIn4.BackColor = Color.LightGray;
          if((statusRaw>>51 & 1) == 1) lblIndicatorIn4.ForeColor = Color.Red;
          else lblIndicatorIn4.ForeColor = Color.Black;
          
          if((statusRaw>>52 & 1) == 1)
          {
            lblIndicatorIgnition.BackColor = Color.YellowGreen;
            lblIndicatorIgnition.ForeColor = Color.Red;
          }
          else
          {
            lblIndicatorIgnition.BackColor = Color.LightGray;
            lblIndicatorIgnition.ForeColor = Color.Black;
          }
            
          // Ignition (bit 53) uses the same change check as door and unlock before repainting the
          // car picture.
          if((statusRaw>>53 & 1) == 1) 
          {
            ignition = 1;
            if(ignition != ignition_old)
            {
              pictureBox_car.Refresh();
            }
            ignition_old = ignition;
          }
          else 
          {
            ignition = 0;
            if(ignition != ignition_old)
            {
              pictureBox_car.Refresh();
            }
            ignition_old = ignition;
          }
                      
          if((statusRaw>>54 & 1) == 1) lblIndicatorRf.BackColor = Color.YellowGreen;
          else lblIndicatorRf.BackColor = Color.LightGray;
          if((statusRaw>>55 & 1) == 1) lblIndicatorRf.ForeColor = Color.Red;
          else lblIndicatorRf.ForeColor = Color.Black;
          
          if((statusRaw>>56 & 1) == 1)
          {
            lblIndicatorRfid.BackColor = Color.YellowGreen;
            // The beep sounds on every status frame that has bit 56 set, not only on a change.
            // Console.Beep blocks for 250 ms inside this handler.
            Console.Beep(1000, 250);
          }
          else lblIndicatorRfid.BackColor = Color.LightGray;
          
          if((statusRaw>>57 & 1) == 1) lblIndicatorRfid.ForeColor = Color.Red;
          else lblIndicatorRfid.ForeColor = Color.Black;
          
          if((statusRaw>>58 & 1) == 1) lblIndicatorAclr.BackColor = Color.YellowGreen;
          else lblIndicatorAclr.BackColor = Color.LightGray;
          if((statusRaw>>59 & 1) == 1) lblIndicatorAclr.ForeColor = Color.Red;
          else lblIndicatorAclr.ForeColor = Color.Black;
          if((statusRaw>>60 & 1) == 1) lblIndicatorAclr2.BackColor = Color.YellowGreen;
          else lblIndicatorAclr2.BackColor = Color.LightGray;
          if((statusRaw>>61 & 1) == 1) lblIndicatorAclr2.ForeColor = Color.Red;
          else lblIndicatorAclr2.ForeColor = Color.Black;
          
          if((statusRaw>>36 & 1) == 1) lblIndicatorStatus.BackColor = Color.YellowGreen;
          else lblIndicatorStatus.BackColor = Color.LightGray;
          
          if((statusRaw>>35 & 1) == 1) lblIndicatorAlarm.BackColor = Color.YellowGreen;
          else lblIndicatorAlarm.BackColor = Color.LightGray;
          
          if((statusRaw>>32 & 1) == 1) lblValidSeqCnt.Text = "1";
          else lblValidSeqCnt.Text = "0";
          
          if((statusRaw>>4 & 1) == 1) lblIndicatorOut1.BackColor = Color.YellowGreen;
          else lblIndicatorOut1.BackColor = Color.LightGray;
          
          if((statusRaw>>5 & 1) == 1) lblIndicatorOut2.BackColor = Color.YellowGreen;
          else lblIndicatorOut2.BackColor = Color.LightGray;
          
          if((statusRaw>>6 & 1) == 1) lblIndicatorOut3.BackColor = Color.YellowGreen;
          else lblIndicatorOut3.BackColor = Color.LightGray;
          
          if((statusRaw>>7 & 1) == 1) lblIndicatorOut4.BackColor = Color.YellowGreen;
          else lblIndicatorOut4.BackColor = Color.LightGray;
          
          if((statusRaw>>8 & 1) == 1) lblIndicatorRelay.BackColor = Color.YellowGreen; //kluc relatka
          else lblIndicatorRelay.BackColor = Color.LightGray;
          
          if((statusRaw>>9 & 1) == 1) llblIndicatorSiren.BackColor = Color.YellowGreen; //siréna
          else llblIndicatorSiren.BackColor = Color.LightGray;
          
          if((statusRaw>>10 & 1) == 1) lblIndicatorBuzzer.BackColor = Color.YellowGreen; //pipak
          else lblIndicatorBuzzer.BackColor = Color.LightGray;
         
          if((statusRaw>>17 & 1) == 1) lblIndicatorValidation.BackColor = Color.YellowGreen; //lblValidation v UInt64 status inf, validácia
          else lblIndicatorValidation.BackColor = Color.LightGray;
          
          // Bits 24 to 27 and 28 to 31 are 4-bit counts with a range of 0 to 15. The stored
          // copies, cnt_pocet_rf and cnt_pocet_rfid, are what the pairing-stop replies 0x15 and
          // 0x1F show in their message boxes.
          lblRfKeyCnt.Text = ((statusRaw >> 24) & 0x0F).ToString();
          cnt_pocet_rf = (int)((statusRaw >> 24) & 0x0F);
          lblRfidCnt.Text = ((statusRaw >> 28) & 0x0F).ToString();
          cnt_pocet_rfid = (int)((statusRaw >> 28) & 0x0F);

          // Both acceleration values are shown scaled by 15. For example, a raw 4 displays as
          // "60".
          txbAclrActualAclr.Text = Convert.ToString(ui16RealAclrValue * 15) ;
          txbAclrMaxAclr.Text = Convert.ToString(ui16ActualMaxAclrValue * 15);

          // Below 64 the tilt is asin(v/64) in degrees, truncated by the ushort cast. For example,
          // 32 gives 30, and 63 gives 79.86, shown as 79.
          if (ui16RealAclrValue < 64)
            txbAclrActualTiltChange.Text = Convert.ToString((ushort) (Math.Asin((double)(ui16RealAclrValue / 64f)) * 180 / Math.PI));
          else if (ui16RealAclrValue <= 128)
          {
            // From 64 to 128 the tilt is 90 plus asin((v-64)/64). For example, 96 gives 90+30 =
            // 120. Values above 128 leave the tilt text unchanged.
            txbAclrActualTiltChange.Text = Convert.ToString(90 + (ushort)(Math.Asin((ui16RealAclrValue - 64) / 64d) * 180 / Math.PI));
          }

        break;
        case 0x02: //načítaj parametre
           // Case 0x05 sets posli_read back to 1, and this reply clears it.
           posli_read = 0;
            int k;

            textBox_PIN.Text = "0001";

            // Each index is assigned straight from the device byte. A value outside a combo box's
            // item range or a track bar's Minimum/Maximum makes WinForms throw
            // ArgumentOutOfRangeException.
            cmbImoMode.SelectedIndex = ui8Command[6];
            // Bytes 7 to 10 each pack two settings: the low 7 bits select the input/output
            // function, and the top bit selects the polarity (0 or 1).
            cmbInOut1.SelectedIndex = ui8Command[7] & 0x7F;
            cmbInOutPol1.SelectedIndex = ui8Command[7] >> 7;
            cmbInOut2.SelectedIndex = ui8Command[8] & 0x7F;
            cmbInOutPol2.SelectedIndex = ui8Command[8] >> 7;
            cmbInOut3.SelectedIndex = ui8Command[9] & 0x7F;
            cmbInOutPol3.SelectedIndex = ui8Command[9] >> 7;
            cmbInOut4.SelectedIndex = ui8Command[10] & 0x7F;
            cmbInOutPol4.SelectedIndex = ui8Command[10] >> 7;
            cmbImoRelayMode.SelectedIndex = ui8Command[11];
            cmbSirenMode.SelectedIndex = ui8Command[12] & 0x7F;
            cmbSirenPol.SelectedIndex = ui8Command[12] >> 7;
            mswBuzzerSwitch.SelectedIndex = ui8Command[13];
            // Byte 14 is a bit set. Bit 7 is the logic option and bits 0, 1 and 2 are RFID, RF and
            // validation. Other bits are ignored.
            chbAuthProcModeLogic.Checked = Convert.ToBoolean(ui8Command[14] & 0x80);
            chbAuthProcModeRfid.Checked = Convert.ToBoolean(ui8Command[14] & 0x01);
            chbAuthProcModeRf.Checked = Convert.ToBoolean(ui8Command[14] & 0x02);
            chbAuthProcModeValid.Checked = Convert.ToBoolean(ui8Command[14] & 0x04); 
            cmbAuthProcStarter.SelectedIndex = ui8Command[15];
            trbAuthProcTimeout.Value = ui8Command[16];
            trbAuthProcBlockingTime.Value = ui8Command[17];
            trbStartStopImpTime.Value = ui8Command[18];

            // Shake strength is a big-endian 16-bit value from bytes 19 and 20. For example, 0x01
            // and 0x2C give 300.
            trbAclrShakeStrength.Value = (ui8Command[19] << 8) + ui8Command[20];
            trbAclrTilt.Value = (byte)(Math.Round(Math.Sin((double)(ui8Command[21] / 64f)) * 180 / Math.PI));
             
            cmbAlarmSettings.SelectedIndex = ui8Command[22];
            mswImoActivatedSignaling.SelectedIndex = ui8Command[23];
            mswAntiHijackSwitch.SelectedIndex = ui8Command[24];
            mswAntiHijackSignaling.SelectedIndex = ui8Command[25];

            MessageBox.Show(res_man.GetString("Aktualne_nastavenie_alarmu_nacitane", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The message box is modal, so biele_d_w_r runs only after the user closes it.
            biele_d_w_r();

        break;
        case 0x03: //zapíš parametre
          posli_set = 0;
          button_spustit_test_rf.Enabled = true;
          button_ukoncit_test_rf.Enabled = false;
          MessageBox.Show(res_man.GetString("Konfiguracia_bola_zapisana", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;
        case 0x04:
          break;
        case 0x05: //nastav default
          posli_default = 0;
          // After defaults are restored, setting posli_read to 1 leads to a 0x02 reply, which
          // loads the new values into the controls.
          posli_read = 1;
          biele_d_w_r();
          button_spustit_test_rf.Enabled = true;
        break;
        case 0x07: //write log lvl
          posli_log_level = 0;
        break;
        case 0x08: //log
        ulong ui32Tick ;
        
          // Bytes 6 to 9 form a big-endian tick count. Each byte has one bit flipped by the
          // matching masked bit of byte 5, bits 7 to 4 in turn. For example, byte 5 = 0x80 and
          // byte 6 = 0x01 give a top byte of 0x81.
          ui32Tick  = (uint)(( ui8Command[6] ^ (ui8Command[5] & 0x80)) <<24);
          ui32Tick |= (uint)(( ui8Command[7] ^ (ui8Command[5] & 0x40)) <<16);
          ui32Tick |= (uint)(( ui8Command[8] ^ (ui8Command[5] & 0x20)) <<8);
          ui32Tick |= (uint)( ui8Command[9] ^ (ui8Command[5] & 0x10));
          
          ulong ui32SessionId;
          // The session id is built the same way from bytes 10 to 13, with bits 3 to 0 of byte 5.
          ui32SessionId  = (uint)(( ui8Command[10] ^ (ui8Command[5] & 0x08)) <<24);
          ui32SessionId |= (uint)(( ui8Command[11] ^ (ui8Command[5] & 0x04)) <<16);
          ui32SessionId |= (uint)(( ui8Command[12] ^  (ui8Command[5] & 0x02)) <<8);
          ui32SessionId |= (uint)( ui8Command[13] ^  (ui8Command[5] & 0x01));
          ASCIIEncoding encoding = new ASCIIEncoding();
          // The text starts at byte 14, and its length is DLC minus 11. For example, a DLC of 15
          // yields the 4 characters in bytes 14 to 17.
          string result = encoding.GetString(ui8Command, 14 , (ui8Command[2] - 1 - 10));
          // Each entry becomes one line of the form [byte 4][tick][session]text, added to the end
          // of the log box.
          rtbLogs.AppendText(Environment.NewLine+ "["+ui8Command[4] +"]["+ui32Tick +"]["+ui32SessionId +"]"+ result );
          // Only the transmit buffer is flushed after each log line; frames already received behind
          // it stay queued for the next reads.
          SLABHIDTOUART.HidUart_FlushBuffers(device, true, false);
        break;
        case 0x09: //verzie
          // k is DLC minus 7, the length of the firmware string. For example, a DLC of 12 gives k
          // = 5, which reads bytes 9 to 13. The guard skips the update when k is zero or negative.
          k=ui8Command[2]-1-2-2-1-1;
          if(k >0 && k < ui8Command[2])
          {
            // Bytes 4 and 5 are each shown as one character in label_hardware_v.
            string soft_ver=Convert.ToString((char)ui8Command[4]) + Convert.ToString((char)ui8Command[5]);
            string firm_ver = Encoding.UTF8.GetString(ui8Command, 9 , k);
            label_hardware_v.Text = soft_ver;
            label_firmware_v.Text = firm_ver;
            panel_verzie.Visible = true;
          }
        break;

        
        case 0x14: //parovanie smart RF
          // While pairing runs, tmr_RF_Smart is set to 3500 and the firmware-update menu item is
          // disabled. The matching stop reply, 0x15, undoes both.
          posli_rf_smart_start = 0;
          sede_d_w_r();
          tmr_RF_Smart = 3500;
          button_parovat_RF_Smart.Text = res_man.GetString("Ukoncit_parovanie", cul);
          progressBar_parovat_RF_Smart.Value = 0;
          progressBar_parovat_RF_Smart.Visible = true;
          label_parovat_rf_smart.Visible = true;
          aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
        break;
        case 0x15: //prerušenie parovania smart RF
          posli_rf_smart_stop = 0;
          // biele_d_w_r is restored only while alarm_komunikuje is positive, so the controls stay
          // in the sede_d_w_r state if the link is no longer active.
          if(alarm_komunikuje > 0) 
          {
            biele_d_w_r();
          }
          tmr_RF_Smart = 0;
          button_parovat_RF_Smart.Text = res_man.GetString("Parovat_RF", cul);
          progressBar_parovat_RF_Smart.Visible = false;
          label_parovat_rf_smart.Visible = false;
          
          MessageBox.Show(res_man.GetString("Pocet_RF", cul) + " "+ cnt_pocet_rf, "");
          aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
          // Setting posli_read_rf_list to 1 leads to a 0x16 reply, which replaces the grid with
          // the newly paired list.
          posli_read_rf_list = 1;
        break;
        case 0x17: //spustenie testu smart RF
          posli_spust_test_rf = 0;
          button_spustit_test_rf.Enabled = false;
          button_ukoncit_test_rf.Enabled = true;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        break;
        case 0x18: //ukončenie testu smart RF
          posli_ukonci_test_rf = 0;
          button_spustit_test_rf.Enabled = true;
          button_ukoncit_test_rf.Enabled = false;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        break;
        case 0x16: //načítanie list of RF
          posli_read_rf_list = 0;
          // The grid is cleared even when the size check below fails, so a badly sized reply
          // leaves the list empty.
          dgvRfSmartList.Rows.Clear();
          UInt32 list_of_RF_size;
          list_of_RF_size = (uint)(ui8Command[2] - 1);
          // Each RF id takes 4 payload bytes, so the payload length (DLC minus 1) must be a
          // positive multiple of 4. For example, a DLC of 9 gives two ids.
          if (( list_of_RF_size > 0) && (list_of_RF_size % 4 == 0))
          {
            for(UInt32 i2 = 0; i2 < list_of_RF_size / 4; i2++)
            {
              Int32 RF_Id;
              // Ids are big-endian and shown in lowercase hex without leading zeros. For example,
              // bytes 00 12 AB 34 display as "12ab34".
              RF_Id = ui8Command[4 + 4 * i2] << 24;
              RF_Id =  RF_Id |  ui8Command[4 + (4 * i2) + 1] << 16;
              RF_Id =  RF_Id |  ui8Command[4 + (4 * i2) + 2] << 8;
              RF_Id =  RF_Id |  ui8Command[4 + (4 * i2) + 3];
              dgvRfSmartList.Rows.Add(Convert.ToString(RF_Id, 16));
            }
          }
        break;
        case 0x0D: //odpoved na príkaz alarm test
          posli_test = 0;
        break;

        //RFID testing
        case 0x1E: // start pairing
          posli_rfid_start = 0;
          dgwRfidList.Rows.Clear();
          sede_d_w_r();
          tmr_RFID = 3500;
          btnRfidPairingStart.Text = res_man.GetString("Ukoncit_parovanie", cul);
          progressBar_parovat_RFID.Value = 0;
          progressBar_parovat_RFID.Visible = true;
          label_parovat_rfid.Visible = true;
          aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
          break;
        case 0x1F: // stop pairing
          posli_rfid_stop = 0;
          if(alarm_komunikuje > 0) 
          {
            biele_d_w_r();
          }
          tmr_RFID = 0;
          btnRfidPairingStart.Text = res_man.GetString("Parovat_RFID", cul);
          progressBar_parovat_RFID.Visible = false;
          label_parovat_rfid.Visible = false;

          MessageBox.Show(res_man.GetString("Pocet_RFID", cul) + " " + cnt_pocet_rfid, "");
          aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
          // Setting posli_read_rfid to 1 leads to a 0x20 reply, which shows the RFID list after
          // pairing.
          posli_read_rfid = 1;
          break;
        case 0x21 : // start RFID testing
          posli_spust_test_rfid = 0;
          dgwRfidList.Rows.Clear();
          btnRfidTestStart.Enabled = false;
          btnRfidTestStop.Enabled = true;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;
        case 0x22: // stop RFID testing
          posli_ukonci_test_rfid = 0;
          btnRfidTestStart.Enabled = true;
          btnRfidTestStop.Enabled = false;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;
        case 0x20: //načítanie list of RFID
          posli_read_rfid = 0;
          dgwRfidList.Rows.Clear();
          UInt32 list_of_RFID_size;
          list_of_RFID_size = (uint)(ui8Command[2] - 1);
          // RFID ids take 8 payload bytes each, so the payload length must be a positive multiple
          // of 8. Otherwise the list stays cleared.
          if (( list_of_RFID_size > 0) && (list_of_RFID_size % 8 == 0))
          {
            for(UInt32 i2 = 0; i2 < list_of_RFID_size / 8; i2++)
            {
              Int64 RFID_Id;
              // The eight bytes form a big-endian 64-bit id, shown in lowercase hex.
              RFID_Id = ((Int64) ui8Command[4 + (8*i2) + 0]) << 56;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 1]) << 48;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 2]) << 40;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 3]) << 32;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 4]) << 24;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 5]) << 16;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 6]) << 8;
              RFID_Id = RFID_Id | ((Int64) ui8Command[4 + (8*i2) + 7]);
              dgwRfidList.Rows.Add(Convert.ToString(RFID_Id, 16));
            }
          }
        break;

        //ACLR testing
        case 0x28 : // start ACLR testing
          posli_spust_test_aclr = 0;
          // The ACLR boxes start at "0" until status frames (0x01) fill them during the test.
          txbAclrActualAclr.Text = "0";
          txbAclrMaxAclr.Text = "0";
          txbAclrActualTiltChange.Text = "0";
          btnAclrSensorTestStart.Enabled = false;
          btnAclrSensorTestStop.Enabled = true;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;
        case 0x29: // stop ACLR testing
          posli_ukonci_test_aclr = 0;
          btnAclrSensorTestStart.Enabled = true;
          btnAclrSensorTestStop.Enabled = false;
          MessageBox.Show("OK", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;

        //Validation
        case 0x32 : // start validation
          posli_validacia_start = 0;
          sede_d_w_r();
          // Starting the load disables the firmware-update menu item and clears the previous
          // sequence grid. The stop reply, 0x33, enables the item again.
          tmr_VALIDATION = 3500;
          btnValidLoadingStart.Text = res_man.GetString("Ukoncit_Nahravanie_Validacie", cul);
          pgbValidationLoading.Value = 0;
          pgbValidationLoading.Visible = true;
          aktualizáciaFirmwareToolStripMenuItem.Enabled = false;
          dgvValidSeq.Rows.Clear();
          break;
        case 0x33: // stop validation
          posli_validacia_stop = 0;
          if(alarm_komunikuje > 0) 
          {
            biele_d_w_r();
          }
          tmr_VALIDATION = 0;
          btnValidLoadingStart.Text = res_man.GetString("Spustit_Nahravanie_Validacie", cul);
          pgbValidationLoading.Visible = false;
          aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
          // Setting posli_validacia_read to 1 leads to a 0x34 reply, which shows the sequence
          // loaded during this session.
          posli_validacia_read = 1;
          break;
        case 0x34: //read Validation (1 byte per id (ALR | AL | T | S))
          posli_validacia_read = 0;
          dgvValidSeq.Rows.Clear();
          UInt32 list_of_VALID_size;
          list_of_VALID_size = (uint)(ui8Command[2] - 1);
          if (list_of_VALID_size != 0)
          {
            // Each payload byte becomes one row, with bits 0 to 3 split into four 0/1 columns. For
            // example, 0x0B gives 1, 1, 0, 1.
            for(UInt32 i2 = 0; i2 < list_of_VALID_size; i2++)
            {
              Byte seqByte = ui8Command[4 + i2];
              dgvValidSeq.Rows.Add(seqByte & 0x01, (seqByte & 0x02) >> 1, (seqByte & 0x04) >> 2, (seqByte & 0x08) >> 3);
            }
          }
          break;

        case 0xFF: // odmietnutie správy
        MessageBox.Show("COMMAND REJECTED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        break;
        // These codes, like any unlisted one, are accepted and change nothing on the form.
        case 0x06:
        break;
        case 0x0A:
        break;
        case 0x0B:
        break;
        case 0x0C:
        break;
        case 0x0E:
        break;
        case 0x0F:
        break;
        case 0x10:
        break;
        case 0x11:
        break;
        case 0x12:
        break;
        case 0x13:
        break;
        case 0x19:
        break;
        case 0x1A:
        break;
        case 0x1B:
        break;
        case 0x1C:
        break;
        case 0x1D:
        break;
        case 0x23:
        break;
        case 0x24:
        break;
        case 0x25:
        break;
        case 0x26:
        break;
        case 0x27:
        break;
        default:
        break;
      }
      // The timer is re-enabled only here. If any case throws, timer1 stays off.
      timer1.Enabled = true;
      return 1;
    }

    /// <summary>
    /// Each call reads whatever bytes the bridge has ready, one at a time. A call returns 0 unless
    /// it finished a frame with a valid checksum, in which case it returns ProcessRxCommand's
    /// result. The goto case jumps let a single call go from idle to processing when the whole
    /// frame is already buffered.
    /// </summary>
    int  spracuj_usart()
    {
      int rvx;
      rvx=0;
      uint u = 0;
      ushort sum=0;
      ushort i;
      ushort dlc;
      // bb is a single-byte buffer for every read after the first. Each byte is copied into
      // ui8CmdRawData only once it is known not to be a start character.
      byte[] bb = new byte[1];
      
      switch(tCmdParserState)
      {
        case T_CmdParserState.CMD_PARS_IDLE:
          // In idle state the first byte is read straight into slot 0. A byte other than the start
          // character is discarded.
          SLABHIDTOUART.HidUart_Read(device, ui8CmdRawData, 1, ref u);
          if(u != 0)
          {
            if(ui8CmdRawData[0] == CMD_START_CHARACTER)
            {
              tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
              ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
              uiCmdRawDataLength = 1;
              uiAlreadyReceivedBytesCnt = 0;
              goto case T_CmdParserState.CMD_PARS_HEADER_WAIT;
            }
            else uiCmdRawDataLength = 0;
          }
          break;
        
        case T_CmdParserState.CMD_PARS_HEADER_WAIT:
          // When ui16CmdParserTimeout has reached zero, the partial frame is dropped and the
          // parser returns to idle.
          if(ui16CmdParserTimeout == 0)
          {
            uiCmdRawDataLength = 0;
            tCmdParserState = T_CmdParserState.CMD_PARS_IDLE; //TO_IDLE;
            break;
          }
          // The header is complete after 4 bytes, start character included.
          while(uiCmdRawDataLength < 4)
          {
            SLABHIDTOUART.HidUart_Read(device, bb, 1, ref u);
            if(u != 0)
            {
              // A start character inside a header resets the frame to that byte and restarts the
              // header timeout. The loop then ends, and the following bytes are read on a later
              // call.
              if(bb[0] == CMD_START_CHARACTER)
              {
                uiCmdRawDataLength = 1;
                tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
                ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
                break;
              }
              else
              {
                ui8CmdRawData[uiCmdRawDataLength] = bb[0];
                uiCmdRawDataLength++;
              }
            }
            else break;
          }
          if(uiCmdRawDataLength >= 4)
          {
           tCmdParserState = T_CmdParserState.CMD_PARS_DATA_WAT;
           ui16CmdParserTimeout = CMD_PARS_DATA_TIMEOUT;
           goto case T_CmdParserState.CMD_PARS_DATA_WAT;
          }
        break;
        
        case T_CmdParserState.CMD_PARS_DATA_WAT:
          if(ui16CmdParserTimeout == 0){
            uiCmdRawDataLength = 0;
            tCmdParserState = T_CmdParserState.CMD_PARS_IDLE; //TO_IDLE;
            break;
          }
          // The DLC is read here before any safe-format decoding, so it gives the length as
          // received on the wire.
          dlc=ui8CmdRawData[2];
          // A zero DLC frame is processed with just the 4 header bytes. Its last byte is then the
          // checksum of the first three.
          if(dlc == 0){
            tCmdParserState = T_CmdParserState.CMD_PARS_CMD_PROCESSING; 
            goto case T_CmdParserState.CMD_PARS_CMD_PROCESSING;
          }
          else
          {
            // A start character in the data restarts the header in the same way as above, so a
            // frame cut short by a new one is dropped.
            while(uiCmdRawDataLength < (CMD_HEADER_LENGTH + dlc + CMD_XOR_LENGTH))
            {
              SLABHIDTOUART.HidUart_Read(device, bb, 1, ref u);
              if(u != 0)
              {
                if(bb[0] == CMD_START_CHARACTER)
                {
                  uiCmdRawDataLength = 1;
                  tCmdParserState = T_CmdParserState.CMD_PARS_HEADER_WAIT;
                  ui16CmdParserTimeout = CMD_PARS_HEADER_TIMEOUT;
                  break;
                }
                else
                {
                  ui8CmdRawData[uiCmdRawDataLength] = bb[0];
                  uiCmdRawDataLength++;
                }
              }
              else break;
            }
          }
          if(uiCmdRawDataLength >= (CMD_HEADER_LENGTH + dlc + CMD_XOR_LENGTH))
          {
            tCmdParserState = T_CmdParserState.CMD_PARS_CMD_PROCESSING; 
            goto case T_CmdParserState.CMD_PARS_CMD_PROCESSING;
          }
        break;
        case T_CmdParserState.CMD_PARS_CMD_PROCESSING:
          ui16CmdParserTimeout = 0;
          // The checksum is the XOR of every byte except the last, start character included. For
          // example, bytes 0x10, 0x01 and 0x02 need 0x13 as the last byte.
          for(i=0;i < (uiCmdRawDataLength-1);i++)
          {
            sum = (byte)(sum ^ ui8CmdRawData[i]); //calculate xor sum
          }
          if(sum == ui8CmdRawData[uiCmdRawDataLength-1])
          {//checksum is okay - proceed command
            rvx = ProcessRxCommand(ui8CmdRawData, uiCmdRawDataLength);
          }
          // The parser returns to idle whether or not the checksum matched, so a frame that fails
          // the check is dropped without any message.
          tCmdParserState = T_CmdParserState.CMD_PARS_IDLE;
        break;  
      }
      return (rvx); //nahrádza globální return v původní UART verzi zdrojáků. 
  }

    
  }
}
