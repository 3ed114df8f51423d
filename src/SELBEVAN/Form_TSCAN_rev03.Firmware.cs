using System;
using System.Text;
using System.IO;
using System.Media;
using System.Windows.Forms;
using SLABHIDTOUART_DLL;
using System.Threading;
using System.Resources;



namespace SELBEVAN
{
    public partial class Form_TSCAN_rev03 : Form
    {

        public enum InitialCrcValue { Zeros, NonZero1 = 0xffff, NonZero2 = 0x1D0F }

        public class Crc16Ccitt
        {
            /// <summary>
            /// 4129 is 0x1021, the CCITT polynomial.
            /// </summary>
            const ushort poly = 4129;
            ushort[] table = new ushort[256];
            ushort initialValue = 0;

            /// <summary>
            /// This is a table-driven CRC-16 over the whole array, most significant byte first. The
            /// starting value comes from the constructor.
            /// </summary>
            public ushort ComputeChecksum(byte[] bytes)
            {
                ushort crc = this.initialValue;
                for (int i = 0; i < bytes.Length; ++i)
                {
                    crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
                }
                return crc;
            }

            public byte[] ComputeChecksumBytes(byte[] bytes)
            {
                ushort crc = ComputeChecksum(bytes);
                // The CRC is returned big-endian, high byte first, which is the order YMODEM
                // expects after the data.
                return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xff) };
            }

