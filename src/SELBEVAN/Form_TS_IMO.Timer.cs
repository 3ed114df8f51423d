/*
 * Runs all USB traffic with the connected unit from one WinForms timer tick, which works as a
 * cooperative scheduler. Every tenth tick it probes the HID-to-UART bridge. If the bridge is
 * closed it opens it and configures it at 230400 baud; if the bridge is open but the unit is
 * silent, it re-sends a check. Once spracuj_usart reports a reply, the unit is marked as
 * communicating, and pending posli_* counters are then served one command per slot in a fixed
 * priority order. Each send is followed by a wait of oneskorenie_nacitania_usartu ticks, after
 * which the reply is read, and idle slots fall back to a periodic status poll. A timeout counter,
 * refreshed by sends, triggers a one-shot reset of the UI and connection state when it runs out,
 * and three countdowns drive progress bars and queue stop commands.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Management;

#endregion

namespace SELBEVAN
{
	public partial class Form_TS_IMO : Form
	{
        /// <summary>
        /// Everything runs on the UI thread, so a tick can block on the Thread.Sleep calls and on
        /// modal message boxes. The order is probe, timeout check, command scheduling and reply
        /// reading, then the three progress countdowns, so a stop command queued by a countdown is
        /// sent on a later tick at the earliest.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
		{
			// Decremented once per tick and floored at zero, so a value of n expires after n
			// ticks; nothing else in this handler reads it.
			if (ui16CmdParserTimeout > 0) ui16CmdParserTimeout--;
            // usb_skusanie throttles probing. It is set to 10 here and decremented at the end of
            // the same tick, so it reads 9, reaches 0 nine ticks later, and the next probe runs on
            // the tenth tick after this one.
            if (usb_skusanie == 0)
            {
                usb_skusanie = 10;
                // With the bridge closed, each probe slot tries to open and configure it; a zero
                // return from each library call is treated as success.
                if (usb_pripojene == 0)
                {
                    SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);
                    // Once Open succeeds, usb_pripojene stays 1 whatever the configuration calls
                    // return, so later probes take the else branch and resend the check rather
                    // than opening again; only the timeout path below closes the device.
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0)
                    {
                        usb_pripojene = 1;
                        // The UART is set to 230400 baud; the other configuration arguments are
                        // passed to the library as they stand.
                        if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartConfig(device, 230400, 3, 0, 0, 0) == 0)
                            if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0)
                            {
                                // Read and write timeouts are both set to 10, keeping each library
                                // call short since every call here runs on the UI thread.
                                SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetTimeouts(device, 10, 10);

                                send_check();
                                // The 5 ms pause gives the unit time to answer the check before
                                // spracuj_usart is asked for a reply in the same tick.
                                Thread.Sleep(5);
                                // A positive result is taken as a valid reply; zero or less leaves
                                // alarm_komunikuje at 0, so the next probe slot, ten ticks later,
                                // tries again.
                                if (spracuj_usart() > 0)
                                {
                                    alarm_komunikuje = 1;
                                    // Both this success path and the error path leave
                                    // bola_komunikacia at 1, so once a session has existed, any
                                    // later reconnection passes this test and can show the
                                    // restored message before the flag is set back to 1 below.
                                    if (bola_komunikacia > 0)
                                    {
                                        bola_komunikacia = 0;
                                        if (nezobrazuj_hlasky_komunikacie == 0)
                                            MessageBox.Show(res_man.GetString("Komunikacia_bola_obnovena", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    // Re-enables controls that the error path disables; the three
                                    // start buttons are enabled here, but the stop button for the
                                    // RF test is not.
                                    biele_d_w_r();
                                    button_parovat_RF_Smart.Enabled = true;
                                    button_spustit_test_rf.Enabled = true;
                                    btnRfidPairingStart.Enabled = true;
                                    // A first grace of 50 ticks, shorter than the 100 ticks each
                                    // configuration or session-start command grants; if nothing
                                    // refreshes timeout in that time, the error path runs.
                                    timeout = 50;
                                    bola_komunikacia = 1;
                                    bola_hlaska_chyba_komunikacie = 0;
                                    // Delays the first status poll by ten ticks after connecting.
                                    posli_check = 10;
                                }
                            }
                    }
                }
                else if (alarm_komunikuje == 0)
                {
                    // Same reconnection steps as the open path above, repeated for a bridge that
                    // is already open.
                    send_check();
                    Thread.Sleep(5);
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
                        button_parovat_RF_Smart.Enabled = true;
                        button_spustit_test_rf.Enabled = true;
                        btnRfidPairingStart.Enabled = true;
                        timeout = 50;
                        bola_komunikacia = 1;
                        bola_hlaska_chyba_komunikacie = 0;
                        posli_check = 10;
                    }
                }
            }
            // timeout is tested before the scheduler runs, so a command sent later in this tick
            // protects the next tick, not this one. Once it reaches 0 it stays at 0, and the block
            // below runs on every tick until a reconnection or send sets it again.
            if (timeout > 0) timeout--;
            else
            {
                // With the link silent, re-enabling the UART serves as a liveness check on the
                // bridge. A failure marks the bridge closed and closes it, so the next probe slot
                // tries to open it again. This check repeats on every tick while timeout is 0.
                if (usb_pripojene != 0)
                    if (SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
                    {
                        usb_pripojene = 0;
                        SLABHIDTOUART_DLL.SLABHIDTOUART.HidUart_Close(device);
                    }

                // bola_hlaska_chyba_komunikacie makes the reset below one-shot per outage. It is
                // cleared only on a successful reconnection, so further ticks at zero timeout skip
                // it.
                if (bola_hlaska_chyba_komunikacie == 0)
                {
                    bola_hlaska_chyba_komunikacie = 1;
                    bola_komunikacia = 1;
                    // MessageBox.Show runs a modal message loop that still dispatches timer ticks.
                    // The timer is therefore stopped while the error box is open, which keeps this
                    // handler from re-entering, and restarted once the box closes.
                    timer1.Enabled = false;
                    panel_verzie.Visible = false;
                    label_hardware_v.Text = "";
                    label_firmware_v.Text = "";
                    if (nezobrazuj_hlasky_komunikacie == 0)
                        MessageBox.Show(res_man.GetString("Chyba_komunikacie", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timer1.Enabled = true;
                    sede_d_w_r();
                    button_parovat_RF_Smart.Text = res_man.GetString("Parovat_RF", cul);
                    button_parovat_RF_Smart.Enabled = false;
                    button_spustit_test_rf.Enabled = false;
                    button_ukoncit_test_rf.Enabled = false;
                    btnRfidPairingStart.Enabled = false;
                    // Car state fields are reset and Invalidate queues a repaint of the car
                    // picture.
                    door = ignition = 0;
                    unlock = 2;
                    pictureBox_low_battery.Visible = false;
                    pictureBox_car.Invalidate();
                    posli_check = 10;
                    // With timeout at 100, the liveness check on the bridge is next made 100 ticks
                    // later, unless a reconnection sets it first.
                    timeout = 100;
                    // Clearing alarm_komunikuje stops the command scheduler below and sends the
                    // probe path into its resend-check branch.
                    alarm_komunikuje = 0;
                    // Counts, the RFID list and the icons go back to their empty and default look,
                    // so no data from the lost session stays on screen.
                    lblRfKeyCnt.Text = "0";
                    lblRfidCnt.Text = "0";
                    pbxService.Visible = false;
                    lblRfKeyCnt.Enabled = false;
                    lblRfidCnt.Enabled = false;
                    dgwRfidList.Rows.Clear();
                    pbxRfValidated.BackgroundImage = global::SELBEVAN.Properties.Resources.rf_smart;
                    pbxRfidValidated.BackgroundImage = global::SELBEVAN.Properties.Resources.rfid;
                    pbxAclrIcon.BackgroundImage = global::SELBEVAN.Properties.Resources.ACLR1;
                    
                }
            }

            if (usb_skusanie > 0) usb_skusanie--;
            // Commands are scheduled only while the unit answers; pending posli_* counters keep
            // their values across an outage and are served after reconnection.
            if (alarm_komunikuje > 0)
            {
                // A new command goes out only when no reply is awaited. The chain below is a fixed
                // priority list: the first nonzero posli_* counter wins the slot and is
                // decremented. A counter of n therefore sends its command n times over n slots,
                // and lower entries, with the status poll last, wait until all higher counters are
                // zero.
                if (oneskorenie_nacitania_usartu == 0)
                {
                    if (posli_read > 0)
                    {
                        posli_read--;
                        // Configuration read, write and default each wait 10 ticks for the reply
                        // and grant 100 ticks of timeout. With oneskorenie_nacitania_usartu = 10,
                        // the reply is read 9 ticks after the send, and the next command can go on
                        // the 10th.
                        send_read_conf();
                        oneskorenie_nacitania_usartu = 10;
                        timeout = 100;
                    }
                    else
                        if (posli_set > 0)
                        {
                            posli_set--;
                            send_write_conf();
                            oneskorenie_nacitania_usartu = 10;
                            timeout = 100;
                        }
                        else
                            if (posli_default > 0)
                            {
                                posli_default--;
                                send_default();
                                oneskorenie_nacitania_usartu = 10;
                                timeout = 100;
                            }
                            else
                                if (posli_log_level > 0)
                                {
                                    posli_log_level--;
                                    // The byte in arr[2] is 2 here and 0 in the four-byte frames
                                    // below, each array being four bytes longer than that count.
                                    // arr[3] and arr[4] fill the two extra bytes, and the last
                                    // byte is left zero.
                                    byte[] arr = new byte[6];
                                    arr[0] = CMD_START_CHARACTER;
                                    arr[1] = (byte)T_Commands.CMD_LOG_LEVEL;
                                    arr[2] = 0x02;
                                    arr[3] = CMD_CFG_SAFE_FORMAT_MASK;
                                    // The NumericUpDown value is a decimal, and converting it to
                                    // byte throws OverflowException outside 0 to 255, so the
                                    // control's range must stay within a byte.
                                    arr[4] = (byte)nudLogsLevel.Value;
                                    send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_SAFE);
                                    // This send leaves timeout unchanged, and its reply is read on
                                    // the next tick.
                                    oneskorenie_nacitania_usartu = 2;
                                }
                                else
                                    if (posli_rf_smart_start > 0)
                                    {
                                        posli_rf_smart_start--;
                                        byte[] arr = new byte[4];
                                        arr[0] = CMD_START_CHARACTER;
                                        arr[1] = (byte)T_Commands.CMD_RF_PAIRING_ON;
                                        arr[2] = 0;
                                        send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                        // Pairing start waits longest for its reply. With 50, the
                                        // reply is read 49 ticks after the send, and no other
                                        // command or status poll goes out before that.
                                        oneskorenie_nacitania_usartu = 50;
                                        timeout = 100;
                                        // Every start command in this chain sets the blocking flag
                                        // and every stop command clears it. While it is set, each
                                        // status poll below extends timeout to 100, so a long
                                        // pairing or test session does not trip the error path.
                                        boTimeoutBlockingFlag = true;
                                    }
                                    else
                                        if (posli_rf_smart_stop > 0)
                                        {
                                            posli_rf_smart_stop--;
                                            byte[] arr = new byte[4];
                                            arr[0] = CMD_START_CHARACTER;
                                            arr[1] = (byte)T_Commands.CMD_RF_PAIRING_OFF;
                                            arr[2] = 0;
                                            send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                            // A stop command clears the flag, after which status
                                            // polls no longer push timeout out.
                                            oneskorenie_nacitania_usartu = 5;
                                            boTimeoutBlockingFlag = false;
                                        }
                                        else
                                            if (posli_spust_test_rf > 0)
                                            {
                                                posli_spust_test_rf--;
                                                byte[] arr = new byte[4];
                                                arr[0] = CMD_START_CHARACTER;
                                                arr[1] = (byte)T_Commands.CMD_RF_TEST_ON;
                                                arr[2] = 0;
                                                send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                // RF test start uses the same 50-tick reply wait and
                                                // 100-tick timeout as RF pairing start; the RFID,
                                                // ACLR and validation start commands below wait only
                                                // 2 ticks and leave timeout as it is.
                                                oneskorenie_nacitania_usartu = 50;
                                                timeout = 100;
                                                boTimeoutBlockingFlag = true;
                                            }
                                            else
                                                if (posli_ukonci_test_rf > 0)
                                                {
                                                    posli_ukonci_test_rf--;
                                                    byte[] arr = new byte[4];
                                                    arr[0] = CMD_START_CHARACTER;
                                                    arr[1] = (byte)T_Commands.CMD_RF_TEST_OFF;
                                                    arr[2] = 0;
                                                    send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                    oneskorenie_nacitania_usartu = 2;
                                                    boTimeoutBlockingFlag = false;
                                                }
                                                else
                                                    if (posli_read_rf_list > 0)
                                                    {
                                                        posli_read_rf_list--;
                                                        byte[] arr = new byte[4];
                                                        arr[0] = CMD_START_CHARACTER;
                                                        arr[1] = (byte)T_Commands.CMD_RF_READ_LIST;
                                                        arr[2] = 0;
                                                        send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                        // List reads wait 5 ticks: the reply is read 4 ticks
                                                        // after sending, and the next slot opens on the 5th.
                                                        oneskorenie_nacitania_usartu = 5;
                                                    }
                                                    else
                                                        if (posli_test > 0)
                                                        {
                                                        }
                                                        else
                                                            if (posli_rfid_start > 0)
                                                            {
                                                                posli_rfid_start--;
                                                                byte[] arr = new byte[4];
                                                                arr[0] = CMD_START_CHARACTER;
                                                                arr[1] = (byte)T_Commands.CMD_RFID_PAIRING_ON;
                                                                arr[2] = 0;
                                                                send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                oneskorenie_nacitania_usartu = 2;
                                                                // Unlike the RF start commands, RFID pairing start
                                                                // does not set timeout; it relies on the blocking
                                                                // flag so the following status polls extend it.
                                                                boTimeoutBlockingFlag = true;
                                                            }
                                                            else
                                                                if (posli_rfid_stop > 0)
                                                                {
                                                                    posli_rfid_stop--;
                                                                    byte[] arr = new byte[4];
                                                                    arr[0] = CMD_START_CHARACTER;
                                                                    arr[1] = (byte)T_Commands.CMD_RFID_PAIRING_OFF;
                                                                    arr[2] = 0;
                                                                    send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                    oneskorenie_nacitania_usartu = 2;
                                                                    boTimeoutBlockingFlag = false;
                                                                }
                                                                else
                                                                    if (posli_spust_test_rfid > 0)
                                                                    {
                                                                        posli_spust_test_rfid--;
                                                                        byte[] arr = new byte[4];
                                                                        arr[0] = CMD_START_CHARACTER;
                                                                        arr[1] = (byte)T_Commands.CMD_RFID_TEST_ON;
                                                                        arr[2] = 0;
                                                                        send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                        oneskorenie_nacitania_usartu = 2;
                                                                        boTimeoutBlockingFlag = true;
                                                                    }
                                                                    else
                                                                        if (posli_ukonci_test_rfid > 0)
                                                                        {
                                                                            posli_ukonci_test_rfid--;
                                                                            byte[] arr = new byte[4];
                                                                            arr[0] = CMD_START_CHARACTER;
                                                                            arr[1] = (byte)T_Commands.CMD_RFID_TEST_OFF;
                                                                            arr[2] = 0;
                                                                            send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                            oneskorenie_nacitania_usartu = 2;
                                                                            boTimeoutBlockingFlag = false;
                                                                        }
                                                                        else
                                                                            if (posli_read_rfid > 0)
                                                                            {
                                                                                posli_read_rfid--;
                                                                                byte[] arr = new byte[4];
                                                                                arr[0] = CMD_START_CHARACTER;
                                                                                arr[1] = (byte)T_Commands.CMD_RFID_READ_LIST;
                                                                                arr[2] = 0;
                                                                                send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                oneskorenie_nacitania_usartu = 5;
                                                                                // A list read is short and no stop command follows
                                                                                // it, so it leaves the blocking flag as it is, as the
                                                                                // RF list read does.
                                                                            }
                                                                            else
                                                                                if (posli_spust_test_aclr > 0)
                                                                                {
                                                                                    posli_spust_test_aclr--;
                                                                                    byte[] arr = new byte[4];
                                                                                    arr[0] = CMD_START_CHARACTER;
                                                                                    arr[1] = (byte)T_Commands.CMD_ACLR_TEST_ON;
                                                                                    arr[2] = 0;
                                                                                    send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                    oneskorenie_nacitania_usartu = 2;
                                                                                    boTimeoutBlockingFlag = true;
                                                                                }
                                                                                else
                                                                                    if (posli_ukonci_test_aclr > 0)
                                                                                    {
                                                                                        posli_ukonci_test_aclr--;
                                                                                        byte[] arr = new byte[4];
                                                                                        arr[0] = CMD_START_CHARACTER;
                                                                                        arr[1] = (byte)T_Commands.CMD_ACLR_TEST_OFF;
                                                                                        arr[2] = 0;
                                                                                        send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                        oneskorenie_nacitania_usartu = 2;
                                                                                        boTimeoutBlockingFlag = false;
                                                                                    }
                                                                                    else
                                                                                        if (posli_validacia_start > 0)
                                                                                        {
                                                                                            posli_validacia_start--;
                                                                                            byte[] arr = new byte[4];
                                                                                            arr[0] = CMD_START_CHARACTER;
                                                                                            arr[1] = (byte)T_Commands.CMD_VALID_REC_RUN;
                                                                                            arr[2] = 0;
                                                                                            send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                            oneskorenie_nacitania_usartu = 2;
                                                                                            // Validation run start also only sets the flag; its
                                                                                            // progress is shown by the tmr_VALIDATION countdown
                                                                                            // below.
                                                                                            boTimeoutBlockingFlag = true;
                                                                                        }
                                                                                        else
                                                                                            if (posli_validacia_stop > 0)
                                                                                            {
                                                                                                posli_validacia_stop--;
                                                                                                byte[] arr = new byte[4];
                                                                                                arr[0] = CMD_START_CHARACTER;
                                                                                                arr[1] = (byte)T_Commands.CMD_VALID_REC_STOP;
                                                                                                arr[2] = 0;
                                                                                                send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                                oneskorenie_nacitania_usartu = 2;
                                                                                                boTimeoutBlockingFlag = false;
                                                                                            }
                                                                                            else
                                                                                                if (posli_validacia_read > 0)
                                                                                                {
                                                                                                    posli_validacia_read--;
                                                                                                    byte[] arr = new byte[4];
                                                                                                    arr[0] = CMD_START_CHARACTER;
                                                                                                    arr[1] = (byte)T_Commands.CMD_VALID_REC_READ;
                                                                                                    arr[2] = 0;
                                                                                                    send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                                    // The validation result read uses the same 5-tick
                                                                                                    // wait as the list reads.
                                                                                                    oneskorenie_nacitania_usartu = 5;
                                                                                                }
                                                                                                else
                                                                                                    if (posli_check == 0)
                                                                                                    {
                                                                                                        byte[] arr = new byte[4];
                                                                                                        arr[0] = CMD_START_CHARACTER;
                                                                                                        arr[1] = (byte)T_Commands.CMD_STATUS;
                                                                                                        arr[2] = 0;
                                                                                                        send_data(arr, Form_TS_IMO.T_DataFormat.CMD_DATA_FORMAT_EMPTY);
                                                                                                        posli_check = 10;
                                                                                                        oneskorenie_nacitania_usartu = 5;
                                                                                                        // A poll refreshes timeout only while a session
                                                                                                        // started above is active.
                                                                                                        if (boTimeoutBlockingFlag == true) timeout = 100;
                                                                                                    }
                }

                // posli_check counts down on every communicating tick, including ticks spent
                // waiting for other replies, so a poll can be due as soon as a busy slot clears.
                if (posli_check > 0) posli_check--;

                // Reply reader: values above 1 count down, and the value 1 triggers spracuj_usart
                // and frees the slot, so a wait of n reads the reply n−1 ticks after the send. A
                // value of 0 means nothing is awaited, and the result of spracuj_usart is not
                // examined here.
                if (oneskorenie_nacitania_usartu > 1)
                    oneskorenie_nacitania_usartu--;
                else
                    if (oneskorenie_nacitania_usartu == 1)
                {
                    oneskorenie_nacitania_usartu = 0;
                    spracuj_usart();
                }
            }
            // tmr_RF_Smart drives the pairing progress bar. 0 means idle; values above 1 count
            // down and advance the bar one step whenever the new value is a multiple of 10, capped
            // at Maximum. Trace: starting at 300, steps come at 290, 280 and so on down to 10,
            // which is 29 steps, and the tick after it reaches 1 ends the session.
            if (tmr_RF_Smart > 1)
            {
                tmr_RF_Smart--;
                if ((tmr_RF_Smart % 10) == 0)
                    if (progressBar_parovat_RF_Smart.Value < progressBar_parovat_RF_Smart.Maximum)
                    {
                        progressBar_parovat_RF_Smart.Value += 1;
                    }
            }
            else
                if (tmr_RF_Smart == 1)
            {
                // At 1 the countdown ends. It queues one pairing stop command, which the scheduler
                // sends on a later tick, and calls biele_d_w_r only if the unit is still
                // communicating.
                tmr_RF_Smart = 0;
                posli_rf_smart_stop = 1;
                if (alarm_komunikuje > 0)
                {
                    biele_d_w_r();
                }
            }

            // The same countdown scheme drives the RFID pairing bar and ends by queuing one RFID
            // pairing stop.
            if (tmr_RFID > 1)
            {
                tmr_RFID--;
                if ((tmr_RFID % 10) == 0)
                    if (progressBar_parovat_RFID.Value < progressBar_parovat_RFID.Maximum)
                    {
                        progressBar_parovat_RFID.Value += 1;
                    }
            }
            else
                if (tmr_RFID == 1)
            {
                tmr_RFID = 0;
                posli_rfid_stop = 1;
                if (alarm_komunikuje > 0)
                {
                    biele_d_w_r();
                }
            }

            // The same countdown scheme drives pgbValidationLoading and ends by queuing one
            // validation stop.
            if (tmr_VALIDATION > 1)
            {
                tmr_VALIDATION--;
                if ((tmr_VALIDATION % 10) == 0)
                    if (pgbValidationLoading.Value < pgbValidationLoading.Maximum)
                    {
                        pgbValidationLoading.Value += 1;
                    }
            }
            else
                if (tmr_VALIDATION == 1)
            {
                tmr_VALIDATION = 0;
                posli_validacia_stop = 1;
                if (alarm_komunikuje > 0)
                {
                    biele_d_w_r();
                }
            }
        }
    }
}
