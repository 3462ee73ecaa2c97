/*
 * Holds one axis's scale (minimum, maximum, tick) and its appearance. It recomputes the derived
 * label size and partition whenever a scale value or the font changes, and raises PropertyChanged
 * with names prefixed "Axis.". GetAxisArea reserves a strip of the plot area from the largest
 * label size, the padding and any outside tick length. Draw then walks from minimum in tick steps,
 * placing each label and tick at a linear position inside the rectangle it is given. Labels are
 * formatted the same way when measured and when drawn, so the reserved strip fits the drawn text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Chart2DLib
{
    public class Axis : INotifyPropertyChanged
    {
        public enum AxisAlignments { X, Y }
        public enum TickLineStyles { None, Inside, Outside, InsideOutside }

        public event PropertyChangedEventHandler PropertyChanged;
        #region "private static fields"

        #endregion

        #region "private instance fields"
        /// <summary>
        /// Set only by the constructor. Y gives a vertical strip on the left of the plot area, and
        /// X gives a horizontal strip along its bottom.
        /// </summary>
        private AxisAlignments axisAligment;

        private float minimum = -1;
        private float maximum = 1;
        private float tick = 0.5f;
        private float partition = 2;

        private int tickDecimals = 0;

        /// <summary>
        /// Width and height are maximised separately over all labels, so they may come from two
        /// different labels.
        /// </summary>
        private SizeF maxValueTextSize;

        /// <summary>
        /// Used both to measure labels in CalculatemaxValueTextSize and to draw them. Only the Font
        /// setter remeasures.
        /// </summary>
        Font font = new Font("Arial", 8, FontStyle.Regular);
        Color foreColor = Color.Black;

        /// <summary>
        /// Pixels left clear on each side of the labels across the axis, counted twice in
        /// GetAxisArea.
        /// </summary>
        int padding = 3;

        float tickLineLength = 5;
        float tickLineThickness = 1;

        /// <summary>
        /// Only Outside and InsideOutside reserve tick space in GetAxisArea and draw tick lines in
        /// Draw. None and Inside draw no tick lines here.
        /// </summary>
        TickLineStyles tickLineStyle = TickLineStyles.Outside;

        /// <summary>
        /// When set, a Y axis puts minimum at the top, and an X axis puts minimum at the right
        /// edge.
        /// </summary>
        bool reverseValues = false;
        #endregion

        #region "property methods"
        /// <summary>
        /// Unlike the Minimum and Maximum setters, min and max are stored without comparing them.
        /// If max is below min, the label loop runs zero times and MaxValueTextSize becomes 0 by 0.
        /// Derived values are refreshed in the order tick decimals, label size, partition, and one
        /// "Axis.Scalling" event is raised.
        /// </summary>
        public void SetScallingValues(float min, float max, float ticks)
        {
            minimum = min;
            maximum = max;
            // Tick is rounded to four places to match the "F4" label format. For example, 0.333333
            // becomes 0.3333. A tick that rounds to zero or below never steps past the maximum, so
            // the old tick is kept for it.
            if (System.Math.Round(ticks, 4) > 0) { tick = (float)System.Math.Round(ticks, 4); }
            tickDecimals = Util.CalculateFloatDecimals(tick);
            maxValueTextSize = CalculatemaxValueTextSize();
            partition = CalculatePartition();

            OnPropertyChanged("Axis.Scalling");
        }
        /// <summary>
        /// A value not below maximum is dropped silently with no event. Tick decimals depend only
        /// on tick, so they are not recomputed.
        /// </summary>
        public float Minimum
        {
            get { return minimum; }
            set
            {
                if (value < maximum)
                {
                    minimum = value;
                    partition = CalculatePartition(); 
                    maxValueTextSize = CalculatemaxValueTextSize();
                    OnPropertyChanged("Axis.Minimum");
                }
            }
        }
        /// <summary>
        /// A value not above minimum is dropped silently with no event.
        /// </summary>
        public float Maximum
        {
            get { return maximum; }
            set
            {
                if (value > minimum)
                {
                    maximum = value;
                    partition = CalculatePartition();
                    maxValueTextSize = CalculatemaxValueTextSize();
                    OnPropertyChanged("Axis.Maximum");
                }
            }
        }
        public float Tick
        {
            get { return tick; }
            set
            {
                // A value that rounds to zero or below is ignored and raises no event, so the
                // labels always step past the maximum.
                if (System.Math.Round(value, 4) > 0)
                {
                    tick = (float)System.Math.Round(value, 4);
                    tickDecimals = Util.CalculateFloatDecimals(tick);
                    maxValueTextSize = CalculatemaxValueTextSize();
                    partition = CalculatePartition();
                    OnPropertyChanged("Axis.Tick");
                }
            }
        }
        /// <summary>
        /// Derived only. It is written by the scale setters through CalculatePartition and cannot
        /// be set from outside.
        /// </summary>
        public float Partition
        {
            get { return partition; }
            private set { partition = value; }
        }
        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                maxValueTextSize = CalculatemaxValueTextSize();
                OnPropertyChanged("Axis.Font");
            }
        }
        /// <summary>
        /// This setter and the ones below only store the value and raise an event. TickLineLength
        /// and TickLineStyle take effect the next time GetAxisArea or Draw runs.
        /// </summary>
        public Color ForeColor
        {
            get { return foreColor;}
            set{ foreColor = value; OnPropertyChanged("Axis.ForeColor");}
        }
        public SizeF MaxValueTextSize
        {
            get { return maxValueTextSize; }
            private set { maxValueTextSize = value; }
        }
        public int Padding
        {
            get { return padding; }
            set { padding = value; OnPropertyChanged("Axis.Padding"); }
        }
        public float TickLineLength
        {
            get { return tickLineLength; }
            set { tickLineLength = value;  OnPropertyChanged("Axis.TickLineLength");}
        }
        public float TickLineThickness
        {
            get { return tickLineThickness; }
            set { tickLineThickness = value;  OnPropertyChanged("Axis.TickLineThickness");}
        }
        public TickLineStyles TickLineStyle
        {
            get { return tickLineStyle; }
            set { tickLineStyle = value; OnPropertyChanged("Axis.TickLineStyle"); }
        }
        public bool ReverseValues
        {
            get { return reverseValues; }
            set { reverseValues = value;  OnPropertyChanged("Axis.ReverseValues");}
        }
        #endregion

        /// <summary>
        /// Only the label size is measured here. With the defaults the labels are -1, -0.5, 0, 0.5
        /// and 1. Partition keeps its field initializer until a scale setter runs.
        /// </summary>
        public Axis(AxisAlignments AxisAlignment)
        {
            axisAligment = AxisAlignment;
            maxValueTextSize = CalculatemaxValueTextSize();
            
        }

        #region "private methods"
        /// <summary>
        /// Partition is the number of tick steps across the range. With min -1, max 1 and tick 0.5,
        /// it is 4.
        /// </summary>
        private float CalculatePartition()
        {
            // Tick is kept positive by the setters. If SetScallingValues stores equal min and max,
            // the result is 0.
            return (maximum - minimum) / tick;
        }
        private SizeF CalculatemaxValueTextSize()
        {
            List<string> valuestrings = new List<string>();

            // Values come from repeated addition starting at minimum, exactly as in Draw, so the
            // measured labels are the ones that get drawn.
            float value = minimum;
            // The setters keep tick positive, so value always moves past maximum.
            while (value <= maximum)
            {
                // "F4" gives four decimals, and the trims then drop trailing zeros and a bare '.'
                // or ',' decimal separator. For example, 0.5 becomes "0.5000", then "0.5", and 1
                // becomes "1.0000", then "1.", then "1".
                valuestrings.Add(value.ToString("F4").TrimEnd('0').TrimEnd('.').TrimEnd(','));
                value += tick;
            }

            // Reached when maximum is below minimum, so no label fits.
            if (valuestrings.Count == 0)
            {
                return new SizeF(0, 0);
            }
            float maxwidth = 0; float maxheight = 0;
            SizeF sizeoftext;
            foreach(string tstring in valuestrings)
            {
                sizeoftext = Util.GetDrawingStringSize(tstring, font);
                if (sizeoftext.Width > maxwidth)
                {
                    maxwidth = sizeoftext.Width;
                }
                if (sizeoftext.Height > maxheight)
                {
                    maxheight = sizeoftext.Height;
                }
            }
            valuestrings = null;

            return new SizeF(maxwidth, maxheight);
        }
        #endregion

        #region "public methods"
        /// <summary>
        /// For Y, the strip is as tall as PlotArea and as wide as 2*padding plus the widest label,
        /// plus TickLineLength for outside ticks. For example, padding 3, label width 20 and length
        /// 5 give 31. For X, the strip is as wide as PlotArea and sits at its bottom. The two
        /// strips overlap in the bottom-left corner.
        /// </summary>
        public Rectangle GetAxisArea(Rectangle PlotArea)
        {
            Rectangle AxisRectArea;
            float sizeWidth ,sizeHeight;

            if (axisAligment == AxisAlignments.Y)
            {
                sizeHeight = PlotArea.Height;
                sizeWidth = padding * 2 + maxValueTextSize.Width;
                if (tickLineStyle == TickLineStyles.Outside || tickLineStyle == TickLineStyles.InsideOutside)
                {
                    sizeWidth += TickLineLength;
                }
                AxisRectArea = new Rectangle(PlotArea.Left, PlotArea.Top, (int)sizeWidth, (int)sizeHeight);
            }
            else
            {
                sizeWidth = PlotArea.Width;
                sizeHeight = padding * 2 + maxValueTextSize.Height;
                if (tickLineStyle == TickLineStyles.Outside || tickLineStyle == TickLineStyles.InsideOutside)
                {
                    sizeHeight += TickLineLength;
                }
                // Float sizes are truncated to int, and the strip is placed upward from
                // PlotArea.Bottom.
                AxisRectArea = new Rectangle(PlotArea.Left, PlotArea.Bottom - (int)sizeHeight, (int)sizeWidth, (int)sizeHeight);                
            }

            return AxisRectArea;
        }
        /// <summary>
        /// Each value maps linearly from minimum to maximum across the rectangle. On a Y axis with
        /// top 0, height 200, min -1 and max 1, the value 0 lands at 200 - 1*200/2 = 100. Dividing
        /// by maximum - minimum relies on the setters keeping them apart.
        /// </summary>
        public void Draw(Graphics g, Rectangle AxisRectArea)
        {
            float val = minimum;

            Pen tickPen = new Pen(foreColor, tickLineThickness);
            SolidBrush textBrush = new SolidBrush(foreColor);
            StringFormat format = new StringFormat();
            string valstring = "";

            if (axisAligment == AxisAlignments.Y)
            {
                // Labels are centred vertically on the tick position.
                format.LineAlignment = StringAlignment.Center;
                while (val <= maximum)
                {
                    float height; 
                    if (reverseValues)
                    {
                        height = AxisRectArea.Top + (val - minimum) * AxisRectArea.Height / (maximum - minimum);
                    }
                    else
                    {
                        height = AxisRectArea.Bottom - (val - minimum) * AxisRectArea.Height / (maximum - minimum);
                    }

                    valstring = val.ToString("F4").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    // Text starts padding pixels in from the left edge, and tick lines sit on the
                    // right edge next to the graph.
                    g.DrawString(valstring, Font, textBrush,
                        AxisRectArea.Left + padding, height, format);
                    if (tickLineStyle == TickLineStyles.Outside || tickLineStyle == TickLineStyles.InsideOutside)
                    {
                        g.DrawLine(tickPen, AxisRectArea.Right - TickLineLength, height, AxisRectArea.Right, height);
                    }
                    val += tick;
                }                
            }
            else
            {
                // Labels are centred horizontally on the tick position.
                format.Alignment = StringAlignment.Center;
                while (val <= maximum)
                {
                    float width;
                    if (reverseValues)
                    {
                        width = AxisRectArea.Right - (val - minimum) * AxisRectArea.Width / (maximum - minimum);
                    }
                    else
                    {
                        width = AxisRectArea.Left + (val - minimum) * AxisRectArea.Width / (maximum - minimum);
                    }

                    valstring = val.ToString("F4").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    // The label is drawn below the tick length only when outside ticks are drawn,
                    // to match the height that GetAxisArea reserves.
                    g.DrawString(valstring, Font, textBrush,
                        width, AxisRectArea.Top + (tickLineStyle == TickLineStyles.Outside || tickLineStyle == TickLineStyles.InsideOutside ? TickLineLength : 0) + padding, format);
                    if (tickLineStyle == TickLineStyles.Outside || tickLineStyle == TickLineStyles.InsideOutside)
                    {
                        // Ticks hang down from the top edge of the strip, which is the side that
                        // touches the graph.
                        g.DrawLine(tickPen, width, AxisRectArea.Top, width, AxisRectArea.Top + TickLineLength);
                    }
                    val += tick;
                }
            }
            format.Dispose();
            textBrush.Dispose();
            tickPen.Dispose();
        }
        #endregion

        /// <summary>
        /// The handler is copied to a local so that a subscriber leaving between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
