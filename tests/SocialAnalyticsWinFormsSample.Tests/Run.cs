/*
 * Builds one isolated program run for the tests: a fresh temp folder, an XML data file of fixed
 * reference rows plus the test's content items, a service started on a free loopback port with
 * User and Key, and a shown frmMain whose address and credential fields point at it. A modal
 * message box runs its own message loop on the UI thread, so the 1 ms timer keeps ticking while a
 * clicked handler is still running. Tick uses this to record and answer each box, letting GetOData
 * return. Dispose takes the run down.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using VancouverODataService;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SocialAnalyticsWinFormsSample.Tests
{
    // One run of the program: the OData stand-in on 127.0.0.1 loaded with the test's items, a shown
    // frmMain with its fields filled in, a local application data folder of its own, and a timer
    // that answers each message box in turn (a message box under Mono is a Form in OpenForms).
    sealed class Run : IDisposable
    {
        public const string User = "tester", Key = "secret";
        /// <summary>
        /// A new folder for each run keeps one run's CSV files from being seen by the next.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly string Uri = "http://127.0.0.1:" + FreePort() + "/VancouverWindows8/";
        public readonly frmMain Form;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers are used one per message box, in the order the boxes appear.
        /// </summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// Called on every tick after any boxes are answered, including ticks that happen while
        /// GetOData is still running.
        /// </summary>
        public Action OnTick;
        readonly ODataService service;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread between messages.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 1 };

        public Run(IEnumerable<string> items)
        {
            Directory.CreateDirectory(Folder);
            // Pointing XDG_DATA_HOME at Folder sends the program's local application data, where
            // its CSV files go, into this run's folder; the setting is process-wide, like
            // OpenForms, which is why tests must not run in parallel.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
            var file = Path.Combine(Folder, "data.xml");
            // The reference rows are fixed (item types 1, 4, 5 and 6, tones 3, 5 and 6, one site
            // and one feed format), and only the content items vary between tests.
            System.IO.File.WriteAllText(file, "<Data><ContentItemTypes><ContentItemType Id='1' Name='Blog'/><ContentItemType Id='4' Name='Tweet'/>" +
                "<ContentItemType Id='5' Name='Retweet'/><ContentItemType Id='6' Name='Reply'/></ContentItemTypes>" +
                "<Tones><Tone Id='3' ToneDescriptor='Neutral'/><Tone Id='5' ToneDescriptor='Positive'/><Tone Id='6' ToneDescriptor='Negative'/></Tones>" +
                "<Sites><Site Id='1' Name='Twitter' Host='twitter.com' SiteUrl='http://twitter.com/'/></Sites>" +
                "<FeedFormatTypes><FeedFormatType Id='2' Name='Atom' FeedDiscoveryTypeId='1'/></FeedFormatTypes>" +
                "<ContentItems>" + string.Concat(items) + "</ContentItems></Data>");
            service = new ODataService(Uri, User, Key, file);
            service.Start();
            Form = new frmMain();
            // The form is shown before its fields are set, and Tick skips it by reference so that
            // it is never taken for a message box.
            Form.Show();
            this["txtServiceUri"] = Uri;
            this["txtUserId"] = User;
            this["txtSecureAccountKey"] = Key;
            timer.Tick += Tick;
            timer.Start();
        }

        // count items of a type and tone on the calendar day that lies daysAgo days before today
        public static IEnumerable<string> Day(int daysAgo, int count, int type = 4, int? tone = 5, double reliability = 0.5)
        {
            // Spreads count items evenly inside the day, each value lying between daysAgo - 1 and
            // daysAgo; for example, Day(3, 2) gives 2.25 and 2.75.
            return Enumerable.Range(0, count).Select(i => ContentItem(daysAgo - 1 + (i + 0.5) / count, type, tone, reliability));
        }

        public static string ContentItem(double daysAgo, int type = 4, int? tone = 5, double reliability = 0.5)
        {
            // Invariant culture keeps a dot as the decimal mark in PublishedOn and
            // ToneReliability; a null tone leaves out both tone attributes and gives an item
            // without a tone.
            return "<ContentItem Id='" + Guid.NewGuid() + "' ContentItemTypeId='" + type + "' Title='Item' PublishedOn='" +
                daysAgo.ToString(CultureInfo.InvariantCulture) + "'" + (tone == null ? "" : " CalculatedToneId='" + tone +
                "' ToneReliability='" + reliability.ToString(CultureInfo.InvariantCulture) + "'") + " Summary='S' HtmlUrl='http://x/'/>";
        }

        /// <summary>
        /// The current culture's short date, the form the tests expect in CSV lines, grid cells and
        /// chart labels.
        /// </summary>
        public static string Date(int daysAgo) { return DateTime.Today.AddDays(-daysAgo).ToShortDateString(); }

        public string this[string name]
        {
            get { return Get<Control>(name).Text; }
            set { Get<Control>(name).Text = value; }
        }

        /// <summary>
        /// Single throws when the name is missing or used twice; the search covers nested controls.
        /// </summary>
        public T Get<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true).Single(); }
        public DataGridView Grid { get { return Get<DataGridView>("dgvContentItems"); } }
        public Series Series(string name) { return Get<Chart>("chtTones").Series[name]; }
        public string File(string name) { return Path.Combine(Folder, name); }

        /// <summary>
        /// PerformClick runs the handler synchronously, so this returns only after the download and
        /// any boxes it raised are finished.
        /// </summary>
        public void GetOData() { Get<Button>("btnGetOData").PerformClick(); }

        void Tick(object sender, EventArgs e)
        {
            // ToList takes a snapshot, because pressing a button closes the box and changes
            // OpenForms.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                // The text comes from a private field, because the box's Text holds its caption.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                Messages.Add(box.Text + ": " + text);
                // An empty queue presses OK.
                var answer = (Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK).ToString();
                // The answer is matched to a button by caption, so DialogResult.No presses No;
                // First throws if the box has no such button.
                box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            }
            if (OnTick != null) OnTick();
        }

        public static int FreePort()
        {
            // Binding port 0 lets the system pick a free loopback port, which is read and then
            // released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The timer stops first so no tick runs against a disposed form; the folder and its
            // CSV files are deleted last.
            timer.Dispose();
            Form.Dispose();
            service.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
