// Stand-in for System.Windows.Forms.DataVisualization.Charting (Chart and the types a chart form's
// designer sets), whose Mono build throws NotImplementedException. This Chart is a plain control
// that paints its titles, one chart area with axes (minimum, maximum, interval, title, grid), line
// series and marker series, and a legend; Printing prints or previews that same drawing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only two chart types exist in this stub, whereas the real enum also has Column, Bar, Pie,
    /// Area and many more.
    /// </summary>
    public enum SeriesChartType { Point, Line }

    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }

    public enum Docking { Top, Right, Bottom, Left }

    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }

    public enum ChartHatchStyle { None, BackwardDiagonal }

    /// <summary>An element's place, in percent of the chart; Auto places it by docking.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Docking Docking { get; set; } = Docking.Top;
        /// <summary>
        /// Nothing in this stub reads this value, so a docked title is placed as if the offset were
        /// zero, unlike the real Chart, which shifts the title by it.
        /// </summary>
        public int DockingOffset { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    /// <summary>An axis; NaN limits and a zero interval are taken from the data.</summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        /// <summary>
        /// Neither this nor AlignmentOrientation is read when drawing, so the plot background stays
        /// plain white, whereas the real Chart fills it with the hatch.
        /// </summary>
        public ChartHatchStyle BackHatchStyle { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(object xValue, params object[] yValue)
        {
            // Every X and Y value becomes a double here, so a text X value that is not a number
            // throws, whereas the real Chart keeps such text as the point's axis label.
            Add(new DataPoint { XValue = Convert.ToDouble(xValue), YValues = yValue.Select(Convert.ToDouble).ToArray() });
            return Count - 1;
        }
    }

    /// <summary>A series: drawn as a line (Line) or markers only (Point), markers when MarkerStyle is set.</summary>
    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>A list whose items can also be found by Name.</summary>
    public class ColeccionConNombre<T> : Collection<T>
    {
        private readonly Func<T, string> nombre;

        internal ColeccionConNombre(Func<T, string> nombre)
        {
            this.nombre = nombre;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (nombre(item) == name) return item;
                throw new ArgumentException("No existe el elemento " + name);
            }
        }
    }

    /// <summary>Prints the chart as it is drawn on screen, filling the page's margin bounds.</summary>
    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
            PrintDocument = new PrintDocument();
            PrintDocument.PrintPage += (s, e) => chart.Dibujar(e.Graphics, e.MarginBounds);
        }

        public PrintDocument PrintDocument { get; set; }

        public void PrintPreview()
        {
            using (var vista = new PrintPreviewDialog { Document = PrintDocument })
                vista.ShowDialog(chart.FindForm());
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// A series left without a Color takes these stub colours by its place in the list, whereas
        /// the real Chart takes them from its Palette, which is BrightPastel by default.
        /// </summary>
        private static readonly Color[] Paleta = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.SlateBlue, Color.Goldenrod, Color.Teal, Color.Sienna };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Printing = new PrintingManager(this);
        }

        public ColeccionConNombre<ChartArea> ChartAreas { get; } = new ColeccionConNombre<ChartArea>(a => a.Name);
        public ColeccionConNombre<Legend> Legends { get; } = new ColeccionConNombre<Legend>(l => l.Name);
        public ColeccionConNombre<Series> Series { get; } = new ColeccionConNombre<Series>(s => s.Name);
        public ColeccionConNombre<Title> Titles { get; } = new ColeccionConNombre<Title>(t => t.Name);
        public Color BorderlineColor { get; set; }
        public PrintingManager Printing { get; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Dibujar(e.Graphics, ClientRectangle);
        }

        private Color ColorDe(Series s)
        {
            return s.Color.IsEmpty ? Paleta[Series.IndexOf(s) % Paleta.Length] : s.Color;
        }

        /// <summary>Draws the whole chart into the rectangle r.</summary>
        internal void Dibujar(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRectangle(Brushes.White, r);
            RectangleF area = r;

            // Titles: those with an explicit position are placed in percent of the chart and keep
            // the plot clear of their band; the others are stacked on their docked side.
            float arriba = area.Top, abajo = area.Bottom;
            foreach (Title t in Titles)
            {
                if (string.IsNullOrEmpty(t.Text)) continue;
                SizeF tam = g.MeasureString(t.Text, t.Font);
                RectangleF caja;
                if (!t.Position.Auto && t.Position.Height > 0)
                {
                    caja = new RectangleF(r.Left + r.Width * t.Position.X / 100, r.Top + r.Height * t.Position.Y / 100,
                        r.Width * t.Position.Width / 100, Math.Max(r.Height * t.Position.Height / 100, tam.Height));
                    if (t.Position.Y < 50) arriba = Math.Max(arriba, caja.Bottom);
                    else abajo = Math.Min(abajo, caja.Top);
                }
                else if (t.Docking == Docking.Bottom)
                {
                    caja = new RectangleF(r.Left + r.Width * 0.03f, abajo - tam.Height, r.Width * 0.94f, tam.Height);
                    abajo -= tam.Height;
                }
                else
                {
                    // Left and Right docking also end up here and are stacked at the top, whereas
                    // the real Chart places such titles along that side.
                    caja = new RectangleF(r.Left + r.Width * 0.03f, arriba, r.Width * 0.94f, tam.Height);
                    arriba += tam.Height;
                }
                using (var formato = Formato(t.Alignment))
                    g.DrawString(t.Text, t.Font, Brushes.Black, caja, formato);
            }
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is drawn, so further areas and their series never appear,
            // unlike the real Chart, which draws every area.
            ChartArea ca = ChartAreas[0];
            List<Series> series = Series.Where(s => s.ChartArea == null || s.ChartArea == ca.Name).ToList();

            // Legend on the right, one line per series with its colour and marker.
            float derecha = r.Right - 10;
            // Any legend present lists every series of the drawn area, only on the right and
            // whatever its Series.Legend names, whereas the real Chart lists in each legend just
            // the series assigned to it.
            if (Legends.Count > 0)
            {
                float ancho = series.Select(s => g.MeasureString(s.Name ?? "", Font).Width).DefaultIfEmpty(0).Max() + 30;
                float y = arriba + 10;
                derecha -= ancho;
                foreach (Series s in series)
                {
                    using (var lapiz = new Pen(ColorDe(s), 2))
                        g.DrawLine(lapiz, derecha + 5, y + 7, derecha + 20, y + 7);
                    if (s.MarkerStyle != MarkerStyle.None) Marcador(g, s, derecha + 12.5f, y + 7);
                    g.DrawString(s.Name, Font, Brushes.Black, derecha + 24, y);
                    y += Font.GetHeight(g) + 4;
                }
            }

            // Plot rectangle, leaving room for the axis labels and titles.
            float alto = Font.GetHeight(g);
            var plot = RectangleF.FromLTRB(area.Left + 30 + 2 * alto, arriba + 10, derecha - 10, abajo - 10 - 2 * alto);
            if (plot.Width < 10 || plot.Height < 10) return;
            double xmin, xmax, xint, ymin, ymax, yint;
            Limites(ca.AxisX, series.SelectMany(s => s.Points).Select(p => p.XValue), out xmin, out xmax, out xint);
            Limites(ca.AxisY, series.SelectMany(s => s.Points).SelectMany(p => p.YValues), out ymin, out ymax, out yint);
            Func<double, float> px = v => (float)(plot.Left + (v - xmin) / (xmax - xmin) * plot.Width);
            Func<double, float> py = v => (float)(plot.Bottom - (v - ymin) / (ymax - ymin) * plot.Height);

            // Grid lines and labels at each interval.
            using (var gx = new Pen(ca.AxisX.MajorGrid.LineColor, ca.AxisX.MajorGrid.LineWidth))
            using (var gy = new Pen(ca.AxisY.MajorGrid.LineColor, ca.AxisY.MajorGrid.LineWidth))
            using (var centro = new StringFormat { Alignment = StringAlignment.Center })
            using (var derechaF = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (double v = xmin; v <= xmax + xint / 1000; v += xint)
                {
                    g.DrawLine(gx, px(v), plot.Top, px(v), plot.Bottom);
                    g.DrawString(v.ToString("0.##"), Font, Brushes.Black, px(v), plot.Bottom + 3, centro);
                }
                for (double v = ymin; v <= ymax + yint / 1000; v += yint)
                {
                    g.DrawLine(gy, plot.Left, py(v), plot.Right, py(v));
                    g.DrawString(v.ToString("0.##"), Font, Brushes.Black, plot.Left - 3, py(v), derechaF);
                }
                g.DrawString(ca.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + alto + 4, centro);
                var estado = g.Save();
                g.TranslateTransform(area.Left + 2, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(ca.AxisY.Title, Font, Brushes.Black, 0, 0, centro);
                g.Restore(estado);
            }
            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

            // Series, clipped to the plot.
            var recorte = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 6, 6));
            foreach (Series s in series)
            {
                var puntos = s.Points.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
                if (s.ChartType == SeriesChartType.Line && puntos.Length > 1)
                    using (var lapiz = new Pen(ColorDe(s), s.BorderWidth))
                        g.DrawLines(lapiz, puntos);
                if (s.MarkerStyle != MarkerStyle.None || s.ChartType == SeriesChartType.Point)
                    foreach (PointF p in puntos) Marcador(g, s, p.X, p.Y);
            }
            g.Restore(recorte);
            if (!BorderlineColor.IsEmpty)
                using (var borde = new Pen(BorderlineColor)) g.DrawRectangle(borde, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        private void Marcador(Graphics g, Series s, float x, float y)
        {
            float m = s.MarkerSize / 2f;
            using (var relleno = new SolidBrush(ColorDe(s)))
            {
                switch (s.MarkerStyle)
                {
                    case MarkerStyle.Square:
                        g.FillRectangle(relleno, x - m, y - m, 2 * m, 2 * m); break;
                    case MarkerStyle.Diamond:
                        g.FillPolygon(relleno, new[] { new PointF(x, y - m), new PointF(x + m, y), new PointF(x, y + m), new PointF(x - m, y) }); break;
                    case MarkerStyle.Triangle:
                        g.FillPolygon(relleno, new[] { new PointF(x, y - m), new PointF(x + m, y + m), new PointF(x - m, y + m) }); break;
                    case MarkerStyle.Cross:
                        using (var lapiz = new Pen(relleno, 2)) { g.DrawLine(lapiz, x - m, y, x + m, y); g.DrawLine(lapiz, x, y - m, x, y + m); }
                        break;
                    default:
                        g.FillEllipse(relleno, x - m, y - m, 2 * m, 2 * m); break;
                }
            }
        }

        /// <summary>The axis range and interval: the axis's own values, or from the data.</summary>
        private static void Limites(Axis eje, IEnumerable<double> datos, out double min, out double max, out double intervalo)
        {
            List<double> v = datos.ToList();
            min = !double.IsNaN(eje.Minimum) ? eje.Minimum : (v.Count > 0 ? Math.Floor(v.Min()) : 0);
            max = !double.IsNaN(eje.Maximum) ? eje.Maximum : (v.Count > 0 ? Math.Ceiling(v.Max()) : 1);
            if (max <= min) max = min + 1;
            intervalo = eje.Interval > 0 ? eje.Interval : Math.Pow(10, Math.Floor(Math.Log10((max - min) / 2)));
        }

        private static StringFormat Formato(ContentAlignment a)
        {
            var f = new StringFormat();
            string n = a.ToString();
            f.Alignment = n.EndsWith("Left") ? StringAlignment.Near : n.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
            f.LineAlignment = n.StartsWith("Top") ? StringAlignment.Near : n.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
            return f;
        }
    }
}
