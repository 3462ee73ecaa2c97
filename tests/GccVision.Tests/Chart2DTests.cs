using System;
using System.Drawing;
using System.Windows.Forms;
using Chart2DLib;
using Xunit;

namespace GccVision.Tests
{
    public class Chart2DTests
    {
        private static int Count(Bitmap B, Color C)
        {
            int n = 0;
            for (int x = 0; x < B.Width; x++)
                for (int y = 0; y < B.Height; y++)
                    if (B.GetPixel(x, y).ToArgb() == C.ToArgb()) n++;
            return n;
        }

        [Fact]
        public void Chart_PaintsItsPartsAndSeries_AndRedrawsOnChanges()
        {
            Form form = new Form { ClientSize = new Size(400, 300), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            Chart2D chart = new Chart2D { Dock = DockStyle.Fill };
            form.Controls.Add(chart);
            chart.Title.Text = "Points";
            chart.AxisX.SetScallingValues(0, 10, 2);
            chart.AxisY.SetScallingValues(0, 10, 2);
            DataSeries series = new DataSeries("A");
            series.LineStyle.Color = Color.Red;
            series.LineStyle.Thickness = 3;
            series.LineStyle.IsSpline = true;
            series.DataPointStyle.Visible = true;
            series.AddPoints(new[] { new PointF(1, 1), new PointF(3, 8), new PointF(5, 2) });
            chart.SeriesCollection.Add(series);
            chart.Legende.Visible = true;
            int redraws = 0;
            chart.Invalidated += (s, e) => redraws++;
            form.Show();
            try
            {
                Application.DoEvents();
                chart.Refresh();
                using (Bitmap screen = new Bitmap(chart.Width, chart.Height))
                {
                    using (Graphics g = Graphics.FromImage(screen))
                    {
                        g.CopyFromScreen(chart.PointToScreen(Point.Empty), Point.Empty, chart.Size);
                    }
                    Assert.True(Count(screen, Color.Red) > 50);
                    // The legend on the right shows the series' line.
                    using (Bitmap legend = screen.Clone(new Rectangle(chart.Width - 50, 0, 50, chart.Height), screen.PixelFormat))
                    {
                        Assert.True(Count(legend, Color.Red) > 5);
                    }
                }

                foreach (Action change in new Action[]
                {
                    () => chart.Title.Text = "Other",
                    () => chart.LabelLeft.Text = "Y",
                    () => chart.Legende.Visible = false,
                    () => series.AddPoint(new PointF(10, 10)),
                    () => series.LineStyle.Color = Color.Blue,
                })
                {
                    int before = redraws;
                    change();
                    Assert.True(redraws > before);
                }
            }
            finally
            {
                form.Close();
            }
        }

        private static Bitmap Draw(Action<Graphics> Paint)
        {
            Bitmap b = new Bitmap(120, 120);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                Paint(g);
            }
            return b;
        }

        private static bool Same(Bitmap A, Bitmap B)
        {
            for (int x = 0; x < A.Width; x++)
                for (int y = 0; y < A.Height; y++)
                    if (A.GetPixel(x, y) != B.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void InsideOutsideTicks_AreDrawnInsideLikeInside_AndOutsideLikeOutside()
        {
            Func<Axis.TickLineStyles, Axis> axis = style => { Axis a = new Axis(Axis.AxisAlignments.Y) { TickLineStyle = style }; a.SetScallingValues(0, 10, 2); return a; };
            Rectangle area = new Rectangle(0, 0, 100, 100);
            Assert.Equal(axis(Axis.TickLineStyles.Outside).GetAxisArea(area).Width, axis(Axis.TickLineStyles.InsideOutside).GetAxisArea(area).Width);
            Assert.True(axis(Axis.TickLineStyles.Inside).GetAxisArea(area).Width < axis(Axis.TickLineStyles.InsideOutside).GetAxisArea(area).Width);

            Func<Axis.TickLineStyles, Bitmap> grid = style => Draw(g => new Grid(axis(style), axis(style)) { XIsVisible = false, YIsVisible = false }.Draw(g, new Rectangle(10, 10, 100, 100)));
            Assert.True(Same(grid(Axis.TickLineStyles.Inside), grid(Axis.TickLineStyles.InsideOutside)));
            Assert.False(Same(grid(Axis.TickLineStyles.Outside), grid(Axis.TickLineStyles.InsideOutside)));

            Func<Axis.TickLineStyles, Bitmap> ticks = style => Draw(g => axis(style).Draw(g, new Rectangle(10, 10, 40, 100)));
            Assert.True(Same(ticks(Axis.TickLineStyles.Outside), ticks(Axis.TickLineStyles.InsideOutside)));
            Assert.False(Same(ticks(Axis.TickLineStyles.Inside), ticks(Axis.TickLineStyles.InsideOutside)));
        }
    }
}
