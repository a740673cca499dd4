namespace HCscore3
{
    partial class Faktorenmodell
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Faktorenmodell));
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.super2d3dGraph1 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.super2d3dGraph3 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.super2d3dGraph4 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.super2d3dGraph2 = new Super2d3dGraphLibrary.Super2d3dGraph();
            this.bSchliessen = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cFaktor = new System.Windows.Forms.ComboBox();
            this.bCopyGraphic = new System.Windows.Forms.Button();
            this.cBemassung = new System.Windows.Forms.CheckBox();
            this.groupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.tableLayoutPanel1);
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(744, 620);
            this.groupBox.TabIndex = 52;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Faktorenmodell";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(730, 592);
            this.tableLayoutPanel1.TabIndex = 58;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.super2d3dGraph1);
            this.panel1.Location = new System.Drawing.Point(3, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 255);
            this.panel1.TabIndex = 60;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::HCscore3.Properties.Resources.Info;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 30);
            this.button1.TabIndex = 56;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // super2d3dGraph1
            // 
            this.super2d3dGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph1.AutoRefresh = false;
            this.super2d3dGraph1.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.NONE;
            this.super2d3dGraph1.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph1.BubbleMaxRadius = 100;
            this.super2d3dGraph1.BuiltinDialogAllowed = true;
            this.super2d3dGraph1.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.ENGLISH;
            this.super2d3dGraph1.Calculation = Super2d3dGraphLibrary.CALCULATION.NONE;
            this.super2d3dGraph1.CastShadows = true;
            this.super2d3dGraph1.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph1.CompositeMode = false;
            this.super2d3dGraph1.DataSource = null;
            this.super2d3dGraph1.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.COLUMNS;
            this.super2d3dGraph1.DataTableAdditionalRowTitle = null;
            this.super2d3dGraph1.DataTableAdditionalRowValues = null;
            this.super2d3dGraph1.DataTableBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.DataTableColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.DataTableFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.DataTableLastIndex = 0;
            this.super2d3dGraph1.DataTableStartIndex = 0;
            this.super2d3dGraph1.DataTableText = "Data Table";
            this.super2d3dGraph1.Depth = 30;
            this.super2d3dGraph1.ForeColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.FrontLayerColor = System.Drawing.Color.White;
            this.super2d3dGraph1.GanttSetToday = new System.DateTime(2009, 7, 14, 14, 37, 40, 980);
            this.super2d3dGraph1.GanttSetTodayLabel = "Today";
            this.super2d3dGraph1.GaugeBackStyle = null;
            this.super2d3dGraph1.GaugeBigTickStyle = null;
            this.super2d3dGraph1.GaugeBorderStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleBackStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleBorderStyle = null;
            this.super2d3dGraph1.GaugeCentralCircleRadius = null;
            this.super2d3dGraph1.GaugeMarginFactor = 0.1F;
            this.super2d3dGraph1.GaugeNeedleStyle = null;
            this.super2d3dGraph1.GaugeRangeColors = null;
            this.super2d3dGraph1.GaugesDividersCount = null;
            this.super2d3dGraph1.GaugeSmallTickStyle = null;
            this.super2d3dGraph1.GaugesNumericFormat = null;
            this.super2d3dGraph1.GaugesScaleMaximum = null;
            this.super2d3dGraph1.GaugesScaleMinimum = null;
            this.super2d3dGraph1.GaugesScaleMode = null;
            this.super2d3dGraph1.GaugeTitles = null;
            this.super2d3dGraph1.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
            this.super2d3dGraph1.GridBackgroundImage = null;
            this.super2d3dGraph1.GridBackgroundImageTransparency = 0;
            this.super2d3dGraph1.HoleSize = 40;
            this.super2d3dGraph1.HotSpotBackColor = System.Drawing.Color.FromArgb(220, 255, 255, 64);
            this.super2d3dGraph1.HotSpotColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.super2d3dGraph1.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph1.HotSpotNumericFormat = "N";
            this.super2d3dGraph1.HotSpotOutlineEnabled = true;
            this.super2d3dGraph1.HotSpotsEnabled = false;
            this.super2d3dGraph1.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph1.HotSpotShowCross = false;
            this.super2d3dGraph1.HotSpotTooltips = new System.Collections.ArrayList[0];
            this.super2d3dGraph1.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph1.Image")));
            this.super2d3dGraph1.ItemColors = null;
            this.super2d3dGraph1.ItemsHighlight = null;
            this.super2d3dGraph1.ItemsLegend = null;
            this.super2d3dGraph1.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.RIGHT;
            this.super2d3dGraph1.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph1.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph1.LegendText = "Legend";
            this.super2d3dGraph1.LicenseeIdentifier = "";
            this.super2d3dGraph1.Location = new System.Drawing.Point(3, 3);
            this.super2d3dGraph1.MarginBottom = 0;
            this.super2d3dGraph1.MarginLeft = 0;
            this.super2d3dGraph1.MarginRight = 0;
            this.super2d3dGraph1.MarginTop = 10;
            this.super2d3dGraph1.MarkHighest = false;
            this.super2d3dGraph1.MarkLowest = false;
            this.super2d3dGraph1.Name = "super2d3dGraph1";
            this.super2d3dGraph1.PointSize = 4;
            this.super2d3dGraph1.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.NONE;
            this.super2d3dGraph1.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.super2d3dGraph1.Resolution = 72;
            this.super2d3dGraph1.Series = null;
            this.super2d3dGraph1.SeriesBorderStyle = null;
            this.super2d3dGraph1.SeriesColor = null;
            this.super2d3dGraph1.SeriesFillStyle = null;
            this.super2d3dGraph1.SeriesGap = 0.25F;
            this.super2d3dGraph1.SeriesLegend = null;
            this.super2d3dGraph1.SeriesLineStyle = null;
            this.super2d3dGraph1.SeriesPictures = null;
            this.super2d3dGraph1.SeriesPointSize = null;
            this.super2d3dGraph1.SeriesPointStyle = null;
            this.super2d3dGraph1.ShadowColored = false;
            this.super2d3dGraph1.ShadowOffset = 5;
            this.super2d3dGraph1.ShadowSmooth = true;
            this.super2d3dGraph1.ShowDataTable = true;
            this.super2d3dGraph1.ShowDividersX = false;
            this.super2d3dGraph1.ShowDividersZ = true;
            this.super2d3dGraph1.ShowFrontLayer = false;
            this.super2d3dGraph1.ShowItemsLegend = false;
            this.super2d3dGraph1.ShowLegend = true;
            this.super2d3dGraph1.ShowLegendInDataTable = true;
            this.super2d3dGraph1.ShowPoints = true;
            this.super2d3dGraph1.ShowSolidColors = false;
            this.super2d3dGraph1.ShowSurface = true;
            this.super2d3dGraph1.ShowValues = true;
            this.super2d3dGraph1.ShowValuesMax = double.MaxValue;
            this.super2d3dGraph1.ShowValuesMin = double.MinValue;
            this.super2d3dGraph1.ShowXAxis = true;
            this.super2d3dGraph1.ShowYAxis = true;
            this.super2d3dGraph1.ShowZAxis = true;
            this.super2d3dGraph1.Size = new System.Drawing.Size(353, 252);
            this.super2d3dGraph1.SlantX = 30F;
            this.super2d3dGraph1.SlantY = 30F;
            this.super2d3dGraph1.Style = Super2d3dGraphLibrary.STYLE2D3D.GAUGES;
            this.super2d3dGraph1.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph1.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph1.SurfaceGradientHueEnd = null;
            this.super2d3dGraph1.SurfaceGradientHueStart = null;
            this.super2d3dGraph1.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.NONE;
            this.super2d3dGraph1.SurfaceWireOnly = false;
            this.super2d3dGraph1.TabIndex = 56;
            this.super2d3dGraph1.Thickness = 0.85F;
            this.super2d3dGraph1.Title = "Title";
            this.super2d3dGraph1.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.toolTip1.SetToolTip(this.super2d3dGraph1, resources.GetString("super2d3dGraph1.ToolTip"));
            this.super2d3dGraph1.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph1.ValuesBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.super2d3dGraph1.ValuesCaptions = new string[] { "" };
            this.super2d3dGraph1.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ValuesFormat = "N";
            this.super2d3dGraph1.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.OUTSIDE;
            this.super2d3dGraph1.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUE;
            this.super2d3dGraph1.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(64, 148, 232, 255);
            this.super2d3dGraph1.WallsBackColorSecondary = System.Drawing.Color.FromArgb(128, 148, 232, 255);
            this.super2d3dGraph1.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.GRADIENT;
            this.super2d3dGraph1.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.NONE;
            this.super2d3dGraph1.XAxisAngle = 0.3141593F;
            this.super2d3dGraph1.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.XAxisDividersCount = 0L;
            this.super2d3dGraph1.XAxisHeight = 1000;
            this.super2d3dGraph1.XAxisLabelsRotated = false;
            this.super2d3dGraph1.XAxisLabelsRotated90 = false;
            this.super2d3dGraph1.XAxisNumericFormat = "N";
            this.super2d3dGraph1.XAxisScaleMaximum = 0F;
            this.super2d3dGraph1.XAxisScaleMaximumDateTime = new System.DateTime(0L);
            this.super2d3dGraph1.XAxisScaleMinimum = 0F;
            this.super2d3dGraph1.XAxisScaleMinimumDateTime = new System.DateTime(0L);
            this.super2d3dGraph1.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.XAxisTickLength = 5;
            this.super2d3dGraph1.XAxisTitle = "";
            this.super2d3dGraph1.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.YAxisAngle = 0.6283185F;
            this.super2d3dGraph1.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.YAxisDividersCount = 10L;
            this.super2d3dGraph1.YAxisIndicators = null;
            this.super2d3dGraph1.YAxisLabelsRotated = false;
            this.super2d3dGraph1.YAxisLeftWidth = 0;
            this.super2d3dGraph1.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.LEFT;
            this.super2d3dGraph1.YAxisNumericFormat = "N";
            this.super2d3dGraph1.YAxisRightWidth = 0;
            this.super2d3dGraph1.YAxisScaleMaximum = 0F;
            this.super2d3dGraph1.YAxisScaleMinimum = 0F;
            this.super2d3dGraph1.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.YAxisShowDividers = true;
            this.super2d3dGraph1.YAxisTickLength = 5;
            this.super2d3dGraph1.YAxisTitle = "";
            this.super2d3dGraph1.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph1.ZAxisAngle = 0F;
            this.super2d3dGraph1.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph1.ZAxisDividersCount = 0L;
            this.super2d3dGraph1.ZAxisLabelsRotated = false;
            this.super2d3dGraph1.ZAxisNumericFormat = "N";
            this.super2d3dGraph1.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph1.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph1.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph1.ZAxisShowDividers = true;
            this.super2d3dGraph1.ZAxisTickLength = 5;
            this.super2d3dGraph1.ZAxisTitle = "";
            this.super2d3dGraph1.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph1.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.super2d3dGraph3);
            this.panel3.Location = new System.Drawing.Point(3, 309);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(359, 255);
            this.panel3.TabIndex = 62;
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::HCscore3.Properties.Resources.Info;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.Location = new System.Drawing.Point(3, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 30);
            this.button3.TabIndex = 60;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // super2d3dGraph3
            // 
            this.super2d3dGraph3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph3.AutoRefresh = false;
            this.super2d3dGraph3.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.NONE;
            this.super2d3dGraph3.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph3.BubbleMaxRadius = 100;
            this.super2d3dGraph3.BuiltinDialogAllowed = true;
            this.super2d3dGraph3.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.ENGLISH;
            this.super2d3dGraph3.Calculation = Super2d3dGraphLibrary.CALCULATION.NONE;
            this.super2d3dGraph3.CastShadows = true;
            this.super2d3dGraph3.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph3.CompositeMode = false;
            this.super2d3dGraph3.DataSource = null;
            this.super2d3dGraph3.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.COLUMNS;
            this.super2d3dGraph3.DataTableAdditionalRowTitle = null;
            this.super2d3dGraph3.DataTableAdditionalRowValues = null;
            this.super2d3dGraph3.DataTableBackColor = System.Drawing.Color.White;
            this.super2d3dGraph3.DataTableColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.DataTableFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph3.DataTableLastIndex = 0;
            this.super2d3dGraph3.DataTableStartIndex = 0;
            this.super2d3dGraph3.DataTableText = "Data Table";
            this.super2d3dGraph3.Depth = 30;
            this.super2d3dGraph3.FrontLayerColor = System.Drawing.Color.White;
            this.super2d3dGraph3.GanttSetToday = new System.DateTime(2009, 7, 14, 14, 37, 40, 980);
            this.super2d3dGraph3.GanttSetTodayLabel = "Today";
            this.super2d3dGraph3.GaugeBackStyle = null;
            this.super2d3dGraph3.GaugeBigTickStyle = null;
            this.super2d3dGraph3.GaugeBorderStyle = null;
            this.super2d3dGraph3.GaugeCentralCircleBackStyle = null;
            this.super2d3dGraph3.GaugeCentralCircleBorderStyle = null;
            this.super2d3dGraph3.GaugeCentralCircleRadius = null;
            this.super2d3dGraph3.GaugeMarginFactor = 0.1F;
            this.super2d3dGraph3.GaugeNeedleStyle = null;
            this.super2d3dGraph3.GaugeRangeColors = null;
            this.super2d3dGraph3.GaugesDividersCount = null;
            this.super2d3dGraph3.GaugeSmallTickStyle = null;
            this.super2d3dGraph3.GaugesNumericFormat = null;
            this.super2d3dGraph3.GaugesScaleMaximum = null;
            this.super2d3dGraph3.GaugesScaleMinimum = null;
            this.super2d3dGraph3.GaugesScaleMode = null;
            this.super2d3dGraph3.GaugeTitles = null;
            this.super2d3dGraph3.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
            this.super2d3dGraph3.GridBackgroundImage = null;
            this.super2d3dGraph3.GridBackgroundImageTransparency = 0;
            this.super2d3dGraph3.HoleSize = 40;
            this.super2d3dGraph3.HotSpotBackColor = System.Drawing.Color.FromArgb(220, 255, 255, 64);
            this.super2d3dGraph3.HotSpotColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.super2d3dGraph3.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph3.HotSpotNumericFormat = "N";
            this.super2d3dGraph3.HotSpotOutlineEnabled = true;
            this.super2d3dGraph3.HotSpotsEnabled = false;
            this.super2d3dGraph3.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph3.HotSpotShowCross = false;
            this.super2d3dGraph3.HotSpotTooltips = null;
            this.super2d3dGraph3.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph3.Image")));
            this.super2d3dGraph3.ItemColors = null;
            this.super2d3dGraph3.ItemsHighlight = null;
            this.super2d3dGraph3.ItemsLegend = null;
            this.super2d3dGraph3.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.RIGHT;
            this.super2d3dGraph3.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph3.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph3.LegendText = "Legend";
            this.super2d3dGraph3.LicenseeIdentifier = "";
            this.super2d3dGraph3.Location = new System.Drawing.Point(0, 0);
            this.super2d3dGraph3.MarginBottom = 0;
            this.super2d3dGraph3.MarginLeft = 0;
            this.super2d3dGraph3.MarginRight = 0;
            this.super2d3dGraph3.MarginTop = 10;
            this.super2d3dGraph3.MarkHighest = false;
            this.super2d3dGraph3.MarkLowest = false;
            this.super2d3dGraph3.Name = "super2d3dGraph3";
            this.super2d3dGraph3.PointSize = 4;
            this.super2d3dGraph3.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.NONE;
            this.super2d3dGraph3.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.super2d3dGraph3.Resolution = 72;
            this.super2d3dGraph3.Series = null;
            this.super2d3dGraph3.SeriesBorderStyle = null;
            this.super2d3dGraph3.SeriesColor = null;
            this.super2d3dGraph3.SeriesFillStyle = null;
            this.super2d3dGraph3.SeriesGap = 0.25F;
            this.super2d3dGraph3.SeriesLegend = null;
            this.super2d3dGraph3.SeriesLineStyle = null;
            this.super2d3dGraph3.SeriesPictures = null;
            this.super2d3dGraph3.SeriesPointSize = null;
            this.super2d3dGraph3.SeriesPointStyle = null;
            this.super2d3dGraph3.ShadowColored = false;
            this.super2d3dGraph3.ShadowOffset = 5;
            this.super2d3dGraph3.ShadowSmooth = true;
            this.super2d3dGraph3.ShowDataTable = true;
            this.super2d3dGraph3.ShowDividersX = false;
            this.super2d3dGraph3.ShowDividersZ = true;
            this.super2d3dGraph3.ShowFrontLayer = false;
            this.super2d3dGraph3.ShowItemsLegend = false;
            this.super2d3dGraph3.ShowLegend = true;
            this.super2d3dGraph3.ShowLegendInDataTable = true;
            this.super2d3dGraph3.ShowPoints = true;
            this.super2d3dGraph3.ShowSolidColors = false;
            this.super2d3dGraph3.ShowSurface = true;
            this.super2d3dGraph3.ShowValues = true;
            this.super2d3dGraph3.ShowValuesMax = double.MaxValue;
            this.super2d3dGraph3.ShowValuesMin = double.MinValue;
            this.super2d3dGraph3.ShowXAxis = true;
            this.super2d3dGraph3.ShowYAxis = true;
            this.super2d3dGraph3.ShowZAxis = true;
            this.super2d3dGraph3.Size = new System.Drawing.Size(359, 255);
            this.super2d3dGraph3.SlantX = 30F;
            this.super2d3dGraph3.SlantY = 30F;
            this.super2d3dGraph3.Style = Super2d3dGraphLibrary.STYLE2D3D.GAUGES;
            this.super2d3dGraph3.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph3.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph3.SurfaceGradientHueEnd = null;
            this.super2d3dGraph3.SurfaceGradientHueStart = null;
            this.super2d3dGraph3.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.NONE;
            this.super2d3dGraph3.SurfaceWireOnly = false;
            this.super2d3dGraph3.TabIndex = 58;
            this.super2d3dGraph3.Thickness = 0.85F;
            this.super2d3dGraph3.Title = "Title";
            this.super2d3dGraph3.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.toolTip1.SetToolTip(this.super2d3dGraph3, resources.GetString("super2d3dGraph3.ToolTip"));
            this.super2d3dGraph3.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph3.ValuesBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.super2d3dGraph3.ValuesCaptions = new string[] { "" };
            this.super2d3dGraph3.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph3.ValuesFormat = "N";
            this.super2d3dGraph3.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.OUTSIDE;
            this.super2d3dGraph3.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUE;
            this.super2d3dGraph3.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(64, 148, 232, 255);
            this.super2d3dGraph3.WallsBackColorSecondary = System.Drawing.Color.FromArgb(128, 148, 232, 255);
            this.super2d3dGraph3.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.GRADIENT;
            this.super2d3dGraph3.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.NONE;
            this.super2d3dGraph3.XAxisAngle = 0.3141593F;
            this.super2d3dGraph3.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.XAxisDividersCount = 0L;
            this.super2d3dGraph3.XAxisHeight = 1000;
            this.super2d3dGraph3.XAxisLabelsRotated = false;
            this.super2d3dGraph3.XAxisLabelsRotated90 = false;
            this.super2d3dGraph3.XAxisNumericFormat = "N";
            this.super2d3dGraph3.XAxisScaleMaximum = 0F;
            this.super2d3dGraph3.XAxisScaleMaximumDateTime = new System.DateTime(0L);
            this.super2d3dGraph3.XAxisScaleMinimum = 0F;
            this.super2d3dGraph3.XAxisScaleMinimumDateTime = new System.DateTime(0L);
            this.super2d3dGraph3.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph3.XAxisTickLength = 5;
            this.super2d3dGraph3.XAxisTitle = "";
            this.super2d3dGraph3.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph3.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph3.YAxisAngle = 0.6283185F;
            this.super2d3dGraph3.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.YAxisDividersCount = 10L;
            this.super2d3dGraph3.YAxisIndicators = null;
            this.super2d3dGraph3.YAxisLabelsRotated = false;
            this.super2d3dGraph3.YAxisLeftWidth = 0;
            this.super2d3dGraph3.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.LEFT;
            this.super2d3dGraph3.YAxisNumericFormat = "N";
            this.super2d3dGraph3.YAxisRightWidth = 0;
            this.super2d3dGraph3.YAxisScaleMaximum = 0F;
            this.super2d3dGraph3.YAxisScaleMinimum = 0F;
            this.super2d3dGraph3.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph3.YAxisShowDividers = true;
            this.super2d3dGraph3.YAxisTickLength = 5;
            this.super2d3dGraph3.YAxisTitle = "";
            this.super2d3dGraph3.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph3.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph3.ZAxisAngle = 0F;
            this.super2d3dGraph3.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph3.ZAxisDividersCount = 0L;
            this.super2d3dGraph3.ZAxisLabelsRotated = false;
            this.super2d3dGraph3.ZAxisNumericFormat = "N";
            this.super2d3dGraph3.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph3.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph3.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph3.ZAxisShowDividers = true;
            this.super2d3dGraph3.ZAxisTickLength = 5;
            this.super2d3dGraph3.ZAxisTitle = "";
            this.super2d3dGraph3.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph3.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.super2d3dGraph4);
            this.panel2.Location = new System.Drawing.Point(368, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(359, 255);
            this.panel2.TabIndex = 61;
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::HCscore3.Properties.Resources.Info;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.Location = new System.Drawing.Point(3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 30);
            this.button2.TabIndex = 57;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // super2d3dGraph4
            // 
            this.super2d3dGraph4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph4.AutoRefresh = false;
            this.super2d3dGraph4.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.NONE;
            this.super2d3dGraph4.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph4.BubbleMaxRadius = 100;
            this.super2d3dGraph4.BuiltinDialogAllowed = true;
            this.super2d3dGraph4.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.ENGLISH;
            this.super2d3dGraph4.Calculation = Super2d3dGraphLibrary.CALCULATION.NONE;
            this.super2d3dGraph4.CastShadows = true;
            this.super2d3dGraph4.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph4.CompositeMode = false;
            this.super2d3dGraph4.DataSource = null;
            this.super2d3dGraph4.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.COLUMNS;
            this.super2d3dGraph4.DataTableAdditionalRowTitle = null;
            this.super2d3dGraph4.DataTableAdditionalRowValues = null;
            this.super2d3dGraph4.DataTableBackColor = System.Drawing.Color.White;
            this.super2d3dGraph4.DataTableColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.DataTableFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph4.DataTableLastIndex = 0;
            this.super2d3dGraph4.DataTableStartIndex = 0;
            this.super2d3dGraph4.DataTableText = "Data Table";
            this.super2d3dGraph4.Depth = 30;
            this.super2d3dGraph4.FrontLayerColor = System.Drawing.Color.White;
            this.super2d3dGraph4.GanttSetToday = new System.DateTime(2009, 7, 14, 14, 37, 40, 980);
            this.super2d3dGraph4.GanttSetTodayLabel = "Today";
            this.super2d3dGraph4.GaugeBackStyle = null;
            this.super2d3dGraph4.GaugeBigTickStyle = null;
            this.super2d3dGraph4.GaugeBorderStyle = null;
            this.super2d3dGraph4.GaugeCentralCircleBackStyle = null;
            this.super2d3dGraph4.GaugeCentralCircleBorderStyle = null;
            this.super2d3dGraph4.GaugeCentralCircleRadius = null;
            this.super2d3dGraph4.GaugeMarginFactor = 0.1F;
            this.super2d3dGraph4.GaugeNeedleStyle = null;
            this.super2d3dGraph4.GaugeRangeColors = null;
            this.super2d3dGraph4.GaugesDividersCount = null;
            this.super2d3dGraph4.GaugeSmallTickStyle = null;
            this.super2d3dGraph4.GaugesNumericFormat = null;
            this.super2d3dGraph4.GaugesScaleMaximum = null;
            this.super2d3dGraph4.GaugesScaleMinimum = null;
            this.super2d3dGraph4.GaugesScaleMode = null;
            this.super2d3dGraph4.GaugeTitles = null;
            this.super2d3dGraph4.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
            this.super2d3dGraph4.GridBackgroundImage = null;
            this.super2d3dGraph4.GridBackgroundImageTransparency = 0;
            this.super2d3dGraph4.HoleSize = 40;
            this.super2d3dGraph4.HotSpotBackColor = System.Drawing.Color.FromArgb(220, 255, 255, 64);
            this.super2d3dGraph4.HotSpotColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.super2d3dGraph4.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph4.HotSpotNumericFormat = "N";
            this.super2d3dGraph4.HotSpotOutlineEnabled = true;
            this.super2d3dGraph4.HotSpotsEnabled = false;
            this.super2d3dGraph4.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph4.HotSpotShowCross = false;
            this.super2d3dGraph4.HotSpotTooltips = null;
            this.super2d3dGraph4.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph4.Image")));
            this.super2d3dGraph4.ItemColors = null;
            this.super2d3dGraph4.ItemsHighlight = null;
            this.super2d3dGraph4.ItemsLegend = null;
            this.super2d3dGraph4.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.RIGHT;
            this.super2d3dGraph4.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph4.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph4.LegendText = "Legend";
            this.super2d3dGraph4.LicenseeIdentifier = "";
            this.super2d3dGraph4.Location = new System.Drawing.Point(0, 0);
            this.super2d3dGraph4.MarginBottom = 0;
            this.super2d3dGraph4.MarginLeft = 0;
            this.super2d3dGraph4.MarginRight = 0;
            this.super2d3dGraph4.MarginTop = 10;
            this.super2d3dGraph4.MarkHighest = false;
            this.super2d3dGraph4.MarkLowest = false;
            this.super2d3dGraph4.Name = "super2d3dGraph4";
            this.super2d3dGraph4.PointSize = 4;
            this.super2d3dGraph4.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.NONE;
            this.super2d3dGraph4.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.super2d3dGraph4.Resolution = 72;
            this.super2d3dGraph4.Series = null;
            this.super2d3dGraph4.SeriesBorderStyle = null;
            this.super2d3dGraph4.SeriesColor = null;
            this.super2d3dGraph4.SeriesFillStyle = null;
            this.super2d3dGraph4.SeriesGap = 0.25F;
            this.super2d3dGraph4.SeriesLegend = null;
            this.super2d3dGraph4.SeriesLineStyle = null;
            this.super2d3dGraph4.SeriesPictures = null;
            this.super2d3dGraph4.SeriesPointSize = null;
            this.super2d3dGraph4.SeriesPointStyle = null;
            this.super2d3dGraph4.ShadowColored = false;
            this.super2d3dGraph4.ShadowOffset = 5;
            this.super2d3dGraph4.ShadowSmooth = true;
            this.super2d3dGraph4.ShowDataTable = true;
            this.super2d3dGraph4.ShowDividersX = false;
            this.super2d3dGraph4.ShowDividersZ = true;
            this.super2d3dGraph4.ShowFrontLayer = false;
            this.super2d3dGraph4.ShowItemsLegend = false;
            this.super2d3dGraph4.ShowLegend = true;
            this.super2d3dGraph4.ShowLegendInDataTable = true;
            this.super2d3dGraph4.ShowPoints = true;
            this.super2d3dGraph4.ShowSolidColors = false;
            this.super2d3dGraph4.ShowSurface = true;
            this.super2d3dGraph4.ShowValues = true;
            this.super2d3dGraph4.ShowValuesMax = double.MaxValue;
            this.super2d3dGraph4.ShowValuesMin = double.MinValue;
            this.super2d3dGraph4.ShowXAxis = true;
            this.super2d3dGraph4.ShowYAxis = true;
            this.super2d3dGraph4.ShowZAxis = true;
            this.super2d3dGraph4.Size = new System.Drawing.Size(359, 255);
            this.super2d3dGraph4.SlantX = 30F;
            this.super2d3dGraph4.SlantY = 30F;
            this.super2d3dGraph4.Style = Super2d3dGraphLibrary.STYLE2D3D.GAUGES;
            this.super2d3dGraph4.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph4.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph4.SurfaceGradientHueEnd = null;
            this.super2d3dGraph4.SurfaceGradientHueStart = null;
            this.super2d3dGraph4.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.NONE;
            this.super2d3dGraph4.SurfaceWireOnly = false;
            this.super2d3dGraph4.TabIndex = 59;
            this.super2d3dGraph4.Thickness = 0.85F;
            this.super2d3dGraph4.Title = "Title";
            this.super2d3dGraph4.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.toolTip1.SetToolTip(this.super2d3dGraph4, resources.GetString("super2d3dGraph4.ToolTip"));
            this.super2d3dGraph4.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph4.ValuesBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.super2d3dGraph4.ValuesCaptions = new string[] { "" };
            this.super2d3dGraph4.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph4.ValuesFormat = "N";
            this.super2d3dGraph4.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.OUTSIDE;
            this.super2d3dGraph4.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUE;
            this.super2d3dGraph4.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(64, 148, 232, 255);
            this.super2d3dGraph4.WallsBackColorSecondary = System.Drawing.Color.FromArgb(128, 148, 232, 255);
            this.super2d3dGraph4.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.GRADIENT;
            this.super2d3dGraph4.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.NONE;
            this.super2d3dGraph4.XAxisAngle = 0.3141593F;
            this.super2d3dGraph4.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.XAxisDividersCount = 0L;
            this.super2d3dGraph4.XAxisHeight = 1000;
            this.super2d3dGraph4.XAxisLabelsRotated = false;
            this.super2d3dGraph4.XAxisLabelsRotated90 = false;
            this.super2d3dGraph4.XAxisNumericFormat = "N";
            this.super2d3dGraph4.XAxisScaleMaximum = 0F;
            this.super2d3dGraph4.XAxisScaleMaximumDateTime = new System.DateTime(0L);
            this.super2d3dGraph4.XAxisScaleMinimum = 0F;
            this.super2d3dGraph4.XAxisScaleMinimumDateTime = new System.DateTime(0L);
            this.super2d3dGraph4.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph4.XAxisTickLength = 5;
            this.super2d3dGraph4.XAxisTitle = "";
            this.super2d3dGraph4.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph4.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph4.YAxisAngle = 0.6283185F;
            this.super2d3dGraph4.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.YAxisDividersCount = 10L;
            this.super2d3dGraph4.YAxisIndicators = null;
            this.super2d3dGraph4.YAxisLabelsRotated = false;
            this.super2d3dGraph4.YAxisLeftWidth = 0;
            this.super2d3dGraph4.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.LEFT;
            this.super2d3dGraph4.YAxisNumericFormat = "N";
            this.super2d3dGraph4.YAxisRightWidth = 0;
            this.super2d3dGraph4.YAxisScaleMaximum = 0F;
            this.super2d3dGraph4.YAxisScaleMinimum = 0F;
            this.super2d3dGraph4.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph4.YAxisShowDividers = true;
            this.super2d3dGraph4.YAxisTickLength = 5;
            this.super2d3dGraph4.YAxisTitle = "";
            this.super2d3dGraph4.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph4.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph4.ZAxisAngle = 0F;
            this.super2d3dGraph4.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph4.ZAxisDividersCount = 0L;
            this.super2d3dGraph4.ZAxisLabelsRotated = false;
            this.super2d3dGraph4.ZAxisNumericFormat = "N";
            this.super2d3dGraph4.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph4.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph4.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph4.ZAxisShowDividers = true;
            this.super2d3dGraph4.ZAxisTickLength = 5;
            this.super2d3dGraph4.ZAxisTitle = "";
            this.super2d3dGraph4.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph4.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.super2d3dGraph2);
            this.panel4.Location = new System.Drawing.Point(368, 309);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(359, 255);
            this.panel4.TabIndex = 62;
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::HCscore3.Properties.Resources.Info;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button4.Location = new System.Drawing.Point(3, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 30);
            this.button4.TabIndex = 61;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // super2d3dGraph2
            // 
            this.super2d3dGraph2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.super2d3dGraph2.AutoRefresh = false;
            this.super2d3dGraph2.BackStyle = Super2d3dGraphLibrary.STYLEBACKGROUND.NONE;
            this.super2d3dGraph2.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.super2d3dGraph2.BubbleMaxRadius = 100;
            this.super2d3dGraph2.BuiltinDialogAllowed = true;
            this.super2d3dGraph2.BuiltinDialogLanguage = Super2d3dGraphLibrary.LANGUAGE.ENGLISH;
            this.super2d3dGraph2.Calculation = Super2d3dGraphLibrary.CALCULATION.NONE;
            this.super2d3dGraph2.CastShadows = true;
            this.super2d3dGraph2.ChartInnerRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.super2d3dGraph2.CompositeMode = false;
            this.super2d3dGraph2.DataSource = null;
            this.super2d3dGraph2.DataSourceMode = Super2d3dGraphLibrary.DATASOURCE_SCHEME.COLUMNS;
            this.super2d3dGraph2.DataTableAdditionalRowTitle = null;
            this.super2d3dGraph2.DataTableAdditionalRowValues = null;
            this.super2d3dGraph2.DataTableBackColor = System.Drawing.Color.White;
            this.super2d3dGraph2.DataTableColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.DataTableFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph2.DataTableLastIndex = 0;
            this.super2d3dGraph2.DataTableStartIndex = 0;
            this.super2d3dGraph2.DataTableText = "Data Table";
            this.super2d3dGraph2.Depth = 30;
            this.super2d3dGraph2.FrontLayerColor = System.Drawing.Color.White;
            this.super2d3dGraph2.GanttSetToday = new System.DateTime(2009, 7, 14, 14, 37, 40, 980);
            this.super2d3dGraph2.GanttSetTodayLabel = "Today";
            this.super2d3dGraph2.GaugeBackStyle = null;
            this.super2d3dGraph2.GaugeBigTickStyle = null;
            this.super2d3dGraph2.GaugeBorderStyle = null;
            this.super2d3dGraph2.GaugeCentralCircleBackStyle = null;
            this.super2d3dGraph2.GaugeCentralCircleBorderStyle = null;
            this.super2d3dGraph2.GaugeCentralCircleRadius = null;
            this.super2d3dGraph2.GaugeMarginFactor = 0.1F;
            this.super2d3dGraph2.GaugeNeedleStyle = null;
            this.super2d3dGraph2.GaugeRangeColors = null;
            this.super2d3dGraph2.GaugesDividersCount = null;
            this.super2d3dGraph2.GaugeSmallTickStyle = null;
            this.super2d3dGraph2.GaugesNumericFormat = null;
            this.super2d3dGraph2.GaugesScaleMaximum = null;
            this.super2d3dGraph2.GaugesScaleMinimum = null;
            this.super2d3dGraph2.GaugesScaleMode = null;
            this.super2d3dGraph2.GaugeTitles = null;
            this.super2d3dGraph2.GaugeTitlesFont = new System.Drawing.Font("Verdana", 10F);
            this.super2d3dGraph2.GridBackgroundImage = null;
            this.super2d3dGraph2.GridBackgroundImageTransparency = 0;
            this.super2d3dGraph2.HoleSize = 40;
            this.super2d3dGraph2.HotSpotBackColor = System.Drawing.Color.FromArgb(220, 255, 255, 64);
            this.super2d3dGraph2.HotSpotColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.super2d3dGraph2.HotSpotDateTimeFormat = "d";
            this.super2d3dGraph2.HotSpotNumericFormat = "N";
            this.super2d3dGraph2.HotSpotOutlineEnabled = true;
            this.super2d3dGraph2.HotSpotsEnabled = false;
            this.super2d3dGraph2.HotSpotsHitTestPrecision = 10;
            this.super2d3dGraph2.HotSpotShowCross = false;
            this.super2d3dGraph2.HotSpotTooltips = null;
            this.super2d3dGraph2.Image = ((System.Drawing.Bitmap)(resources.GetObject("super2d3dGraph2.Image")));
            this.super2d3dGraph2.ItemColors = null;
            this.super2d3dGraph2.ItemsHighlight = null;
            this.super2d3dGraph2.ItemsLegend = null;
            this.super2d3dGraph2.LegendAlignment = Super2d3dGraphLibrary.STYLEALIGNMENT.RIGHT;
            this.super2d3dGraph2.LegendBackColor = System.Drawing.Color.White;
            this.super2d3dGraph2.LegendColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.LegendFont = new System.Drawing.Font("Verdana", 12F);
            this.super2d3dGraph2.LegendText = "Legend";
            this.super2d3dGraph2.LicenseeIdentifier = "";
            this.super2d3dGraph2.Location = new System.Drawing.Point(0, 0);
            this.super2d3dGraph2.MarginBottom = 0;
            this.super2d3dGraph2.MarginLeft = 0;
            this.super2d3dGraph2.MarginRight = 0;
            this.super2d3dGraph2.MarginTop = 10;
            this.super2d3dGraph2.MarkHighest = false;
            this.super2d3dGraph2.MarkLowest = false;
            this.super2d3dGraph2.Name = "super2d3dGraph2";
            this.super2d3dGraph2.PointSize = 4;
            this.super2d3dGraph2.PointStyle = Super2d3dGraphLibrary.STYLEPOINT.NONE;
            this.super2d3dGraph2.Quality = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.super2d3dGraph2.Resolution = 72;
            this.super2d3dGraph2.Series = null;
            this.super2d3dGraph2.SeriesBorderStyle = null;
            this.super2d3dGraph2.SeriesColor = null;
            this.super2d3dGraph2.SeriesFillStyle = null;
            this.super2d3dGraph2.SeriesGap = 0.25F;
            this.super2d3dGraph2.SeriesLegend = null;
            this.super2d3dGraph2.SeriesLineStyle = null;
            this.super2d3dGraph2.SeriesPictures = null;
            this.super2d3dGraph2.SeriesPointSize = null;
            this.super2d3dGraph2.SeriesPointStyle = null;
            this.super2d3dGraph2.ShadowColored = false;
            this.super2d3dGraph2.ShadowOffset = 5;
            this.super2d3dGraph2.ShadowSmooth = true;
            this.super2d3dGraph2.ShowDataTable = true;
            this.super2d3dGraph2.ShowDividersX = false;
            this.super2d3dGraph2.ShowDividersZ = true;
            this.super2d3dGraph2.ShowFrontLayer = false;
            this.super2d3dGraph2.ShowItemsLegend = false;
            this.super2d3dGraph2.ShowLegend = true;
            this.super2d3dGraph2.ShowLegendInDataTable = true;
            this.super2d3dGraph2.ShowPoints = true;
            this.super2d3dGraph2.ShowSolidColors = false;
            this.super2d3dGraph2.ShowSurface = true;
            this.super2d3dGraph2.ShowValues = true;
            this.super2d3dGraph2.ShowValuesMax = double.MaxValue;
            this.super2d3dGraph2.ShowValuesMin = double.MinValue;
            this.super2d3dGraph2.ShowXAxis = true;
            this.super2d3dGraph2.ShowYAxis = true;
            this.super2d3dGraph2.ShowZAxis = true;
            this.super2d3dGraph2.Size = new System.Drawing.Size(359, 255);
            this.super2d3dGraph2.SlantX = 30F;
            this.super2d3dGraph2.SlantY = 30F;
            this.super2d3dGraph2.Style = Super2d3dGraphLibrary.STYLE2D3D.GAUGES;
            this.super2d3dGraph2.SurfaceBrushMaxBrightness = 100;
            this.super2d3dGraph2.SurfaceBrushMinBrightness = 0;
            this.super2d3dGraph2.SurfaceGradientHueEnd = null;
            this.super2d3dGraph2.SurfaceGradientHueStart = null;
            this.super2d3dGraph2.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.NONE;
            this.super2d3dGraph2.SurfaceWireOnly = false;
            this.super2d3dGraph2.TabIndex = 57;
            this.super2d3dGraph2.Thickness = 0.85F;
            this.super2d3dGraph2.Title = "Title";
            this.super2d3dGraph2.TitleColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.TitleFont = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.toolTip1.SetToolTip(this.super2d3dGraph2, resources.GetString("super2d3dGraph2.ToolTip"));
            this.super2d3dGraph2.ValuesAlignment = System.Drawing.StringAlignment.Far;
            this.super2d3dGraph2.ValuesBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.super2d3dGraph2.ValuesCaptions = new string[] { "" };
            this.super2d3dGraph2.ValuesColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.ValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph2.ValuesFormat = "N";
            this.super2d3dGraph2.ValuesLocationStyle = Super2d3dGraphLibrary.STYLECAPTIONLOCATION.OUTSIDE;
            this.super2d3dGraph2.ValuesStyle = Super2d3dGraphLibrary.STYLECAPTION.VALUE;
            this.super2d3dGraph2.WallsBackColorPrincipal = System.Drawing.Color.FromArgb(64, 148, 232, 255);
            this.super2d3dGraph2.WallsBackColorSecondary = System.Drawing.Color.FromArgb(128, 148, 232, 255);
            this.super2d3dGraph2.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.GRADIENT;
            this.super2d3dGraph2.WallStyle = Super2d3dGraphLibrary.STYLEWALLS.NONE;
            this.super2d3dGraph2.XAxisAngle = 0.3141593F;
            this.super2d3dGraph2.XAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.XAxisDividersCount = 0L;
            this.super2d3dGraph2.XAxisHeight = 1000;
            this.super2d3dGraph2.XAxisLabelsRotated = false;
            this.super2d3dGraph2.XAxisLabelsRotated90 = false;
            this.super2d3dGraph2.XAxisNumericFormat = "N";
            this.super2d3dGraph2.XAxisScaleMaximum = 0F;
            this.super2d3dGraph2.XAxisScaleMaximumDateTime = new System.DateTime(0L);
            this.super2d3dGraph2.XAxisScaleMinimum = 0F;
            this.super2d3dGraph2.XAxisScaleMinimumDateTime = new System.DateTime(0L);
            this.super2d3dGraph2.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph2.XAxisTickLength = 5;
            this.super2d3dGraph2.XAxisTitle = "";
            this.super2d3dGraph2.XAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph2.XAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph2.YAxisAngle = 0.6283185F;
            this.super2d3dGraph2.YAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.YAxisDividersCount = 10L;
            this.super2d3dGraph2.YAxisIndicators = null;
            this.super2d3dGraph2.YAxisLabelsRotated = false;
            this.super2d3dGraph2.YAxisLeftWidth = 0;
            this.super2d3dGraph2.YAxisLocation = Super2d3dGraphLibrary.STYLEYAXISLOCATION.LEFT;
            this.super2d3dGraph2.YAxisNumericFormat = "N";
            this.super2d3dGraph2.YAxisRightWidth = 0;
            this.super2d3dGraph2.YAxisScaleMaximum = 0F;
            this.super2d3dGraph2.YAxisScaleMinimum = 0F;
            this.super2d3dGraph2.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph2.YAxisShowDividers = true;
            this.super2d3dGraph2.YAxisTickLength = 5;
            this.super2d3dGraph2.YAxisTitle = "";
            this.super2d3dGraph2.YAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph2.YAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            this.super2d3dGraph2.ZAxisAngle = 0F;
            this.super2d3dGraph2.ZAxisColor = System.Drawing.Color.Black;
            this.super2d3dGraph2.ZAxisDividersCount = 0L;
            this.super2d3dGraph2.ZAxisLabelsRotated = false;
            this.super2d3dGraph2.ZAxisNumericFormat = "N";
            this.super2d3dGraph2.ZAxisScaleMaximum = 0F;
            this.super2d3dGraph2.ZAxisScaleMinimum = 0F;
            this.super2d3dGraph2.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.AUTO;
            this.super2d3dGraph2.ZAxisShowDividers = true;
            this.super2d3dGraph2.ZAxisTickLength = 5;
            this.super2d3dGraph2.ZAxisTitle = "";
            this.super2d3dGraph2.ZAxisTitleFont = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.super2d3dGraph2.ZAxisValuesFont = new System.Drawing.Font("Verdana", 11F);
            // 
            // bSchliessen
            // 
            this.bSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSchliessen.Location = new System.Drawing.Point(679, 637);
            this.bSchliessen.Name = "bSchliessen";
            this.bSchliessen.Size = new System.Drawing.Size(75, 23);
            this.bSchliessen.TabIndex = 53;
            this.bSchliessen.Text = "Schließen";
            this.bSchliessen.UseVisualStyleBackColor = true;
            this.bSchliessen.Click += new System.EventHandler(this.bSchliessen_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // cFaktor
            // 
            this.cFaktor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cFaktor.FormattingEnabled = true;
            this.cFaktor.Items.AddRange(new object[] {
            "Innovation",
            "Veränderungsfaktor",
            "Prävention",
            "Kompensation"});
            this.cFaktor.Location = new System.Drawing.Point(12, 637);
            this.cFaktor.Name = "cFaktor";
            this.cFaktor.Size = new System.Drawing.Size(151, 21);
            this.cFaktor.TabIndex = 54;
            this.cFaktor.Text = "Innovation";
            // 
            // bCopyGraphic
            // 
            this.bCopyGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCopyGraphic.Location = new System.Drawing.Point(169, 637);
            this.bCopyGraphic.Name = "bCopyGraphic";
            this.bCopyGraphic.Size = new System.Drawing.Size(136, 23);
            this.bCopyGraphic.TabIndex = 55;
            this.bCopyGraphic.Text = "gewählte Grafik kopieren";
            this.bCopyGraphic.UseVisualStyleBackColor = true;
            this.bCopyGraphic.Click += new System.EventHandler(this.bCopyGraphic_Click);
            // 
            // cBemassung
            // 
            this.cBemassung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cBemassung.AutoSize = true;
            this.cBemassung.Location = new System.Drawing.Point(389, 639);
            this.cBemassung.Name = "cBemassung";
            this.cBemassung.Size = new System.Drawing.Size(134, 17);
            this.cBemassung.TabIndex = 56;
            this.cBemassung.Text = "Bemaßung einschalten";
            this.cBemassung.UseVisualStyleBackColor = true;
            this.cBemassung.CheckedChanged += new System.EventHandler(this.cBemassung_CheckedChanged);
            // 
            // Faktorenmodell
            // 
            this.AcceptButton = this.bSchliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 665);
            this.Controls.Add(this.cBemassung);
            this.Controls.Add(this.bCopyGraphic);
            this.Controls.Add(this.cFaktor);
            this.Controls.Add(this.bSchliessen);
            this.Controls.Add(this.groupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Faktorenmodell";
            this.Text = "Faktorenmodell";
            this.Load += new System.EventHandler(this.Faktorenmodell_Load);
            this.Shown += new System.EventHandler(this.Faktorenmodell_Shown);
            this.groupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button bSchliessen;
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph2;
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph3;
        private Super2d3dGraphLibrary.Super2d3dGraph super2d3dGraph4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cFaktor;
        private System.Windows.Forms.Button bCopyGraphic;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox cBemassung;
    }
}
