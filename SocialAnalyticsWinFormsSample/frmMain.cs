/*
 * Queries an OData content service and lists either tone descriptors or content item types, then
 * pulls recent content items page by page into a grid and rolls them up into per-day counts. Those
 * counts are charted and appended to ContentItems.csv in the local application data folder. The
 * Get OData click handler does all the work on the UI thread in a fixed order: check inputs, reset
 * the grid and chart, query the lookups and the total count, ask how to treat an existing CSV,
 * then page through the items. Application.DoEvents calls keep the window responsive and let the
 * Cancel handler set the shared cancelDownload flag, which the row loop polls and clears. Choosing
 * No at the overwrite prompt skips the item pages and rebuilds the grid, chart and averages from
 * the saved CSV.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SocialAnalyticsWinFormsSample.VancouverWindows8;
using LumenWorks.Framework.IO.Csv;

namespace SocialAnalyticsWinFormsSample
{
    public partial class frmMain : Form
    {
        private DataGridViewColumnCollection dgvColumns = null;
        /// <summary>
        /// Set by the Cancel button and read only inside the row loop, which resets it to false
        /// when it acts on it, so one click stops one run.
        /// </summary>
        private Boolean cancelDownload = false; 
 
        /// <summary>
        /// Folder that holds ContentItems.csv, SiteList.csv and FeedList.csv; the file names are
        /// joined to it with a backslash.
        /// </summary>
        private string filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public frmMain()
        {
            InitializeComponent();

        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            dgvColumns = dgvContentItems.Columns;
        }

        //This event handler initiates the OData query, reading, and processing of the 
        //Windows_8 database. The logic:
        //1. Obtains count of the number of records in the ContentItems table and 
        //   displays it in the count field.
        //2. Performs a query to obtain the requested number of rows from the database
        //3. Opens the ContentItems.csv file, enters the header, loops through the
        //   obtained rows writing daily totals into the file with comma separators.
        //The .csv allows easy importing into PowerPivot and other BI applications.

        private void btnGetOData_Click(object sender, EventArgs e)
        {
            // Only an empty box stops the run here; any other text, including the designer's
            // prompt text, goes on to the request.
            if (txtServiceUri.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Service URI is required.", "Social Analytics Sample Error");
                return;
            }
            if (txtUserId.Text.Length==0)
            {
                System.Windows.Forms.MessageBox.Show("User ID is required.", "Social Analytics Sample Error");
                return;
            }
            if (txtSecureAccountKey.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Account Key is required.", "Social Analytics Sample Error");
                return;
            }

            // Clears all five series so a new run never appends to the previous chart; the same
            // series names are used by both the OData path and the CSV reload path.
            dgvColumns = dgvContentItems.Columns;
            chtTones.Series["Tweets"].Points.Clear();
            chtTones.Series["Positives"].Points.Clear();
            chtTones.Series["Negatives"].Points.Clear();
            chtTones.Series["Positive"].Points.Clear();
            chtTones.Series["Negative"].Points.Clear();
            // Value labels are turned on for the three count series only; the two reliability
            // series stay unlabelled.
            chtTones.Series["Tweets"].IsValueShownAsLabel = true ;
            chtTones.Series["Positives"].IsValueShownAsLabel = true;
            chtTones.Series["Negatives"].IsValueShownAsLabel = true;
            if (chkTweetsOnly.Checked) {lblChartTitle.Text = "Daily Tweets and Tones";}
                                else { lblChartTitle.Text = "Daily Items and Tones"; }
            // Running totals over all closed days, used for the per-day averages; the text boxes
            // are reset so a run that fails early shows zeros.
            int publishedDaysCount = 0;
            int Tweets = 0;
            int PosTones = 0;
            int NegTones = 0;
            txtDays.Text = "0";
            txtTweetsPerDay.Text = "0";
            txtPosTonesPerDay.Text = "0";
            txtNegTonesPerDay.Text = "0";

            //First clear the Grid
            dgvContentItems.DataSource = null;
            // Rows.Clear throws on a data-bound DataGridView, so DataSource must be set to null
            // first when the previous run bound the grid to a CSV.
            dgvContentItems.Rows.Clear();
            // A CSV reload leaves the grid with no columns once its DataSource is gone, so the
            // designer's columns are put back before rows are added.
            if (dgvContentItems.Columns.Count == 0)
            {
                dgvContentItems.Columns.AddRange(new DataGridViewColumn[] {
                    Id, Type, Title, PublishedOn, CalculatedToneId, ToneReliability, Summary, HtmlUrl });
            }
            // Lets the cleared grid and chart repaint before the blocking service calls below.
            Application.DoEvents();

            //Record start time
            Stopwatch timer = new Stopwatch();
            timer.Start();
            
            // Create context and authentication to SocialAnalytics Windows 8 dataset
            Uri uri = new Uri(txtServiceUri.Text);
            // The credentials pair the typed user ID and account key and are sent with every
            // request made through this context.
            VancouverSliceContext ctx = new VancouverSliceContext(uri);
            ctx.Credentials = new System.Net.NetworkCredential(txtUserId.Text, txtSecureAccountKey.Text);

            // A simple LINQ OData query to return all ContentItem objects
            IQueryable<ContentItem> query = ctx.ContentItems;
            // Set only inside the try; any failure before the count returns from the method, so
            // the code after the catch always has a value.
            int count;
            try
            {
                if (rbTones.Checked)
                {
                    // ToList sends the request and reads every tone; each one is shown as "Id -
                    // descriptor" in a narrower list.
                    IList<Tone> Tones = ctx.Tones.ToList();
                    if (Tones != null)
                    {
                        lstToneDescriptors.Width = 90;
                        lstToneDescriptors.Items.Clear();
                        foreach (Tone typ in Tones)
                        {
                            string typStr = String.Format("{0} - {1}",
                                                           typ.Id, typ.ToneDescriptor);
                             lstToneDescriptors.Items.Add(typStr);
                        }
                    }
                }

                if (rbTypes.Checked)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    // All three lookups are requested on every Types run, even when the site and
                    // feed files already exist and are not rewritten.
                    IList<ContentItemType> ITypes = ctx.ContentItemTypes.ToList();
                    IList<Site> ISites = ctx.Sites.ToList();
                    IList<FeedFormatType> IFeedFormatTypes = ctx.FeedFormatTypes.ToList();

                    var sitesFilePath = filePath + "\\SiteList.csv";
                    var sitesHeaderStr = "Id, Name, Host, SiteURL";
                    var sitesRowStr = "";
                    // SiteList.csv is written only when absent, so it keeps the data of the first
                    // run until it is deleted by hand.
                    if (!File.Exists(sitesFilePath))
                    {
                        using (StreamWriter ssw = File.CreateText(sitesFilePath))
                        {
                            ssw.WriteLine(sitesHeaderStr);
                            foreach (Site sc in ISites)
                            {
                                // Fields are joined with ", " and are not quoted, so a value that
                                // contains a comma adds a field to that line.
                                sitesRowStr = sc.Id + ", " +
                                sc.Name + ", " +
                                sc.Host + ", " +
                                sc.SiteUrl;
                                ssw.WriteLine(sitesRowStr);
                            }
                        }
                    }

                    var feedFmtFilePath = filePath + "\\FeedList.csv";
                    var feedFmtHeaderStr = "Id, Name, FeedDiscoveryTypeId";
                    var feedFmtRowStr = "";
                    // FeedList.csv follows the same rule: it is created once and never refreshed
                    // here.
                    if (!File.Exists(feedFmtFilePath))
                    {
                        using (StreamWriter ssw = File.CreateText(feedFmtFilePath))
                        {
                            ssw.WriteLine(feedFmtHeaderStr);
                            foreach (FeedFormatType ff in IFeedFormatTypes)
                            {
                                feedFmtRowStr = ff.Id + ", " +
                                ff.Name + ", " +
                                ff.FeedDiscoveryTypeId;
                                ssw.WriteLine(feedFmtRowStr);
                            }
                        }
                    }


                    if (ITypes != null)
                    {
                        lstToneDescriptors.Width = 150;
                        lstToneDescriptors.Items.Clear();
                        foreach (ContentItemType typ in ITypes)
                        {
                            // Count sends one count request per item type, with the same date
                            // window as the main query: from midnight 91 days before today up to
                            // midnight at the start of yesterday. For ten types that is ten round
                            // trips before paging starts.
                            int countContentItemsForType = query.Where(c => c.ContentItemType.Id == typ.Id &&
                                                                                            c.PublishedOn >= System.DateTime.Today.AddDays(-91) &&
                                                                                            c.PublishedOn <= System.DateTime.Today.AddDays(-1))
                                                            .Select(c => new { c.ContentItemType.Id })
                                                            .Count();
                            // Each list entry reads "Id - name - count", which is why the list is
                            // widened to 150 here.
                            string typStr = String.Format(
                                "{0} - {1} - {2}",
                                typ.Id,
                                typ.Name,
                                countContentItemsForType.ToString()
                                );
                            lstToneDescriptors.Items.Add(typStr);
                        }
                    }
                }

                //This part obtains the number of ContextItems in the requested dataset
                //This will allow calculation of the number of gets required to obtain the request data
                btnGetOData.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The total for the date window is shown in the count box; it does not change how
                // many rows are read, which comes from the requested rows box.
                count = (from c in query
                         where c.PublishedOn >= System.DateTime.Today.AddDays(-91) &&
                                                                                        c.PublishedOn <= System.DateTime.Today.AddDays(-1)
                         select c).Count();
                txtCount.Text = count.ToString();

                txtRowsActual.Text = "0";
                TimeSpan execTime = timer.Elapsed;
                // At this point the timer shows whole seconds only; after each page it switches to
                // hh:mm:ss.
                txtTimer.Text = String.Format("{0:0}", execTime.TotalSeconds);
                Application.DoEvents();
            }
            catch (Exception exc)
            {
                // Any failure in the lookups or the count lands here; the cursor and the Get OData
                // button are restored before the run is abandoned.
                this.Cursor = Cursors.Default;
                btnGetOData.Enabled = true;

                if (exc.InnerException != null)
                {
                    MessageBox.Show(exc.Message + "\n\r" + exc.InnerException.Message +
                                "\n\rCannot obtain count of ContextItems or ContextItemTypes"
                                , "Social Analytics Sample Data Exception");
                }
                else
                {
                    MessageBox.Show(exc.Message + "\n\r" +
                                "Cannot obtain count of ContextItems or ContextItemTypes"
                                , "Social Analytics Sample Data Exception");
                }
                return;
            }
            
            //***************************Begin Data Processing Logic*****************************

            //Determine the number of  ContentItems from OData source and number of 
            //loops required to process all content items into the file
            int loops = count / 500;


            //Convert the requested record count to the 500 record size used by some OData sources
            int rows;
            // A non-numeric request stops the run here, after the lookups and the count have
            // already been fetched and shown.
            if (!int.TryParse(txtRowsRequested.Text, out rows))
            {
                this.Cursor = Cursors.Default;
                btnGetOData.Enabled = true;
                MessageBox.Show("Requested items must be a whole number.", "Social Analytics Sample Error");
                return;
            }

            //Determine loops required to process all results.
            int maxLoop = 0;
            if (rows > 500) //if rows requested from OData source is > 500
            {
                // Requests of 500 or fewer run one pass of that size. Above 500 the loop runs rows
                // / 500 passes of 500: the default 100000 gives maxLoop 199, so 200 passes, and
                // 1200 gives 2 passes covering 1000 rows.
                maxLoop = (rows / 500) - 1; //e.g., 600 rows/500=1, thus 1 loop is required
                rows = 500; //force odata source to only return, 500 rows per loop
            }

            // Both dates start as today and are replaced by the first accepted row;
            // firstPublishedOn is the label of the day being counted, and lastPublishedOn is the
            // date of the latest accepted row.
            DateTime firstPublishedOn = System.DateTime.Today;
            DateTime lastPublishedOn = System.DateTime.Today;
            int firstPublishedDay = 0;
            int publishedDay;
            // Per-day counters; they live outside the page loop, so a day that spans two pages
            // keeps counting across the page boundary.
            int counterTweetsContentItemTypesForDay = 0;
            int counterTweetsTonesPositiveForDay = 0;
            int counterTweetsTonesNegativeForDay = 0;
            double counterReliabilityPos = 0;
            double counterReliabilityNeg = 0;
            // Rows whose CalculatedToneId equals one of these constants add to the positive or
            // negative counts and reliability sums; any other tone ID counts only toward the day's
            // total.
            const Int32 toneIdPositive = 5;
            const Int32 toneIdNegative = 6;
            // True once the CSV header has been written in this run; it gates every data line
            // appended below.
            bool writeLine = false;
            string csvFileName = "ContentItems.csv";
            string csvFilePath = filePath + "\\" + csvFileName;
            string headerString = "Published On,Tweet Count,Tones Positive,Tones Negative,Reliability Pos,Reliability Neg";
            string rowDataString="";
            // Yes deletes the file and goes on to write a new one, No reloads the saved file and
            // returns, and Cancel returns with the grid and chart already cleared.
            if (File.Exists(csvFilePath))
            {
                this.Cursor = Cursors.Default;
                DialogResult dlgRes = System.Windows.Forms.MessageBox.Show
                    ("File " + csvFilePath + " exists. Do you want to overwrite it?"
                    , "Create New Social Analytics Sample Data File"
                    , MessageBoxButtons.YesNoCancel);

                if (dlgRes == System.Windows.Forms.DialogResult.Cancel)
                {
                    btnGetOData.Enabled = true;
                    btnCancel.Enabled = false;
                    return;
                }

                if (dlgRes == System.Windows.Forms.DialogResult.Yes)
                {
                    File.Delete(csvFilePath);
                    writeLine = true;
                    btnCancel.Enabled = true;
                    this.Cursor = Cursors.WaitCursor;
                }

                if (dlgRes == System.Windows.Forms.DialogResult.No)
                {
                    // The whole file is read into memory and parsed with its first line taken as
                    // headers, so column indexes 0 to 5 below follow the header order written by
                    // this form.
                    string fileAllText = System.IO.File.ReadAllText(csvFilePath);
                    using (LumenWorks.Framework.IO.Csv.CachedCsvReader csv = new LumenWorks.Framework.IO.Csv.CachedCsvReader(
                                new StringReader(fileAllText), true ))
                    {
                        // The designer columns are removed so the grid takes its columns from the
                        // CSV. The next Get OData puts them back.
                        dgvContentItems.Columns.Clear();
                        dgvContentItems.Rows.Clear();
                        // These grid settings stay in place after the reload, so they also apply
                        // to the next OData run.
                        dgvContentItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        dgvContentItems.DataSource = csv;
                        dgvContentItems.AllowUserToDeleteRows = true;              
                        dgvContentItems.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                        int seriesIndex = 0;
                        // Only rows with more than 50 items and at least one positive and one
                        // negative go into the chart and totals, and the days and day averages
                        // below count those rows only.
                        for (int i = 0; i <= dgvContentItems.Rows.Count-1; i++)
                        { 
                            // The single & evaluates all three conversions for every row; a cell
                            // that Convert.ToInt32 cannot parse throws here.
                            if (System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[1].Value)>50 &
                                System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[2].Value)>0 &
                                System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[3].Value)>0)
                             {
                                 chtTones.Series["Tweets"].Points.AddY(dgvContentItems.Rows[i].Cells[1].Value);
                                 chtTones.Series["Positives"].Points.AddY(dgvContentItems.Rows[i].Cells[2].Value);
                                 chtTones.Series["Negatives"].Points.AddY(dgvContentItems.Rows[i].Cells[3].Value);
                                 chtTones.Series["Positive"].Points.AddY(dgvContentItems.Rows[i].Cells[4].Value);
                                 chtTones.Series["Negative"].Points.AddY(dgvContentItems.Rows[i].Cells[5].Value);
                                 Tweets = Tweets + System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[1].Value);
                                 PosTones = PosTones + System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[2].Value);
                                 NegTones = NegTones + System.Convert.ToInt32(dgvContentItems.Rows[i].Cells[3].Value);
                                 // The date cell only sets the axis label of the matching Tweets
                                 // point; it is not otherwise checked or sorted.
                                 firstPublishedOn= System.Convert.ToDateTime(dgvContentItems.Rows[i].Cells[0].Value);
                                 chtTones.Series["Tweets"].Points[seriesIndex].AxisLabel = firstPublishedOn.ToShortDateString();
                                 seriesIndex++;
                                }
                        }
                        // The requested box is set to 0 and the actual box shows the summed item
                        // count of the charted rows, not the number of grid rows.
                        txtRowsRequested.Text = "0";
                        txtRowsActual.Text = Tweets.ToString();
                        if (seriesIndex > 0)
                        {
                            txtDays.Text = seriesIndex.ToString();
                            // Integer division: 1234 items over 10 charted days shows 123.
                            txtTweetsPerDay.Text = (Tweets / seriesIndex).ToString();
                            txtPosTonesPerDay.Text = (PosTones / seriesIndex).ToString();
                            txtNegTonesPerDay.Text = (NegTones / seriesIndex).ToString();
                        }
                        btnGetOData.Enabled = true;
                        btnCancel.Enabled = false;
                    }
                    return;
                }
            }

            // Every path that reaches this point either has no file or set writeLine after
            // deleting it, so a new file with only the header is created.
            if (!File.Exists(csvFilePath) || writeLine )
            {
                writeLine = true;
                btnCancel.Enabled = true;
                using (StreamWriter sw = File.CreateText(csvFilePath))
                {
                    sw.WriteLine(headerString);
                }
            }
        
            // Read rows 500 at a time to not bog down the system
            for (int loop = 0; loop <= maxLoop; loop++)
            {
                // The query is rebuilt for each page with the same filter and newest-first order,
                // so Skip and Take page through a stable sequence.
                var results = from c in query
                              where c.CalculatedToneId != null &&
                                    c.PublishedOn >= System.DateTime.Today.AddDays(-91) &&
                                                                                        c.PublishedOn <= System.DateTime.Today.AddDays(-1)
                              orderby c.PublishedOn descending
                              select new
                              {
                                  c.Id,
                                  c.ContentItemTypeId,
                                  c.ContentItemType.Name,
                                  c.Title,
                                  c.PublishedOn,
                                  c.CalculatedToneId,
                                  c.ToneReliability,
                                  c.Summary,
                                  c.HtmlUrl
                              };
                
                //do all the 500 context items following the skip
                results = results.Skip(loop * 500).Take(rows);
                // Per-page state: rowIdx is the last grid row added, and currentCIT tells the
                // error message whether any row of this page reached the grid.
                if (results != null)  //*Obtain rows of data from OData source
                {
                    int rowIdx = 0;
                    bool currentCIT = false;

                    try
                    {
                        // Enumerating sends the page request. A failure in the request or in a row
                        // ends this page only: the rest of its rows are dropped and the next page
                        // still runs.
                        foreach (var row in results)
                        {
                            // && binds tighter than ||, so this reads as (type 4 to 6 and box
                            // checked) or box unchecked. Rows that fail are skipped, so they stay
                            // out of the grid and the daily counters.
                            if (row.ContentItemTypeId > 3 && row.ContentItemTypeId < 7 && 
                                chkTweetsOnly.Checked || !chkTweetsOnly.Checked)
                            {
                                currentCIT = true;
                                // The type filter runs here on the client, so a page of 500
                                // service rows can add fewer than 500 grid rows.
                                rowIdx = dgvContentItems.Rows.Add();
                                dgvContentItems.Rows[rowIdx].Cells[0].Value = row.Id;
                                dgvContentItems.Rows[rowIdx].Cells[1].Value = row.Name;
                                dgvContentItems.Rows[rowIdx].Cells[2].Value = row.Title;
                                dgvContentItems.Rows[rowIdx].Cells[3].Value = row.PublishedOn;
                                dgvContentItems.Rows[rowIdx].Cells[4].Value = row.CalculatedToneId;
                                dgvContentItems.Rows[rowIdx].Cells[5].Value = row.ToneReliability;
                                dgvContentItems.Rows[rowIdx].Cells[6].Value = row.Summary;
                                dgvContentItems.Rows[rowIdx].Cells[7].Value = row.HtmlUrl;
                                // Add returns the new row's index, so 0 is the first grid row.
                                // Until this runs firstPublishedDay is 0, so no day can
                                // close before it.
                                if (rowIdx == 0)    //first row
                                {
                                    // Day numbers are whole days since DateTime.MinValue, so
                                    // consecutive calendar days differ by exactly 1.
                                    firstPublishedDay = (row.PublishedOn.Date - DateTime.MinValue).Days;
                                    firstPublishedOn = row.PublishedOn;
                                }

                                // Each added row yields to the message loop, which is when a
                                // Cancel click runs; the flag is checked right after.
                                Application.DoEvents();
                                if (cancelDownload)
                                {
                                    cancelDownload = false;
                                    btnCancel.Enabled = false;
                                    btnGetOData.Enabled = true;
                                    this.Cursor = Cursors.Default;
                                    // A cancel returns before the day in progress is charted or
                                    // written, and skips the final block that restores the timer
                                    // text.
                                    return;
                                }
                            }
                            else { continue; }
                            // Computed only for accepted rows, since skipped rows continue before
                            // this point.
                            publishedDay = (row.PublishedOn.Date - DateTime.MinValue).Days;
                            lastPublishedOn = row.PublishedOn;

                           
                            // Declared per row so that a day closed with fewer than 50 items
                            // writes 0 for both reliabilities.
                            double posReliabilityForDay=0;
                            double negReliabilityForDay=0;
                            // Rows arrive newest first, so a smaller day number marks the start
                            // of an earlier day and closes the running day's totals. Days are
                            // counted from DateTime.MinValue rather than by day of year, so the
                            // number also falls across New Year.
                            if (publishedDay < firstPublishedDay)
                            {
                                // Days with fewer than 50 items are left off the chart but still
                                // count toward the day total, the averages and the CSV.
                                if (counterTweetsContentItemTypesForDay >= 50)
                             {
                                // AddY returns the new point's index, which is then used to put
                                // the date label on the Tweets point just added.
                                int seriesIndex = chtTones.Series["Tweets"].Points.AddY(counterTweetsContentItemTypesForDay);
                                chtTones.Series["Positives"].Points.AddY(counterTweetsTonesPositiveForDay);
                                chtTones.Series["Negatives"].Points.AddY(counterTweetsTonesNegativeForDay);
                                // The reliability series get a point for every charted day, 0 when
                                // the day had no item of that tone, so they stay on their dates.
                                if (counterTweetsTonesPositiveForDay > 0)
                                {
                                    // Average reliability of the day's positive rows: three
                                    // positives with reliabilities 0.8, 0.6 and 0.7 sum to 2.1,
                                    // giving 0.7.
                                    posReliabilityForDay = counterReliabilityPos / counterTweetsTonesPositiveForDay;
                                    
                                }
                                chtTones.Series["Positive"].Points.AddY(posReliabilityForDay);
                                if (counterTweetsTonesNegativeForDay > 0)
                                {
                                    negReliabilityForDay = counterReliabilityNeg / counterTweetsTonesNegativeForDay;
                                }
                                chtTones.Series["Negative"].Points.AddY(negReliabilityForDay);
                                // firstPublishedOn holds the timestamp of the first row seen for
                                // the closing day, which is its latest item because rows arrive
                                // newest first.
                                chtTones.Series["Tweets"].Points[seriesIndex].AxisLabel = firstPublishedOn.ToShortDateString();
                             }
                                 
                                 // The last day in the results never reaches this block; it is
                                 // closed after the last page instead.
                                 publishedDaysCount++;
                                 Tweets = Tweets + counterTweetsContentItemTypesForDay;
                                 PosTones = PosTones + counterTweetsTonesPositiveForDay;
                                 NegTones = NegTones + counterTweetsTonesNegativeForDay;
                                 
                                 // Set when the file's header is written, for a new file or one
                                 // that was overwritten.
                                 if (writeLine)  //writing chart data to the .csv file
                                 {
                                     // Column order matches headerString; dates and decimals are
                                     // formatted with the current culture.
                                     rowDataString = firstPublishedOn.ToShortDateString() + "," +
                                     counterTweetsContentItemTypesForDay.ToString() + "," +
                                     counterTweetsTonesPositiveForDay + "," +
                                     counterTweetsTonesNegativeForDay + "," +
                                     posReliabilityForDay.ToString() + "," + 
                                     negReliabilityForDay.ToString();
                                     // The file is opened and closed for each closed day, so the
                                     // lines already written stay on disk if the run stops later.
                                     using (StreamWriter sw = File.AppendText(csvFilePath))
                                     {
                                         sw.WriteLine(rowDataString);
                                     }
                                 }        
                                                                  
                                 Application.DoEvents();


                                 // Resets the counters and starts the new day at the current row;
                                 // that row is then counted by the code that follows.
                                 counterTweetsContentItemTypesForDay = 0;
                                 counterTweetsTonesPositiveForDay = 0;
                                 counterTweetsTonesNegativeForDay = 0;
                                 counterReliabilityPos = 0;
                                 counterReliabilityNeg = 0;
                                 firstPublishedOn = lastPublishedOn;
                                 firstPublishedDay = publishedDay;
                             }
                            // Runs for every accepted row, including the one that just closed the
                            // previous day.
                            counterTweetsContentItemTypesForDay++;
                            if (row.CalculatedToneId == toneIdPositive)
                            {
                                counterTweetsTonesPositiveForDay++;
                                counterReliabilityPos = counterReliabilityPos + System.Convert.ToDouble(row.ToneReliability);
                            }
                            if (row.CalculatedToneId == toneIdNegative)
                            {
                                counterTweetsTonesNegativeForDay++;
                                counterReliabilityNeg = counterReliabilityNeg + System.Convert.ToDouble(row.ToneReliability);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // With the box unchecked, a page error is dropped without notice and the
                        // run moves on to the next page.
                        if (chkMessageBox.Checked)
                        {
                            this.Cursor = Cursors.Default;
                            // Last grid row index; the grid does not allow user-added rows, so
                            // this is the last data row added.
                            var rowCount = dgvContentItems.RowCount - 1;
                            string rowCIT = "ContentItemId = ";
                            if (!currentCIT)
                            {
                                // Without any accepted row on this page, the last grid row belongs
                                // to an earlier page, which the message marks as preceding.
                                rowCIT = "Preceding " + rowCIT;
                            }
                            try
                            {
                                rowCIT = rowCIT + dgvContentItems.Rows[rowCount].Cells[0].Value.ToString() +
                                        ", Grid Row = " + rowCount.ToString();
                                // InnerException can be null, and no grid row may exist yet; either
                                // throws into the catch below, which shows the page's own error.
                                MessageBox.Show(exc.Message + "\n\r" + exc.InnerException.Message +
                                        "\n\rfor ContentItem near " + lastPublishedOn.ToString() + ".\n\r " + rowCIT
                                        , "Social Analytics Client Exception Processing ContentItemTypes List");
                            }
                            catch (Exception)
                            {
                                if (exc.InnerException != null)
                                {
                                    MessageBox.Show(exc.Message + "\n\r" + exc.InnerException.Message
                                            , "Social Analytics Client Exception Processing");    
                                }
                                else
                                {
                                    MessageBox.Show(exc.Message + "\n\r"
                                            , "Social Analytics Client Exception Processing");    
                                }
                            }
                        }
                    }

                    // No earlier row closes the last day in the results, so after the last page
                    // it is closed here as above.
                    if (loop == maxLoop && counterTweetsContentItemTypesForDay > 0)
                    {
                        double posReliabilityForDay = 0;
                        double negReliabilityForDay = 0;
                        // Same threshold and bookkeeping as the day-closing block inside the row
                        // loop, applied once to the day still open after the last page.
                        if (counterTweetsContentItemTypesForDay >= 50)
                        {
                            int seriesIndex = chtTones.Series["Tweets"].Points.AddY(counterTweetsContentItemTypesForDay);
                            chtTones.Series["Positives"].Points.AddY(counterTweetsTonesPositiveForDay);
                            chtTones.Series["Negatives"].Points.AddY(counterTweetsTonesNegativeForDay);
                            if (counterTweetsTonesPositiveForDay > 0)
                            {
                                posReliabilityForDay = counterReliabilityPos / counterTweetsTonesPositiveForDay;
                            }
                            chtTones.Series["Positive"].Points.AddY(posReliabilityForDay);
                            if (counterTweetsTonesNegativeForDay > 0)
                            {
                                negReliabilityForDay = counterReliabilityNeg / counterTweetsTonesNegativeForDay;
                            }
                            chtTones.Series["Negative"].Points.AddY(negReliabilityForDay);
                            chtTones.Series["Tweets"].Points[seriesIndex].AxisLabel = firstPublishedOn.ToShortDateString();
                        }
                        publishedDaysCount++;
                        Tweets = Tweets + counterTweetsContentItemTypesForDay;
                        PosTones = PosTones + counterTweetsTonesPositiveForDay;
                        NegTones = NegTones + counterTweetsTonesNegativeForDay;
                        if (writeLine)
                        {
                            using (StreamWriter sw = File.AppendText(csvFilePath))
                            {
                                sw.WriteLine(firstPublishedOn.ToShortDateString() + "," +
                                    counterTweetsContentItemTypesForDay + "," + counterTweetsTonesPositiveForDay + "," +
                                    counterTweetsTonesNegativeForDay + "," + posReliabilityForDay + "," + negReliabilityForDay);
                            }
                        }
                    }

                    // Update progress counters
                    txtRowsActual.Text = dgvContentItems.Rows.Count.ToString();
                    if (publishedDaysCount > 0)
                    {
                        txtDays.Text = publishedDaysCount.ToString();
                        // Integer division over all closed days, including those left off the
                        // chart.
                        txtTweetsPerDay.Text = (Tweets / publishedDaysCount).ToString();
                        txtPosTonesPerDay.Text = (PosTones / publishedDaysCount).ToString();
                        txtNegTonesPerDay.Text = (NegTones / publishedDaysCount).ToString();
                    }
                    TimeSpan execTime = timer.Elapsed;
                    // Elapsed time as hh:mm:ss after each page.
                    txtTimer.Text = String.Format("{0:00}:{1:00}:{2:00}",
                        execTime.Hours, execTime.Minutes, execTime.Seconds);
                    Application.DoEvents();
                }
            }
            // The finally block runs only when the page loop ends normally; earlier returns skip
            // it.
            try
            {
                try
                {
                    this.Cursor = Cursors.Default;

                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
        
            }
            finally
            {
                TimeSpan execTime = timer.Elapsed;
                // The final text shows minutes and seconds only.
                txtTimer.Text = String.Format("{0:00}:{1:00}", execTime.Minutes, execTime.Seconds);
                timer.Stop();
                // Restores the buttons to their idle state: Cancel disabled and Get OData enabled.
                btnCancel.Enabled = false;
                btnGetOData.Enabled = true;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the running loop notices it at the next accepted row, during its
            // DoEvents call.
            cancelDownload = true;
        }

    }
}
