/*
 * Lists the kinds of measurement values, plus an Unknown case.
 */
using System.Windows.Forms;

namespace BriroFen
{
    public enum BLV_DataType { Depth, Compass, InclX, InclY, Unknown }
}
