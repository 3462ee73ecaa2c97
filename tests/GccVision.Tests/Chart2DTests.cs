/*
 * Tests the Chart2D control from the outside. Two tests place it in a form at the screen origin,
 * paint it, and read its pixels back from the screen with Shot, then count colours with Count. The
 * other tests build Axis and Grid objects directly, paint them into bitmaps with Draw and compare
 * the results with Same. Shot copies whatever is on screen, so the form must be shown and its
 * messages pumped with Application.DoEvents before each shot, and no other window may cover it.
 * Redraws are checked by counting Invalidated events, not by reading pixels.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Chart2DLib;
using Xunit;

namespace GccVision.Tests
{
    public class Chart2DTests
    {
        /// <summary>
        /// Counts only pixels whose ARGB value equals C exactly. Anti-aliased edge pixels in
        /// blended shades are not counted, so the thresholds used with this method are lower bounds
        /// on what is drawn.
        /// </summary>
        private static int Count(Bitmap B, Color C)
        {
            int n = 0;
            for (int x = 0; x < B.Width; x++)
                for (int y = 0; y < B.Height; y++)
                    if (B.GetPixel(x, y).ToArgb() == C.ToArgb()) n++;
            return n;
        }

        /// <summary>
        /// Refresh paints the control at once, before the copy, so the screen shows the current
        /// state and not an earlier frame. The copy starts at the control's client origin in screen
        /// coordinates and covers Width x Height, so the bitmap holds exactly what is visible over
        /// the control.
        /// </summary>
        private static Bitmap Shot(Chart2D Chart)
        {
            Chart.Refresh();
            Bitmap screen = new Bitmap(Chart.Width, Chart.Height);
            using (Graphics g = Graphics.FromImage(screen))
            {
                g.CopyFromScreen(Chart.PointToScreen(Point.Empty), Point.Empty, Chart.Size);
            }
            return screen;
        }

        [Fact]
        public void Chart_PaintsItsPartsAndSeries_AndRedrawsOnChanges()
        {
            // A manual start position at (0,0) keeps the window at a known screen place, so
            // CopyFromScreen reads the chart and not something beside it.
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
            // A 3-pixel red spline through three points gives enough exact red pixels to pass the
            // threshold of 50 below.
            series.AddPoints(new[] { new PointF(1, 1), new PointF(3, 8), new PointF(5, 2) });
            chart.SeriesCollection.Add(series);
            chart.Legende.Visible = true;
            int redraws = 0;
            // The handler is attached before Show, so each later invalidation is counted,
            // including those caused by the changes tested below.
            chart.Invalidated += (s, e) => redraws++;
            form.Show();
            try
            {
                // Lets the form finish its first layout and paint before the screen is read.
                Application.DoEvents();
                using (Bitmap screen = Shot(chart))
                {
                    // The series line must leave more than 50 pixels of exact red on screen.
                    Assert.True(Count(screen, Color.Red) > 50);
                    // The legend on the right shows the series' line.
                    using (Bitmap legend = screen.Clone(new Rectangle(chart.Width - 50, 0, 50, chart.Height), screen.PixelFormat))
                    {
                        // The clone is the rightmost 50 columns at full height; more than 5 red
                        // pixels must appear in that strip.
                        Assert.True(Count(legend, Color.Red) > 5);
                    }
                }

                // Each change runs on its own and must raise Invalidated at least once. The count
                // is taken just before each change, so earlier paints do not count toward it. The
                // changes cover the title, an axis label, legend visibility, new data and the line
                // colour.
                foreach (Action change in new Action[]
                {
                    () => chart.Title.Text = "Other",
                    () => chart.LabelLeft.Text = "Y",
                    () => chart.Legende.Visible = false,
                    () => series.AddPoint(new PointF(10, 10)),
                    () => series.LineStyle.Color = Color.Blue,
                })
                {
                    // Snapshot of the count just before this one change.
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

        [Fact]
        public void Chart_SquaresTheGraphWithoutLegend_AndSizesTheLegendToANewStyle()
        {
            // Starts tall, 300 x 500; the loop below also tries the wide shape.
            Form form = new Form { ClientSize = new Size(300, 500), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            Chart2D chart = new Chart2D { Dock = DockStyle.Fill };
            form.Controls.Add(chart);
            DataSeries series = new DataSeries("A");
            chart.SeriesCollection.Add(series);
            form.Show();
            try
            {
                Application.DoEvents();
                // The graph area (the grid's background) is square and inside the control, for a
                // tall and for a wide chart.
                foreach (Size size in new[] { new Size(300, 500), new Size(500, 300) })
                {
                    // Resizes the form, then pumps messages so the docked chart lays out and
                    // paints at the new size before the shot.
                    form.ClientSize = size;
                    Application.DoEvents();
                    using (Bitmap screen = Shot(chart))
                    {
                        // The bounds start inverted: left at the full width and right at 0. The
                        // first MintCream pixel found therefore sets all four bounds. If none is
                        // found, the inverted values make the squareness check fail for these
                        // non-square sizes.
                        int left = screen.Width, right = 0, top = screen.Height, bottom = 0;
                        for (int x = 0; x < screen.Width; x++)
                            for (int y = 0; y < screen.Height; y++)
                                if (screen.GetPixel(x, y).ToArgb() == Color.MintCream.ToArgb())
                                {
                                    left = Math.Min(left, x); right = Math.Max(right, x); top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                                }
                        // The MintCream box must be square within 3 pixels. The failure message
                        // carries the size and the measured bounds.
                        Assert.True(Math.Abs((right - left) - (bottom - top)) <= 3, size + ": " + left + "-" + right + " x " + top + "-" + bottom);
                        // The box must end at least 2 pixels before the right and bottom edges, so
                        // the square is scaled to fit and not cut off.
                        Assert.True(right < screen.Width - 2 && bottom < screen.Height - 2, size + ": " + right + ", " + bottom);
                    }
                }

                Legend legend = chart.Legende;
                // ContentSize is read before the style change. After a 24-point font is set, the
                // height must grow, so assigning Style must measure the legend again.
                SizeF small = legend.ContentSize;
                legend.Style = new LegendStyle { Font = new Font("Arial", 24) };
                Assert.True(legend.ContentSize.Height > small.Height);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AxisTick_OfZeroOrBelowIsIgnored()
        {
            // A fresh Y axis with range 0 to 10 and tick 2, so that 2 is the value that must
            // survive.
            Axis axis = new Axis(Axis.AxisAlignments.Y);
            axis.SetScallingValues(0, 10, 2);
            // Runs a change on a background thread and waits up to 5 seconds; the result is
            // whether the thread ended in time. IsBackground keeps a thread that does not end from
            // holding the test process open.
            Func<ThreadStart, bool> ends = change => { Thread t = new Thread(change) { IsBackground = true }; t.Start(); return t.Join(5000); };
            // Setting a zero tick and scaling with a negative tick must each return within the
            // time limit.
            Assert.True(ends(() => axis.Tick = 0));
            Assert.True(ends(() => axis.SetScallingValues(0, 10, -1)));
            // Both non-positive values are ignored, and the tick of 2 from the first scaling
            // remains.
            Assert.Equal(2f, axis.Tick);
        }

        private static Bitmap Draw(Action<Graphics> Paint)
        {
            // A 120 x 120 white canvas, large enough for the 100 x 100 rectangles drawn at offset
            // 10.
            Bitmap b = new Bitmap(120, 120);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                Paint(g);
            }
            return b;
        }

        /// <summary>
        /// Compares the bitmaps pixel by pixel with Color equality and stops at the first
        /// difference. It iterates over A's size, which matches B for every bitmap made by Draw.
        /// </summary>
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
            // Each call builds a new Y axis with range 0 to 10 and tick 2, so the compared axes
            // differ only in TickLineStyle.
            Func<Axis.TickLineStyles, Axis> axis = style => { Axis a = new Axis(Axis.AxisAlignments.Y) { TickLineStyle = style }; a.SetScallingValues(0, 10, 2); return a; };
            Rectangle area = new Rectangle(0, 0, 100, 100);
            // The width an axis reserves depends on ticks that point outward. Outside and
            // InsideOutside must reserve the same width, and Inside must reserve less.
            Assert.Equal(axis(Axis.TickLineStyles.Outside).GetAxisArea(area).Width, axis(Axis.TickLineStyles.InsideOutside).GetAxisArea(area).Width);
            Assert.True(axis(Axis.TickLineStyles.Inside).GetAxisArea(area).Width < axis(Axis.TickLineStyles.InsideOutside).GetAxisArea(area).Width);

            // Both grid line sets are switched off, so the comparison is about how the grid
            // handles the tick style. InsideOutside must draw like Inside here and not like
            // Outside.
            Func<Axis.TickLineStyles, Bitmap> grid = style => Draw(g => new Grid(axis(style), axis(style)) { XIsVisible = false, YIsVisible = false }.Draw(g, new Rectangle(10, 10, 100, 100)));
            Assert.True(Same(grid(Axis.TickLineStyles.Inside), grid(Axis.TickLineStyles.InsideOutside)));
            Assert.False(Same(grid(Axis.TickLineStyles.Outside), grid(Axis.TickLineStyles.InsideOutside)));

            // The axis itself, in a 40-pixel-wide strip. Here InsideOutside must draw like Outside
            // and not like Inside, so each half of InsideOutside is drawn by the matching part.
            Func<Axis.TickLineStyles, Bitmap> ticks = style => Draw(g => axis(style).Draw(g, new Rectangle(10, 10, 40, 100)));
            Assert.True(Same(ticks(Axis.TickLineStyles.Outside), ticks(Axis.TickLineStyles.InsideOutside)));
            Assert.False(Same(ticks(Axis.TickLineStyles.Inside), ticks(Axis.TickLineStyles.InsideOutside)));
        }
    }
}
