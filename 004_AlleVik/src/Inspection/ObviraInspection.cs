/*
 * Declares two enums: one gives three field kinds the explicit values 0 to 2, and the other
 * chooses between create and modify access.
 */
using System.Windows.Forms;
using System.Xml.Xsl;

namespace AlleVik.Inspection
{
    #region Inspection Basis Data
    public enum InspectionBaseDataType
    {
        LabelText = 0,
        LabelCombo = 1,
        TextText = 2
    }
    #endregion

    #region Inspection Setup Dialog
    public enum InspectionSetupFornAccessType
    {
        Create,
        Modify
    }
    #endregion
}
