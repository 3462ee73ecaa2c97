/*
 * Reads the readings file line by line and passes each valid line to BLV as a reading, which
 * records it into the output folder, while compass and X readings also move the two gauges. After
 * recording stops, the points CSV is read back into a summary that is printed to the console. The
 * same chart and gauge objects then fill a window, each painted by a panel that redraws when its
 * source reports a change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BriroFen;
using Chart2DLib;

namespace BoreholeExample
{
    /// <summary>
    /// BoreholeExample.exe READINGS_FILE OUTPUT_FOLDER: records the readings of the file, lines
    /// "C|X|Y|D VALUE", with BLV into OUTPUT_FOLDER, prints the summary of the points and shows the
    /// charts and gauges.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exit code 1 covers both a wrong argument count and a missing readings file, and the
            // message says which one it was.
            if (args.Length != 2 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine(args.Length == 2 ? "File not found: " + args[0] : "Usage: BoreholeExample.exe READINGS_FILE OUTPUT_FOLDER");
                return 1;
            }

            BL_TopChart top = new BL_TopChart(new Rectangle(0, 0, 400, 400));
            BL_SideChart side = new BL_SideChart(new Rectangle(0, 0, 300, 400));
            // North and east go only to BLV and are added to no chart; path and markers draw in
            // the top chart, absolute in the side chart.
            DataSeries north = new DataSeries("North"), east = new DataSeries("East"), absolute = new DataSeries("Absolute");
            DataSeries path = new DataSeries("Path"), markers = new DataSeries("Depth markers");
            path.LineStyle.Color = Color.Blue;
            markers.LineStyle.Visible = false;
            markers.DataPointStyle.Visible = true;
            markers.DataPointStyle.ContourColor = Color.Red;
            absolute.LineStyle.Color = Color.Blue;
            DataSeriesCollection topSeries = new DataSeriesCollection();
            topSeries.Add(path);
            topSeries.Add(markers);
            top.SeriesCollection = topSeries;
            DataSeriesCollection sideSeries = new DataSeriesCollection();
            sideSeries.Add(absolute);
            side.SeriesCollection = sideSeries;
            BLV blv = new BLV(top, side, north, east, absolute, path, markers);
            GraphicKompass compass = new GraphicKompass();
            GraphicInklinometer inclinometer = new GraphicInklinometer { StrName = "X" };

            string rawFile = Path.Combine(args[1], "RawData.dat");
            string pointsFile = Path.Combine(args[1], "Points.csv");
            blv.StartRecording(0, rawFile, pointsFile);
            int lineNumber = 0;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                lineNumber++;
                // Runs of spaces or tabs count as one separator, so "D    12.5" still gives two
                // parts.
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                float value;
                // IndexOf with a string finds a substring, so "CX" would still give 0, which the
                // length check below rejects; the index picks the matching entry of types, e.g. "Y
                // 1.5" gives 2, InclY.
                int type = parts.Length == 2 ? "CXYD".IndexOf(parts[0]) : -1;
                // The invariant culture requires a decimal point on every machine, so a line such
                // as "D 1,5" is skipped.
                if (type < 0 || parts[0].Length != 1 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    Console.Error.WriteLine("Line " + lineNumber + " skipped: " + line);
                    continue;
                }
                BLV_DataType[] types = { BLV_DataType.Compass, BLV_DataType.InclX, BLV_DataType.InclY, BLV_DataType.Depth };
                blv.AddData(new BLV_Data(types[type], DateTime.Now, value));
                // Only compass and X readings move a gauge; Y and depth readings go to BLV alone.
                if (types[type] == BLV_DataType.Compass) compass.SetAngle(value);
                if (types[type] == BLV_DataType.InclX) inclinometer.Angle = value;
            }
            blv.StopRecording();

            BLV_MeasurementSummary summary = BLV_MeasurementSummaryReader.GetBlvMeasurementSummaryFromCSV(pointsFile);
            Console.WriteLine("Raw data: " + rawFile);
            Console.WriteLine("Points: " + pointsFile);
            // Faulty means fewer than two points, so only the count is printed then.
            if (summary.Faulty)
            {
                Console.WriteLine("Summary: fewer than two points (" + summary.PointCount + ")");
            }
            else
            {
                Console.WriteLine("Points: " + summary.PointCount);
                Console.WriteLine("Total depth: " + summary.TotalDepth.ToString("F3") + " m");
                Console.WriteLine("Largest deviation: " + summary.MaxAbs.ToString("F3") + " m (north " + summary.MaxNorth.ToString("F3") + ", east " + summary.MaxEast.ToString("F3") + ")");
                Console.WriteLine("At depth: " + summary.MaxValDepth.ToString("F3") + " m, direction " + summary.MaxValDirection.ToString("F1") + "°");
            }

            Form window = new Form { Text = "Borehole " + Path.GetFileName(args[0]), ClientSize = new Size(1000, 450) };
            // Three columns of 40, 35 and 25 percent; both charts span the two rows, and the third
            // column stacks the compass above the inclinometer.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            layout.Controls.Add(Panel(top, top.Draw), 0, 0);
            // Controls[0] is the panel just added, so its span can only be set after the Add.
            layout.SetRowSpan(layout.Controls[0], 2);
            layout.Controls.Add(Panel(side, side.Draw), 1, 0);
            layout.SetRowSpan(layout.Controls[1], 2);
            layout.Controls.Add(Panel(compass, compass.Draw), 2, 0);
            layout.Controls.Add(Panel(inclinometer, inclinometer.Draw), 2, 1);
            window.Controls.Add(layout);
            Application.Run(window);
            return 0;
        }

        /// <summary>
        /// A panel that paints the drawing and is repainted whenever it changes; the gauges report
        /// their changes from a timer thread.
        /// </summary>
        private static DoubleBufferedPanel Panel(INotifyPropertyChanged Source, Action<Graphics, Rectangle> Draw)
        {
            DoubleBufferedPanel panel = new DoubleBufferedPanel { Dock = DockStyle.Fill, BackColor = Color.White };
            // Each paint draws into the current client rectangle, and Resize invalidates so the
            // drawing follows the new size.
            panel.Paint += (s, e) => Draw(e.Graphics, panel.ClientRectangle);
            panel.Resize += (s, e) => panel.Invalidate();
            Source.PropertyChanged += (s, e) =>
            {
                // BeginInvoke moves the repaint onto the UI thread and needs a window handle;
                // changes made before the handle exists, such as all those during recording, are
                // dropped, and the first Paint shows the final state.
                if (panel.IsHandleCreated) panel.BeginInvoke((Action)panel.Invalidate);
            };
            return panel;
        }
    }
}
