namespace SocialAnalyticsWinFormsSample
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.dgvContentItems = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PublishedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalculatedToneId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToneReliability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HtmlUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGetOData = new System.Windows.Forms.Button();
            this.ttGridData = new System.Windows.Forms.ToolTip(this.components);
            this.txtCount = new System.Windows.Forms.TextBox();
            this.txtTimer = new System.Windows.Forms.TextBox();
            this.txtRowsActual = new System.Windows.Forms.TextBox();
            this.txtRowsRequested = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblGridRows = new System.Windows.Forms.Label();
            this.lblQueryTime = new System.Windows.Forms.Label();
            this.lblRequested = new System.Windows.Forms.Label();
            this.lblActual = new System.Windows.Forms.Label();
            this.lstToneDescriptors = new System.Windows.Forms.ListBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblServiceUri = new System.Windows.Forms.Label();
            this.txtServiceUri = new System.Windows.Forms.TextBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.txtSecureAccountKey = new System.Windows.Forms.TextBox();
            this.lblSecureAccountKey = new System.Windows.Forms.Label();
            this.chtTones = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblTweetsPerDay = new System.Windows.Forms.Label();
            this.txtTweetsPerDay = new System.Windows.Forms.TextBox();
            this.lblPosTonesPerDay = new System.Windows.Forms.Label();
            this.lblNegTonesPerDay = new System.Windows.Forms.Label();
            this.txtPosTonesPerDay = new System.Windows.Forms.TextBox();
            this.txtNegTonesPerDay = new System.Windows.Forms.TextBox();
            this.lblAverageTonesPerDay = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.gpbList = new System.Windows.Forms.GroupBox();
            this.rbTypes = new System.Windows.Forms.RadioButton();
            this.rbTones = new System.Windows.Forms.RadioButton();
            this.chkTweetsOnly = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkMessageBox = new System.Windows.Forms.CheckBox();
            this.lblChartTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTones)).BeginInit();
            this.gpbList.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvContentItems
            // 
            this.dgvContentItems.AllowUserToAddRows = false;
            this.dgvContentItems.AllowUserToDeleteRows = false;
            this.dgvContentItems.AllowUserToOrderColumns = true;
            this.dgvContentItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContentItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Type,
            this.Title,
            this.PublishedOn,
            this.CalculatedToneId,
            this.ToneReliability,
            this.Summary,
            this.HtmlUrl});
            this.dgvContentItems.Location = new System.Drawing.Point(14, 14);
            this.dgvContentItems.Name = "dgvContentItems";
            this.dgvContentItems.Size = new System.Drawing.Size(982, 236);
            this.dgvContentItems.TabIndex = 0;
            this.ttGridData.SetToolTip(this.dgvContentItems, "Click the Get OData button to retrieve Social Analytics\' Windows 8 data");
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.HeaderText = "ContentItem ID";
            this.Id.MinimumWidth = 100;
            this.Id.Name = "Id";
            this.Id.Width = 250;
            // 
            // Type
            // 
            this.Type.HeaderText = "ContentType Name";
            this.Type.Name = "Type";
            this.Type.Width = 80;
            // 
            // Title
            // 
            this.Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Title.FillWeight = 50F;
            this.Title.HeaderText = "ContentItem Title";
            this.Title.MinimumWidth = 100;
            this.Title.Name = "Title";
            this.Title.Width = 300;
            // 
            // PublishedOn
            // 
            this.PublishedOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PublishedOn.HeaderText = "Published On";
            this.PublishedOn.MinimumWidth = 50;
            this.PublishedOn.Name = "PublishedOn";
            this.PublishedOn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PublishedOn.Width = 150;
            // 
            // CalculatedToneId
            // 
            this.CalculatedToneId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CalculatedToneId.DefaultCellStyle = dataGridViewCellStyle1;
            this.CalculatedToneId.HeaderText = "Calculated Tone ID";
            this.CalculatedToneId.Name = "CalculatedToneId";
            this.CalculatedToneId.Width = 75;
            // 
            // ToneReliability
            // 
            this.ToneReliability.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ToneReliability.DefaultCellStyle = dataGridViewCellStyle2;
            this.ToneReliability.HeaderText = "Tone Reliability";
            this.ToneReliability.Name = "ToneReliability";
            this.ToneReliability.Width = 70;
            // 
            // Summary
            // 
            this.Summary.HeaderText = "Summary";
            this.Summary.MinimumWidth = 200;
            this.Summary.Name = "Summary";
            this.Summary.Width = 400;
            // 
            // HtmlUrl
            // 
            this.HtmlUrl.HeaderText = "HTML URL";
            this.HtmlUrl.MinimumWidth = 200;
            this.HtmlUrl.Name = "HtmlUrl";
            this.HtmlUrl.Width = 400;
            // 
            // btnGetOData
            // 
            this.btnGetOData.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetOData.Location = new System.Drawing.Point(14, 348);
            this.btnGetOData.Name = "btnGetOData";
            this.btnGetOData.Size = new System.Drawing.Size(98, 27);
            this.btnGetOData.TabIndex = 1;
            this.btnGetOData.Text = "Get OData";
            this.btnGetOData.UseVisualStyleBackColor = true;
            this.btnGetOData.Click += new System.EventHandler(this.btnGetOData_Click);
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(253, 352);
            this.txtCount.Name = "txtCount";
            this.txtCount.ReadOnly = true;
            this.txtCount.Size = new System.Drawing.Size(57, 23);
            this.txtCount.TabIndex = 3;
            this.txtCount.Text = "0";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttGridData.SetToolTip(this.txtCount, "Displays number of ContentItems in the dataset.");
            // 
            // txtTimer
            // 
            this.txtTimer.Location = new System.Drawing.Point(663, 352);
            this.txtTimer.Name = "txtTimer";
            this.txtTimer.ReadOnly = true;
            this.txtTimer.Size = new System.Drawing.Size(63, 23);
            this.txtTimer.TabIndex = 6;
            this.txtTimer.Text = "0";
            this.txtTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttGridData.SetToolTip(this.txtTimer, "Displays number of ContentItems in the dataset.");
            // 
            // txtRowsActual
            // 
            this.txtRowsActual.Location = new System.Drawing.Point(476, 352);
            this.txtRowsActual.Name = "txtRowsActual";
            this.txtRowsActual.ReadOnly = true;
            this.txtRowsActual.Size = new System.Drawing.Size(57, 23);
            this.txtRowsActual.TabIndex = 8;
            this.txtRowsActual.Text = "0";
            this.txtRowsActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttGridData.SetToolTip(this.txtRowsActual, "Displays number of ContentItems in the dataset.");
            // 
            // txtRowsRequested
            // 
            this.txtRowsRequested.Location = new System.Drawing.Point(394, 352);
            this.txtRowsRequested.Name = "txtRowsRequested";
            this.txtRowsRequested.Size = new System.Drawing.Size(62, 23);
            this.txtRowsRequested.TabIndex = 2;
            this.txtRowsRequested.Text = "100000";
            this.txtRowsRequested.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(126, 354);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(125, 15);
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = "ContentItems.Count():";
            // 
            // lblGridRows
            // 
            this.lblGridRows.AutoSize = true;
            this.lblGridRows.Location = new System.Drawing.Point(347, 354);
            this.lblGridRows.Name = "lblGridRows";
            this.lblGridRows.Size = new System.Drawing.Size(40, 15);
            this.lblGridRows.TabIndex = 5;
            this.lblGridRows.Text = "Items:";
            // 
            // lblQueryTime
            // 
            this.lblQueryTime.AutoSize = true;
            this.lblQueryTime.Location = new System.Drawing.Point(570, 354);
            this.lblQueryTime.Name = "lblQueryTime";
            this.lblQueryTime.Size = new System.Drawing.Size(91, 15);
            this.lblQueryTime.TabIndex = 7;
            this.lblQueryTime.Text = "Execution Time:";
            // 
            // lblRequested
            // 
            this.lblRequested.AutoSize = true;
            this.lblRequested.Location = new System.Drawing.Point(394, 333);
            this.lblRequested.Name = "lblRequested";
            this.lblRequested.Size = new System.Drawing.Size(63, 15);
            this.lblRequested.TabIndex = 9;
            this.lblRequested.Text = "Requested";
            // 
            // lblActual
            // 
            this.lblActual.AutoSize = true;
            this.lblActual.Location = new System.Drawing.Point(491, 333);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(42, 15);
            this.lblActual.TabIndex = 10;
            this.lblActual.Text = "Actual";
            // 
            // lstToneDescriptors
            // 
            this.lstToneDescriptors.FormattingEnabled = true;
            this.lstToneDescriptors.ItemHeight = 15;
            this.lstToneDescriptors.Location = new System.Drawing.Point(846, 261);
            this.lstToneDescriptors.Name = "lstToneDescriptors";
            this.lstToneDescriptors.Size = new System.Drawing.Size(150, 154);
            this.lstToneDescriptors.TabIndex = 11;
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(735, 356);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(64, 15);
            this.lblSeconds.TabIndex = 12;
            this.lblSeconds.Text = "hr:min:sec";
            // 
            // lblServiceUri
            // 
            this.lblServiceUri.AutoSize = true;
            this.lblServiceUri.Location = new System.Drawing.Point(14, 268);
            this.lblServiceUri.Name = "lblServiceUri";
            this.lblServiceUri.Size = new System.Drawing.Size(71, 15);
            this.lblServiceUri.TabIndex = 13;
            this.lblServiceUri.Text = "Service URI:";
            // 
            // txtServiceUri
            // 
            this.txtServiceUri.Location = new System.Drawing.Point(93, 265);
            this.txtServiceUri.Name = "txtServiceUri";
            this.txtServiceUri.Size = new System.Drawing.Size(408, 23);
            this.txtServiceUri.TabIndex = 14;
            this.txtServiceUri.Text = "https://api.datamarket.azure.com/Vancouver/VancouverWindows8/";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(511, 268);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(50, 15);
            this.lblUserId.TabIndex = 15;
            this.lblUserId.Text = "User ID:";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(562, 265);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(233, 23);
            this.txtUserId.TabIndex = 16;
            this.txtUserId.Text = "<Type or replace .txt with your UserID> ";
            // 
            // txtSecureAccountKey
            // 
            this.txtSecureAccountKey.Location = new System.Drawing.Point(92, 307);
            this.txtSecureAccountKey.Name = "txtSecureAccountKey";
            this.txtSecureAccountKey.Size = new System.Drawing.Size(278, 23);
            this.txtSecureAccountKey.TabIndex = 18;
            this.txtSecureAccountKey.Text = "Type/replace text with DataMarket Account Key>";
            // 
            // lblSecureAccountKey
            // 
            this.lblSecureAccountKey.AutoSize = true;
            this.lblSecureAccountKey.Location = new System.Drawing.Point(14, 310);
            this.lblSecureAccountKey.Name = "lblSecureAccountKey";
            this.lblSecureAccountKey.Size = new System.Drawing.Size(76, 15);
            this.lblSecureAccountKey.TabIndex = 17;
            this.lblSecureAccountKey.Text = "Account Key:";
            // 
            // chtTones
            // 
            this.chtTones.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.Title = "Published On Date";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.IsLogarithmic = true;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Title = "Count";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 80.79701F;
            chartArea1.InnerPlotPosition.Width = 88.53896F;
            chartArea1.InnerPlotPosition.X = 10.1177F;
            chartArea1.InnerPlotPosition.Y = 3.05676F;
            chartArea1.Name = "areaCounts";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 85.8752F;
            chartArea1.Position.Width = 82F;
            chartArea1.Position.X = 1F;
            chartArea1.Position.Y = 11.1248F;
            this.chtTones.ChartAreas.Add(chartArea1);
            legend1.BorderColor = System.Drawing.Color.Black;
            legend1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "legCounts";
            legend1.Position.Auto = false;
            legend1.Position.Height = 24.11765F;
            legend1.Position.Width = 14.833F;
            legend1.Position.X = 83F;
            legend1.Position.Y = 32F;
            legend1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            legend1.Title = "Daily Counts";
            legend1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend2.BorderColor = System.Drawing.Color.Black;
            legend2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend2.IsTextAutoFit = false;
            legend2.Name = "legReliability";
            legend2.Position.Auto = false;
            legend2.Position.Height = 20F;
            legend2.Position.Width = 14.86623F;
            legend2.Position.X = 83F;
            legend2.Position.Y = 63F;
            legend2.Title = "Avg. Reliability";
            legend2.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtTones.Legends.Add(legend1);
            this.chtTones.Legends.Add(legend2);
            this.chtTones.Location = new System.Drawing.Point(15, 387);
            this.chtTones.Name = "chtTones";
            series1.BorderColor = System.Drawing.Color.Blue;
            series1.BorderWidth = 3;
            series1.ChartArea = "areaCounts";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Blue;
            series1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.Legend = "legCounts";
            series1.LegendText = "Tweets";
            series1.Name = "Tweets";
            series2.BorderColor = System.Drawing.Color.Lime;
            series2.BorderWidth = 3;
            series2.ChartArea = "areaCounts";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Lime;
            series2.Legend = "legCounts";
            series2.Name = "Positives";
            series3.BorderColor = System.Drawing.Color.Red;
            series3.BorderWidth = 3;
            series3.ChartArea = "areaCounts";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.Red;
            series3.Legend = "legCounts";
            series3.Name = "Negatives";
            series4.BorderWidth = 3;
            series4.ChartArea = "areaCounts";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            series4.Legend = "legReliability";
            series4.Name = "Positive";
            series5.BorderWidth = 3;
            series5.ChartArea = "areaCounts";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series5.Legend = "legReliability";
            series5.Name = "Negative";
            this.chtTones.Series.Add(series1);
            this.chtTones.Series.Add(series2);
            this.chtTones.Series.Add(series3);
            this.chtTones.Series.Add(series4);
            this.chtTones.Series.Add(series5);
            this.chtTones.Size = new System.Drawing.Size(1002, 352);
            this.chtTones.TabIndex = 19;
            this.chtTones.Text = "Daily Tweet and Tones Count";
            title1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "ChartTitle";
            this.chtTones.Titles.Add(title1);
            // 
            // lblTweetsPerDay
            // 
            this.lblTweetsPerDay.AutoSize = true;
            this.lblTweetsPerDay.Location = new System.Drawing.Point(464, 310);
            this.lblTweetsPerDay.Name = "lblTweetsPerDay";
            this.lblTweetsPerDay.Size = new System.Drawing.Size(97, 15);
            this.lblTweetsPerDay.TabIndex = 20;
            this.lblTweetsPerDay.Text = "Avg. Tweets/Day:";
            // 
            // txtTweetsPerDay
            // 
            this.txtTweetsPerDay.Location = new System.Drawing.Point(562, 307);
            this.txtTweetsPerDay.Name = "txtTweetsPerDay";
            this.txtTweetsPerDay.ReadOnly = true;
            this.txtTweetsPerDay.Size = new System.Drawing.Size(55, 23);
            this.txtTweetsPerDay.TabIndex = 21;
            this.txtTweetsPerDay.Text = "0";
            this.txtTweetsPerDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPosTonesPerDay
            // 
            this.lblPosTonesPerDay.AutoSize = true;
            this.lblPosTonesPerDay.Location = new System.Drawing.Point(623, 310);
            this.lblPosTonesPerDay.Name = "lblPosTonesPerDay";
            this.lblPosTonesPerDay.Size = new System.Drawing.Size(30, 15);
            this.lblPosTonesPerDay.TabIndex = 23;
            this.lblPosTonesPerDay.Text = "Pos:";
            // 
            // lblNegTonesPerDay
            // 
            this.lblNegTonesPerDay.AutoSize = true;
            this.lblNegTonesPerDay.Location = new System.Drawing.Point(716, 310);
            this.lblNegTonesPerDay.Name = "lblNegTonesPerDay";
            this.lblNegTonesPerDay.Size = new System.Drawing.Size(30, 15);
            this.lblNegTonesPerDay.TabIndex = 24;
            this.lblNegTonesPerDay.Text = "Neg:";
            // 
            // txtPosTonesPerDay
            // 
            this.txtPosTonesPerDay.Location = new System.Drawing.Point(653, 307);
            this.txtPosTonesPerDay.Name = "txtPosTonesPerDay";
            this.txtPosTonesPerDay.ReadOnly = true;
            this.txtPosTonesPerDay.Size = new System.Drawing.Size(59, 23);
            this.txtPosTonesPerDay.TabIndex = 25;
            this.txtPosTonesPerDay.Text = "0";
            this.txtPosTonesPerDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNegTonesPerDay
            // 
            this.txtNegTonesPerDay.Location = new System.Drawing.Point(748, 307);
            this.txtNegTonesPerDay.Name = "txtNegTonesPerDay";
            this.txtNegTonesPerDay.ReadOnly = true;
            this.txtNegTonesPerDay.Size = new System.Drawing.Size(47, 23);
            this.txtNegTonesPerDay.TabIndex = 26;
            this.txtNegTonesPerDay.Text = "0";
            this.txtNegTonesPerDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAverageTonesPerDay
            // 
            this.lblAverageTonesPerDay.AutoSize = true;
            this.lblAverageTonesPerDay.Location = new System.Drawing.Point(640, 290);
            this.lblAverageTonesPerDay.Name = "lblAverageTonesPerDay";
            this.lblAverageTonesPerDay.Size = new System.Drawing.Size(110, 15);
            this.lblAverageTonesPerDay.TabIndex = 27;
            this.lblAverageTonesPerDay.Text = "Average Tones/Day";
            // 
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(422, 307);
            this.txtDays.Name = "txtDays";
            this.txtDays.ReadOnly = true;
            this.txtDays.Size = new System.Drawing.Size(32, 23);
            this.txtDays.TabIndex = 28;
            this.txtDays.Text = "0";
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(384, 310);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(37, 15);
            this.lblDays.TabIndex = 29;
            this.lblDays.Text = "Days:";
            // 
            // gpbList
            // 
            this.gpbList.Controls.Add(this.rbTypes);
            this.gpbList.Controls.Add(this.rbTones);
            this.gpbList.Location = new System.Drawing.Point(856, 431);
            this.gpbList.Name = "gpbList";
            this.gpbList.Size = new System.Drawing.Size(129, 37);
            this.gpbList.TabIndex = 30;
            this.gpbList.TabStop = false;
            this.gpbList.Text = "Display List of";
            // 
            // rbTypes
            // 
            this.rbTypes.AutoSize = true;
            this.rbTypes.Location = new System.Drawing.Point(71, 14);
            this.rbTypes.Name = "rbTypes";
            this.rbTypes.Size = new System.Drawing.Size(55, 19);
            this.rbTypes.TabIndex = 1;
            this.rbTypes.TabStop = true;
            this.rbTypes.Text = "Types";
            this.rbTypes.UseVisualStyleBackColor = true;
            // 
            // rbTones
            // 
            this.rbTones.AutoSize = true;
            this.rbTones.Checked = true;
            this.rbTones.Location = new System.Drawing.Point(9, 14);
            this.rbTones.Name = "rbTones";
            this.rbTones.Size = new System.Drawing.Size(56, 19);
            this.rbTones.TabIndex = 0;
            this.rbTones.TabStop = true;
            this.rbTones.Text = "Tones";
            this.rbTones.UseVisualStyleBackColor = true;
            // 
            // chkTweetsOnly
            // 
            this.chkTweetsOnly.AutoSize = true;
            this.chkTweetsOnly.Location = new System.Drawing.Point(131, 390);
            this.chkTweetsOnly.Name = "chkTweetsOnly";
            this.chkTweetsOnly.Size = new System.Drawing.Size(251, 19);
            this.chkTweetsOnly.TabIndex = 31;
            this.chkTweetsOnly.Text = "Return Tweets, Retweets and Replies Only";
            this.chkTweetsOnly.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(14, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 27);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkMessageBox
            // 
            this.chkMessageBox.AutoSize = true;
            this.chkMessageBox.Checked = true;
            this.chkMessageBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMessageBox.Location = new System.Drawing.Point(626, 391);
            this.chkMessageBox.Name = "chkMessageBox";
            this.chkMessageBox.Size = new System.Drawing.Size(212, 19);
            this.chkMessageBox.TabIndex = 33;
            this.chkMessageBox.Text = "Show Message Box for Item Errors";
            this.chkMessageBox.UseVisualStyleBackColor = true;
            // 
            // lblChartTitle
            // 
            this.lblChartTitle.AutoSize = true;
            this.lblChartTitle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChartTitle.Location = new System.Drawing.Point(403, 385);
            this.lblChartTitle.Name = "lblChartTitle";
            this.lblChartTitle.Size = new System.Drawing.Size(193, 23);
            this.lblChartTitle.TabIndex = 35;
            this.lblChartTitle.Text = "Daily Tweets and Tones";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.lblChartTitle);
            this.Controls.Add(this.chkMessageBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkTweetsOnly);
            this.Controls.Add(this.gpbList);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.lblAverageTonesPerDay);
            this.Controls.Add(this.txtNegTonesPerDay);
            this.Controls.Add(this.txtPosTonesPerDay);
            this.Controls.Add(this.lblNegTonesPerDay);
            this.Controls.Add(this.lblPosTonesPerDay);
            this.Controls.Add(this.txtTweetsPerDay);
            this.Controls.Add(this.lblTweetsPerDay);
            this.Controls.Add(this.txtSecureAccountKey);
            this.Controls.Add(this.lblSecureAccountKey);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.txtServiceUri);
            this.Controls.Add(this.lblServiceUri);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.lstToneDescriptors);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblRequested);
            this.Controls.Add(this.txtRowsActual);
            this.Controls.Add(this.lblQueryTime);
            this.Controls.Add(this.txtTimer);
            this.Controls.Add(this.lblGridRows);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.txtRowsRequested);
            this.Controls.Add(this.btnGetOData);
            this.Controls.Add(this.dgvContentItems);
            this.Controls.Add(this.chtTones);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft Codename \"Social Analytics\" Windows Form Client";
            this.ttGridData.SetToolTip(this, "Click the Get OData button to load the DataGridView with rows of Windows 8 messag" +
                    "es.");
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTones)).EndInit();
            this.gpbList.ResumeLayout(false);
            this.gpbList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvContentItems;
        private System.Windows.Forms.Button btnGetOData;
        private System.Windows.Forms.ToolTip ttGridData;
        private System.Windows.Forms.TextBox txtRowsRequested;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblGridRows;
        private System.Windows.Forms.TextBox txtTimer;
        private System.Windows.Forms.Label lblQueryTime;
        private System.Windows.Forms.TextBox txtRowsActual;
        private System.Windows.Forms.Label lblRequested;
        private System.Windows.Forms.Label lblActual;
        private System.Windows.Forms.ListBox lstToneDescriptors;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblServiceUri;
        private System.Windows.Forms.TextBox txtServiceUri;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.TextBox txtSecureAccountKey;
        private System.Windows.Forms.Label lblSecureAccountKey;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTones;
        private System.Windows.Forms.Label lblTweetsPerDay;
        private System.Windows.Forms.TextBox txtTweetsPerDay;
        private System.Windows.Forms.Label lblPosTonesPerDay;
        private System.Windows.Forms.Label lblNegTonesPerDay;
        private System.Windows.Forms.TextBox txtPosTonesPerDay;
        private System.Windows.Forms.TextBox txtNegTonesPerDay;
        private System.Windows.Forms.Label lblAverageTonesPerDay;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.GroupBox gpbList;
        private System.Windows.Forms.RadioButton rbTypes;
        private System.Windows.Forms.RadioButton rbTones;
        private System.Windows.Forms.CheckBox chkTweetsOnly;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn PublishedOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalculatedToneId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToneReliability;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn HtmlUrl;
        private System.Windows.Forms.CheckBox chkMessageBox;
        private System.Windows.Forms.Label lblChartTitle;
    }
}
