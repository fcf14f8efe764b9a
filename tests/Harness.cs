using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZennoVio;

// The tests share the program's static state (Utils) and one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZennoVio.Tests
{
    /// <summary>
    /// Drives the program as its user does, behind the licence check: the main window is created
    /// here, as Program.Main creates it once the licence is there.
    /// </summary>
    static class Harness
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static string StartupPath { get { return Application.StartupPath; } }

        public static Form1 OpenMainWindow()
        {
            // Only the stream tests check for controls touched from another thread (MediaTests.Capture).
            Control.CheckForIllegalCrossThreadCalls = false;
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, Members).Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static void Click(Form form, string control)
        {
            object item = Get<object>(form, control);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>
        /// Types text into the search box and presses Find.
        /// </summary>
        public static void Search(Form1 form, string text)
        {
            Get<TextBox>(form, "txtSearch").Text = text;
            Click(form, "btnSearch");
        }

        public static DataGridView Grid(Form1 form) { return Get<DataGridView>(form, "dataGridView1"); }

        public static ListView ServiceList(Form1 form) { return Get<ListView>(form, "listView1"); }

        /// <summary>
        /// Runs action and answers the modal windows it opens: a message box is closed and its text
        /// returned, a file dialog gets the path (or is cancelled on null), any other form is
        /// handed to answer. It waits for as many messages as expected, from any thread.
        /// </summary>
        public static List<string> WithDialogs(Action action, string path = null, Action<Form> answer = null, int expected = 0)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (!form.Modal || !form.Visible || !answered.Add(form)) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                    if (text != null) { messages.Add((string)text.GetValue(form)); form.Close(); }
                    else if (answer != null) { answer(form); }
                    else { AnswerFileDialog(form, path); }
                }
            };
            timer.Start();
            try { action(); Until(() => messages.Count >= expected); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static void AnswerFileDialog(Form dialog, string path)
        {
            var controls = All(dialog).ToList();
            if (path == null) { dialog.Close(); return; }
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        /// <summary>
        /// Pumps the UI thread until the condition holds, for at most ten seconds.
        /// </summary>
        public static bool Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Sql(string sql, params object[] args)
        {
            using (var connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                connection.Open();
                var command = new SqlCeCommand(sql, connection);
                for (int i = 0; i < args.Length; i++) command.Parameters.AddWithValue("@" + i, args[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a hymn with its verses (lines split on '/') and chorus, as the hymn data layer
        /// stores them; returns its Id.
        /// </summary>
        public static int AddHymn(string title, string[] verses, params string[] chorus)
        {
            var hymn = new Hymn { Title = title };
            new HymnController().CreateItem(hymn);
            for (int v = 1; v <= verses.Length; v++)
            {
                new HymnVerseController().CreateItem(new THymnVerse { Id = hymn.Id, VId = v });
                string[] lines = verses[v - 1].Split('/');
                for (int l = 0; l < lines.Length; l++)
                    new VerseController().CreateItem(new TVerse { Id = hymn.Id, VId = v, VLineNo = l + 1, VLine = lines[l] });
            }
            for (int c = 0; c < chorus.Length; c++)
                new ChorusController().CreateItem(new TChorus { Id = hymn.Id, CLineNo = c + 1, CLine = chorus[c] });
            return hymn.Id;
        }

        public static void AddTitle(string title, string text)
        {
            Directory.CreateDirectory(Path.Combine(StartupPath, "UserRepo", title));
            File.WriteAllText(Path.Combine(StartupPath, "UserRepo", title, "Item.txt"), text);
        }
    }

    /// <summary>
    /// A listener on 127.0.0.1 that answers every request with what respond writes, given the
    /// request line. Tests point the program at it, or route its web requests through it as a
    /// proxy, so that no outside address is contacted.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly IWebProxy savedProxy = WebRequest.DefaultWebProxy;

        public LocalServer(Action<string, Stream> respond)
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client, respond)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public string Address { get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"; } }

        public List<string> Requests { get; } = new List<string>();

        /// <summary>
        /// Routes the program's web requests through this listener.
        /// </summary>
        public LocalServer AsProxy()
        {
            WebRequest.DefaultWebProxy = new WebProxy(Address);
            return this;
        }

        public static void Reply(Stream stream, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + contentType + "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        void Serve(TcpClient client, Action<string, Stream> respond)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string requestLine = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    lock (Requests) Requests.Add(requestLine);
                    respond(requestLine, stream);
                }
                catch (IOException) { }
            }
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = savedProxy;
            listener.Stop();
        }
    }
}
