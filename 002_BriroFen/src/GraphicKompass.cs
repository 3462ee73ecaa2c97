/*
 * Draws a compass dial with GDI+ into a rectangle, with a needle whose angle can glide toward new
 * targets on a timer. GraphicKompass holds the drawing settings, raises PropertyChanged from each
 * setter, and re-raises its inner Kompass's changes with a "Cmp." prefix so a host knows to
 * redraw. Kompass smooths the angle by averaging its sine and cosine, so a turn across north takes
 * the short way. Inklinometer instead clamps an angle to ±90° and eases it linearly. Both use a 20
 * ms System.Timers.Timer with no synchronizing object, so tick-driven change events arrive on a
 * thread-pool thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Chart2DLib;

namespace BriroFen
{
    public class GraphicKompass : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The source of the needle angle; its "CurrentAngle" notifications reach listeners as
        /// "Cmp.CurrentAngle".
        /// </summary>
        private Kompass Cmp = new Kompass();

        #region Darstellung Himmelsrichtungen

        private string strNorth = "N";

        public string StrNorth
        {
            get { return strNorth; }
            set { strNorth = value; OnPropertyChanged("StrNorth"); }
        }
        private string strSouth = "S";

        public string StrSouth
        {
            get { return strSouth; }
            set { strSouth = value; OnPropertyChanged("StrSouth"); }
        }
        private string strEast = "E";

        public string StrEast
        {
            get { return strEast; }
            set { strEast = value; OnPropertyChanged("StrEast"); }
        }
        private string strWest = "W";

        public string StrWest
        {
            get { return strWest; }
            set { strWest = value; OnPropertyChanged("StrWest"); }
        }
        
        private Font directionFont = new Font("Arial", 10, FontStyle.Bold);

        public Font DirectionFont
        {
            get { return directionFont; }
            set { directionFont = value; OnPropertyChanged("DirectionFont"); }
        }
        /// <summary>
        /// The gap between the ring and each direction letter. The radius calculation reserves it
        /// twice on each side, four times in total per axis.
        /// </summary>
        private float directionPadding = 2;

        public float DirectionPadding
        {
            get { return directionPadding; }
            set { directionPadding = value; OnPropertyChanged("DirectionPadding"); }
        }

        #endregion

        #region Kompasskreis

        private float kompassContourWidth = 2;

        public float KompassContourWidth
        {
            get { return kompassContourWidth; }
            set { kompassContourWidth = value; OnPropertyChanged("KompassContourWidth"); }
        }
        private Color kompassContourColor = Color.RoyalBlue;

        public Color KompassContourColor
        {
            get { return kompassContourColor; }
            set { kompassContourColor = value; OnPropertyChanged("KompassContourColor"); }
        }
        private Color kompassBackGroundColor = Color.White;

        public Color KompassBackGroundColor
        {
            get { return kompassBackGroundColor; }
            set { kompassBackGroundColor = value; OnPropertyChanged("KompassBackGroundColor"); }
        }
        private float dotLineWidth = 1.5f;

        public float DotLineWidth
        {
            get { return dotLineWidth; }
            set { dotLineWidth = value; OnPropertyChanged("DotLineWidth"); }
        }
        private Color dotLineColor = Color.Gray;

        public Color DotLineColor
        {
            get { return dotLineColor; }
            set { dotLineColor = value; OnPropertyChanged("DotLineColor"); }
        }
        private Color directionColor = Color.Red;

        public Color DirectionColor
        {
            get { return directionColor; }
            set { directionColor = value; OnPropertyChanged("DirectionColor"); }
        }

        #endregion

        #region Angabe des Winkels

        private Font valueFont = new Font("Arial", 8, FontStyle.Bold);

        public Font ValueFont
        {
            get { return valueFont; }
            set { valueFont = value; OnPropertyChanged("ValueFont"); }
        }
        private float valuePadding = 1;

        public float ValuePadding
        {
            get { return valuePadding; }
            set { valuePadding = value; OnPropertyChanged("ValuePadding"); }
        }

        private Color valueColor = Color.SpringGreen;

        public Color ValueColor
        {
            get { return valueColor; }
            set { valueColor = value; OnPropertyChanged("ValueColor"); }
        }
        private Color valueBackGroundColor = Color.Black;

        public Color ValueBackGroundColor
        {
            get { return valueBackGroundColor; }
            set { valueBackGroundColor = value; OnPropertyChanged("ValueBackGroundColor"); }
        }
        private float valueBorderWidth = 1;

        public float ValueBorderWidth
        {
            get { return valueBorderWidth; }
            set { valueBorderWidth = value; OnPropertyChanged("ValueBorderWidth"); }
        }
        private Color valueBorderColor = Color.Black;

        public Color ValueBorderColor
        {
            get { return valueBorderColor; }
            set { valueBorderColor = value; OnPropertyChanged("ValueBorderColor"); }
        }

        #endregion

        #region Letzter BLV Kopf

        private Color nadelColor = Color.Green;

        public Color NadelColor
        {
            get { return nadelColor; }
            set { nadelColor = value; OnPropertyChanged("NadelColor"); }
        }
        private float nadelBorderWidth = 1;

        public float NadelBorderWidth
        {
            get { return nadelBorderWidth; }
            set { nadelBorderWidth = value; OnPropertyChanged("NadelBorderWidth"); }
        }
        private Color nadelBorderColor = Color.Black;

        public Color NadelBorderColor
        {
            get { return nadelBorderColor; }
            set { nadelBorderColor = value; OnPropertyChanged("NadelBorderColor"); }
        }

        /// <summary>
        /// These three factors scale against the half-diameter returned by the background. With
        /// 100, the tip lies 80 from the centre, the tail 20 and each side 15.
        /// </summary>
        private float nadelLengthFactorNorth = 0.8f;

        public float NadelLengthFactorNorth
        {
            get { return nadelLengthFactorNorth; }
            set { nadelLengthFactorNorth = value; OnPropertyChanged("NadelLengthFactorNorth"); }
        }
        private float nadelLengthFactorSouth = 0.2f;

        public float NadelLengthFactorSouth
        {
            get { return nadelLengthFactorSouth; }
            set { nadelLengthFactorSouth = value; OnPropertyChanged("NadelLengthFactorSouth"); }
        }

        private float nadelWidthFactor = 0.15f;

        public float NadelWidthFactor
        {
            get { return nadelWidthFactor; }
            set { nadelWidthFactor = value; OnPropertyChanged("NadelWidthFactor"); }
        }

        #endregion
        #region Actions

        /// <summary>
        /// Kompass already starts its timer in its own constructor, because smoothing defaults to
        /// on.
        /// </summary>
        public GraphicKompass()
        {
            this.Cmp.PropertyChanged += new PropertyChangedEventHandler(Cmp_PropertyChanged);
        }

        private void Cmp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("Cmp." + e.PropertyName);
        }

        /// <summary>
        /// Kompass clamps the factor to the range 0.0001 to 1. With 0.75, each 20 ms tick keeps 75%
        /// of the previous direction vector.
        /// </summary>
        public void EnableSmoothing(float SmoothingFaktor)
        {
            this.Cmp.SmoothingFaktor = SmoothingFaktor;
            this.Cmp.Smoothing = true;
        }

        /// <summary>
        /// Once smoothing is off, getCurrentAngle returns the last set angle at once. No change
        /// event is raised here, so a host listening for changes sees the new value on the next
        /// SetAngle.
        /// </summary>
        public void DisableSmoothing()
        {
            this.Cmp.Smoothing = false;
        }

        /// <summary>
        /// Setzt den Winkel der Nadel des Kompasses
        /// </summary>
        /// <param name="Angle">Winkel in °</param>
        public void SetAngle(float Angle)
        {
            // Any float is accepted. With smoothing on, 370 and 10 end at the same needle
            // position, but with smoothing off the box shows 370.00.
            Cmp.SetAngle(Angle);
        }

        public void Draw(Graphics g, Rectangle DrawArea)
        {
            // Below 50 px in either dimension nothing is drawn, and the Graphics state is left
            // untouched.
            if (DrawArea.Width < 50 ||
                DrawArea.Height < 50)
                return;
            // The smoothing mode and transform are saved because each drawing step replaces
            // g.Transform outright instead of composing with it.
            SmoothingMode sm = g.SmoothingMode;
            Matrix HostTransform = g.Transform;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The order matters: the background sets a centre-only transform that the value box
            // also uses. The needle comes last with its own rotated transform, so it is drawn on
            // top. The caller's transform is put back at the end.
            float Radius = DrawKompassBackGround(g, DrawArea);
            DrawValue(g, DrawArea);
            this.ApplyTransformation(g, DrawArea, Radius);

            g.SmoothingMode = sm;
            g.Transform = HostTransform;
            HostTransform.Dispose();
        

        }
        #endregion

        #region Graphische Elemente
        /// <summary>
        /// Sizes the dial from the smaller side of the area, minus room for the letters, and moves
        /// the origin to the area's centre. Example: a 200×150 area with 16 px letters and padding
        /// 2 gives 150 − (32 + 8) = 110 as the circle's diameter (held in Radius), and 55 is
        /// returned.
        /// </summary>
        private float DrawKompassBackGround(Graphics g, Rectangle DrawArea)
        {
            float HeightNorth = Util.GetDrawingStringSize(strNorth, DirectionFont).Height;
            float HeightSouth = Util.GetDrawingStringSize(strSouth, DirectionFont).Height;
            float HeightEast = Util.GetDrawingStringSize(strEast, DirectionFont).Height;
            float HeightWest = Util.GetDrawingStringSize(strWest, DirectionFont).Height;
            int MinLength = Math.Min(DrawArea.Width, DrawArea.Height);
            float VerticalBorderText = Math.Max(HeightNorth, HeightSouth);
            float HorizontalBorderText = Math.Max(HeightEast, HeightWest);

            // Both axes reserve space from text heights, east/west included, and the smaller of
            // the two results is used.
            float Radius = Math.Min(MinLength - (HorizontalBorderText * 2 + DirectionPadding *4), MinLength - (VerticalBorderText*2 + DirectionPadding *4) );
            Matrix mtx = new Matrix();
            // The centre is half the width and height measured from the Graphics origin, so
            // DrawArea's X and Y do not shift it.
            mtx.Translate(DrawArea.Width / 2, DrawArea.Height / 2);
            g.Transform = mtx;
            mtx.Dispose();

            Pen p = new Pen(KompassContourColor, KompassContourWidth);
            using (SolidBrush BackGroundBrush = new SolidBrush(KompassBackGroundColor)) { g.FillEllipse(BackGroundBrush, -Radius / 2, -Radius / 2, Radius, Radius); }
            g.DrawEllipse(p, -Radius / 2, -Radius / 2, Radius, Radius);

            Pen pdot = new Pen(DotLineColor, DotLineWidth);
            pdot.DashStyle = DashStyle.Dot;
            g.DrawLine(pdot, new PointF(-Radius/2, 0), new PointF(Radius / 2, 0) );
            g.DrawLine(pdot, new PointF(0, -Radius / 2), new PointF(0, Radius / 2));

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            SolidBrush DirectionBrush = new SolidBrush(DirectionColor);
            // Each label centre sits at the ring edge plus the padding plus half the label height,
            // which puts the text just outside the circle.
            g.DrawString(strNorth, DirectionFont, DirectionBrush, new PointF(0, -(Radius/2 + DirectionPadding + VerticalBorderText /2) ), sf);
            g.DrawString(strSouth, DirectionFont, DirectionBrush, new PointF(0, Radius/2 + DirectionPadding + VerticalBorderText/2), sf);
            g.DrawString(strEast, DirectionFont, DirectionBrush, new PointF(Radius / 2 + DirectionPadding + HorizontalBorderText / 2, 0), sf);
            g.DrawString(strWest, DirectionFont, DirectionBrush, new PointF(-(Radius / 2 + DirectionPadding + HorizontalBorderText / 2), 0), sf);

            DirectionBrush.Dispose();
            sf.Dispose();

            pdot.Dispose();
            p.Dispose();
            // Half of the diameter, used as the needle's reference length.
            return Radius / 2;
        }

        /// <summary>
        /// Draws the current angle with two decimals in the lower-right corner of the centred
        /// square. Example: a 200×150 area, 40×14 text, padding 1 and border 1 give a 43×17 box at
        /// x = 75 − 43 − 1 = 31 and y = 75 − 17 − 1 = 57, ending just inside the square's corner.
        /// It relies on the centre-only transform left by the background.
        /// </summary>
        private void DrawValue(Graphics g, Rectangle DrawArea)
        {
            // "F2" formats with the current culture, so the decimal separator follows the system
            // settings.
            string Val = Cmp.getCurrentAngle().ToString("F2");
            SizeF TextSize = g.MeasureString(Val, ValueFont);
            int MinLength = Math.Min(DrawArea.Width, DrawArea.Height);
            float x, y;
            float width = TextSize.Width + valuePadding * 2 + valueBorderWidth;
            float height = TextSize.Height + valuePadding * 2 + valueBorderWidth;
            // DrawArea.Height / 2 and MinLength / 2 are integer divisions, so odd sizes lose half
            // a pixel.
            y = DrawArea.Height / 2 - height - valuePadding;
            x = MinLength / 2 - width - valuePadding;

            Rectangle RectValueBox = new Rectangle((int)x, (int)y, (int)width, (int)height);
            using (SolidBrush ValueBackBrush = new SolidBrush(valueBackGroundColor)) { g.FillRectangle(ValueBackBrush, RectValueBox); }
            Pen pValueBox = new Pen(valueBorderColor, valueBorderWidth);
            g.DrawRectangle(pValueBox, RectValueBox);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            using (SolidBrush ValueBrush = new SolidBrush(ValueColor)) { g.DrawString(Val, ValueFont, ValueBrush, Util.GetRectangleCenter(RectValueBox), sf); }

            pValueBox.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Builds a kite in the needle's own frame: long tip up (negative y), short tail down, and
        /// two side points on the horizontal axis. The caller's rotation then turns it.
        /// </summary>
        private void DrawNadel(Graphics g, Rectangle DrawArea, float Radius)
        {
            PointF[] PointsNadel = new PointF[4];
            PointsNadel[0] = new PointF(0, -Radius * NadelLengthFactorNorth);
            PointsNadel[1] = new PointF(-Radius * NadelWidthFactor, 0);
            PointsNadel[2] = new PointF(0, Radius *  NadelLengthFactorSouth);
            PointsNadel[3] = new PointF(Radius *  NadelWidthFactor, 0);

            Pen p = new Pen(this.NadelBorderColor, this.NadelBorderWidth);
            using (SolidBrush NadelBrush = new SolidBrush(this.NadelColor)) { g.FillPolygon(NadelBrush, PointsNadel); }
            g.DrawPolygon(p, PointsNadel);
            p.Dispose();
        }
        #endregion

        /// <summary>
        /// Translates to the dial centre and rotates about the local origin. The rotation is
        /// prepended, so it applies before the move and the needle spins in place. Because screen y
        /// points down, positive angles turn clockwise: 90 points the tip at the east label. It
        /// also draws the needle.
        /// </summary>
        private void ApplyTransformation(Graphics g, Rectangle DrawArea, float Radius)
        {

            Matrix mx = new Matrix();
            mx.Translate(DrawArea.Width / 2, DrawArea.Height / 2);
            mx.RotateAt(Cmp.getCurrentAngle(), new PointF(0, 0));

            g.Transform = mx;
            mx.Dispose();
            this.DrawNadel(g, DrawArea, Radius);
        }
    }

    /// <summary>
    /// Holds an angle clamped to -90…90, optionally eased toward new values. "CurrentAngle" is
    /// raised on every set and on each tick.
    /// </summary>
    public class Inklinometer : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Variables
        /// <summary>
        /// Eingestellter Winkel
        /// </summary>
        private float setAngle = 0.0f;

        /// <summary>
        /// Berechneter Winkel zwischen altem und neuem Winkel
        /// </summary>
        private float processAngle = 0.0f;

        /// <summary>
        /// Ticks about 50 times a second while running.
        /// </summary>
        private System.Timers.Timer updateTimer = new System.Timers.Timer(20);

        private bool smoothing = true;
        /// <summary>
        /// Gibt an ob die Winkel angleichung aktiv ist
        /// </summary>
        public bool Smoothing
        {
            get { return smoothing; }
            set
            {
                // Turning smoothing off stops the timer and leaves processAngle where it was.
                // Turning it back on resumes easing from there.
                this.smoothing = value;
                if (value)
                    updateTimer.Start();
                else
                    updateTimer.Stop();

                OnPropertyChanged("Smoothing");

            }
        }

        private float smoothingFaktor = 0.75f;
        /// <summary>
        /// Faktor mit dem der Altewert gewichtet wird: 0.1 = 10%
        /// </summary>
        public float SmoothingFaktor
        {
            get { return smoothingFaktor; }
            set
            {
                // At the upper clamp of 1, the first tick computes no movement, takes the snap
                // branch and jumps to the target. Near the lower clamp, the first step covers
                // almost the whole distance.
                if (value <= 0)
                    this.smoothingFaktor = 0.0001f;
                else if (value > 1)
                    this.smoothingFaktor = 1;
                else
                    this.smoothingFaktor = value;
            }
        }
        #endregion

        /// <summary>
        /// Gibt den Winkel an
        /// </summary>
        public float Angle
        {
            // While smoothing, readers see the eased value, not the one last assigned.
            get
            {
                if (this.smoothing)
                    return this.processAngle;
                else
                    return this.setAngle;
            }

            set
            {
                // Comparisons with NaN are false, so NaN falls through both range checks to the
                // IsNaN case and becomes 0. Example: 120 becomes 90.
                if (value > 90)
                    this.setAngle = 90;
                else if (value < -90)
                    this.setAngle = -90;
                else if (float.IsNaN(value))
                    this.setAngle = 0;
                else
                    this.setAngle = value;

                // Without smoothing, processAngle follows immediately, so turning smoothing on
                // later does not ease from an old value.
                if (!this.smoothing)
                    this.processAngle = this.setAngle;

                this.updateTimer.Start();
                OnPropertyChanged("CurrentAngle");
            }
        }

        /// <summary>
        /// Initialisiert den Inklinometer
        /// </summary>
        public Inklinometer()
        {
            //Timer Funktion auf Event Timer_Elapsed anmelden
            this.updateTimer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_Elapsed);

            //Wenn Smoothung aktiv ist, wird der Timer gestart
            if (this.Smoothing)
                this.updateTimer.Start();


        }

        /// <summary>
        /// Timer Methode, die den Winkel vom alten zum neuen Wert angleicht
        /// </summary>
        private void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //Aktueller Winkel in Hundertstel Grad
            int oldtmp = (int)(this.Angle * 100);

            //Neuer Winkel, wird gewichtet aus manuellem Winkel und dem alten Winkel
            float tmp = this.smoothingFaktor * this.processAngle + this.setAngle * (1 - this.smoothingFaktor);

            //Wenn der aktuelle Korrospoindiert, Wert setzen und Timer Beenden, an sonnsten tmp auf curent schreiben
            if (oldtmp != (int)(tmp * 100))
            {
                // Each tick closes 25% of the gap at factor 0.75. From 0 toward 10, the steps are
                // 2.5, 4.375, 5.78 and so on.
                this.processAngle = tmp;
                OnPropertyChanged("CurrentAngle");
            }
            else
            {
                // Reached as soon as one step no longer changes the value in truncated hundredths
                // of a degree. Snapping to setAngle removes the remaining gap, and the timer stays
                // stopped until Angle is set or smoothing is turned on.
                this.processAngle = this.setAngle;
                this.updateTimer.Stop();
                OnPropertyChanged("CurrentAngle");
            }
        }
    }

    /// <summary>
    /// Keeps the target angle and a smoothed direction vector. The displayed angle is taken from
    /// the vector, so it wraps to -180…180.
    /// </summary>
    internal class Kompass : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The raw target in degrees. It is never wrapped or clamped.
        /// </summary>
        private float angle = 0.0f;

        private System.Timers.Timer updateTimer = new System.Timers.Timer(20);

        private bool smoothing = true;
        
        private float smoothingFaktor = 0.75f;

        /// <summary>
        /// The running average of the target's unit vector. It starts at (0, 0), which Atan2 reads
        /// as 0°. During a turn the vector can be shorter than 1, but only its direction is used.
        /// </summary>
        private float lastSin;
        private float lastCos;
        
        /// <summary>
        /// Unlike the drawing settings, this setter raises no change event.
        /// </summary>
        public bool Smoothing
        {
            get { return smoothing; }
            set
            {
                this.smoothing = value;
                if (value)
                    updateTimer.Start();
                else
                    updateTimer.Stop();
            }
        }

        public float SmoothingFaktor
        {
            get { return smoothingFaktor; }
            set
            {
                if (value <= 0)
                    this.smoothingFaktor = 0.0001f;
                else if (value > 1)
                    this.smoothingFaktor = 1;
                else
                    this.smoothingFaktor = value;
            }
        }

        public Kompass()
        {
            //Timer Funktion auf Event Timer_Elapsed anmelden
            this.updateTimer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_Elapsed);

            //Wenn Smoothung aktiv ist, wird der Timer gestart
            if (this.Smoothing)
                this.updateTimer.Start();
        }

        public float getCurrentAngle()
        {
            // Example: with the vector settled on a target of 370, this returns about 10.
            if (this.Smoothing)
                return (float)Math.Atan2(lastSin, lastCos) * 180F / (float)Math.PI;
            return angle;
        }

        public void SetAngle(float Angle)
        {
            this.angle = Angle;
            // Without smoothing, listeners are told at once. With smoothing, the events come from
            // the timer ticks instead.
            if (!this.Smoothing)
                OnPropertyChanged("CurrentAngle");
            else
                this.updateTimer.Start();
        }

        /// <summary>
        /// Timer Methode, die den Winkel vom alten zum neuen Wert angleicht
        /// </summary>
        private void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //Aktueller Winkel in Hundertstel Grad
            int oldtmp = (int)(this.getCurrentAngle() * 100);

            //Neuer Winkel, wird gewichtet aus manuellem Winkel und dem alten Winkel
            this.lastSin = (float)(this.SmoothingFaktor * this.lastSin + (1 - this.SmoothingFaktor) * Math.Sin(this.angle * Math.PI / 180));
            // Both components move toward the target's sine and cosine. From 350° toward 10° at
            // factor 0.75, the first tick gives sin −0.087 and cos 0.985, about −5°, so the needle
            // passes through north rather than south.
            this.lastCos = (float)(this.SmoothingFaktor * this.lastCos + (1 - this.SmoothingFaktor) * Math.Cos(this.angle * Math.PI / 180));


            //Wenn der aktuelle Korrospoindiert, Wert setzen und Timer Beenden, an sonnsten tmp auf curent schreiben
            if (oldtmp != (int)(this.getCurrentAngle() * 100))
            {
                OnPropertyChanged("CurrentAngle");
            }
            else
            {
                // Resets the vector to exactly unit length on the target, so the display matches
                // the target modulo 360.
                this.lastSin = (float)(Math.Sin(this.angle * Math.PI / 180));
                this.lastCos = (float)(Math.Cos(this.angle * Math.PI / 180));
                // Stays stopped until the next SetAngle or until smoothing is switched on again.
                this.updateTimer.Stop();
                OnPropertyChanged("CurrentAngle");
            }
        }
    }

}