            public Crc16Ccitt(InitialCrcValue initialValue)
            {
                this.initialValue = (ushort)initialValue;
                ushort temp, a;
                for (int i = 0; i < table.Length; ++i)
                {
                    temp = 0;
                    // The table entry for byte i is built by shifting i through the top of a
                    // 16-bit register eight times, XORing in the polynomial whenever bit 15 is
                    // set.
                    a = (ushort)(i << 8);
                    for (int j = 0; j < 8; ++j)
                    {
                        if (((temp ^ a) & 0x8000) != 0)
                        {
                            temp = (ushort)((temp << 1) ^ poly);
                        }
                        else
                        {
                            temp <<= 1;
                        }
                        a <<= 1;
                    }
                    table[i] = temp;
                }
            }
        }

        private bool pripojte_zariadenie()
        {
            // A nonzero result from enabling the UART on the current handle is treated as "not
            // connected". A zero result means the existing handle is used as is.
            if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
            {
                skusane = true;
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        label_firmware_update.Text = res_man.GetString("pripojte_zariadenie", cul);
                        progressBar_firmware.Maximum = 100;
                        progressBar_firmware.Value = 0;
                    }));
                }

                // Polls for up to 100 x 100 ms for the device to come back, then opens it at
                // 230400 baud. It advances the progress bar, which was given a maximum of 100,
                // once per try.
                for (int i = 0; i < 100; i++)
                {

                    SLABHIDTOUART.HidUart_GetNumDevices(ref j, vid, pid);
                    if (SLABHIDTOUART.HidUart_Open(ref device, deviceNum, vid, pid) == 0)
                    {
                        if (SLABHIDTOUART.HidUart_SetUartConfig(device, 230400, 3, 0, 0, 0) == 0)
                        {
                            if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) == 0)
                            {
                                // A pause after enabling the UART, before the caller flushes and
                                // sends the start byte.
                                System.Threading.Thread.Sleep(1000);
                                usb_pripojene = 1;
                                return true;
                            }
                        }
                    }
                    if (this.InvokeRequired == true)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            progressBar_firmware.Value++;
                        }));
                    }
                    System.Threading.Thread.Sleep(100);
                }
                return false;
            }
            else
            {
                usb_pripojene = 1;
                return true;
            }
        }

        private int YmodemUploadFile()
        {

            int packetNumber = 0;                                                                   //cislovanie balikov
            int invertedPacketNumber = 0xff;                                                        //zaporne cislovanie balikov
            byte[] packetData = new byte[1024];                                                     //pole dat do paketu
            byte[] CRC = new byte[2];                                                               //pole CRC ku paketu
            FileStream fileStream = new FileStream(nazov_firmware, FileMode.Open, FileAccess.Read);//cesta k suboru

            try
            {
                byte znak =0;                                                                       //premenna pre ziskany znak pri pripojeni USB
                Int32 nasiel = 0;                                          //pouzita na kontrolu pri cakani na odpoved zo zariadenia                  
                skusane = false;
                
                // pripojte_zariadenie sets skusane when it had to wait for a reconnect. In that
                // case a missing reply is not followed by the replug prompt.
                if (pripojte_zariadenie() == false) return 1;                                       //pokial nie je zariadenie hned pripojene
                SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
                SLABHIDTOUART.HidUart_Write(device, new byte[] { 49 }, 1, ref j);              //odoslanie kontrolneho bytu na resetovanie a vstup do programovacieho modu
                SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);                                //prijem odpovede, ak sa ocakava
                if (leght == 1) znak = rx_buf[0];                    //ak je prijaty nejaky znak, ulozi sa do premennej      
                else if (skusane == false)                                                          //ak zariadenie neodpocita 160ms, tak prenos nema zmysel
                {
                    if (this.InvokeRequired == true)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            label_firmware_update.Text = res_man.GetString("odpojte_a_pripojte", cul);        //vypise to na label
                            progressBar_firmware.Maximum = 100;
                            progressBar_firmware.Value = 0;
                        }));
                    }

                    // The bootloader did not answer, so the user is asked to replug the device.
                    // This loop waits up to 100 x 100 ms for the UART enable call to fail, which
                    // is taken as the device being gone. Only then does it reconnect and resend
                    // the start byte.
                    for (int i = 0; i < 100; i++)                                                   //nastane timeout cca 200ms kedy dany kanal nieje dostupny, tak sa musi prepojit 
                    {
                        if (SLABHIDTOUART.HidUart_SetUartEnable(device, true) != 0)
                        {
                            usb_pripojene = 0;    //ak je pristupny, tak koniec cyklu
                            break;
                        }
                        System.Threading.Thread.Sleep(100);
                        if (this.InvokeRequired == true)
                        {
                            this.Invoke(new EventHandler(delegate
                            {
                                progressBar_firmware.Value++;
                            }));
                        }

                    }
                    // If the device never disappeared during the wait, usb_pripojene is still
                    // nonzero and the upload is abandoned.
                    if (usb_pripojene != 0) return 1;
                    if (pripojte_zariadenie() == false) return 1;
                    SLABHIDTOUART.HidUart_FlushBuffers(device, true, true);
                    SLABHIDTOUART.HidUart_Write(device, new byte[] { 49 }, 1, ref j);                     //opakovane po odpojeni odoslanie znaku na spustenie bootloadera
                    SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);
                    if (leght == 1) znak = rx_buf[0];
                }
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        label_firmware_update.Text = res_man.GetString("neodpajajte_zariadenie", cul);        //vypise to na label
                        progressBar_firmware.Value = 0;
                    }));
                }                  

                // This first read only checks compatibility; the stream is rewound after the check,
                // so the data loop starts at the first 1 KB block. The header packet carries the
                // file name and size, and no data.
                fileStream.Read(packetData, 0, 1024);                                               //nacitanie prveho paketu                                          
                if (znak != 0)                                                                      //ak dojde prenos zo slave          
                {
                    // Only bytes 0..99 of the first firmware block are searched for the byte the
                    // device sent back, so that value must appear in the file's header area. A
                    // reply of 0 is never matched, so nasiel stays 0.
                    for (int i = 0; i < 100; i++)
                        if (packetData[i] == znak) nasiel = 1;                                      //porovna vsetko co je v hlavicke oproti 100 prvym bytom ci je zhoda
                }
                if (nasiel == 0)                                                                    //v pripade ze nenajde, prenos sa nevykona
                {
                    SLABHIDTOUART.HidUart_Write(device, new byte[] { 187 }, 1, ref j);              //vypne bootloader pokial bolo v bootloader mode
                    // The return value is 1 plus the byte the device reported, so a mismatch
                    // always gives a result above 1. write_fw uses that to tell an incompatible
                    // bootloader apart from a plain failure (1).
                    return (1 + znak);                                                           //verzia bootloadera -nekompatibilna
                }
                fileStream.Seek(0, SeekOrigin.Begin);
                SLABHIDTOUART.HidUart_Write(device, new byte[] { 170 }, 1, ref j);  //odoslanie settings
                sendYmodemInitialPacket(0x02, packetNumber, invertedPacketNumber, packetData, 1024, nazov_firmware, fileStream, CRC, 2);//odoslanie prvej hlavicky a informacii 
                System.Array.Clear(rx_buf, 0, rx_buf.Length);                                       //vymazanie pola
                for (int timeout = 0; timeout < 100; ++timeout)                                     //cakanie na odpoved, sa spravne vymazale data 
                {
                    System.Threading.Thread.Sleep(10);
                    SLABHIDTOUART.HidUart_Read(device, rx_buf, 10, ref leght);
                    if (rx_buf[0] == 0x06)                                 //ak je odpoved hned taka vyskoci z cyklu                                                 
                    {
                        break;
                    }
                }
                // Success needs ACK (0x06) followed by 'C' in the same read: the device
                // acknowledges the header packet and then requests the data packets in CRC mode.
                // Any other reply ends the upload with code 1.
                if ((rx_buf[0] != 0x06) || (rx_buf[1] != 'C')) return 1;   //nedostal sa kedze usb je stale OPEN z predoslej hlavicky napriklad alebo SOH


                int r;
                do
                {
                    // The buffer is cleared so that a short last block is sent padded with zeros
                    // and not with bytes left from the previous block. The padding loop below
                    // repeats that clearing.
                    for (int i = 0; i < 1024; i++) packetData[i] = 0;                               //inicializuje sa na 0 nakolko pri poslednom balicku tam budu 0
                    r = fileStream.Read(packetData, 0, 1024);                                   //nacitava po 1024
                    if (r == 0)                                                                     //ak je dokonceny prenos
                    {
                        break;
                    }
                    else if (r != 1024)                                                             //ak je menej nakolko podla YMODEM protokolu musi byt 1024
                    {
                        for (int i = r; i < 1024; i++)
                        {
                            packetData[i] = 0;                                                      //doplni 0 , ostala cast paketu
                        }
                    }
                    packetNumber++;                                                                 //inkrementuje paketnumber
                    // The YMODEM sequence number is one byte, so it wraps 255 -> 0. The header
                    // packet uses 0, so data packets start at 1. For example, packet 256 goes out
                    // as 0 with complement 0xFF.
                    if (packetNumber > 0xff) packetNumber -= 0x100;                                 //osetruje pretecenie cislovania
                    Console.WriteLine(packetNumber);
                    // The complement byte lets the receiver check the sequence number: 0xFF - n.
                    // For example, n = 3 gives 252.
                    invertedPacketNumber = 0xff - packetNumber;                                     //inverzne cislovanie vypocitane
                    sendYmodemPacket(0x02, packetNumber, invertedPacketNumber, packetData, 1024, CRC, 2);
                    if (this.InvokeRequired == true)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            progressBar_firmware.Value++;
                        }));
                    }
                    SLABHIDTOUART.HidUart_Read(device, rx_buf, 1, ref leght);
                    // Each data packet must get an ACK in a single 1-byte read under the 500 ms
                    // timeout that write_fw sets. There is no retransmit: one missing or non-ACK
                    // byte aborts the transfer.
                    if ((rx_buf[0] != 0x06)||(leght==0))         //vykona prenos pokial neprislo a zhoda, inak skonci
                    {
                        return 1;
                    }
                }
                while (1024 == r);                                                                  //opakuje pokial je prenos 1024 dat inak dokonci prenos

                // EOT (0x04) ends the transfer. Its length is taken from leght, which is 1 after
                // the last successful ACK read.
                SLABHIDTOUART.HidUart_Write(device, new byte[] { 0x04 }, leght, ref j);
            }
            catch (TimeoutException)
            {
                return 1;
            }
            finally
            {
                fileStream.Close();
            }

            return 0;
        }

        public void write_fw()
        {
            // Longer timeouts are set while the transfer runs. They are put back to 10 ms at the
            // end so that normal polling is not slowed down.
            SLABHIDTOUART.HidUart_SetTimeouts(device, 500, 500);
            Int32 vysledok = YmodemUploadFile();
            if (vysledok == 0)
            {
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        label_firmware_update.Text = res_man.GetString("Hotovo", cul);
                    }));
                }
            }
            else
            {
                // The incompatible-hardware message box is shown for the bootloader-mismatch code,
                // which is always above 1.
                if (vysledok > 1) System.Windows.Forms.MessageBox.Show(res_man.GetString("nekompatibilna_verzia_HW", cul));
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        label_firmware_update.Text = res_man.GetString("chyba", cul);
                    }));
                }
            }
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(delegate
                {
                    progressBar_firmware.Visible = false;
                    progressBar_firmware.Value = 0;
                    button_firmware_exit.Select();
                    button_firmware_exit.Enabled = true;
                    timer1.Enabled = true;
                    aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Enabled = true;
                    aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
                    if (rf_smart_pritomny == true)
                    {
                        button_parovat_RF_Smart.Enabled = true;
                        button_spustit_test_rf.Enabled = true;
                    }
                    // Resets the communication state and timeout, so that the timer-driven
                    // connection check starts again after the device rebooted.
                    aktualizáciaFirmwareToolStripMenuItem.Enabled = true;
                    alarm_komunikuje = 0;
                    bola_komunikacia = 0;
                    timeout = 200;
                }));
            }
            SLABHIDTOUART.HidUart_SetTimeouts(device, 10, 10);
        }

       

        private void sendYmodemInitialPacket(byte STX, int packetNumber, int invertedPacketNumber, byte[] data, int dataSize, string path, FileStream fileStream, byte[] CRC, int crcSize)
        {
            //Packet data- Fileinfo = <FileName><0x00><FileSize in decimal><0x00>
            string fileName = Path.GetFileName(path);                                                               //meno suboru
            string fileSize = fileStream.Length.ToString();                                                         //velkost suboru
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(delegate
                {
                    // There is one progress step per 1 KB data packet, rounded up. For example, a
                    // 2500-byte file gives 3 steps.
                    progressBar_firmware.Maximum = (int)((fileStream.Length + 1023) / 1024);   //max progress bar
                    progressBar_firmware.Value = 0;//vynulovat progres bar
                }));
            }

            int i = 0;
            for (; (i < fileName.Length && fileName.ToCharArray()[i] != '\0'); i++)
            {
                // Each character is narrowed to one byte, so only the low 8 bits of non-ASCII
                // characters are kept.
                data[i] = (byte)fileName.ToCharArray()[i];                                                          //ako prvy zapise nazov na zaciatok packetu
            }

            // The header payload is the name, then NUL, then the decimal size, then NUL, all zero
            // padded to 1024 bytes. A file name plus size of about 1022 characters or more would
            // overrun the buffer.
            data[i] = 0x00;                                                                                         //zapise neziadany NULL znak 0x00 medzi nazov a velkost suboru

            int j = 0;
            for (; (j < fileSize.Length && fileSize.ToCharArray()[j] != '\0'); j++)
            {
                data[(i + 1) + j] = (byte)fileSize.ToCharArray()[j];                                                // celu velkost suboru
            }

            data[(i + 1) + j] = 0x00;                                                                                     //koncove bity nastavi na bit ukoncenia 0x00
            for (int k = (i + 1) + j + 1; k < dataSize; k++)
            {
                data[k] = 0x00;
            }

            sendYmodemPacket(STX, packetNumber, invertedPacketNumber, data, dataSize, CRC, crcSize);
        }

        private void sendYmodemClosingPacket(byte STX, int packetNumber, int invertedPacketNumber, byte[] data, int dataSize, byte[] CRC, int crcSize)
        {
            sendYmodemPacket(STX, packetNumber, invertedPacketNumber, data, dataSize, CRC, crcSize); //zavrieme hlavicku updatu pocas tohto prenosu, poslatie inicialnych 0 v datach
        }

        private void sendYmodemPacket(byte STX, int packetNumber, int invertedPacketNumber, byte[] data, int dataSize, byte[] CRC, int crcSize)
        {

            byte[] packetToSend = new byte[1024 + 3 + 2];                                             //Start + Sequence no + 1k data + Checksum 
            // The CRC starts from zero, the YMODEM variant. A new table is built for every packet.
            Crc16Ccitt crc = new Crc16Ccitt(InitialCrcValue.Zeros);

            // The CRC is computed over the whole data array, not over dataSize bytes. The two
            // agree only because callers always pass a 1024-byte array with dataSize 1024.
            CRC = crc.ComputeChecksumBytes(data);                                                //CRC pre data body
            SLABHIDTOUART.HidUart_Write(device, new byte[] { STX, (byte)packetNumber, (byte)invertedPacketNumber }, 3, ref j);      //odoslanie STX, cisla paketu a negativneho cisla paketu
            SLABHIDTOUART.HidUart_Write(device, data, (uint)dataSize, ref j);                                                                     //odoslanie dat
            SLABHIDTOUART.HidUart_Write(device, CRC, (uint)crcSize, ref j);                                                                    //odoslanie vypocitaneho crc
        }
    }
}
