// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose ChartAreas.Add throws
// under Mono: a plain renderer that draws the series' points as labelled bars under the title.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, BrightPastel }

    public class ChartArea { public string Name { get; set; } }

    public class Title
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public object XValue;
        public double YValue;
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(object x, double y) { Add(new DataPoint { XValue = x, YValue = y }); }
    }

    public class Series
    {
        public string Name { get; set; }
        public ChartColorPalette Palette { get; set; }
        public Font Font { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
        public Series this[string name] => this.First(s => s.Name == name);
    }

    public class Chart : Control
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public List<Title> Titles { get; } = new List<Title>();

        static readonly Color[] Renkler = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod };

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                g.DrawString(title.Text, font, Brushes.Black, new RectangleF(0, top, Width, font.Height + 2), new StringFormat { Alignment = StringAlignment.Center });
                top += font.Height + 4;
            }
            // Points of every series are drawn as one row of bars styled by the first series; the
            // library draws each series in its own chart area.
            List<DataPoint> points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0) return;
            Series series = Series[0];
            Font label = series.Font ?? Font;
            double max = Math.Max(points.Max(p => Math.Abs(p.YValue)), 1e-9);
            int bottom = Height - label.Height - 6;
            int barArea = bottom - top - label.Height - 4;
            float slot = (float)Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                DataPoint p = points[i];
                int h = (int)(barArea * Math.Abs(p.YValue) / max);
                var bar = new RectangleF(i * slot + slot * 0.15f, bottom - h, slot * 0.7f, h);
                // Colours come from a fixed list, and Palette and the label colours are ignored,
                // unlike the library.
                using (var brush = new SolidBrush(Renkler[i % Renkler.Length])) g.FillRectangle(brush, bar);
                var center = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString(Convert.ToString(p.XValue), label, Brushes.Black, new RectangleF(i * slot, bottom + 2, slot, label.Height + 2), center);
                if (series.IsValueShownAsLabel)
                    g.DrawString(p.YValue.ToString(), label, Brushes.Black, new RectangleF(i * slot, bar.Top - label.Height - 2, slot, label.Height + 2), center);
            }
        }
    }
}
