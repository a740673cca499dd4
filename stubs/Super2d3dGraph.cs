// Stand-in for the outside chart control Super2d3dGraphLibrary (Super2d3dGraph), which no
// registry serves. It is a plain stand-in written from the forms that use it: it keeps the
// properties they set, draws the title, each series as plain bars with its values as numbers,
// and for GAUGES the value as a number and a bar over its range bands. No 3D, shadows,
// animation, zoom, hotspots or built-in dialogs. It activates nothing: LicenseActivated is
// always false.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Super2d3dGraphLibrary
{
    /// <summary>
    /// Gives the forms a chart control that draws only through Zeichnen, which both OnPaint and the
    /// Image getter call, so a saved bitmap matches the screen. Zeichnen clears to BackColor, draws
    /// the title centred at MarginTop, and, when an AfterPaint handler is attached, pushes the plot
    /// down to at least y = 70. It then draws gauges when Style is GAUGES and bars for every other
    /// style, and raises AfterPaint last so the forms' captions sit on top. Only Series, Title,
    /// YAxisColor and AutoRefresh repaint when set, and only while AutoRefresh is on. Many other
    /// properties, such as Depth, CastShadows and the zoom and hotspot settings, are stored but
    /// never read.
    /// </summary>
    public enum STYLE2D3D { BARS, BARS_STACKED, BAR_PYRAMID, LINES, GAUGES, D2D_BARS_3D_01 }
    public enum STYLEANIMATION { ANIMATION_SWEEP, ANIMATION_RAISE, PARALLEL, animationRowByRow }
    public enum STYLEBACKGROUND { NONE, NORMAL, BACKGROUND_UNIFORM, BLUEBLACK }
    public enum SCALEMODE { AUTO, AUTO_SCALE, FIXED }
    public enum LANGUAGE { ENGLISH, GERMAN }
    public enum CALCULATION { NONE, SUM_ALL, CALCULATE_BY_SERIES }
    public enum DATASOURCE_SCHEME { COLUMNS, ONE_COLUMN_PER_SERIE, DATASOURCE_X_ROWS_X_COLUMNS }
    public enum STYLEALIGNMENT { ALIGNMENT_TOP_LEFT, TOP_RIGHT, RIGHT }
    public enum STYLEPOINT { NONE, POINT_RECTANGLE, TRIANGLE }
    public enum STYLECAPTION { VALUE, VALUES, CAPTION_USE_DEFAULT_CAPTIONS }
    public enum STYLECAPTIONLOCATION { OUTSIDE, INSIDE_END, AGE_LINE }
    public enum STYLEWALLS { NONE, TRANSPARENT, WALLS_BRIGHT }
    public enum STYLEWALLBACKGROUND { MONOCOLOR_PRINCIPAL, GRADIENT, WALLS_MONOCHROME }
    public enum STYLEYAXISLOCATION { LEFT, YAXIS_LOCATE_ON_LEFT_SIDE }
    public enum SURFACE_GRADIENT_TYPE { NONE, VERTICAL }
    public enum ZOOM_MODE { NONE, X_AND_Y }

    /// <summary>The Graphics handed to AfterPaint, for the forms' captions.</summary>
    public class CustomGraphics
    {
        private readonly Graphics g;
        public CustomGraphics(Graphics g) { this.g = g; }
        public void DrawString(string s, Font font, Brush brush, float x, float y) { g.DrawString(s, font, brush, x, y); }
        public void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format) { g.DrawString(s, font, brush, x, y, format); }
    }

    /// <summary>Collects values; ApplyTo makes them the graph's (single) series.</summary>
    public class SeriesFactory
    {
        private readonly ArrayList werte = new ArrayList();
        public void AddValue(double wert) { werte.Add(wert); }
        public void ApplyTo(Super2d3dGraph graph) { graph.Series = new ArrayList[] { new ArrayList(werte) }; }
    }

    public class Super2d3dGraph : UserControl
    {
        public delegate void AfterPaintEventHandler(CustomGraphics g);
        public event AfterPaintEventHandler AfterPaint;

        private ArrayList[] series;
        private string title;
        private Color yAxisColor = Color.Black;
        private bool autoRefresh = true;

        public Super2d3dGraph()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        // Properties that change the drawing repaint when AutoRefresh is on.
        public ArrayList[] Series { get { return series; } set { series = value; Neuzeichnen(); } }
        public string Title { get { return title; } set { title = value; Neuzeichnen(); } }
        public Color YAxisColor { get { return yAxisColor; } set { yAxisColor = value; Neuzeichnen(); } }
        public bool AutoRefresh { get { return autoRefresh; } set { autoRefresh = value; Neuzeichnen(); } }

        public STYLE2D3D Style { get; set; }
        public ArrayList[] ItemColors { get; set; }
        public Color[] SeriesColor { get; set; }
        public string[] ItemsLegend { get; set; }
        public string[] SeriesLegend { get; set; }
        public string[] ValuesCaptions { get; set; }
        public ArrayList[] ItemsHighlight { get; set; }
        public ArrayList[] HotSpotTooltips { get; set; }
        public ArrayList[] YAxisIndicators { get; set; }
        public object DataSource { get; set; }
        public DATASOURCE_SCHEME DataSourceMode { get; set; }
        public CALCULATION Calculation { get; set; }
        public bool CompositeMode { get; set; }

        public string LicenseeIdentifier { get; set; }
        /// <summary>A stand-in activates nothing.</summary>
        public bool LicenseActivated { get { return false; } }

        public STYLEBACKGROUND BackStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color FrontLayerColor { get; set; }
        public bool ShowFrontLayer { get; set; }
        public int BubbleMaxRadius { get; set; }
        public bool BuiltinDialogAllowed { get; set; }
        public LANGUAGE BuiltinDialogLanguage { get; set; }
        public bool CastShadows { get; set; }
        public bool ShadowColored { get; set; }
        public int ShadowOffset { get; set; }
        public bool ShadowSmooth { get; set; }
        public Rectangle ChartInnerRectangle { get; set; }
        public int Depth { get; set; }
        public float SlantX { get; set; }
        public float SlantY { get; set; }
        public float Thickness { get; set; }
        public float SeriesGap { get; set; } = 0.25F;
        public int HoleSize { get; set; }
        public int Resolution { get; set; }
        public SmoothingMode Quality { get; set; }
        public DateTime GanttSetToday { get; set; }
        public string GanttSetTodayLabel { get; set; }
        public int MarginTop { get; set; } = 20;
        public int MarginBottom { get; set; } = 20;
        public int MarginLeft { get; set; } = 20;
        public int MarginRight { get; set; } = 20;
        public bool MarkHighest { get; set; }
        public bool MarkLowest { get; set; }
        public int PointSize { get; set; }
        public STYLEPOINT PointStyle { get; set; }
        public bool ShowPoints { get; set; }
        public bool ShowSolidColors { get; set; }
        public bool ShowSurface { get; set; }
        public int SurfaceBrushMaxBrightness { get; set; }
        public int SurfaceBrushMinBrightness { get; set; }
        public int? SurfaceGradientHueStart { get; set; }
        public int? SurfaceGradientHueEnd { get; set; }
        public SURFACE_GRADIENT_TYPE SurfaceGradientType { get; set; }
        public bool SurfaceWireOnly { get; set; }
        public Image GridBackgroundImage { get; set; }
        public int GridBackgroundImageTransparency { get; set; }
        public STYLEWALLS WallStyle { get; set; }
        public STYLEWALLBACKGROUND WallsBackStyle { get; set; }
        public Color WallsBackColorPrincipal { get; set; }
        public Color WallsBackColorSecondary { get; set; }

        public Pen[] SeriesBorderStyle { get; set; }
        public Brush[] SeriesFillStyle { get; set; }
        public Pen[] SeriesLineStyle { get; set; }
        public Image[] SeriesPictures { get; set; }
        public int[] SeriesPointSize { get; set; }
        public STYLEPOINT[] SeriesPointStyle { get; set; }

        public Font TitleFont { get; set; } = new Font("Verdana", 14F, FontStyle.Bold);
        public Color TitleColor { get; set; } = Color.Black;

        public bool ShowLegend { get; set; }
        public bool ShowItemsLegend { get; set; }
        public bool ShowLegendInDataTable { get; set; }
        public string LegendText { get; set; }
        public STYLEALIGNMENT LegendAlignment { get; set; }
        public Color LegendBackColor { get; set; }
        public Color LegendColor { get; set; }
        public Font LegendFont { get; set; }

        public bool ShowDataTable { get; set; }
        public string DataTableText { get; set; }
        public string DataTableAdditionalRowTitle { get; set; }
        public string[] DataTableAdditionalRowValues { get; set; }
        public Color DataTableBackColor { get; set; }
        public Color DataTableColor { get; set; }
        public Font DataTableFont { get; set; }
        public int DataTableStartIndex { get; set; }
        public int DataTableLastIndex { get; set; }

        public bool ShowValues { get; set; } = true;
        public double ShowValuesMax { get; set; } = double.MaxValue;
        public double ShowValuesMin { get; set; } = double.MinValue;
        public string ValuesFormat { get; set; } = "N";
        public Font ValuesFont { get; set; } = new Font("Verdana", 11F);
        public Color ValuesColor { get; set; } = Color.Black;
        public Color ValuesBackColor { get; set; }
        public StringAlignment ValuesAlignment { get; set; }
        public STYLECAPTION ValuesStyle { get; set; }
        public STYLECAPTIONLOCATION ValuesLocationStyle { get; set; }

        public bool HotSpotsEnabled { get; set; }
        public bool HotSpotOutlineEnabled { get; set; }
        public bool HotSpotShowCross { get; set; }
        public int HotSpotsHitTestPrecision { get; set; }
        public Color HotSpotBackColor { get; set; }
        public Color HotSpotColor { get; set; }
        public string HotSpotDateTimeFormat { get; set; }
        public string HotSpotNumericFormat { get; set; }
        public bool ZoomEnabled { get; set; }
        public float ZoomFactor { get; set; }
        public float ZoomInterval { get; set; }
        public ZOOM_MODE ZoomMode { get; set; }
        public float ZoomOffsetX { get; set; }
        public float ZoomOffsetY { get; set; }

        public Brush[] GaugeBackStyle { get; set; }
        public Pen[] GaugeBorderStyle { get; set; }
        public Pen[] GaugeBigTickStyle { get; set; }
        public Pen[] GaugeSmallTickStyle { get; set; }
        public Brush[] GaugeCentralCircleBackStyle { get; set; }
        public Pen[] GaugeCentralCircleBorderStyle { get; set; }
        public float[] GaugeCentralCircleRadius { get; set; }
        public float GaugeMarginFactor { get; set; }
        public Pen[] GaugeNeedleStyle { get; set; }
        /// <summary>Per gauge an ArrayList of object[] { from, to, Color }.</summary>
        public ArrayList[] GaugeRangeColors { get; set; }
        public int[] GaugesDividersCount { get; set; }
        public string[] GaugesNumericFormat { get; set; }
        public double[] GaugesScaleMaximum { get; set; }
        public double[] GaugesScaleMinimum { get; set; }
        public SCALEMODE[] GaugesScaleMode { get; set; }
        public string[] GaugeTitles { get; set; }
        public Font GaugeTitlesFont { get; set; }

        public bool ShowXAxis { get; set; }
        public bool ShowYAxis { get; set; }
        public bool ShowZAxis { get; set; }
        public bool ShowDividersX { get; set; }
        public bool ShowDividersZ { get; set; }
        public float XAxisAngle { get; set; }
        public Color XAxisColor { get; set; }
        public long XAxisDividersCount { get; set; }
        public int XAxisHeight { get; set; }
        public bool XAxisLabelsRotated { get; set; }
        public bool XAxisLabelsRotated90 { get; set; }
        public string XAxisNumericFormat { get; set; }
        public float XAxisScaleMinimum { get; set; }
        public float XAxisScaleMaximum { get; set; }
        public DateTime XAxisScaleMinimumDateTime { get; set; }
        public DateTime XAxisScaleMaximumDateTime { get; set; }
        public SCALEMODE XAxisScaleMode { get; set; }
        public int XAxisTickLength { get; set; }
        public string XAxisTitle { get; set; }
        public Font XAxisTitleFont { get; set; }
        public Font XAxisValuesFont { get; set; } = new Font("Verdana", 11F);
        public float YAxisAngle { get; set; }
        public long YAxisDividersCount { get; set; }
        public bool YAxisLabelsRotated { get; set; }
        public int YAxisLeftWidth { get; set; }
        public int YAxisRightWidth { get; set; }
        public STYLEYAXISLOCATION YAxisLocation { get; set; }
        public string YAxisNumericFormat { get; set; } = "N";
        public float YAxisScaleMinimum { get; set; }
        public float YAxisScaleMaximum { get; set; }
        public SCALEMODE YAxisScaleMode { get; set; }
        public bool YAxisShowDividers { get; set; }
        public int YAxisTickLength { get; set; }
        public string YAxisTitle { get; set; }
        public Font YAxisTitleFont { get; set; }
        public Font YAxisValuesFont { get; set; } = new Font("Verdana", 11F);
        public float ZAxisAngle { get; set; }
        public Color ZAxisColor { get; set; }
        public long ZAxisDividersCount { get; set; }
        public bool ZAxisLabelsRotated { get; set; }
        public string ZAxisNumericFormat { get; set; }
        public float ZAxisScaleMinimum { get; set; }
        public float ZAxisScaleMaximum { get; set; }
        public SCALEMODE ZAxisScaleMode { get; set; }
        public bool ZAxisShowDividers { get; set; }
        public int ZAxisTickLength { get; set; }
        public string ZAxisTitle { get; set; }
        public Font ZAxisTitleFont { get; set; }
        public Font ZAxisValuesFont { get; set; }

        /// <summary>A bitmap of what the control draws. A bitmap assigned by a designer is ignored.</summary>
        public Image Image
        {
            get
            {
                Bitmap bild = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                using (Graphics g = Graphics.FromImage(bild))
                {
                    Zeichnen(g);
                }
                return bild;
            }
            set { }
        }

        /// <summary>Animates nothing; repaints.</summary>
        public void Animate(STYLEANIMATION style, int steps) { Invalidate(); }

        /// <summary>Animates nothing; takes the series and repaints.</summary>
        public void AnimateTo(STYLEANIMATION style, int steps, ArrayList[] series)
        {
            this.series = series;
            Invalidate();
        }

        private void Neuzeichnen()
        {
            if (autoRefresh) Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Zeichnen(e.Graphics);
        }

        private void Zeichnen(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = Quality;
            float oben = MarginTop;
            if (!string.IsNullOrEmpty(title))
            {
                SizeF s = g.MeasureString(title, TitleFont);
                using (Brush b = new SolidBrush(TitleColor))
                    g.DrawString(title, TitleFont, b, (Width - s.Width) / 2, oben);
                oben += s.Height;
            }
            // room for the forms' own caption, which they draw at y = 45 in AfterPaint
            if (AfterPaint != null) oben = Math.Max(oben, 70);
            if (Style == STYLE2D3D.GAUGES) Gauges(g, oben + 10);
            else Balken(g, oben + 10);
            if (AfterPaint != null) AfterPaint(new CustomGraphics(g));
        }

        private static double Wert(object o)
        {
            try { return o == null ? double.NaN : Convert.ToDouble(o); }
            catch { return double.NaN; }
        }

        private Color Farbe(int k)
        {
            Color[] ersatz = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Gray };
            if (SeriesColor != null && k < SeriesColor.Length && SeriesColor[k].A != 0) return SeriesColor[k];
            return ersatz[k % ersatz.Length];
        }

        // Writes text centred on cx: above y (ueber) or below it; turned by 90 degrees if asked.
        private static void Beschriften(Graphics g, string text, Font f, Brush b, float cx, float y, bool ueber, bool gedreht)
        {
            SizeF s = g.MeasureString(text, f);
            if (!gedreht)
            {
                g.DrawString(text, f, b, cx - s.Width / 2, ueber ? y - s.Height : y);
                return;
            }
            GraphicsState zustand = g.Save();
            g.TranslateTransform(cx, y);
            g.RotateTransform(-90);
            g.DrawString(text, f, b, ueber ? 0 : -s.Width, -s.Height / 2);
            g.Restore(zustand);
        }

        private void Balken(Graphics g, float oben)
        {
            int reihen = series == null ? 0 : series.Length;
            int n = 0;
            double min = 0, max = 0;
            for (int k = 0; k < reihen; k++)
            {
                if (series[k] == null) continue;
                n = Math.Max(n, series[k].Count);
                foreach (object o in series[k])
                {
                    double v = Wert(o);
                    if (double.IsNaN(v)) continue;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (n == 0) return;
            if (YAxisScaleMode == SCALEMODE.FIXED && YAxisScaleMaximum > YAxisScaleMinimum)
            {
                min = YAxisScaleMinimum;
                max = YAxisScaleMaximum;
            }
            if (max <= min) max = min + 1;

            Font wf = ValuesFont ?? Font, lf = XAxisValuesFont ?? Font;
            string yFormat = YAxisNumericFormat ?? "N", wFormat = ValuesFormat ?? "N";
            float links = MarginLeft + Math.Max(g.MeasureString(max.ToString(yFormat), lf).Width, g.MeasureString(min.ToString(yFormat), lf).Width) + 6;
            float rechts = Width - MarginRight;
            float fach = (rechts - links) / n;
            float breite = fach * (1 - SeriesGap) / Math.Max(1, reihen);

            // space under the plot for the item labels and the series legend
            float labelHoehe = lf.Height, wertHoehe = wf.Height;
            bool labelsGedreht = XAxisLabelsRotated90;
            for (int i = 0; i < n && ItemsLegend != null && i < ItemsLegend.Length; i++)
            {
                if (ItemsLegend[i] == null) continue;
                float w = g.MeasureString(ItemsLegend[i], lf).Width;
                if (w > fach) labelsGedreht = true;
                if (labelsGedreht) labelHoehe = Math.Max(labelHoehe, w);
            }
            bool werteGedreht = false;
            for (int k = 0; k < reihen && ShowValues; k++)
                for (int i = 0; series[k] != null && i < series[k].Count; i++)
                {
                    double v = Wert(series[k][i]);
                    if (double.IsNaN(v)) continue;
                    float w = g.MeasureString(v.ToString(wFormat), wf).Width;
                    if (w > breite) werteGedreht = true;
                    wertHoehe = Math.Max(wertHoehe, werteGedreht ? w : wf.Height);
                }
            float legendeHoehe = SeriesLegend != null && SeriesLegend.Length > 0 ? lf.Height + 4 : 0;
            float unten = Height - MarginBottom - legendeHoehe - labelHoehe - 4;
            oben += ShowValues ? wertHoehe : 0;
            if (unten - oben < 10) return;
            Func<double, float> Y = v => unten - (float)((Math.Max(min, Math.Min(max, v)) - min) / (max - min)) * (unten - oben);

            using (Brush wb = new SolidBrush(ValuesColor))
            using (Brush tb = new SolidBrush(Color.Black))
            {
                for (int k = 0; k < reihen; k++)
                {
                    if (series[k] == null) continue;
                    using (Brush fb = new SolidBrush(Farbe(k)))
                        for (int i = 0; i < series[k].Count; i++)
                        {
                            double v = Wert(series[k][i]);
                            if (double.IsNaN(v)) continue;
                            float x = links + i * fach + fach * SeriesGap / 2 + k * breite;
                            float y = Y(v), y0 = Y(Math.Max(min, 0));
                            g.FillRectangle(fb, x, Math.Min(y, y0), Math.Max(1, breite - 1), Math.Abs(y0 - y));
                            if (ShowValues && v >= ShowValuesMin && v <= ShowValuesMax)
                                Beschriften(g, v.ToString(wFormat), wf, wb, x + breite / 2, Math.Min(y, y0) - 1, true, werteGedreht);
                        }
                }
                using (Pen achse = new Pen(Color.Black))
                {
                    g.DrawLine(achse, links, oben, links, unten);
                    g.DrawLine(achse, links, Y(Math.Max(min, 0)), rechts, Y(Math.Max(min, 0)));
                }
                g.DrawString(max.ToString(yFormat), lf, tb, MarginLeft, oben - lf.Height / 2);
                g.DrawString(min.ToString(yFormat), lf, tb, MarginLeft, unten - lf.Height / 2);
                for (int i = 0; i < n && ItemsLegend != null && i < ItemsLegend.Length; i++)
                    if (ItemsLegend[i] != null)
                        Beschriften(g, ItemsLegend[i], lf, tb, links + (i + 0.5F) * fach, unten + 2, false, labelsGedreht);
                // series legend: a coloured square and the name per series
                float lx = links;
                for (int k = 0; SeriesLegend != null && k < SeriesLegend.Length; k++)
                {
                    if (SeriesLegend[k] == null) continue;
                    float ly = Height - MarginBottom - legendeHoehe + 2;
                    using (Brush fb = new SolidBrush(Farbe(k)))
                        g.FillRectangle(fb, lx, ly + 2, lf.Height - 4, lf.Height - 4);
                    g.DrawString(SeriesLegend[k], lf, tb, lx + lf.Height, ly);
                    lx += lf.Height + g.MeasureString(SeriesLegend[k], lf).Width + 15;
                }
            }
        }

        private void Gauges(Graphics g, float oben)
        {
            ArrayList werte = new ArrayList();
            for (int k = 0; series != null && k < series.Length; k++)
                if (series[k] != null) werte.AddRange(series[k]);
            if (werte.Count == 0) return;
            double min = 0, max = 100;
            if (YAxisScaleMode == SCALEMODE.FIXED && YAxisScaleMaximum > YAxisScaleMinimum)
            {
                min = YAxisScaleMinimum;
                max = YAxisScaleMaximum;
            }
            float links = MarginLeft + 15, rechts = Width - MarginRight - 15;
            float hoehe = (Height - MarginBottom - oben) / werte.Count;
            Font zf = new Font((ValuesFont ?? Font).FontFamily, 2 * (ValuesFont ?? Font).Size, FontStyle.Bold), sf = YAxisValuesFont ?? Font;
            Func<double, float> X = v => links + (float)((Math.Max(min, Math.Min(max, v)) - min) / (max - min)) * (rechts - links);
            using (Brush tb = new SolidBrush(Color.Black))
            using (Brush skala = new SolidBrush(yAxisColor))
            using (Pen skalaStift = new Pen(yAxisColor))
                for (int i = 0; i < werte.Count; i++)
                {
                    double v = Wert(werte[i]);
                    string format = GaugesNumericFormat != null && GaugesNumericFormat.Length > 0 ? GaugesNumericFormat[Math.Min(i, GaugesNumericFormat.Length - 1)] : "N";
                    float streifen = Math.Max(12, Math.Min(60, hoehe - zf.Height - sf.Height - 20));
                    float y = oben + i * hoehe + (hoehe + zf.Height - streifen - sf.Height) / 2;
                    if (!double.IsNaN(v)) Beschriften(g, v.ToString(format), zf, tb, (links + rechts) / 2, y - 2, true, false);
                    // the range bands
                    ArrayList baender = GaugeRangeColors != null && GaugeRangeColors.Length > 0 ? GaugeRangeColors[Math.Min(i, GaugeRangeColors.Length - 1)] : null;
                    for (int b = 0; baender != null && b < baender.Count; b++)
                    {
                        object[] band = baender[b] as object[];
                        if (band == null || band.Length < 3 || !(band[2] is Color) || double.IsNaN(Wert(band[0])) || double.IsNaN(Wert(band[1]))) continue;
                        float x1 = X(Wert(band[0])), x2 = X(Wert(band[1]));
                        using (Brush bb = new SolidBrush((Color)band[2]))
                            g.FillRectangle(bb, Math.Min(x1, x2), y, Math.Abs(x2 - x1), streifen);
                    }
                    // the value as a bar over the bands
                    if (!double.IsNaN(v))
                    {
                        Color c = GaugeNeedleStyle != null && GaugeNeedleStyle.Length > 0 && GaugeNeedleStyle[0] != null ? GaugeNeedleStyle[0].Color : Color.Black;
                        using (Brush nb = new SolidBrush(c))
                            g.FillRectangle(nb, links, y + streifen / 3, X(v) - links, streifen / 3);
                    }
                    g.DrawRectangle(Pens.Black, links, y, rechts - links, streifen);
                    // the scale in the Y axis colour (the forms hide it with Transparent)
                    int teile = GaugesDividersCount != null && GaugesDividersCount.Length > 0 && GaugesDividersCount[0] > 0 ? GaugesDividersCount[0] : 10;
                    for (int t = 0; t <= teile; t++)
                    {
                        double tw = min + (max - min) * t / teile;
                        g.DrawLine(skalaStift, X(tw), y + streifen, X(tw), y + streifen + 4);
                        if (t % 2 == 0) Beschriften(g, tw.ToString(YAxisNumericFormat ?? "N"), sf, skala, X(tw), y + streifen + 5, false, false);
                    }
                }
            zf.Dispose();
        }
    }
}
