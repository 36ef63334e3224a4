/*
 * Checks the rules behind the jobs: how items fall into calendar days and which days reach the
 * chart, the tweets-only filter, paging and the requested-items check, the context's name mapping,
 * and the messages shown when the service cannot be reached or one item cannot be read. Most tests
 * fill a Run with items built by Run.Day and Run.ContentItem, click Get OData, and read the grid,
 * text boxes, series and CSV lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SocialAnalyticsWinFormsSample.VancouverWindows8;
using Xunit;

namespace SocialAnalyticsWinFormsSample.Tests
{
    // The rules and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void Days_CloseAtCalendarBoundariesFromTheFirstRowAndReachTheChartFromFiftyItems()
        {
            // Day three gets 1 tweet, day four gets 49 plus the item at 3.9999, day five gets 48
            // plus the one at 4.0001, and day six gets 1, so the two single items land just either
            // side of a midnight.
            var items = Run.Day(3, 1).Concat(Run.Day(4, 49)).Concat(new[] { Run.ContentItem(3.9999), Run.ContentItem(4.0001) })
                .Concat(Run.Day(5, 48)).Concat(Run.Day(6, 1));
            using (var run = new Run(items))
            {
                run.GetOData();
                // 101 items over four days give 25 a day, cut to a whole number; only day four,
                // with exactly 50, reaches the chart and has a reliability average.
                Assert.Equal(new[] { "4", "25" }, new[] { run["txtDays"], run["txtTweetsPerDay"] });
                Assert.Equal(new[] { Run.Date(3) + ",1,1,0,0,0", Run.Date(4) + ",50,50,0,0.5,0", Run.Date(5) + ",49,49,0,0,0", Run.Date(6) + ",1,1,0,0,0" },
                    File.ReadAllLines(run.File("ContentItems.csv")).Skip(1));
                Assert.Equal(new[] { 50.0 }, run.Series("Tweets").Points.Select(p => p.YValues[0]));
                Assert.Equal(Run.Date(4), run.Series("Tweets").Points[0].AxisLabel);
            }
        }

        [Fact]
        public void TweetsOnly_KeepsOtherTypesOutOfTheGridAndTheDailyCounts()
        {
            // Day three holds 3 tweets, 2 retweets, 1 reply and 4 blogs; day four holds 1 tweet.
            var items = Run.Day(3, 3).Concat(Run.Day(3, 2, type: 5)).Concat(Run.Day(3, 1, type: 6)).Concat(Run.Day(3, 4, type: 1))
                .Concat(Run.Day(4, 1));
            using (var run = new Run(items))
            {
                run.Get<CheckBox>("chkTweetsOnly").Checked = true;
                run.GetOData();
                Assert.Equal(new[] { "Reply", "Retweet", "Tweet" },
                    run.Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).Distinct().OrderBy(n => n));
                // The 7 rows are everything but the four blogs, and day three's CSV line counts 6.
                Assert.Equal(7, run.Grid.Rows.Count);
                Assert.Equal(Run.Date(3) + ",6,6,0,0,0", File.ReadAllLines(run.File("ContentItems.csv"))[1]);
                Assert.Equal("Daily Tweets and Tones", run["lblChartTitle"]);
            }
        }

        [Fact]
        public void Paging_ReadsWholePagesOf500UpToTheRequestedNumber()
        {
            // 1100 items are stored.
            using (var run = new Run(Run.Day(3, 600).Concat(Run.Day(4, 500))))
            {
                run["txtRowsRequested"] = "1200";
                run.GetOData();
                // 1200 requested allows only two whole pages of 500, so 1000 rows come back;
                // Distinct on the first cell shows that no page was read twice.
                Assert.Equal(1000, run.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).Distinct().Count());
                Assert.Equal("1000", run["txtRowsActual"]);

                run["txtRowsRequested"] = "300";
                // A request under one page still returns exactly 300, and Yes answers the prompt
                // raised by the existing CSV.
                run.Answers.Enqueue(DialogResult.Yes);
                run.GetOData();
                Assert.Equal(300, run.Grid.Rows.Count);

                run["txtRowsRequested"] = "";
                // An empty request is rejected with a message and leaves Get OData enabled.
                run.GetOData();
                Assert.Equal("Social Analytics Sample Error: Requested items must be a whole number.", run.Messages.Last());
                Assert.True(run.Get<Button>("btnGetOData").Enabled);
            }
        }

        [Fact]
        public void NameMapping_GoesBothWaysInsideVancouverSliceModelOnly()
        {
            // The context is only built, never queried, so no service has to run at this address.
            var context = new VancouverSliceContext(new Uri("http://127.0.0.1/VancouverWindows8/"));
            foreach (var type in typeof(Persona).Assembly.GetTypes().Where(t => t.Namespace == typeof(Persona).Namespace && t != typeof(VancouverSliceContext)))
            {
                // Each type in the model namespace, except the context, must map to
                // VancouverSliceModel plus its name and back again.
                Assert.Equal("VancouverSliceModel." + type.Name, context.ResolveName(type));
                Assert.Equal(type, context.ResolveType("VancouverSliceModel." + type.Name));
            }
            // Another namespace, a different letter case, an unknown name and a type outside the
            // model all resolve to null.
            Assert.Null(context.ResolveType("OtherModel.Persona"));
            Assert.Null(context.ResolveType("vancouverslicemodel.Persona"));
            Assert.Null(context.ResolveType("VancouverSliceModel.Unknown"));
            Assert.Null(context.ResolveName(typeof(Uri)));
        }

        [Fact]
        public void UnreachableService_ShowsCannotObtainCount()
        {
            using (var run = new Run(Run.Day(3, 2)))
            {
                // FreePort gives a port that had no listener when it was checked, so the count
                // request finds no service there.
                run["txtServiceUri"] = "http://127.0.0.1:" + Run.FreePort() + "/VancouverWindows8/";
                run.GetOData();
                Assert.Contains("Cannot obtain count of ContextItems or ContextItemTypes", Assert.Single(run.Messages));
                Assert.True(run.Get<Button>("btnGetOData").Enabled);
            }
        }

        [Fact]
        public void ItemError_ShowsItsMessageAndTheNextPageIsStillRead()
        {
            // The item of type 99 has no ContentItemType to project its name from.
            var items = Run.Day(3, 499).Concat(new[] { Run.ContentItem(3.5, type: 99) }).Concat(Run.Day(5, 5));
            // The 499 good items and the bad one fill the first page of 500; the five day-five
            // items make up the second page.
            using (var run = new Run(items))
            {
                run["txtRowsRequested"] = "1000";
                run.GetOData();
                Assert.StartsWith("Social Analytics Client Exception Processing", Assert.Single(run.Messages));
                // 504 rows are all items but the bad one, and the five rows from day five show
                // that the page after the error was still read.
                Assert.Equal(504, run.Grid.Rows.Count);
                Assert.Equal(5, run.Grid.Rows.Cast<DataGridViewRow>().Count(r => ((DateTime)r.Cells[3].Value).Date == DateTime.Today.AddDays(-5)));
            }
        }
    }
}
