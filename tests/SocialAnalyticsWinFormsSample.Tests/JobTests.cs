/*
 * Exercises frmMain end to end. Every test but the first builds a Run, which hosts the data
 * service and a shown window. Through it the test sets controls, clicks Get OData and then checks
 * the grid, chart series, text boxes and the CSV files written into the run's folder. Run's timer
 * answers message boxes from its Answers queue, pressing OK when the queue is empty, and records
 * each caption and text in Messages, so a test enqueues answers before the click that raises the
 * boxes. The first test instead starts the program through its entry point, and the last talks to
 * the service directly through VancouverSliceContext.
 */
using System;
using System.Data.Services.Client;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SocialAnalyticsWinFormsSample.VancouverWindows8;
using Xunit;

namespace SocialAnalyticsWinFormsSample.Tests
{
    // One test for each job of the program, driven through frmMain's own controls.
    public class JobTests
    {
        [Fact]
        public void Start_OpensTheMainWindowWithItsControls()
        {
            // Program's Main runs until the window that it opened is closed here.
            string seen = null;
            // A Windows Forms timer ticks through this thread's message loop, so it only fires
            // once Main below has started that loop; it then polls every 10 ms.
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                // Ticks that come before the form exists or is shown just wait for the next one.
                if (window == null || !window.Visible) return;
                // Stopping first keeps the checks from running a second time while the window
                // closes.
                timer.Stop();
                // Single throws unless exactly one control of that name exists anywhere in the
                // window's control tree.
                Func<string, Control> find = name => window.Controls.Find(name, true).Single();
                // Every value is packed into one pipe-joined string, so a single assertion after
                // Main returns compares them all; the user ID and key are checked by length only,
                // so they must be filled without their values being fixed.
                seen = string.Join("|", find("btnGetOData").Text, find("btnCancel").Text, find("btnCancel").Enabled,
                    ((DataGridView)find("dgvContentItems")).Columns.Count,
                    string.Join(",", ((Chart)find("chtTones")).Series.Select(x => x.Name)),
                    find("txtServiceUri").Text, find("txtUserId").Text.Length > 0, find("txtSecureAccountKey").Text.Length > 0,
                    ((RadioButton)find("rbTones")).Checked, ((RadioButton)find("rbTypes")).Checked,
                    find("chkTweetsOnly").Text, ((CheckBox)find("chkMessageBox")).Checked);
                window.Close();
            };
            timer.Start();
            // Invoke blocks here until the window above is closed; the empty argument array means
            // the entry point must take no parameters.
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[0]);
            timer.Dispose();

