/*
 * Turns a stream of compass, X and Y inclination and meter counter readings into a
 * three-dimensional path and plots it. BLV.AddData logs each reading as a hex record while
 * recording and keeps the latest compass and inclinations through CalculateAlignment. On each
 * change of the meter counter during recording it calls CreateNewPoint, which adds a Point3D to
 * PointList, writes a CSV row and feeds the top, north, east and absolute data series.
 * StartRecording must open both writers before points are created, and StopRecording closes them.
 * BL_SideChart lays out a chart with title, labels, axes and grid and picks axis ranges from
 * lookup tables; BLV redraws its tick markers whenever that chart's Y axis changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using Chart2DLib;
using System.ComponentModel;

namespace BriroFen
{
    #region Classes
    /// <summary>
    /// Holds the recording state that all its methods share: the last compass and inclination
    /// readings, the meter counter, the full point list and the chart series that are fed from it.
    /// </summary>
    public class BLV : INotifyPropertyChanged
    {
        
        #region Fields
        /// <summary>
        /// Opened by StartRecording and closed by StopRecording; AddData writes to it only while
        /// Recording is true, and AutoFlush makes each record reach the file at once.
        /// </summary>
        private StreamWriter rawDataWriter;
        /// <summary>
        /// Receives a header row, a zero row and then one semicolon-separated row per created point
        /// with three decimals, in the order depth, north, east, absolute.
        /// </summary>
        private StreamWriter pointsCsvWriter;

        /// <summary>
        /// Set true by StartRecording only after both files are open, and false by StopRecording;
        /// it gates raw logging and point creation in AddData.
        /// </summary>
        public bool Recording { get; private set; }

        private float startDepth = 0;

        private string rawDataFileName;
        private string outputDataFileName;


        /// <summary>
        /// Every computed point in order, starting with the origin; X is east, Y is north, Z is
        /// depth. It is the full-resolution source from which the chart series and the tick markers
        /// are rebuilt.
        /// </summary>
        private List<Point3D> PointList;

        private BL_TopChart TopChart;
        private BL_SideChart SideChart;

        /// <summary>
        /// Point layouts: topDs holds (east, north), nordDs (north, depth), ostDs (east, depth),
        /// absDs (horizontal distance, depth), and topDtp holds plan-view points where the depth
        /// crosses a Y-axis tick of the side chart.
        /// </summary>
        private DataSeries nordDs;
        private DataSeries ostDs;
        private DataSeries absDs;
        private DataSeries topDs;
        private DataSeries topDtp;

        /// <summary>
        /// Current thinning step of the four series; CreateNewPoint compares it with
        /// PointList.Count / 500 to decide whether to rebuild them.
        /// </summary>
        private int seriesPointStep = 1;
        
        #endregion

        #region Properties
        private float length;
        /// <summary>
        /// Sum of the signed meter counter changes seen while recording; StartRecording resets it
        /// to zero.
        /// </summary>
        public float Length
        {
            get { return length; }
            private set { length = value; }
        }
        /// <summary>
        /// NeigungNord and NeigungOst are the inclinations turned into the compass frame, in
        /// degrees, as computed by CalculateAlignment.
        /// </summary>
        public float NeigungNord { get; private set; }
        public float NeigungOst { get; private set; }
        public float Kompass { get; private set; }
        /// <summary>
        /// Latest meter counter value, updated on every depth reading whether or not recording is
        /// on.
        /// </summary>
        public float MeterCounter { get; private set; }

        /// <summary>
        /// Tiefe, Ost, Nord and Absolut hold the coordinates of the most recent point created by
        /// CreateNewPoint.
        /// </summary>
        public float Tiefe { get; private set; }
        public float Ost { get; private set; }
        public float Nord { get; private set; }
        public float Absolut { get; private set; }

        /// <summary>
        /// Most recent raw readings; each sensor reading in AddData reuses the stored values of the
        /// other two, and CreateNewPoint uses them for the next segment.
        /// </summary>
        public float lastNeigungX = 0;
        public float lastNeigungY = 0;
        public float lastKompass = 0;

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Make a temporary copy of the event to avoid possibility of
            // a race condition if the last subscriber unsubscribes
            // immediately after the null check and before the event is raised.
            PropertyChangedEventHandler handler = PropertyChanged;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                handler(this, e);
            }
        }
        protected void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        } 

        #endregion

        #region Konstruktor
        /// <summary>
        /// Keeps the charts and series passed in and subscribes to the side chart's Y axis, so the
        /// tick markers in topDtp follow changes of its tick or scaling.
        /// </summary>
        public BLV(BL_TopChart TopChart, BL_SideChart SideChart, DataSeries NordDs, DataSeries OstDs, DataSeries AbstDs, DataSeries TopDs, DataSeries TopDtp)
        {
            Recording = false;

            PointList = new List<Point3D>();
            
            this.TopChart = TopChart;
            this.SideChart = SideChart;
            //Nord ist Y , Ost ist X
            this.nordDs = NordDs;
            this.ostDs = OstDs;
            this.absDs = AbstDs;
            this.topDs = TopDs;
            this.topDtp = TopDtp;

            SideChart.axisY.PropertyChanged += new PropertyChangedEventHandler(AxisY_PropertyChanged);
        }
        #endregion

        #region Events

        /// <summary>
        /// Rebuilds topDtp when the side chart's Y axis tick or scaling changes. The first point is
        /// always taken; after that i counts markers, and a point is taken when its depth reaches i
        /// * Tick while the previous depth was below it. Example with Tick 10 and depths 0, 4, 9,
        /// 12, 21: index 0 is taken, then 12 (crossing 10) and 21 (crossing 20), giving three
        /// markers.
        /// </summary>
        private void AxisY_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Axis.Tick" || e.PropertyName == "Axis.Scalling")
            {
                topDtp.ClearPoints();
                // With a tick below 1 or fewer than two points the marker series stays empty after
                // the clear above.
                if (SideChart.axisY.Tick >= 1 && PointList.Count >= 2)
                {
                    ArrayList plist = new ArrayList();
                    int i = 0;
                    float partition = SideChart.axisY.Partition;
                    for (int j = 0; j < PointList.Count; j++)
                    {
                        if (j == 0)
                        {
                            plist.Add(new PointF(PointList[j].X, PointList[j].Y));
                            i++;
                        }
                        else if (PointList[j].Z >= i * SideChart.axisY.Tick && PointList[j - 1].Z < i * SideChart.axisY.Tick)
                        {
                            plist.Add(new PointF(PointList[j].X, PointList[j].Y));
                            i++;
                        }
                    }
                    topDtp.AddPoints(plist);
                }
            }
        }
        #endregion
        
        #region Methoden

        /// <summary>
        /// Resets the point list and every series, creates the directory of the raw file if needed
        /// and opens both output files, replacing existing ones. The raw log starts with four
        /// records holding the current compass, X and Y inclination and counter values. Points are
        /// created only from the next changed depth reading on.
        /// </summary>
        public void StartRecording(float StartDepth, string RawDataFileName, string OutputDataFileName)
        {
            
            PointList.Clear();

            nordDs.ClearPoints();
            ostDs.ClearPoints();
            absDs.ClearPoints();
            topDs.ClearPoints();
            topDtp.ClearPoints();

            startDepth = StartDepth;
            rawDataFileName = RawDataFileName;
            outputDataFileName = OutputDataFileName;

            // Tiefe and Length restart at zero while MeterCounter keeps its value, so the first
            // depth change is measured from the last reading taken before recording started.
            Tiefe = 0;
            Length = 0;

            //create folder for the data
            String dir = Path.GetDirectoryName(RawDataFileName);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            rawDataWriter = new StreamWriter(RawDataFileName);
            // A points file that cannot be opened releases the raw log again, and the run does not
            // start.
            try { pointsCsvWriter = new StreamWriter(OutputDataFileName); }
            catch { rawDataWriter.Dispose(); throw; }
            // Recording turns true only after both writers exist, so AddData never reaches a
            // writer that was not opened for this run.
            Recording = true;
            rawDataWriter.AutoFlush = true;
            rawDataWriter.WriteLine((new BLV_Data(BLV_DataType.Compass, DateTime.Now, lastKompass)).ToString());
            rawDataWriter.WriteLine((new BLV_Data(BLV_DataType.InclX, DateTime.Now, lastNeigungX)).ToString());
            rawDataWriter.WriteLine((new BLV_Data(BLV_DataType.InclY, DateTime.Now, lastNeigungY)).ToString());
            rawDataWriter.WriteLine((new BLV_Data(BLV_DataType.Depth, DateTime.Now, MeterCounter)).ToString());
            
            pointsCsvWriter.AutoFlush = true;
            
            // Raised under the name "Depth", which is not a property name of this class; AddData
            // raises the same name after each depth reading.
            OnPropertyChanged("Depth");
        }
        /// <summary>
        /// Ends recording, makes sure the newest point is plotted and closes both files. It has to
        /// follow StartRecording, because it closes the writers without checking them.
        /// </summary>
        public void StopRecording()
        {
            Recording = false;
            startDepth = 0;

            // With a single point the list holds only the origin, which CreateNewPoint has already
            // plotted, so only longer paths need the check.
            if (PointList.Count > 1)
            {
                int last = PointList.Count - 1;
                Point3D p = PointList[last];
                float lastX = topDs.GetLastPoint().X;
                float lastY = topDs.GetLastPoint().Y;
                float lastAbs = absDs.GetLastPoint().Y;

                // Horizontal distance from the origin, used for the absolute series.
                float abs = (float)Math.Sqrt(Math.Pow(p.X, 2) + Math.Pow(p.Y, 2));

                // The point is appended when any of the three coordinates differs from the last
                // plotted ones. After thinning the last plotted point is usually an earlier one,
                // while without thinning it is this same point.
                if (lastX != p.X || lastY != p.Y || lastAbs != p.Z)
                {

                    topDs.AddPoint(new PointF(p.X, p.Y));
                    nordDs.AddPoint(new PointF(p.Y, p.Z));
                    ostDs.AddPoint(new PointF(p.X, p.Z));
                    absDs.AddPoint(new PointF(abs, p.Z));
                }
            }



            rawDataFileName = "";
            outputDataFileName = "";

            // Close already flushes and releases each file; the Dispose calls after it have no
            // further effect on a closed StreamWriter.
            rawDataWriter.Close();
            pointsCsvWriter.Close();

            rawDataWriter.Dispose();
            pointsCsvWriter.Dispose();
        }
        #endregion

        /// <summary>
        /// Entry point for each reading. While recording the record is logged before any
        /// processing, so the raw file keeps every reading even when it creates no point. Depth
        /// readings update MeterCounter and, only while recording and on a changed value, add a
        /// point; sensor readings update the alignment at once.
        /// </summary>
        public void AddData(BLV_Data Data)
        {
            if (Recording)
            {
                rawDataWriter.WriteLine(Data.ToString());
            }

            switch (Data.Type)
            {
                case BLV_DataType.Depth:
                    if (Recording && MeterCounter != Data.Value)
                    {
                        // CreateNewPoint has to run before MeterCounter is updated, because it
                        // measures the segment as the new value minus the current MeterCounter.
                        CreateNewPoint(Data.Value);

                        // Length adds signed differences, so a counter running back reduces it.
                        // Example: readings 10, 12, 11 give Length 2 and then 1.
                        Length += Data.Value - MeterCounter;
                        MeterCounter = Data.Value;
                    }
                    // Repeats the assignment so the counter also follows readings taken while not
                    // recording or with an unchanged value.
                    MeterCounter = Data.Value;
                    OnPropertyChanged("Depth");
                    break;
                case BLV_DataType.Compass:
                    // Each sensor case passes its new reading in its own slot and the stored
                    // values for the other two.
                    CalculateAlignment(Data.Value, lastNeigungX, lastNeigungY);
                    break;
                case BLV_DataType.InclX:
                    CalculateAlignment(lastKompass, Data.Value, lastNeigungY);
                    break;
                case BLV_DataType.InclY:
                    CalculateAlignment(lastKompass, lastNeigungX, Data.Value);
                    break;
            }
        }

        /// <summary>
        /// Turns the X and Y inclinations into components in the compass frame. The tangents form a
        /// horizontal tilt vector, atan2 gives its direction in degrees, the compass value is
        /// subtracted, and the length is split again into cos and sin parts that atan turns back
        /// into degrees. Example: X 45, Y 0, compass 90 gives tangents 1 and 0, direction 0, lp_e
        /// -90, so NeigungOst 0 and NeigungNord -45.
        /// </summary>
        private void CalculateAlignment(float Kompass, float NeigungX, float NeigungY)
        {
            lastKompass = Kompass;
            this.Kompass = Kompass;
            float pNeigungOst;
            float pNeigungNord;
            float pwwinkel;
            float pxx = (float)(Math.Tan(NeigungX * Math.PI / 180) * 1);
            float pyy = (float)(Math.Tan(NeigungY * Math.PI / 180) * 1);
            // Below this threshold the direction is set to 0 instead of taking atan2 of near-zero
            // values.
            if (Math.Abs(pxx) > 0.0000001f || Math.Abs(pyy) > 0.0000001f)
            {
                pwwinkel = (float)(Math.Atan2(pyy, pxx) * 180 / Math.PI);
            }
            else
            {
                pwwinkel = 0;
            }
            float lp_e = pwwinkel - Kompass;
            float l = (float)Math.Sqrt(Math.Pow(pxx, 2) + Math.Pow(pyy, 2));
            // No tilt has no direction, so both components are zero.
            if (l == 0)
            {
                pNeigungOst = 0;
                pNeigungNord = 0;
                NeigungOst = 0;
                NeigungNord = 0;
            }
            else
            {
                pNeigungOst = (float)(Math.Cos(lp_e * Math.PI / 180) * l);
                pNeigungNord = (float)(Math.Sin(lp_e * Math.PI / 180) * l);
                NeigungOst = (float)(Math.Atan2(pNeigungOst, 1) * 180 / Math.PI);
                NeigungNord = (float)(Math.Atan2(pNeigungNord, 1) * 180 / Math.PI);
            }

            // Stored after the computation so the next reading of another sensor combines with
            // these values.
            lastNeigungX = NeigungX;
            lastNeigungY = NeigungY;
            OnPropertyChanged("Alignment");
        }

        /// <summary>
        /// Turns a meter counter change into a new point. The change is taken as the slant length
        /// along the tilted direction: h, its vertical share, is deltah divided by sqrt(tan²X +
        /// tan²Y + 1), and the tangents times h give the horizontal offsets, which are turned into
        /// east and north by the compass as in CalculateAlignment. Example: deltah 1, X 45, Y 0,
        /// compass 0 gives h 0.7071, east step 0.7071, north step 0 and depth step 0.7071.
        /// </summary>
        private void CreateNewPoint(float MeterCounterNewVal)
        {
            float deltah = MeterCounterNewVal - MeterCounter;
            //----------------------------------schiefe Ebene----------------------------
            float l, h, pwwinkel;
            h = (float)Math.Sqrt((Math.Pow(deltah, 2)) / (Math.Pow(Math.Tan(lastNeigungX * Math.PI / 180), 2) + Math.Pow(Math.Tan(lastNeigungY * Math.PI / 180), 2) + 1));
            // The square root drops the sign, so it is restored here; with a negative h the
            // offsets are negated, atan2 turns the direction by 180 degrees, and the point moves
            // back along the same line.
            if (deltah < 0)
            {
                h = h * (-1);
            }
            float pxx = (float)(Math.Tan(lastNeigungX * Math.PI / 180) * h);
            float pyy = (float)(Math.Tan(lastNeigungY * Math.PI / 180) * h);
            //----------------------------------schiefe Ebene...ende ----------------------------

            //---------winkel in Abhängigkeit des Kompass !!! ----
            if (Math.Abs(pxx) > 0.0000001f || Math.Abs(pyy) > 0.0000001f)
            {
                pwwinkel = (float)(Math.Atan2(pyy, pxx) * 180 / Math.PI);
            }
            else
            {
                pwwinkel = 0;
            }
            float lp_e = pwwinkel - lastKompass;
            l = (float)Math.Sqrt(Math.Pow(pxx, 2) + Math.Pow(pyy, 2));
            float pNeigungOst = (float)(Math.Cos(lp_e * Math.PI / 180) * l);
            float pNeigungNord = (float)(Math.Sin(lp_e * Math.PI / 180) * l);
            //---------winkel in Abhängigkeit des Kompass !!! ...ende----

            if (PointList.Count == 0)
            {
                // The first point of a run puts the origin into the list, the series and the CSV
                // together with the header row, so every path starts at 0, 0, 0.
                PointList.Add(new Point3D(0, 0, 0));
                topDs.AddPoint(new PointF(0, 0));
                nordDs.AddPoint(new PointF(0, 0));
                ostDs.AddPoint(new PointF(0, 0));
                absDs.AddPoint(new PointF(0, 0));
                pointsCsvWriter.WriteLine("Depth" + ";" + "North" + ";" + "East" + ";" + "Absolute");
                float zero = 0;
                pointsCsvWriter.WriteLine(zero.ToString("F3") + ";" + zero.ToString("F3") + ";" + zero.ToString("F3") + ";" + zero.ToString("F3"));
            }
            // The new point is the previous point plus the segment offsets; Absolut is its
            // horizontal distance from the origin.
            Point3D lastPoint = PointList[PointList.Count - 1];
            Ost = lastPoint.X + pNeigungOst;
            Nord = lastPoint.Y + pNeigungNord;
            Tiefe = lastPoint.Z + h;
            Absolut = (float)Math.Sqrt(Math.Pow(Ost, 2) + Math.Pow(Nord, 2));

            // The thinning step grows by one for every 500 stored points. Example: 999 points give
            // step 1, while 1000 give step 2 and the series are rebuilt from indices 0, 2, …, 998,
            // which is 500 points.
            int pointStep = PointList.Count / 500;
            if (pointStep < 1)
            {
                pointStep = 1;
            }
            // On a step change the four series are rebuilt from PointList with the new step,
            // without the new point, which enters PointList only afterwards. Otherwise the new
            // point is appended, so between step changes every point is plotted.
            if (pointStep != seriesPointStep)
            {
                seriesPointStep = pointStep;
                nordDs.ClearPoints();
                ostDs.ClearPoints();
                absDs.ClearPoints();
                topDs.ClearPoints();

                ArrayList pn = new ArrayList();
                ArrayList po = new ArrayList();
                ArrayList pa = new ArrayList();
                ArrayList pt = new ArrayList();
                for (int i = 0; i < PointList.Count; i += seriesPointStep)
                {
                    pt.Add(new PointF(PointList[i].X, PointList[i].Y));
                    pn.Add(new PointF(PointList[i].Y, PointList[i].Z));
                    po.Add(new PointF(PointList[i].X, PointList[i].Z));
                    pa.Add(new PointF((float)Math.Sqrt(Math.Pow(PointList[i].X, 2) + Math.Pow(PointList[i].Y, 2)), PointList[i].Z));
                }
                topDs.AddPoints(pt);
                nordDs.AddPoints(pn);
                ostDs.AddPoints(po);
                absDs.AddPoints(pa);
            }
            else
            {
                topDs.AddPoint(new PointF(Ost, Nord));
                nordDs.AddPoint(new PointF(Nord, Tiefe));
                ostDs.AddPoint(new PointF(Ost, Tiefe));
                absDs.AddPoint(new PointF(Absolut, Tiefe));
            }

            // Added after the series update, so PointList.Count above did not include this point.
            PointList.Add(new Point3D(Ost, Nord, Tiefe));

            // The F3 format uses the current culture's decimal separator; the semicolon delimiter
            // keeps the columns apart even where that separator is a comma.
            pointsCsvWriter.WriteLine(Tiefe.ToString("F3") + ";" + Nord.ToString("F3") + ";" + Ost.ToString("F3") + ";" + Absolut.ToString("F3"));
        }
    }

    /// <summary>
    /// Mutable 3D point; both constructors set only X, Y and Z and leave PointF at its default.
    /// </summary>
    public class Point3D
    {
        public Point3D()
        {
            X = 0;
            Y = 0;
            Z = 0;
        }
        public Point3D(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public PointF PointF { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }
    #endregion

    #region Structs

    /// <summary>
    /// This struct represents the data of a BLV record.
    /// Possible types of the data are compass (magnetic north), x and y inclination and meter counter values.
    /// </summary>
    public struct BLV_Data
    {
        public BLV_DataType Type;
        public DateTime TimeStamp;
        public float Value;

        public BLV_Data(BLV_DataType Type, DateTime TimeStamp, float Value)
        {
            this.Type = Type;
            this.TimeStamp = TimeStamp;
            this.Value = Value;
        }
        /// <summary>
        /// Encodes the record as one type letter (C, D, X, Y, or U for any other value) followed by
        /// the bytes of TimeStamp.Ticks and of Value as two hex digits each, in BitConverter's byte
        /// order of the running machine. The result always has 25 characters: 1 + 16 + 8.
        /// </summary>
        public override string ToString()
        {
            string s;
            switch (Type)
            {
                case BLV_DataType.Compass:
                    s = "C";
                    break;
                case BLV_DataType.Depth:
                    s = "D";
                    break;
                case BLV_DataType.InclX:
                    s = "X";
                    break;
                case BLV_DataType.InclY:
                    s = "Y";
                    break;
                default:
                    s = "U";
                    break;
            }
            foreach (byte b in BitConverter.GetBytes(TimeStamp.Ticks))
            {
                s += b.ToString("X2");
            }
            foreach (byte b in BitConverter.GetBytes(Value))
            {
                s += b.ToString("X2");
            }

            return s;
        }
    }

    #endregion

    /// <summary>
    /// Chart with a title, left and bottom labels, an X axis, a Y axis created with ReverseValues
    /// set, a grid and a series collection. The axis ranges follow the first series of the
    /// collection and are recomputed whenever the collection is replaced or reports a change.
    /// </summary>
    public class BL_SideChart : INotifyPropertyChanged
    {
        private Title title;
        private Label labelLeft;
        private Label labelBottom;
        private DataSeriesCollection seriesCollection;
        private Axis axisX;
        /// <summary>
        /// Readable from outside; BLV subscribes to its PropertyChanged event to rebuild its tick
        /// markers.
        /// </summary>
        public Axis axisY { get; private set; }
        private Grid gridLines;

        /// <summary>
        /// Layout rectangles, recomputed by CalculateAreas from the draw area on construction and
        /// on every Draw.
        /// </summary>
        private Rectangle TitelArea;
        private Rectangle LabelAreaLeft;
        private Rectangle LabelAreaBottom;
        private Rectangle SeriesArea;
        private Rectangle AxisAreaX;
        private Rectangle AxisAreaY;

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Make a temporary copy of the event to avoid possibility of
            // a race condition if the last subscriber unsubscribes
            // immediately after the null check and before the event is raised.
            PropertyChangedEventHandler handler = PropertyChanged;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                handler(this, e);
            }
        }
        protected void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        } 
        #endregion

        #region SeriesCollection OnPropertyChanged
        public DataSeriesCollection SeriesCollection
        {
            get { return seriesCollection; }
            // Moves the change subscription from the old collection to the new one; removing with
            // a new delegate works because delegates compare equal when target and method match. A
            // null value removes the old subscription but leaves the field as it was. Both axes
            // are set to a small range before the recomputation.
            set
            {
                if (seriesCollection != null)
                {
                    seriesCollection.PropertyChanged -= new PropertyChangedEventHandler(SeriesCollection_PropertyChanged);
                }
                if (value != null)
                {
                    seriesCollection = value;
                    seriesCollection.PropertyChanged += new PropertyChangedEventHandler(SeriesCollection_PropertyChanged);
                }

                axisX.SetScallingValues(-0.01f, 0.01f, 0.005f);
                axisY.SetScallingValues(-0.01f, 0.01f, 0.005f);
                // Recomputed from the first series, or the default values when there is none.
                SetAxisScallings(CalculateAxisScalling(Axis.AxisAlignments.X), CalculateAxisScalling(Axis.AxisAlignments.Y));
                OnPropertyChanged("SeriesCollection");
            }
        }

        /// <summary>
        /// Any change reported by the collection rescales both axes and is passed on to this
        /// chart's own listeners.
        /// </summary>
        private void SeriesCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetAxisScallings(CalculateAxisScalling(Axis.AxisAlignments.X), CalculateAxisScalling(Axis.AxisAlignments.Y));
            OnPropertyChanged("SeriesCollection");
        } 
        #endregion
        
        /// <summary>
        /// Min, Max and Tick of one axis, as later passed to Axis.SetScallingValues.
        /// </summary>
        private struct AxisScalling
        {
            public float Min;
            public float Max;
            public float Tick;
        }

        /// <summary>
        /// Candidate X spans and their tick spacing, paired by index; the chosen span is the first
        /// entry strictly larger than the data span.
        /// </summary>
        private readonly float[] AxisRangesX = new float[25] { 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.75f, 1, 2, 3, 4, 5, 7.5f, 10, 20, 30, 40, 50, 75, 100, 200, 300, 400, 500, 750, 1000 };
        private readonly float[] AxisTicksX = new float[25] { 0.025f, 0.05f, 0.05f, 0.1f, 0.1f, 0.25f, 0.25f, 0.5f, 0.5f, 1, 1, 2.5f, 2.5f, 5, 5, 10, 10, 25, 25, 50, 50, 100, 100, 250, 250 };
        /// <summary>
        /// Same pairing for the Y axis; both Y arrays hold 24 entries.
        /// </summary>
        private readonly float[] AxisRangesY = new float[24] { 0.5f, 0.7f, 1, 1.5f, 2, 3, 4, 5, 7, 10, 15, 20, 30, 40, 50, 70, 100, 150, 200, 300, 400, 500, 700, 1000 };
        private readonly float[] AxisTicksY = new float[24] { 0.1f, 0.1f, 0.2f, 0.25f, 0.5f, 0.5f, 1, 1, 1, 2, 2.5f, 5, 5, 10, 10, 10, 20, 25, 50, 50, 100, 100, 100, 200 };

        /// <summary>
        /// Builds the title, labels, axes and grid with fixed start scalings, then lays out the
        /// areas and applies the default scaling, as no series collection is set yet.
        /// </summary>
        public BL_SideChart(Rectangle DrawArea)
        {
            //Achsen, Skalierung von Achsen und derren Labels:

            title = new Title();
            SetTitleText("Ablenkung (Absolut)");

            labelLeft = new Label(Label.LabelRotation.Left);
            labelLeft.Font = new Font("Arial", 8, FontStyle.Regular);
            labelLeft.ForeColor = Color.Black;
            labelBottom = new Label(Label.LabelRotation.Top);
            labelBottom.Font = new Font("Arial", 8, FontStyle.Regular);
            labelBottom.ForeColor = Color.Black;

            SetLabelText("Teufe (m)", "Ablenkung (m)");

            axisX = new Axis(Axis.AxisAlignments.X);
            axisX.TickLineStyle = Axis.TickLineStyles.Outside;
            axisX.SetScallingValues(0, 0.1f, 0.025f);

            axisY = new Axis(Axis.AxisAlignments.Y);
            axisY.TickLineStyle = Axis.TickLineStyles.Outside;
            axisY.ReverseValues = true;
            axisY.SetScallingValues(0f, 1000f, 200f);

            gridLines = new Grid(axisX, axisY);

            CalculateAreas(DrawArea);
            SetAxisScallings(CalculateAxisScalling(Axis.AxisAlignments.X), CalculateAxisScalling(Axis.AxisAlignments.Y));
        }

        public void SetTitleText(string Text)
        {
            title.Text = Text;
        }
        public void SetLabelText(string lLeft, string lBottom)
        {
            labelLeft.Text = lLeft;
            labelBottom.Text = lBottom;
        }

        /// <summary>
        /// Skips drawing when the area is under 150 by 200 pixels. The layout is recomputed on each
        /// call, so a resize needs no extra step. The X axis is drawn from the right edge of the Y
        /// axis strip, and high-quality smoothing is set only while the series are drawn and then
        /// restored.
        /// </summary>
        public void Draw(Graphics g, Rectangle DrawArea)
        {
            if (DrawArea.Width < 150 || DrawArea.Height < 200)
            {
                return;
            }
         
            CalculateAreas(DrawArea);
            g.FillRectangle(Brushes.White, DrawArea);
            g.DrawRectangle(Pens.Black, new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width - 1, DrawArea.Height - 1));

            title.Draw(g, TitelArea);
            labelLeft.Draw(g, LabelAreaLeft);
            labelBottom.Draw(g, LabelAreaBottom);

            axisY.Draw(g, AxisAreaY);
            axisX.Draw(g, new Rectangle(AxisAreaY.Right, AxisAreaX.Y, AxisAreaX.Width, AxisAreaX.Height));

            gridLines.Draw(g, SeriesArea);
            g.DrawRectangle(Pens.Black, SeriesArea);
            if (seriesCollection != null)
            {
                SmoothingMode smode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.HighQuality;
                seriesCollection.Draw(g, SeriesArea, axisX, axisY);
                g.SmoothingMode = smode;
            }
        }

        /// <summary>
        /// Picks min, max and tick for one axis from the bounds of the first data series, or
        /// returns the defaults (X 0 to 0.1 by 0.025, Y 0 to 0.5 by 0.1) when there is no series or
        /// no point. The span is matched to a table entry, min and max are moved to tick multiples,
        /// the match is repeated if the rounded span no longer fits, and max becomes min plus the
        /// chosen span.
        /// </summary>
        private AxisScalling CalculateAxisScalling(Axis.AxisAlignments AxisAligment)
        {
            AxisScalling asc = new AxisScalling();

            float tempMin;
            float tempMax;
            float tempTick;
            float range;
            if (AxisAligment == Axis.AxisAlignments.X)
            {
                tempMin = 0;
                tempMax = 0.1f;
                tempTick = 0.025f;
            }
            else
            {
                tempMin = 0;
                tempMax = 0.5f;
                tempTick = 0.1f;
            }


            if (seriesCollection != null && seriesCollection.DataSeriesList.Count >= 1 && seriesCollection.DataSeriesList[0].PointList.Count >= 1)
            {
                if (AxisAligment == Axis.AxisAlignments.X)
                {
                    //X - Neigung
                    tempMin = seriesCollection.DataSeriesList[0].BoundaryPointMin.X;
                    tempMax = seriesCollection.DataSeriesList[0].BoundaryPointMax.X;

                    // If no entry is larger than the span, range stays the last entry and tempTick
                    // keeps its default value.
                    range = AxisRangesX[AxisRangesX.Length - 1];
                    for (int i = 0; i < AxisRangesX.Length; i++)
                    {
                        if (AxisRangesX[i] > tempMax - tempMin)
                        {
                            range = AxisRangesX[i];
                            tempTick = AxisTicksX[i];
                            break;
                        }
                    }


                    // Moves tempMin to a tick multiple: an exact multiple is kept, otherwise the
                    // truncated multiple is moved one more tick away from zero. Example with tick
                    // 0.25: -0.13 gives -0.52 ticks, truncated to 0, so -0.25.
                    if (tempMin < 0)
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    // Same rounding for tempMax. Example with tick 0.25: 0.37 gives 1.48 ticks,
                    // truncated to 1, so 0.5.
                    if (tempMax < 0)
                    {
                        int tickCount = (int)(tempMax / tempTick);
                        if (Math.Abs(tempMax % tempTick) > 0)
                        {
                            tempMax = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMax = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMax / tempTick);
                        if (Math.Abs(tempMax % tempTick) > 0)
                        {
                            tempMax = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMax = tickCount * tempTick;
                        }
                    }

                    // Rounding to four decimals keeps float noise from forcing a larger span.
                    // Traced: bounds -0.13 and 0.37 give span 0.5, so range 0.75 with tick 0.25;
                    // rounding gives -0.25 and 0.5, span 0.75 still fits, and the result is -0.25
                    // to 0.5.
                    if (range < (float)Math.Round(tempMax - tempMin, 4))
                    {
                        range = AxisRangesX[AxisRangesX.Length - 1];
                        for (int i = 0; i < AxisRangesX.Length; i++)
                        {
                            if (AxisRangesX[i] > tempMax - tempMin)
                            {
                                range = AxisRangesX[i];
                                tempTick = AxisTicksX[i];
                                break;
                            }
                        }
                    }

                    // tempMin is rounded again because the retry above may have changed the tick.
                    if (tempMin < 0)
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }

                    // The final max comes from the table span rather than from the data, so the
                    // axis covers exactly one table range starting at the rounded min.
                    tempMax = (float)Math.Round(tempMin + range, 4);
                }
                else
                {
                    //Y - Teufe
                    tempMin = seriesCollection.DataSeriesList[0].BoundaryPointMin.Y;
                    tempMax = seriesCollection.DataSeriesList[0].BoundaryPointMax.Y;
                    // Same procedure on the Y bounds with the Y tables.
                    range = AxisRangesY[AxisRangesY.Length - 1];
                    for (int i = 0; i < AxisRangesY.Length; i++)
                    {
                        if (AxisRangesY[i] > tempMax - tempMin)
                        {
                            range = AxisRangesY[i];
                            tempTick = AxisTicksY[i];
                            break;
                        }
                    }


                    if (tempMin < 0)
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    if (tempMax < 0)
                    {
                        int tickCount = (int)(tempMax / tempTick);
                        if (Math.Abs(tempMax % tempTick) > 0)
                        {
                            tempMax = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMax = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMax / tempTick);
                        if (Math.Abs(tempMax % tempTick) > 0)
                        {
                            tempMax = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMax = tickCount * tempTick;
                        }
                    }

                    if (range < (float)Math.Round(tempMax - tempMin, 4))
                    {
                        range = AxisRangesY[AxisRangesY.Length - 1];
                        for (int i = 0; i < AxisRangesY.Length; i++)
                        {
                            if (AxisRangesY[i] > tempMax - tempMin)
                            {
                                range = AxisRangesY[i];
                                tempTick = AxisTicksY[i];
                                break;
                            }
                        }
                    }


                    if (tempMin < 0)
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick - tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }
                    else
                    {
                        int tickCount = (int)(tempMin / tempTick);
                        if (Math.Abs(tempMin % tempTick) > 0)
                        {
                            tempMin = tickCount * tempTick + tempTick;
                        }
                        else
                        {
                            tempMin = tickCount * tempTick;
                        }
                    }

                    // As for X, the Y axis spans exactly one table range from the rounded min.
                    tempMax = (float)Math.Round(tempMin + range, 4);
                }
            }

            asc.Max = tempMax;
            asc.Min = tempMin;
            asc.Tick = tempTick;

            return asc;
        }
        /// <summary>
        /// Applies both scalings; callers compute X and Y first and pass them together.
        /// </summary>
        private void SetAxisScallings(AxisScalling X, AxisScalling Y)
        {
            axisX.SetScallingValues(X.Min, X.Max, X.Tick);
            axisY.SetScallingValues(Y.Min, Y.Max, Y.Tick);
        }
        /// <summary>
        /// Lays out the rectangles from the text sizes and paddings: the title across the top above
        /// the plot, the left label and Y axis strip to the left of the series area, and the X axis
        /// strip and bottom label below it. The axes report their strip sizes for the largest
        /// available area, and the series area gets what remains.
        /// </summary>
        private void CalculateAreas(Rectangle DrawArea)
        {
            // H is the height taken by the title and bottom label, W the width of the left label
            // with its padding.
            float H = title.TextSize.Height + title.Padding * 2 + labelBottom.TextSize.Height + labelBottom.Padding * 2;
            float W = labelLeft.TextSize.Width + labelLeft.Padding * 2;

            float maxH = DrawArea.Height - H;
            float maxW = DrawArea.Width - W - labelLeft.Padding * 2 - labelLeft.TextSize.Width;

            RectangleF axisAreaX = axisX.GetAxisArea(new Rectangle(0, 0, (int)maxW, (int)maxH));
            RectangleF axisAreaY = axisY.GetAxisArea(new Rectangle(0, 0, (int)maxW, (int)maxH));

            SizeF plotAreaSize = new SizeF(maxW - axisAreaY.Width, maxH - axisAreaX.Height);

            TitelArea = new Rectangle((int)(labelLeft.TextSize.Width + labelLeft.Padding * 2 + axisAreaY.Width), 0,
                    (int)plotAreaSize.Width, (int)(title.TextSize.Height + title.Padding * 2));

            LabelAreaLeft = new Rectangle(0, TitelArea.Bottom, (int)(labelLeft.TextSize.Width + labelLeft.Padding * 2), (int)plotAreaSize.Height);
            LabelAreaBottom = new Rectangle(TitelArea.Left, LabelAreaLeft.Bottom + (int)axisAreaX.Height, TitelArea.Width, (int)(labelBottom.TextSize.Height + labelBottom.Padding * 2));

            AxisAreaY = new Rectangle(LabelAreaLeft.Right, LabelAreaLeft.Top, (int)axisAreaY.Width, LabelAreaLeft.Height);
            AxisAreaX = new Rectangle(AxisAreaY.Right, AxisAreaY.Bottom, LabelAreaBottom.Width, (int)axisAreaX.Height);
            SeriesArea = new Rectangle(AxisAreaY.Right, AxisAreaY.Top, AxisAreaX.Width, AxisAreaY.Height);
        }
    }
}
