using System.Windows.Forms;

namespace BriroFen
{
    /// <summary>
    /// Panel dass auf Basis der Vererbung von Panel um die eigenschaften bwz die verhaltensweisen bezgl. der Selbstzeichnung erweitert wird
    /// um doppelt Bufferung mit erweiteter
    /// </summary>
    public class DoubleBufferedPanel:Panel
    {
        /// <summary>
        /// AllPaintingInWmPaint together with OptimizedDoubleBuffer skips background erasing and
        /// paints off-screen, which removes flicker on redraw.
        /// </summary>
        public DoubleBufferedPanel()
        {
            // sicherstellen, dass flacker freie Grafik gezeichnet wird
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
    }
}