            // Expected in order: the button captions, Cancel disabled, eight grid columns, the
            // five chart series, the default service address, a filled user ID and key, Tones
            // chosen over Types, the tweets-only caption and the message-box option checked.
            Assert.Equal("Get OData|Cancel|False|8|Tweets,Positives,Negatives,Positive,Negative|" +
                "https://api.datamarket.azure.com/Vancouver/VancouverWindows8/|True|True|True|False|" +
                "Return Tweets, Retweets and Replies Only|True", seen);
        }

        [Fact]
        public void RequiredFields_EachEmptyFieldShowsItsMessageAndAsksNothing()
        {
            // Each click is expected to stop at validation, so the two stored items are never
            // reached.
            using (var run = new Run(Run.Day(3, 2)))
            {
                foreach (var field in new[] { "txtServiceUri:Service URI", "txtUserId:User ID", "txtSecureAccountKey:Account Key" })
                {
                    var name = field.Split(':')[0];
                    var value = run[name];
                    run[name] = "";
                    run.GetOData();
                    // Restoring each field before blanking the next means every click has exactly
                    // one empty field and raises its own message.
                    run[name] = value;
                    Assert.Equal("Social Analytics Sample Error: " + field.Split(':')[1] + " is required.", run.Messages.Last());
                }
                // Three messages in all means no other box appeared; the zero count, empty tones
                // list and missing ContentItems.csv show that nothing was counted or downloaded.
                Assert.Equal(3, run.Messages.Count);
                Assert.Equal("0", run["txtCount"]);
                Assert.Empty(run.Get<ListBox>("lstToneDescriptors").Items);
                Assert.False(File.Exists(run.File("ContentItems.csv")));
            }
        }

        [Fact]
        public void TonesList_ShowsEachToneAsIdAndDescriptor()
        {
            using (var run = new Run(Run.Day(3, 2)))
            {
                // Tones is the default choice, so a plain click fills the list from the three Tone
                // rows of Run's data, in the form "Id - Descriptor".
                run.GetOData();
                Assert.Equal(new[] { "3 - Neutral", "5 - Positive", "6 - Negative" },
                    run.Get<ListBox>("lstToneDescriptors").Items.Cast<string>());
            }
        }

        [Fact]
        public void TypesList_CountsEachTypeInTheWindowAndWritesSiteAndFeedListsOnce()
        {
            // Expected type counts: two tweets three days back and one retweet forty days back are
            // counted, while the blog 92 days back and the reply half a day back fall outside the
            // window and count 0; all four types are still listed.
            var items = Run.Day(3, 2).Concat(Run.Day(40, 1, type: 5)).Concat(Run.Day(92, 1, type: 1))
                .Concat(new[] { Run.ContentItem(0.5, type: 6) });
            using (var run = new Run(items))
            {
                run.Get<RadioButton>("rbTypes").Checked = true;
                run.GetOData();
                Assert.Equal(new[] { "1 - Blog - 0", "4 - Tweet - 2", "5 - Retweet - 1", "6 - Reply - 0" },
                    run.Get<ListBox>("lstToneDescriptors").Items.Cast<string>());
                // The first click writes SiteList.csv and FeedList.csv from the single Site and
                // FeedFormatType rows.
                Assert.Equal(new[] { "Id, Name, Host, SiteURL", "1, Twitter, twitter.com, http://twitter.com/" },
                    File.ReadAllLines(run.File("SiteList.csv")));
                Assert.Equal(new[] { "Id, Name, FeedDiscoveryTypeId", "2, Atom, 1" }, File.ReadAllLines(run.File("FeedList.csv")));

                // With the lists already present, a second click whose first box is answered
                // Cancel must leave SiteList.csv as written here.
                File.WriteAllText(run.File("SiteList.csv"), "kept");
                run.Answers.Enqueue(DialogResult.Cancel);
                run.GetOData();
                Assert.Equal("kept", File.ReadAllText(run.File("SiteList.csv")));
            }
        }

        [Fact]
        public void Count_ShowsTheItemsOfTheWindowAndTheTotalSecondsTaken()
        {
            // Seven items are stored and five counted: the three two days back and the two untoned
            // ones ninety days back, while the items 0.9 and 91.5 days back sit just outside the
            // window.
            var items = Run.Day(2, 3).Concat(Run.Day(91, 2, tone: null))
                .Concat(new[] { Run.ContentItem(0.9), Run.ContentItem(91.5) });
            using (var run = new Run(items))
            {
                // A pause of over a minute inside the timed part, where the Types list sets the wait
                // cursor; the first time shown is the one after the count.
                bool paused = false;
                string countTime = null;
                run.Get<RadioButton>("rbTypes").Checked = true;
                run.Form.CursorChanged += (s, e) =>
                {
                    // paused makes only the first switch to the wait cursor sleep.
                    if (paused || run.Form.Cursor != Cursors.WaitCursor) return;
                    paused = true;
                    // The sleep blocks the UI thread, so Run's timer cannot tick and the whole 61
                    // seconds fall inside the program's own timing.
                    System.Threading.Thread.Sleep(61000);
                };
                // The ?? keeps only the first text written to txtTimer and ignores later updates.
                run.Get<TextBox>("txtTimer").TextChanged += (s, e) => countTime = countTime ?? run["txtTimer"];
                run.GetOData();
                Assert.Equal("5", run["txtCount"]);
                // The range allows for the pause plus request time, and int.Parse requires whole
                // seconds.
                Assert.InRange(int.Parse(countTime), 61, 70);
            }
        }

        [Fact]
        public void Download_FillsGridChartAveragesAndDailyLinesOfContentItemsCsv()
        {
            // Day three holds 30 positive at 0.5, 20 negative at 0.75, 10 neutral and 4 without a
            // tone; day four holds 60 positive, half at 0.25 and half at 0.75; day five holds 5
            // positive replies.
            var items = Run.Day(3, 30, tone: 5, reliability: 0.5).Concat(Run.Day(3, 20, tone: 6, reliability: 0.75))
                .Concat(Run.Day(3, 10, tone: 3)).Concat(Run.Day(3, 4, tone: null))
                .Concat(Run.Day(4, 30, tone: 5, reliability: 0.25)).Concat(Run.Day(4, 30, tone: 5, reliability: 0.75))
                .Concat(Run.Day(5, 5, type: 6));
            using (var run = new Run(items))
            {
                run.GetOData();
                Assert.Empty(run.Messages);
                // 125 rows are the 129 stored items less the four that have no tone.
                Assert.Equal(125, run.Grid.Rows.Count);
                Assert.Equal("125", run["txtRowsActual"]);
                Assert.Equal(8, run.Grid.Columns.Count);
                var first = run.Grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                Assert.Equal("Tweet", first[1]);
                Assert.Equal("Item", first[2]);
                Assert.Equal(DateTime.Today.AddDays(-3).Date, ((DateTime)first[3]).Date);
                Assert.Equal("Reply", run.Grid.Rows[124].Cells[1].Value);
                var dates = run.Grid.Rows.Cast<DataGridViewRow>().Select(r => (DateTime)r.Cells[3].Value).ToList();
                // Rows must come newest first, which is why row 0 is from day three and the last
                // row is a day-five reply.
                Assert.Equal(dates.OrderByDescending(d => d), dates);

                // Day five, with 5 items, is absent from every series; day four's Positive
                // reliability of 0.5 is the mean of 30 at 0.25 and 30 at 0.75.
                Assert.Equal(new[] { 60.0, 60.0 }, run.Series("Tweets").Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { Run.Date(3), Run.Date(4) }, run.Series("Tweets").Points.Select(p => p.AxisLabel));
                Assert.Equal(new[] { 30.0, 60.0 }, run.Series("Positives").Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 20.0, 0.0 }, run.Series("Negatives").Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 0.5, 0.5 }, run.Series("Positive").Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 0.75, 0.0 }, run.Series("Negative").Points.Select(p => p.YValues[0]));
                // Averages are totals over three days cut to whole numbers: 125/3 gives 41, 95
                // positives/3 give 31 and 20 negatives/3 give 6.
                Assert.Equal(new[] { "3", "41", "31", "6" },
                    new[] { run["txtDays"], run["txtTweetsPerDay"], run["txtPosTonesPerDay"], run["txtNegTonesPerDay"] });
                // Every day gets a CSV line, but day five's reliability columns stay 0.
                Assert.Equal(new[] {
                    "Published On,Tweet Count,Tones Positive,Tones Negative,Reliability Pos,Reliability Neg",
                    Run.Date(3) + ",60,30,20,0.5,0.75", Run.Date(4) + ",60,60,0,0.5,0", Run.Date(5) + ",5,5,0,0,0" },
                    File.ReadAllLines(run.File("ContentItems.csv")));
                Assert.True(run.Get<Button>("btnGetOData").Enabled);
            }
        }

        [Fact]
        public void ExistingCsv_CancelStopsNoShowsSavedTotalsYesDownloadsAgain()
        {
            // 63 items: 60 on day three, 40 positive and 20 negative, and 3 tweets on day four.
            var items = Run.Day(3, 40, tone: 5).Concat(Run.Day(3, 20, tone: 6)).Concat(Run.Day(4, 3));
            using (var run = new Run(items))
            {
                run.GetOData();
                var saved = File.ReadAllText(run.File("ContentItems.csv"));

                // With ContentItems.csv present, the next click raises a prompt; answering Cancel
                // must leave the grid empty and Get OData enabled.
                run.Answers.Enqueue(DialogResult.Cancel);
                run.GetOData();
                Assert.Equal(0, run.Grid.Rows.Count);
                Assert.True(run.Get<Button>("btnGetOData").Enabled);

                // Answering No loads the saved CSV instead: its six headers become the grid
                // columns and day three's line becomes the first row, day four stays off the
                // chart, and the day count reads 1.
                run.Answers.Enqueue(DialogResult.No);
                run.GetOData();
                Assert.Equal(new[] { "Published On", "Tweet Count", "Tones Positive", "Tones Negative", "Reliability Pos", "Reliability Neg" },
                    run.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { Run.Date(3), "60", "40", "20" },
                    run.Grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.Value));
                Assert.Equal(new[] { 60.0 }, run.Series("Tweets").Points.Select(p => p.YValues[0]));
                Assert.Equal(Run.Date(3), run.Series("Tweets").Points[0].AxisLabel);
                Assert.Equal(new[] { "1", "60", "40", "20" },
                    new[] { run["txtDays"], run["txtTweetsPerDay"], run["txtPosTonesPerDay"], run["txtNegTonesPerDay"] });

                // Replacing the file shows that Yes rewrites it, and the new content must match
                // what the first download saved.
                File.WriteAllText(run.File("ContentItems.csv"), "old");
                run["txtRowsRequested"] = "100000";
                run.Answers.Enqueue(DialogResult.Yes);
                run.GetOData();
                // One prompt for each of the three clicks after the first download gives three
                // messages.
                Assert.Equal(3, run.Messages.Count);
                Assert.Equal(8, run.Grid.Columns.Count);
                Assert.Equal(63, run.Grid.Rows.Count);
                Assert.Equal(saved, File.ReadAllText(run.File("ContentItems.csv")));
            }
        }

        [Fact]
        public void Cancel_StopsTheDownloadAndSetsTheButtonsBack()
        {
            // 200 items give the download room to be stopped part way through.
            using (var run = new Run(Run.Day(3, 200)))
            {
                int rowsAtCancel = 0;
                bool enabledAtCancel = false;
                run.OnTick = () =>
                {
                    // OnTick runs on each Run timer tick during the download; it acts once, when
                    // at least 20 rows are in the grid.
                    if (rowsAtCancel > 0 || run.Grid.Rows.Count < 20) return;
                    rowsAtCancel = run.Grid.Rows.Count;
                    enabledAtCancel = run.Get<Button>("btnCancel").Enabled;
                    // This click happens inside the download, while the Get OData click has not
                    // yet returned.
                    run.Get<Button>("btnCancel").PerformClick();
                };
                run.GetOData();
                Assert.True(enabledAtCancel);
                Assert.InRange(rowsAtCancel, 20, 199);
                // An equal row count shows that no row was added after Cancel.
                Assert.Equal(rowsAtCancel, run.Grid.Rows.Count);
                Assert.True(run.Get<Button>("btnGetOData").Enabled);
                Assert.False(run.Get<Button>("btnCancel").Enabled);
                Assert.Equal(Cursors.Default, run.Form.Cursor);
            }
        }

        [Fact]
        public void WrongKey_ShowsCannotObtainCount()
        {
            using (var run = new Run(Run.Day(3, 2)))
            {
                // With a key that differs from Run.Key, the count request must fail and raise
                // exactly one message.
                run["txtSecureAccountKey"] = "wrong";
                run.GetOData();
                Assert.Contains("Cannot obtain count of ContextItems or ContextItemTypes", Assert.Single(run.Messages));
                Assert.Equal("0", run["txtCount"]);
                Assert.True(run.Get<Button>("btnGetOData").Enabled);
            }
        }

        [Fact]
        public void Context_AddToEachSetAndSaveChangesStoresAnEntityThatReadsBackAsItsClass()
        {
            // No content items are needed, since the test writes its own.
            using (var run = new Run(new string[0]))
            {
                var credentials = new NetworkCredential(Run.User, Run.Key);
                var writer = new VancouverSliceContext(new Uri(run.Uri)) { Credentials = credentials };
                // 48 AddTo methods are expected, one for each entity set.
                var adds = typeof(VancouverSliceContext).GetMethods().Where(m => m.Name.StartsWith("AddTo")).ToList();
                Assert.Equal(48, adds.Count);
                foreach (var add in adds)
                {
                    var type = add.GetParameters()[0].ParameterType;
                    var entity = Activator.CreateInstance(type);
                    // ContentItem takes a Guid as its key; every other type is given an integer
                    // Id.
                    type.GetProperty("Id").SetValue(entity, type == typeof(ContentItem) ? (object)Guid.NewGuid() : 70);
                    add.Invoke(writer, new[] { entity });
                    // Saving inside the loop sends each entity in its own request.
                    writer.SaveChanges();

                    // A fresh context tracks no entities, so the read has to come from the
                    // service.
                    var reader = new VancouverSliceContext(new Uri(run.Uri)) { Credentials = credentials };
                    // Substring(5) drops the AddTo prefix to give the set property's name, and
                    // DeclaredOnly restricts the lookup to properties declared on
                    // VancouverSliceContext itself.
                    var set = (System.Collections.IEnumerable)typeof(VancouverSliceContext).GetProperty(add.Name.Substring(5), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue(reader);
                    var id = type.GetProperty("Id").GetValue(entity);
                    // Exactly one entity with the saved Id must come back, and IsType requires its
                    // exact class.
                    var read = Assert.Single(set.Cast<object>(), e => id.Equals(e.GetType().GetProperty("Id").GetValue(e)));
                    Assert.IsType(type, read);
                }
            }
        }
    }
}
