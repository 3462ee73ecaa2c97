/*
 * Reads a semicolon-separated file of depth, north, east and absolute readings and reduces it to
 * one summary. The summary holds the depth span, plus the depth, components and compass direction
 * of the row with the largest absolute value. Rows that do not split into exactly four fields, or
 * whose fields do not all parse, are skipped. The result stays marked Faulty unless the file
 * exists and at least two rows parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

namespace BriroFen
{
    /// <summary>
    /// One parsed row, with its fields in the same order as the file's columns.
    /// </summary>
    public struct BLV_CsvEntry
    {
        public float Depth;
        public float North;
        public float East;
        public float Absolute;

        public BLV_CsvEntry(float Depth, float North, float East, float Absolute)
        {
            this.Depth = Depth;
            this.North = North;
            this.East = East;
            this.Absolute = Absolute;
        }

    }

    public static class BLV_MeasurementSummaryReader
    {
        public static BLV_MeasurementSummary GetBlvMeasurementSummaryFromCSV(string Path)
        {
            // Faulty starts true so that every early return reports failure; only the end of the
            // full path clears it.
            BLV_MeasurementSummary Out = new BLV_MeasurementSummary()
            {
                Faulty = true
            };

            List<BLV_CsvEntry> CsvData = new List<BLV_CsvEntry>();

            // A missing file returns a Faulty summary with PointCount 0.
            if (false == File.Exists(Path))
                return Out;
            StreamReader sr = new StreamReader(Path);

            string s;
            while ((s = sr.ReadLine()) != null)
            {
                string[] fields = s.Split(';');
                // Header lines and rows with another column count are dropped silently; a row
                // ending in an extra semicolon splits into five fields and is dropped too.
                if (fields.Length == 4)
                {
                    //Kommaersetzung
                    fields[0] = fields[0].Replace(',', '.');
                    fields[1] = fields[1].Replace(',', '.');
                    fields[2] = fields[2].Replace(',', '.');
                    fields[3] = fields[3].Replace(',', '.');

                    // If any of the four fields fails to parse, including an empty one, the whole
                    // row is discarded by the empty catch.
                    try
                    {
                        // With every comma made a point, the numbers are read with the point as
                        // decimal separator, whatever the current culture.
                        float fD = float.Parse(fields[0], CultureInfo.InvariantCulture);
                        float fNo = float.Parse(fields[1], CultureInfo.InvariantCulture);
                        float fEa = float.Parse(fields[2], CultureInfo.InvariantCulture);
                        float fAb = float.Parse(fields[3], CultureInfo.InvariantCulture);
                        CsvData.Add(new BLV_CsvEntry(fD, fNo, fEa, fAb));
                    }
                    catch
                    {

                    }
                }
            }
            sr.Close();
            sr.Dispose();

            // PointCount is set before the size check, so even a Faulty result reports how many
            // rows were read.
            Out.PointCount = CsvData.Count;
            if (CsvData.Count < 2)
                return Out;

            float fMaxDepth = CsvData.Max(m => m.Depth);
            float fMinDepth = CsvData.Min(m => m.Depth);

            // This is a span, not a maximum, and row order does not matter: depths from 1.5 to 20
            // give 18.5.
            Out.TotalDepth = fMaxDepth - fMinDepth;

            float MaxAbs = CsvData.Max(m => m.Absolute);
            // Ties on the maximum pick the last such row: Absolute values 3, 7, 7 select index 2.
            int index = CsvData.FindLastIndex(mv => mv.Absolute >= MaxAbs);
            Out.MaxValDepth = CsvData[index].Depth;
            Out.MaxAbs = CsvData[index].Absolute;
            Out.MaxNorth = CsvData[index].North;
            Out.MaxEast = CsvData[index].East;
            CsvData.Clear();

            // Atan2 keeps the quadrant: -180 to 180 from north, east positive. Example: East 1,
            // North 1 gives 45, East -1, North -1 gives -135.
            Out.MaxValDirection = (float)(Math.Atan2(Out.MaxEast, Out.MaxNorth) * 180 / Math.PI);
            Out.Faulty = false;
            return Out;
        }
    }

    /// <summary>
    /// MaxValDirection is in degrees in the range -180 to 180. PointCount is still filled when
    /// Faulty is set.
    /// </summary>
    public struct BLV_MeasurementSummary
    {
        public int PointCount;
        public float TotalDepth;
        public float MaxValDepth;
        public float MaxAbs;
        public float MaxValDirection;
        public float MaxNorth;
        public float MaxEast;
        public bool Faulty;
    }
}
