/*
 * xUnit tests that wire BLV to a top chart and a side chart, record readings into a temporary
 * folder and check the written CSV and raw log, the plotted series, the chart scaling and the CSV
 * summary. Further tests drive the compass and inclinometer gauges, whose smoothed angles are
 * polled until they settle, and the double-buffered panel. xUnit builds a fresh instance for each
 * test, so every test gets its own charts, series, BLV and folder, and Dispose restores the
 * culture and deletes the folder.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BriroFen;
using Chart2DLib;
using Xunit;

namespace GccVision.Tests
{
    public class BoreholeTests : IDisposable
    {
        /// <summary>
        /// The thread's culture on entry, put back in Dispose after the constructor switches to the
        /// invariant one.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A folder of its own under the temp path, removed with its content in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Ui.Unique("blv"));
        private readonly BL_TopChart top = new BL_TopChart(new Rectangle(0, 0, 400, 400));
        private readonly BL_SideChart side = new BL_SideChart(new Rectangle(0, 0, 300, 400));
        private readonly DataSeries north = new DataSeries("North"), east = new DataSeries("East"), abs = new DataSeries("Absolute"), path = new DataSeries("Top"), markers = new DataSeries("Markers");
        private readonly BLV blv;

        public BoreholeTests()
        {
            // The CSV is written and read in the current culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            DataSeriesCollection topSeries = new DataSeriesCollection();
            topSeries.Add(path);
            topSeries.Add(markers);
            top.SeriesCollection = topSeries;
            DataSeriesCollection sideSeries = new DataSeriesCollection();
            sideSeries.Add(abs);
            side.SeriesCollection = sideSeries;
            blv = new BLV(top, side, north, east, abs, path, markers);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        private void Read(BLV_DataType Type, float Value)
        {
            blv.AddData(new BLV_Data(Type, DateTime.Now, Value));
        }

        /// <summary>
        /// Runs one full recording into the test folder, feeding compass, inclination X, an
        /// inclination Y of 0 and then the depth counter readings in order, and returns the lines
        /// of the points CSV.
        /// </summary>
        private string[] Record(float Compass, float InclX, params float[] Depths)
        {
            blv.StartRecording(0, Path.Combine(folder, "RawData.dat"), Path.Combine(folder, "Points.csv"));
            Read(BLV_DataType.Compass, Compass);
            Read(BLV_DataType.InclX, InclX);
            Read(BLV_DataType.InclY, 0);
            foreach (float d in Depths) Read(BLV_DataType.Depth, d);
            blv.StopRecording();
            return File.ReadAllLines(Path.Combine(folder, "Points.csv"));
        }

        [Fact]
        public void Recording_WritesTheRawLogAndThePoints_AndPlotsThem()
        {
            string[] csv = Record(0, 0, 0, 10);

            // A header plus one line per depth reading; all three coordinates stay 0 for a
            // straight vertical step of 10.
            Assert.Equal(new[] { "Depth;North;East;Absolute", "0.000;0.000;0.000;0.000", "10.000;0.000;0.000;0.000" }, csv);
            string[] raw = File.ReadAllLines(Path.Combine(folder, "RawData.dat"));
            Assert.Equal("CXYDCXYDD", string.Concat(raw.Select(l => l[0])));
            Assert.All(raw, l => Assert.Equal(25, l.Length));
            // The last eight characters of the ninth line are read as hex, byte-reversed and taken
            // as a float, which must give the final depth of 10.
            Assert.Equal(10f, BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(raw[8].Substring(17), 16)).Reverse().ToArray(), 0));
            Assert.Equal(new PointF(0, 10), abs.GetLastPoint());
            Assert.Equal(2, path.PointList.Count);
            Assert.False(blv.Recording);

            BLV_MeasurementSummary summary = BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(Path.Combine(folder, "Points.csv"));
            Assert.False(summary.Faulty);
            Assert.Equal(2, summary.PointCount);
            Assert.Equal(10f, summary.TotalDepth);
        }

        [Fact]
        public void Recording_SplitsAnInclinedStep_TurnsItByTheCompass_AndStepsBack()
        {
            // An inclination of 45 splits the 10 of counter into 10·cos 45 = 7.071 of depth and
            // 7.071 sideways; compass 0 puts that east, and compass 90 turns it to north -7.071.
            Assert.Equal("7.071;0.000;7.071;7.071", Record(0, 45, 0, 10)[2]);
            // The counter goes on from its last reading, 10.
            Assert.Equal("7.071;-7.071;0.000;7.071", Record(90, 45, 10, 20)[2]);

            string[] back = Record(0, 0, 20, 30, 24);
            // Going from 20 to 30 and back to 24 puts the third point 6 above the second, at depth
            // 4, and Length is 4 as well.
            Assert.Equal("4.000;0.000;0.000;0.000", back[3]);
            Assert.Equal(4f, blv.Length);
            // Equal counter readings make no point.
            Assert.Equal(3, Record(0, 0, 24, 34, 34).Length);
        }

        [Fact]
        public void Recording_ThinsThePlottedSeries_ButKeepsEveryPointInTheCsv()
        {
            // Series of their own, outside the charts, which would rescale at every point.
            DataSeries[] own = Enumerable.Range(0, 5).Select(i => new DataSeries()).ToArray();
            BLV plain = new BLV(top, side, own[0], own[1], own[2], own[3], own[4]);
            plain.StartRecording(0, Path.Combine(folder, "RawData.dat"), Path.Combine(folder, "Points.csv"));
            for (int d = 0; d <= 1200; d++)
            {
                plain.AddData(new BLV_Data(BLV_DataType.Depth, DateTime.Now, d));
            }
            plain.StopRecording();
            // 1201 depth readings, 0 to 1200, plus the header give 1202 CSV lines.
            Assert.Equal(1202, File.ReadAllLines(Path.Combine(folder, "Points.csv")).Length);
            // At 1000 points every 2nd is plotted; later points are appended.
            Assert.Equal(500 + 200, own[3].PointList.Count);
        }

        [Fact]
        public void DepthMarkers_FollowTheTicksOfTheSideChart()
        {
            // Depths 0 to 25 in steps of 1; with ticks of 5 from 0 to 30, the markers stand at the
            // six ticks from 0 to 25.
            Record(0, 0, Enumerable.Range(0, 26).Select(i => (float)i).ToArray());
            side.axisY.SetScallingValues(0, 30, 5);
            Assert.Equal(new[] { 0f, 5f, 10f, 15f, 20f, 25f }.Length, markers.PointList.Count);
            side.axisY.Tick = 10;
            // A tick of 10 leaves 0, 10 and 20, and the tick of 0.5 below leaves no markers at
            // all.
            Assert.Equal(3, markers.PointList.Count);
            side.axisY.Tick = 0.5f;
            Assert.Empty(markers.PointList);
        }

        private string Csv(params string[] Lines)
        {
            Directory.CreateDirectory(folder);
            // A fresh file name for each call lets one test make several files; the folder is
            // created here because no recording may have run yet.
            string file = Path.Combine(folder, Ui.Unique("p") + ".csv");
            File.WriteAllLines(file, new[] { "Depth;North;East;Absolute" }.Concat(Lines));
            return file;
        }

        [Fact]
        public void Summary_TakesTheDeepestLargestDeviation_AndIsFaultyWithoutTwoPoints()
        {
            // The "bad;line" row is skipped, which leaves four points; depths 5 and 10 share the
            // largest absolute, 1.414, and the deeper one, 10, is expected along with its north -1
            // and east 1.
            BLV_MeasurementSummary s = BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(
                Csv("0.000;0.000;0.000;0.000", "5.000;1.000;1.000;1.414", "bad;line", "10.000;-1.000;1.000;1.414", "12.000;0.500;0.500;0.707"));
            Assert.False(s.Faulty);
            Assert.Equal(4, s.PointCount);
            Assert.Equal(12f, s.TotalDepth);
            Assert.Equal(10f, s.MaxValDepth);
            Assert.Equal(1.414f, s.MaxAbs);
            Assert.Equal(-1f, s.MaxNorth);
            Assert.Equal(1f, s.MaxEast);
            // South-east.
            Assert.Equal(135f, s.MaxValDirection, 3);
            // Decimal commas are read under a culture whose separator is a point.
            BLV_MeasurementSummary commas = BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(Csv("0,000;0,000;0,000;0,000", "2,500;-1,000;-1,000;1,414"));
            // North -1 and east -1 give -135 here, against 135 for north -1 and east 1 above.
            Assert.Equal(new[] { 2.5f, 1.414f, -135f }, new[] { commas.TotalDepth, commas.MaxAbs, (float)Math.Round(commas.MaxValDirection, 3) });

            BLV_MeasurementSummary one = BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(Csv("3.000;0.000;0.000;0.000"));
            Assert.True(one.Faulty);
            Assert.Equal(1, one.PointCount);
            // A file that does not exist also yields Faulty, without an exception.
            Assert.True(BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(Path.Combine(folder, "missing.csv")).Faulty);
        }

        /// <summary>
        /// Counts non-white pixels on every second column and row of a white bitmap, so a quarter
        /// of the pixels are sampled; the callers only use zero against non-zero.
        /// </summary>
        private static int InkPixels(Action<Graphics> Draw, int Size)
        {
            using (Bitmap b = new Bitmap(Size, Size))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    Draw(g);
                }
                int ink = 0;
                for (int x = 0; x < Size; x += 2)
                    for (int y = 0; y < Size; y += 2)
                        if (b.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) ink++;
                return ink;
            }
        }

        [Fact]
        public void TopChart_StaysSquareAroundZero_AndTakesTheFirstLargerRange()
        {
            path.AddPoint(new PointF(3, -8));
            // The point (3, -8) widens both axes alike to -10..10 with tick 2.5, so the view stays
            // square and centred on 0.
            Assert.Equal(new[] { -10f, 10f, 2.5f }, new[] { top.axisX.Minimum, top.axisX.Maximum, top.axisX.Tick });
            Assert.Equal(new[] { -10f, 10f, 2.5f }, new[] { top.axisY.Minimum, top.axisY.Maximum, top.axisY.Tick });
            path.ClearPoints();
            path.AddPoint(new PointF(0.1f, 0));
            // A point at 0.1 gives a maximum of 0.2, and one at 5000 still gives only 1000.
            Assert.Equal(0.2f, top.axisX.Maximum);
            path.AddPoint(new PointF(5000, 0));
            Assert.Equal(1000f, top.axisX.Maximum);
            Assert.True(InkPixels(g => top.Draw(g, new Rectangle(0, 0, 300, 300)), 300) > 0);
            // A rectangle of 150 by 300, which is not square, draws nothing at all.
            Assert.Equal(0, InkPixels(g => top.Draw(g, new Rectangle(0, 0, 150, 300)), 300));
        }

        [Fact]
        public void SideChart_ScalesDepthByTheRangeTable_AndSnapsToTheTick()
        {
            abs.AddPoints(new[] { new PointF(0.1f, 0), new PointF(0.35f, 12) });
            // Points down to depth 12 give 0..15 with tick 2.5; with the shallowest point at 3.3
            // the range becomes 4..14 with tick 2.
            Assert.Equal(new[] { 0f, 15f, 2.5f }, new[] { side.axisY.Minimum, side.axisY.Maximum, side.axisY.Tick });
            abs.ClearPoints();
            abs.AddPoints(new[] { new PointF(0.1f, 3.3f), new PointF(0.35f, 12) });
            Assert.Equal(new[] { 4f, 14f, 2f }, new[] { side.axisY.Minimum, side.axisY.Maximum, side.axisY.Tick });
            Assert.True(InkPixels(g => side.Draw(g, new Rectangle(0, 0, 300, 300)), 300) > 0);
        }

        /// <summary>
        /// Polls the angle every 5 ms for up to five seconds until it is within 0.01 of the target,
        /// passing each unsettled value to EachStep; on a timeout the last value is returned, so
        /// the caller's assertion fails.
        /// </summary>
        private static float Settled(Func<float> Angle, float Target, Action<float> EachStep)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            float a = Angle();
            while (Math.Abs(a - Target) > 0.01f && DateTime.Now < end)
            {
                EachStep(a);
                Thread.Sleep(5);
                a = Angle();
            }
            return a;
        }

        [Fact]
        public void Compass_SmoothsAcrossTheSeam()
        {
            GraphicKompass compass = new GraphicKompass();
            object needle = Ui.Get<object>(compass, "Cmp");
            // The needle's angle is read through its getCurrentAngle method by reflection.
            Func<float> angle = () => (float)needle.GetType().GetMethod("getCurrentAngle").Invoke(needle, null);
            compass.EnableSmoothing(0.5f);
            compass.SetAngle(170);
            Assert.Equal(170f, Settled(angle, 170, a => { }), 1);
            compass.SetAngle(-170);
            int steps = 0;
            // Every step from 170 to -170 stays at least 160 away from 0, so the needle crosses
            // ±180 instead of sweeping through 0, and steps > 0 shows the move took several polls.
            Assert.Equal(-170f, Settled(angle, -170, a => { steps++; Assert.True(Math.Abs(a) >= 160, "passed " + a); }), 1);
            Assert.True(steps > 0);
            compass.DisableSmoothing();
            compass.SetAngle(45);
            // With smoothing off, the new angle holds at once.
            Assert.Equal(45f, angle());
        }

        [Fact]
        public void Inclinometer_ClampsToNinetyAndNaNToZero_AndSmooths()
        {
            GraphicInklinometer inclinometer = new GraphicInklinometer();
            inclinometer.Angle = 120;
            bool between = false;
            // 120 is clamped to 90, and at least one value strictly between 0 and 90 shows that
            // the move was gradual.
            Assert.Equal(90f, Settled(() => inclinometer.Angle, 90, a => between |= a > 0 && a < 90));
            Assert.True(between);
            inclinometer.Angle = float.NaN;
            Assert.Equal(0f, Settled(() => inclinometer.Angle, 0, a => { }));
            inclinometer.Smoothing = false;
            inclinometer.Angle = -100;
            Assert.Equal(-90f, inclinometer.Angle);
        }

        [Fact]
        public void DoubleBufferedPanel_PaintsTheGaugesWithoutFlicker()
        {
            DoubleBufferedPanel panel = new DoubleBufferedPanel { Size = new Size(200, 200) };
            GraphicKompass compass = new GraphicKompass();
            panel.Paint += (s, e) => compass.Draw(e.Graphics, panel.ClientRectangle);
            // GetStyle is protected on Control, hence the call by reflection.
            Func<ControlStyles, bool> style = st => (bool)typeof(Control).GetMethod("GetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(panel, new object[] { st });
            Assert.True(style(ControlStyles.OptimizedDoubleBuffer));
            Assert.True(style(ControlStyles.AllPaintingInWmPaint));
            using (Bitmap b = new Bitmap(200, 200))
            {
                panel.DrawToBitmap(b, panel.ClientRectangle);
                // DrawToBitmap paints through the Paint handler, so the corner and the centre
                // differ once the compass is drawn.
                Assert.NotEqual(b.GetPixel(0, 0).ToArgb(), b.GetPixel(100, 100).ToArgb());
            }
        }
    }
}
