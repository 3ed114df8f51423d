using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELBEVAN.Tests
{
    /// <summary>
    /// Plays a unit on the bridge stand-in: listens on 127.0.0.1, points HIDUART_UNITS at itself,
    /// records what the program sends and hands each received chunk to OnReceive (network thread).
    /// </summary>
    public sealed class UnitPlayer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<byte> received = new List<byte>();
        private readonly string entry;
        private TcpClient client;
        public Action<UnitPlayer, byte[]> OnReceive;

        public UnitPlayer(ushort vid, ushort pid)
        {
            listener.Start();
            entry = vid.ToString("X4") + ":" + pid.ToString("X4") + "=127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            Plug();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public byte[] Received { get { lock (received) return received.ToArray(); } }

        public void Clear() { lock (received) received.Clear(); }

        public void Plug() { Environment.SetEnvironmentVariable("HIDUART_UNITS", entry); }

        /// <summary>Drops the connection and detaches the unit until Plug.</summary>
        public void Unplug()
        {
            Environment.SetEnvironmentVariable("HIDUART_UNITS", null);
            client?.Close();
        }

        public void Send(params byte[] data)
        {
            try { client.GetStream().Write(data, 0, data.Length); } catch (Exception) { }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var c = listener.AcceptTcpClient();
                    c.NoDelay = true;
                    client = c;
                    new Thread(() => Receive(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void Receive(TcpClient c)
        {
            var buf = new byte[4096];
            try
            {
                int n;
                while ((n = c.GetStream().Read(buf, 0, buf.Length)) > 0)
                {
                    var chunk = new byte[n];
                    Array.Copy(buf, chunk, n);
                    lock (received) received.AddRange(chunk);
                    OnReceive?.Invoke(this, chunk);
                }
            }
            catch (Exception) { }
        }

        /// <summary>Lets the UI run (timers, Invoke) until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.UtcNow > end) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Dispose()
        {
            Unplug();
            listener.Stop();
        }
    }
}
