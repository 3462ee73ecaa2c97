/*
 * Builds and draws a legend box listing every series of a shared series collection, each row with
 * a sample line, an optional marker and the series name. The box size is kept in ContentSize and
 * is recomputed when the collection or the style reports a change, or when the style is replaced,
 * so it is ready before Draw runs. Draw centres that box in the rectangle it receives and lays out
 * the rows by the tallest series name, which matches the height formula used for the size. Style
 * changes are forwarded as "Legend.Style." followed by the style's own name.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

namespace Chart2DLib
{
    public class Legend:INotifyPropertyChanged
    {
        public enum LegendPositionEnum { Right, Left, Bottom };

        private LegendStyle style;
        public LegendStyle Style
        {
            get { return style; }
            set
            {
                if (value != null)
                {
                    // Old style is unhooked before replacement; a null value is ignored. The new
                    // style's padding and font give the size.
                    style.PropertyChanged -= new PropertyChangedEventHandler(Style_PropertyChanged);
                    style = value;
                    style.PropertyChanged += new PropertyChangedEventHandler(Style_PropertyChanged);
                    ContentSize = CalculateContentSize();
                    OnPropertyChanged("Legend.Style");
                }
            }
        }

        /// <summary>
        /// This is the series collection given to the constructor; the legend subscribes to its
        /// PropertyChanged and reads DataSeriesList to size and draw the rows.
        /// </summary>
        private DataSeriesCollection dc;

        private LegendPositionEnum position;
        public LegendPositionEnum Position
        {
            get { return position; }
            set
            {
                position = value;
                OnPropertyChanged("Legend.Position");
            }
        }

        private bool visible;

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnPropertyChanged("Legend.Visible");
            }
        }

        private int padding = 3;
        public int Padding
        {
            get { return padding; }
            set
            {
                padding = value;
                OnPropertyChanged("Legend.Padding");
            }
        }

        private SizeF contentSize;
        public SizeF ContentSize
        {
            get { return contentSize; }
            private set
            {
                contentSize = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The default style is hooked here, so the Style setter always has an old style to unhook.
        /// </summary>
        public Legend(LegendPositionEnum Position, DataSeriesCollection dataSeriesCollection)
        {
            dc = dataSeriesCollection;
            dc.PropertyChanged += new PropertyChangedEventHandler(Dc_PropertyChanged);
            position = Position;
            style = new LegendStyle();
            style.PropertyChanged += new PropertyChangedEventHandler(Style_PropertyChanged);
            ContentSize = CalculateContentSize();
        }

        /// <summary>
        /// Only the size is recomputed; the legend raises no event of its own for collection
        /// changes.
        /// </summary>
        private void Dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ContentSize = CalculateContentSize();
        }

        private void Style_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ContentSize = CalculateContentSize();
            OnPropertyChanged("Legend.Style." + e.PropertyName);
        }

        /// <summary>
        /// Width example: padding 3, line length 30, widest name 50 and border 1 give 9 + 30 + 50 +
        /// 1 = 90.
        /// </summary>
        private SizeF CalculateContentSize()
        {
            SizeF szMaxTxt = GetMaxTextSize();
            // recompute dimensions based on maximum text sizes
            float newWidth = style.Padding * 3    // left and right main padding
                + style.LineLength              // sample lines width
                + szMaxTxt.Width                // maximum width of text strings
                + style.BorderThickness;        // left and right border thickness

            // Height example: padding 3, tallest name 12, border 1 and two series give 3 + (12 +
            // 3) * 2 + 1 = 34. With no series, the height is just padding plus border.
            float newHeight = style.Padding                                         // must add the upper padding
                + (szMaxTxt.Height + style.Padding) * dc.DataSeriesList.Count          // for each element add its height and the padding below
                + style.BorderThickness;                                            // bottom border thickness

            return new SizeF(newWidth, newHeight);
        }

        /// <summary>
        /// The widest and the tallest names are found separately, so the result may combine two
        /// different series. An empty collection gives 0 by 0.
        /// </summary>
        private SizeF GetMaxTextSize()
        {
            if (dc.DataSeriesList.Count <= 0) { return new SizeF(0, 0); }
            float maxWidth = 0, maxHeight = 0;
            SizeF tmpSize;
            foreach (DataSeries ds in dc.DataSeriesList)
            {
                tmpSize = CalculateTextSize(ds.Name, style.Font);
                if (maxWidth < tmpSize.Width)
                    maxWidth = tmpSize.Width;
                if (maxHeight < tmpSize.Height)
                    maxHeight = tmpSize.Height;
            }
            return new SizeF(maxWidth, maxHeight);
        }

        private static SizeF CalculateTextSize(string str, Font fnt)
        {
            return Util.GetDrawingStringSize(str, fnt);
        }

        public void Draw(Graphics g,Rectangle LabelRectArea)
        {
            #region Background
            // A hidden legend draws nothing, not even its background.
            if (!visible) { return; }
            //legeng background area centered
            Rectangle backAreaRect = new Rectangle((int)(LabelRectArea.X + LabelRectArea.Width / 2 - contentSize.Width / 2), (int)(LabelRectArea.Y + LabelRectArea.Height / 2 - contentSize.Height / 2), (int)contentSize.Width, (int)contentSize.Height);
            using (SolidBrush backBrush = new SolidBrush(style.BackColor)) { g.FillRectangle(backBrush, backAreaRect); }
            if (style.BorderVisible) { using (Pen borderPen = new Pen(style.BorderColor, style.BorderThickness)) { g.DrawRectangle(borderPen, backAreaRect); } }
            // An empty collection still gets its background and border, but no rows.
            if (dc.DataSeriesList.Count == 0) { return; }
            int index = 0;
            float lineOffset = GetMaxTextSize().Height;
            float Y;
            float X;
            #endregion

            foreach (DataSeries ds in dc.DataSeriesList)
            {
                // Example row centre: with box top 100, padding 3, border 1 and row height 12, row
                // 0 is at 100 + 3 + 0.5 + 6 = 109.5, and each following row is 15 lower.
                Y = backAreaRect.Top + style.Padding + style.BorderThickness / 2 + lineOffset / 2 + (lineOffset + style.Padding) * index;
                X = backAreaRect.Left + style.Padding + style.BorderThickness / 2;

                // The sample line uses the series' line color and thickness.
                using (Pen linePen = new Pen(ds.LineStyle.Color, ds.LineStyle.Thickness)) { g.DrawLine(linePen, X, Y, X + style.LineLength, Y); }

                if (ds.DataPointStyle.Visible)
                {
                    // The marker is drawn by the series itself at the middle of the sample line,
                    // so it matches the marker in the plot.
                    ds.DrawDataPoint(g, new PointF(X + style.LineLength / 2, Y));
                }
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                // The name starts one padding to the right of the sample line and is centred
                // vertically on the row.
                X = X + style.LineLength + style.Padding;
                using (SolidBrush textBrush = new SolidBrush(style.ForeColor)) { g.DrawString(ds.Name, style.Font, textBrush, X, Y, format); }
                format.Dispose();
                index++;
            }
        }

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
