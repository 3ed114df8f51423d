// Stand-in for Silicon Labs' USB-to-UART bridge library SLABHIDtoUART (namespace SLABHIDTOUART_DLL),
// a device driver this machine lacks.
// It carries the bytes to a unit played over TCP on this machine: the environment setting
// HIDUART_UNITS lists the attached units as VVVV:PPPP=host:port (hex VID:PID), separated by ';'.
// Only the members the programs call are here; each returns 0 on success.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;

namespace SLABHIDTOUART_DLL
{
    public enum UART_DATA : byte { eightdb = 3 }
    public enum UART_PARITY : byte { parity_none = 0 }
    public enum UART_STOPBITS : byte { short_stop = 0 }
    public enum UART_FLOW : byte { flow_none = 0 }

    public static class SLABHIDTOUART
    {
        public const byte HID_UART_SUCCESS = 0;
        public const byte HID_UART_EIGHT_DATA_BITS = (byte)UART_DATA.eightdb;
        public const byte HID_UART_NO_PARITY = (byte)UART_PARITY.parity_none;
        public const byte HID_UART_SHORT_STOP_BIT = (byte)UART_STOPBITS.short_stop;
        public const byte HID_UART_NO_FLOW_CONTROL = (byte)UART_FLOW.flow_none;

        private const int NOT_FOUND = 1, INVALID_HANDLE = 2, IO_ERROR = 3, TIMED_OUT = 4;

        private class Link
        {
            public TcpClient client;
            public readonly List<byte> received = new List<byte>();
            public bool closed;
            public uint readTimeout = 1000;
        }

        private static readonly Dictionary<IntPtr, Link> links = new Dictionary<IntPtr, Link>();
        private static int lastHandle;

        private static List<string> Units(ushort vid, ushort pid)
        {
            var found = new List<string>();
            string key = vid.ToString("X4") + ":" + pid.ToString("X4") + "=";
            foreach (string entry in (Environment.GetEnvironmentVariable("HIDUART_UNITS") ?? "").Split(';'))
                if (entry.Trim().ToUpperInvariant().StartsWith(key))
                    found.Add(entry.Trim().Substring(key.Length));
            return found;
        }

        private static Link Get(IntPtr device)
        {
            lock (links) { Link l; return links.TryGetValue(device, out l) ? l : null; }
        }

        public static int HidUart_GetNumDevices(ref uint numDevices, ushort vid, ushort pid)
        {
            numDevices = (uint)Units(vid, pid).Count;
            return HID_UART_SUCCESS;
        }

        public static int HidUart_Open(ref IntPtr device, uint deviceNum, ushort vid, ushort pid)
        {
            var units = Units(vid, pid);
            if (deviceNum >= units.Count) return NOT_FOUND;
            string[] hostPort = units[(int)deviceNum].Split(':');
            var link = new Link();
            try
            {
                link.client = new TcpClient(hostPort[0], int.Parse(hostPort[1], CultureInfo.InvariantCulture));
                link.client.NoDelay = true;
            }
            catch (Exception) { return NOT_FOUND; }
            lock (links) { device = new IntPtr(++lastHandle); links[device] = link; }
            var reader = new Thread(() => Receive(link)) { IsBackground = true };
            reader.Start();
            return HID_UART_SUCCESS;
        }

        private static void Receive(Link link)
        {
            var buf = new byte[4096];
            try
            {
                var stream = link.client.GetStream();
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                    lock (link) { for (int i = 0; i < n; i++) link.received.Add(buf[i]); Monitor.PulseAll(link); }
            }
            catch (Exception) { }
            lock (link) { link.closed = true; Monitor.PulseAll(link); }
        }

        public static int HidUart_Close(IntPtr device)
        {
            Link link;
            lock (links) { if (!links.TryGetValue(device, out link)) return INVALID_HANDLE; links.Remove(device); }
            link.client.Close();
            return HID_UART_SUCCESS;
        }

        public static int HidUart_SetUartConfig(IntPtr device, uint baudRate, byte dataBits, byte parity, byte stopBits, byte flowControl)
        {
            // Every setting is ignored and only the handle is checked. The real library applies
            // the baud rate, data bits, parity, stop bits and flow control to the bridge.
            return Get(device) == null ? INVALID_HANDLE : HID_UART_SUCCESS;
        }

        public static int HidUart_SetUartEnable(IntPtr device, bool enable)
        {
            // enable is ignored, and this stub only reports whether the link is still open. The
            // real call turns the UART on or off.
            var link = Get(device);
            if (link == null) return INVALID_HANDLE;
            lock (link) return link.closed ? IO_ERROR : HID_UART_SUCCESS;
        }

        public static int HidUart_SetTimeouts(IntPtr device, uint readTimeout, uint writeTimeout)
        {
            var link = Get(device);
            if (link == null) return INVALID_HANDLE;
            link.readTimeout = readTimeout;
            link.client.SendTimeout = (int)writeTimeout;
            return HID_UART_SUCCESS;
        }

        public static int HidUart_FlushBuffers(IntPtr device, bool flushTransmit, bool flushReceive)
        {
            var link = Get(device);
            if (link == null) return INVALID_HANDLE;
            // flushTransmit is ignored here, whereas the real library also clears the transmit
            // buffer.
            if (flushReceive) lock (link) link.received.Clear();
            return HID_UART_SUCCESS;
        }

        public static int HidUart_Read(IntPtr device, byte[] buffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            var link = Get(device);
            if (link == null) return INVALID_HANDLE;
            DateTime end = DateTime.UtcNow.AddMilliseconds(link.readTimeout);
            lock (link)
            {
                while (link.received.Count < numBytesToRead && !link.closed)
                {
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0) break;
                    Monitor.Wait(link, left);
                }
                int n = Math.Min(link.received.Count, (int)Math.Min(numBytesToRead, (uint)buffer.Length));
                link.received.CopyTo(0, buffer, 0, n);
                link.received.RemoveRange(0, n);
                numBytesRead = (uint)n;
                if (n == numBytesToRead) return HID_UART_SUCCESS;
                return link.closed ? IO_ERROR : TIMED_OUT;
            }
        }

        public static int HidUart_Write(IntPtr device, byte[] buffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            var link = Get(device);
            if (link == null) return INVALID_HANDLE;
            try
            {
                link.client.GetStream().Write(buffer, 0, (int)numBytesToWrite);
            }
            catch (Exception) { return IO_ERROR; }
            numBytesWritten = numBytesToWrite;
            return HID_UART_SUCCESS;
        }
    }
}
