using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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

    /// <summary>What the form tests reach in a form: a field (a control) by name, a click, a string of Res.</summary>
    public static class Ui
    {
        public static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        public static void Set(object o, string name, object v) { o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, v); }

        /// <summary>Raises the control's (or menu item's) own Click.</summary>
        public static void Click(object o) { o.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { EventArgs.Empty }); }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls) { yield return k; foreach (var x in All(k)) yield return x; }
        }

        public static string Res(string key)
        {
            return new System.Resources.ResourceManager("SELBEVAN.Resource.Res", Assembly.Load("SELBEVAN")).GetString(key, CultureInfo.CurrentUICulture);
        }
    }

    /// <summary>
    /// Answers what a form opens as a person would: a message box is recorded and closed, a file or print dialog
    /// confirmed with what is set on it, an error dialog printed and closed.
    /// </summary>
    public sealed class BoxCloser : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

        public BoxCloser()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) { lock (Texts) Texts.Add((string)text.GetValue(f)); f.Close(); }
                    else if (f.GetType().Name == "ThreadExceptionDialog") { Console.WriteLine(string.Join("|", Ui.All(f).Select(c => c.Text))); f.Close(); }
                    else if (f.GetType().Name == "DialogForm")
                        Ui.All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
        }

        public bool Has(string text) { lock (Texts) return Texts.Contains(text); }

        public int Count(string text) { lock (Texts) return Texts.Count(t => t == text); }

        /// <summary>Waits for a message that holds the text.</summary>
        public bool Shown(string text) { return UnitPlayer.WaitFor(() => { lock (Texts) return Texts.Any(t => t.Contains(text)); }); }

        public void Dispose() { timer.Dispose(); }
    }
}
