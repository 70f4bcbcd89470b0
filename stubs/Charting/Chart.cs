// Chart の代わり (stubs/): Mono の System.Windows.Forms.DataVisualization は ChartAreas.Add で
// NotImplementedException を投げるため、デザイナとコードが使う部分だけを持つ簡単な棒グラフ。
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea { public string Name { get; set; } }
    public class Legend { public string Name { get; set; } }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Owner;
        public void AddXY(object x, double y) { Add(new DataPoint { XValue = x, YValue = y }); }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Invalidate(); }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart Owner;
        public Series this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
        protected override void InsertItem(int index, Series item) { item.Points.Owner = Owner; base.InsertItem(index, item); }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection { Owner = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        //Series1 の各点を値付きの棒として描く
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only Series[0] is drawn, as plain bars scaled to its largest value or 1, whichever
            // is larger, with no axes, and ChartAreas and Legends are never read; the library's
            // Chart draws every series in its chart area, with axes and legends.
            if (Series.Count == 0) return;
            var pts = new List<DataPoint>(Series[0].Points);
            if (pts.Count == 0) return;
            double max = 1;
            foreach (var p in pts) if (p.YValue > max) max = p.YValue;
            int h = ClientSize.Height - 2 * Font.Height - 8;
            float w = (float)(ClientSize.Width - 8) / pts.Count;
            for (int i = 0; i < pts.Count; i++)
            {
                float bh = (float)(h * pts[i].YValue / max);
                float x = 4 + i * w;
                float y = 4 + Font.Height + h - bh;
                e.Graphics.FillRectangle(Brushes.SteelBlue, x + w * 0.15f, y, w * 0.7f, bh);
                e.Graphics.DrawString(pts[i].YValue.ToString(), Font, Brushes.Black, x + w * 0.15f, y - Font.Height);
                e.Graphics.DrawString(Convert.ToString(pts[i].XValue), Font, Brushes.Black, x + w * 0.15f, ClientSize.Height - Font.Height - 2);
            }
        }
    }
}
