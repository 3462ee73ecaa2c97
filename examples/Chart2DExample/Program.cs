/*
 * Reads "SERIES X Y" lines, gathers the points into one chart series per distinct name, scales
 * both axes to the bounds of all points and shows the chart in a window. Malformed lines are
 * reported on the error stream and skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Chart2DLib;

namespace Chart2DExample
{
    /// <summary>
    /// Chart2DExample.exe POINTS_FILE: shows the points of the file, lines "SERIES X Y", in one
    /// Chart2D, a series per name.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Series colours, reused in this order once there are more than six series.
        /// </summary>
        private static readonly Color[] Colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown };

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine(args.Length == 1 ? "File not found: " + args[0] : "Usage: Chart2DExample.exe POINTS_FILE");
                return 1;
            }

            Chart2D chart = new Chart2D { Dock = DockStyle.Fill };
            chart.Title.Text = Path.GetFileName(args[0]);
            chart.LabelLeft.Text = "Y";
            chart.LabelBottom.Text = "X";
            chart.LabelRight.Visible = false;
            chart.LabelTop.Visible = false;
            chart.Legende.Visible = true;
            Dictionary<string, DataSeries> series = new Dictionary<string, DataSeries>();
            List<PointF> all = new List<PointF>();
            int lineNumber = 0;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                lineNumber++;
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                float x, y;
                // A line needs exactly three whitespace-separated parts, with both numbers in
                // invariant format, or it is skipped.
                if (parts.Length != 3 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x) || !float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    Console.Error.WriteLine("Line " + lineNumber + " skipped: " + line);
                    continue;
                }
                // The first line of a name creates its series, and its colour comes from the count
                // of series so far, e.g. the seventh series (Count 6) is red again.
                if (!series.ContainsKey(parts[0]))
                {
                    DataSeries ds = new DataSeries(parts[0]);
                    ds.LineStyle.Color = Colors[series.Count % Colors.Length];
                    ds.DataPointStyle.ContourColor = ds.LineStyle.Color;
                    ds.DataPointStyle.Visible = true;
                    series.Add(parts[0], ds);
                    chart.SeriesCollection.Add(ds);
                }
                series[parts[0]].AddPoint(new PointF(x, y));
                // all gathers every point of every series only to find the axis bounds.
                all.Add(new PointF(x, y));
            }
            // An empty or fully skipped file leaves the axes untouched, which also keeps Min and
            // Max from running on an empty list.
            if (all.Count > 0)
            {
                Scale(chart.AxisX, all.Min(p => p.X), all.Max(p => p.X));
                Scale(chart.AxisY, all.Min(p => p.Y), all.Max(p => p.Y));
            }
            Console.WriteLine(all.Count + " points in " + series.Count + " series");

            Form window = new Form { Text = chart.Title.Text, ClientSize = new Size(700, 500) };
            window.Controls.Add(chart);
            Application.Run(window);
            return 0;
        }

        /// <summary>
        /// The axis spans the bounds in five ticks; equal bounds are widened by one on each side.
        /// </summary>
        private static void Scale(Axis Axis, float Min, float Max)
        {
            // Without widening, equal bounds would give a tick of 0; e.g. 3..3 becomes 2..4 with
            // tick 0.4, while 2..12 keeps its bounds with tick 2.
            if (Min == Max)
            {
                Min -= 1;
                Max += 1;
            }
            Axis.SetScallingValues(Min, Max, (Max - Min) / 5);
        }
    }
}
