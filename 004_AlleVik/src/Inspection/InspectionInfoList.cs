/*
 * Shows an inspection's observation count and fifteen header/value pairs in a scrollable
 * two-column control, and translates its one fixed caption. InitializeComponent builds the layout:
 * bold header labels sit in the left panel and value labels in the right panel at matching
 * vertical offsets, and all start as "-". SetLanguage stores the translator pool and language code
 * and retranslates at once. ShowInspectionInfo fills the labels from an inspection and shows the
 * count, while ClearInspectionInfo empties them and hides the count; each overwrites every label
 * it touches, so they may be called repeatedly in any order.
 */
namespace AlleVik.Inspection
{
    using System.Windows.Forms;
    using Translator;
    using AlleVik;
    using BriroFen;

    public partial class InspectionInfoList : UserControl, ITranslate
    {
        #region Global variables
        /// <summary>
        /// Null until a pool is passed in, which makes Translate skip all lookups.
        /// </summary>
        private TranslatorPool LanguagePool;
        private string LanguageCode = "";
        #endregion
        #region Initializer
        /// <summary>
        /// Translation runs immediately, after InitializeComponent has created the caption label it
        /// writes to.
        /// </summary>
        public InspectionInfoList(TranslatorPool LanguagePool, string LanguageCode)
        {
            this.InitializeComponent();
            this.SetLanguage(LanguagePool, LanguageCode);
        }
        public InspectionInfoList()
        {
            this.InitializeComponent();
            // The fields still hold their defaults here (null pool, empty code), so nothing is
            // translated and the caption keeps its designer text until SetLanguage is called with
            // a pool.
            this.SetLanguage(this.LanguagePool, this.LanguageCode);
        }
        #endregion
        #region Methodes
        /// <summary>
        /// Both fields are stored before Translate runs because Translate reads the fields.
        /// </summary>
        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            this.Translate(this.LanguageCode);
        }
		public void Translate(string LanguageCode)
		{
            if (this.LanguagePool != null)
            {
                // The lookup uses the stored LanguageCode field. The label's current text is
                // passed as the last argument, so a later call passes whatever text the previous
                // call left there.
                this.labelObservationCount.Text = this.LanguagePool.GetString(this.LanguageCode, "GccvProject", "Observations", this.labelObservationCount.Text);
            }
		}
        /// <summary>
        /// Needs a non-null inspection whose Observations.Observation is set and whose InfoField
        /// holds at least fifteen entries; with fewer, indexing throws after some labels are
        /// already filled.
        /// </summary>
        public void ShowInspectionInfo (GccvInspection Inspection)
        {
            this.labelObservationCountValue.Text = Inspection.Observations.Observation.Count.ToString();
            this.labelObservationCountValue.Visible = true;
            // Visibility is restored here because ClearInspectionInfo hides both count labels.
            this.labelObservationCount.Visible = true;

            // Entry i maps to label i+1: InfoField[0] fills Header1 and Value1, and InfoField[14]
            // fills Header15 and Value15.
            this.labelInspectionInfoHeader1.Text = Inspection.InfoField[0].Header;
            this.labelInspectionInfoHeader2.Text = Inspection.InfoField[1].Header;
            this.labelInspectionInfoHeader3.Text = Inspection.InfoField[2].Header;
            this.labelInspectionInfoHeader4.Text = Inspection.InfoField[3].Header;
            this.labelInspectionInfoHeader5.Text = Inspection.InfoField[4].Header;
            this.labelInspectionInfoHeader6.Text = Inspection.InfoField[5].Header;
            this.labelInspectionInfoHeader7.Text = Inspection.InfoField[6].Header;
            this.labelInspectionInfoHeader8.Text = Inspection.InfoField[7].Header;
            this.labelInspectionInfoHeader9.Text = Inspection.InfoField[8].Header;
            this.labelInspectionInfoHeader10.Text = Inspection.InfoField[9].Header;
            this.labelInspectionInfoHeader11.Text = Inspection.InfoField[10].Header;
            this.labelInspectionInfoHeader12.Text = Inspection.InfoField[11].Header;
            this.labelInspectionInfoHeader13.Text = Inspection.InfoField[12].Header;
            this.labelInspectionInfoHeader14.Text = Inspection.InfoField[13].Header;
            this.labelInspectionInfoHeader15.Text = Inspection.InfoField[14].Header;

            this.labelInspectionInfoValue1.Text = Inspection.InfoField[0].Text;
            this.labelInspectionInfoValue2.Text = Inspection.InfoField[1].Text;
            this.labelInspectionInfoValue3.Text = Inspection.InfoField[2].Text;
            this.labelInspectionInfoValue4.Text = Inspection.InfoField[3].Text;
            this.labelInspectionInfoValue5.Text = Inspection.InfoField[4].Text;
            this.labelInspectionInfoValue6.Text = Inspection.InfoField[5].Text;
            this.labelInspectionInfoValue7.Text = Inspection.InfoField[6].Text;
            this.labelInspectionInfoValue8.Text = Inspection.InfoField[7].Text;
            this.labelInspectionInfoValue9.Text = Inspection.InfoField[8].Text;
            this.labelInspectionInfoValue10.Text = Inspection.InfoField[9].Text;
            this.labelInspectionInfoValue11.Text = Inspection.InfoField[10].Text;
            this.labelInspectionInfoValue12.Text = Inspection.InfoField[11].Text;
            this.labelInspectionInfoValue13.Text = Inspection.InfoField[12].Text;
            this.labelInspectionInfoValue14.Text = Inspection.InfoField[13].Text;
            this.labelInspectionInfoValue15.Text = Inspection.InfoField[14].Text;
        }
        public void ClearInspectionInfo()
        {
            // The count labels are hidden rather than blanked, so the caption text set by
            // Translate is kept for the next ShowInspectionInfo.
            this.labelObservationCountValue.Visible = false;
            this.labelObservationCount.Visible = false;

            // Empty strings replace the designer's "-" placeholders, so a cleared control shows no
            // rows at all.
            this.labelInspectionInfoHeader1.Text = "";
            this.labelInspectionInfoHeader2.Text = "";
            this.labelInspectionInfoHeader3.Text = "";
            this.labelInspectionInfoHeader4.Text = "";
            this.labelInspectionInfoHeader5.Text = "";
            this.labelInspectionInfoHeader6.Text = "";
            this.labelInspectionInfoHeader7.Text = "";
            this.labelInspectionInfoHeader8.Text = "";
            this.labelInspectionInfoHeader9.Text = "";
            this.labelInspectionInfoHeader10.Text = "";
            this.labelInspectionInfoHeader11.Text = "";
            this.labelInspectionInfoHeader12.Text = "";
            this.labelInspectionInfoHeader13.Text = "";
            this.labelInspectionInfoHeader14.Text = "";
            this.labelInspectionInfoHeader15.Text = "";

            this.labelInspectionInfoValue1.Text = "";
            this.labelInspectionInfoValue2.Text = "";
            this.labelInspectionInfoValue3.Text = "";
            this.labelInspectionInfoValue4.Text = "";
            this.labelInspectionInfoValue5.Text = "";
            this.labelInspectionInfoValue6.Text = "";
            this.labelInspectionInfoValue7.Text = "";
            this.labelInspectionInfoValue8.Text = "";
            this.labelInspectionInfoValue9.Text = "";
            this.labelInspectionInfoValue10.Text = "";
            this.labelInspectionInfoValue11.Text = "";
            this.labelInspectionInfoValue12.Text = "";
            this.labelInspectionInfoValue13.Text = "";
            this.labelInspectionInfoValue14.Text = "";
            this.labelInspectionInfoValue15.Text = "";
        }
        #endregion
    }
}
