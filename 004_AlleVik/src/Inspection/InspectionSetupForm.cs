/*
 * Shows a dialog that creates a new inspection for a project or edits an existing one, and on OK
 * fills the Inspection property for the caller to read. The constructor places 15 base-data
 * controls into a grid of panels and configures them from the config entries. It then takes
 * starting values from the stored or previous inspection and translates the labels. Load makes
 * sure the language data folder exists and reloads the list files. OK checks the input and builds
 * the full GccvInspection, with its info fields, OSD settings and file paths; index i links
 * control i, panelTable i, Cfgs[i] and InfoField[i] throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleVik.Project;
using Cmsgb;
using Translator;

namespace AlleVik.Inspection
{
    public partial class InspectionSetupForm : Form, ITranslate
    {
        /// <summary>
        /// Root for per-type data under common application data. Every data file path is this root
        /// plus InspectionTypeFullName, InspectionData and LanguageCode.
        /// </summary>
        private String GccVisionAppDataFolder = "";
        private String InspectionTypeFullName = "";
        /// <summary>
        /// Each of these 15 controls maps to Cfgs[i] and InfoField[i], so the config list and any
        /// source inspection's InfoField must each hold at least 15 items.
        /// </summary>
        private InspectionBaseDataSetupUC[] inspectionBaseDataSetup;
        private InspectionBaseDataCfgs InspectionBaseDataConfiguarations;
        private InspectionSetupFornAccessType AccessType;
        private OsdHeaderCfg OsdHeaderPreset;
        private TranslatorPool LanguagePool;
        /// <summary>
        /// Stays empty until SetLanguage runs. Load, Edit and OK build paths and translation
        /// lookups from this field.
        /// </summary>
        private String LanguageCode = "";

        /// <summary>
        /// The constructor sets only Number and Directory. Everything else is filled when OK passes
        /// its checks.
        /// </summary>
        public GccvInspection Inspection { get; private set; }

        public InspectionSetupForm(GccvProject ProjectData, InspectionBaseDataCfgs InspectionBaseDataConfiguarations, InspectionSetupFornAccessType AccessType, Int32 LookUpIndex, TranslatorPool LanguagePool, String LanguageCode)
        {
            // Must come first, because InitializeInspectionBaseDataSetupUC adds controls into the
            // panels created here.
            InitializeComponent();

            GccVisionAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\GccVision";
            InitializeInspectionBaseDataSetupUC();

            this.InspectionBaseDataConfiguarations = InspectionBaseDataConfiguarations;
            this.AccessType = AccessType;
            this.InspectionTypeFullName = "Gccv" + ProjectData.Type;
            // When FromFile returns null, the fallback uses empty headers so that OK can copy
            // Header1 and Header2 without a null check.
            this.OsdHeaderPreset = OsdHeaderCfg.FromFile(GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\OsdHeaderCfg.xml");
            if (OsdHeaderPreset == null)
            {
                OsdHeaderPreset = new OsdHeaderCfg();
                OsdHeaderPreset.Header1 = "";
                OsdHeaderPreset.Header2 = "";
            }
            // Inside the constructor, LanguageCode is the parameter while the field is still
            // empty, so the data file path uses the parameter's language folder. The config
            // caption and text are only defaults that the branches below may replace.
            for(Int32 i = 0; i < 15; i++)
            {
                this.inspectionBaseDataSetup[i].ControlType = this.InspectionBaseDataConfiguarations.Cfgs[i].Typ;
                this.inspectionBaseDataSetup[i].Caption = this.InspectionBaseDataConfiguarations.Cfgs[i].Caption;
                this.inspectionBaseDataSetup[i].Text = this.InspectionBaseDataConfiguarations.Cfgs[i].Text;
                this.inspectionBaseDataSetup[i].SetDataFile(GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\InspectionData\\" + LanguageCode + "\\" + this.InspectionBaseDataConfiguarations.Cfgs[i].DataFile);
            }
            // The number is shown in parentheses only when it is non-empty, e.g. name "Ring" and
            // number "42" give "Ring (42)".
            if (ProjectData.ProjectNumber != "")
            {
                labelProjectNameNumber.Text = ProjectData.ProjectName + " (" + ProjectData.ProjectNumber + ")";
            }
            else
            {
                labelProjectNameNumber.Text = ProjectData.ProjectName;
            }

            this.Inspection = new GccvInspection();

            // Modify keeps the existing number, so the Directory set at the end points at the
            // inspection's own folder. The stored captions replace the config captions and become
            // the fallbacks for translation.
            if (this.AccessType == InspectionSetupFornAccessType.Modify)
            {
                this.Inspection.Number = ProjectData.Inspections[LookUpIndex].Number;
                textBoxObjectNumber.Text = ProjectData.Inspections[LookUpIndex].InspectionObject;
                for (int i = 0; i < 15; i++)
                {
                    inspectionBaseDataSetup[i].Caption = ProjectData.Inspections[LookUpIndex].InfoField[i].Header;
                    inspectionBaseDataSetup[i].Text = ProjectData.Inspections[LookUpIndex].InfoField[i].Text;
                }
                textBoxRemarks.Text = ProjectData.Inspections[LookUpIndex].Remarks;
            }
            else if (this.AccessType == InspectionSetupFornAccessType.Create)
            {
                // A negative LookUpIndex means there is no predecessor, so numbering starts at 1
                // with the config defaults. Otherwise the number follows LastCreatedInspection (7
                // gives 8) and its 15 info fields are carried over as starting values.
                if (LookUpIndex < 0)
                {
                    this.Inspection.Number = 1;
                }
                else
                {
                    this.Inspection.Number = ProjectData.LastCreatedInspection.Number + 1;
                    for (Int32 i = 0; i < 15; i++)
                    {
                        inspectionBaseDataSetup[i].Caption = ProjectData.LastCreatedInspection.InfoField[i].Header;
                        inspectionBaseDataSetup[i].Text = ProjectData.LastCreatedInspection.InfoField[i].Text;
                    }
                }
            }

            // Must run after Inspection is created, because Translate reads Inspection.Number for
            // the inspection label.
            this.SetLanguage(LanguagePool, LanguageCode);
            // Number 8, for example, gives <project directory>\Inspections\8. In Create mode, OK
            // rejects the dialog if this folder already exists.
            this.Inspection.Directory = ProjectData.Directory + "\\Inspections\\" + this.Inspection.Number.ToString();
        }

        /// <summary>
        /// The caption "City" and the LabelText type are placeholders that the constructor
        /// overwrites. With all four anchors set, each control stretches with its panel cell;
        /// panels 0–4 form the top row, 5–9 the middle row and 10–14 the bottom row.
        /// </summary>
        private void InitializeInspectionBaseDataSetupUC()
        {
            inspectionBaseDataSetup = new InspectionBaseDataSetupUC[15];
            for (Int32 i = 0; i < 15; i++)
            {
                inspectionBaseDataSetup[i] = new InspectionBaseDataSetupUC();
                inspectionBaseDataSetup[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                inspectionBaseDataSetup[i].Caption = "City";
                inspectionBaseDataSetup[i].ControlType = InspectionBaseDataType.LabelText;
                inspectionBaseDataSetup[i].Location = new System.Drawing.Point(3, 3);
                inspectionBaseDataSetup[i].Name = "inspectionBaseDataSetup[" + i + "]";
                inspectionBaseDataSetup[i].Size = new Size(150, 60);
            }
            panelTable0.Controls.Add(inspectionBaseDataSetup[0]);
            panelTable1.Controls.Add(inspectionBaseDataSetup[1]);
            panelTable2.Controls.Add(inspectionBaseDataSetup[2]);
            panelTable3.Controls.Add(inspectionBaseDataSetup[3]);
            panelTable4.Controls.Add(inspectionBaseDataSetup[4]);
            panelTable5.Controls.Add(inspectionBaseDataSetup[5]);
            panelTable6.Controls.Add(inspectionBaseDataSetup[6]);
            panelTable7.Controls.Add(inspectionBaseDataSetup[7]);
            panelTable8.Controls.Add(inspectionBaseDataSetup[8]);
            panelTable9.Controls.Add(inspectionBaseDataSetup[9]);
            panelTable10.Controls.Add(inspectionBaseDataSetup[10]);
            panelTable11.Controls.Add(inspectionBaseDataSetup[11]);
            panelTable12.Controls.Add(inspectionBaseDataSetup[12]);
            panelTable13.Controls.Add(inspectionBaseDataSetup[13]);
            panelTable14.Controls.Add(inspectionBaseDataSetup[14]);
        }

        /// <summary>
        /// Both fields are stored before Translate runs, so this is the only way to change the
        /// language Translate uses.
        /// </summary>
        public void SetLanguage(TranslatorPool LanguagePool, String LanguageCode)
        {
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            Translate(this.LanguageCode);
        }

        public void Translate(String LanguageCode)
        {
            if (LanguagePool != null)
            {
                // Uses the field this.LanguageCode, not the parameter, so a caller must go through
                // SetLanguage to switch language. The number shown last is taken off the fallback,
                // so it is not appended twice.
                labelInspectionNumber.Text = LanguagePool.GetString(this.LanguageCode, "GccvInspection", "InspectionNumberShort", Regex.Replace(labelInspectionNumber.Text, " " + this.Inspection.Number + "$", "")) + " " + this.Inspection.Number;
                labelObjectNumber.Text = LanguagePool.GetString(this.LanguageCode, "GccvInspection", "ObjectNumberShort", labelObjectNumber.Text);
                labelRemarks.Text = LanguagePool.GetString(this.LanguageCode, "GccvInspection", "Remarks", labelRemarks.Text);
                labelRemarksWarningMaxRow.Text = LanguagePool.GetString(this.LanguageCode, "GccvInspection", "RemarksWarningMaxRow", labelRemarksWarningMaxRow.Text);
                labelRemarksWarningRowLength.Text = LanguagePool.GetString(this.LanguageCode, "GccvInspection", "RemarksWarningRowLength", labelRemarksWarningRowLength.Text);
                // Each caption falls back to its current text, so a missing translation key keeps
                // the config or stored caption.
                for(Int32 i = 0; i < 15; i++)
                {
                    this.inspectionBaseDataSetup[i].Caption = LanguagePool.GetString(this.LanguageCode,
                                                                                     this.InspectionBaseDataConfiguarations.Cfgs[i].TranslatorRegion,
                                                                                     this.InspectionBaseDataConfiguarations.Cfgs[i].TranslatorKey,
                                                                                     this.inspectionBaseDataSetup[i].Caption);
                }
            }
        }

        /// <summary>
        /// The language data folder is created on first use so that the list files can live there.
        /// If creation fails, an error naming the type folder is shown and the form is closed.
        /// </summary>
        private void InspectionSetupForm_Load(Object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(this.GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\InspectionData\\" + LanguageCode))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(this.GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\InspectionData\\" + LanguageCode);
                }
                catch
                {
                    Cmsgb.Cmsgb.Show(this.LanguagePool.GetString(this.LanguageCode, "General", "DirectoryNotExist", "Directory not exist") + " : \"" + this.GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\"", Cmsgb.CmsgbIcons.Error);
                    this.Close();
                }
            }
            // By now LanguageCode holds the value set by SetLanguage, so the data file paths match
            // the folder checked above.
            RefreshComboBoxTextFromFile();
        }

        private void RefreshComboBoxTextFromFile()
        {
            for(Int32 i = 0; i < 15; i++)
            {
                inspectionBaseDataSetup[i].SetDataFile(GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\InspectionData\\" + LanguageCode + "\\" + this.InspectionBaseDataConfiguarations.Cfgs[i].DataFile);
            }
        }

        /// <summary>
        /// The Info colour marks the required field as still empty, and the designer starts the box
        /// in that colour. Whitespace-only text counts as empty, matching the check in OK.
        /// </summary>
        private void textBoxObjectNumber_TextChanged(Object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() != "")
            {
                ((TextBox)sender).BackColor = SystemColors.Window;
            }
            else
            {
                ((TextBox)sender).BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Both warnings are only shown; OK does not check them.
        /// </summary>
        private void textBoxRemarks_TextChanged(Object sender, EventArgs e)
        {
            labelRemarksWarningMaxRow.Visible = CheckRemarksTextMaxRowCountOver();
            labelRemarksWarningRowLength.Visible = CheckRemarksRowLengthOver();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and leaves Inspection unfinished.
        /// </summary>
        private void buttonCancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void buttonOk_Click(Object sender, EventArgs e)
        {
            DateTime DateTimeNow;

            // Each failed check returns early, so the dialog stays open for correction.
            if (textBoxObjectNumber.Text.Trim() == "")
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvInspection", "ObjectNumberRequired", "Object number required"), CmsgbIcons.Error);
                return;
            }
            // Only Create checks this: an existing folder means the number is already taken.
            // Modify skips the check because the folder belongs to the inspection being edited.
            if ((this.AccessType == InspectionSetupFornAccessType.Create) && (System.IO.Directory.Exists(this.Inspection.Directory)))
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvInspection", "InspectionNumberAlreadyExists", "Inspection number already exists"), CmsgbIcons.Error);
                return;
            }

            this.Inspection.CreateWith = "GCC Vision";
            DateTimeNow = DateTime.Now;
            // The date is formatted as year.month.day and the time as 24-hour
            // hours:minutes:seconds, both from the same DateTime.Now reading.
            this.Inspection.CreateDate = DateTimeNow.ToString("yyyy.MM.dd");
            this.Inspection.CreateTime = DateTimeNow.ToString("HH:mm:ss");

            // The name is the number, so number 8 gives FileName <Directory>\8.gccvinsp.
            this.Inspection.Name = this.Inspection.Number.ToString();
            this.Inspection.InspectionObject = textBoxObjectNumber.Text.Trim();
            this.Inspection.FileName = this.Inspection.Directory + "\\" + this.Inspection.Name + ".gccvinsp";
            this.Inspection.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Remarks are saved untrimmed, unlike the object number.
            this.Inspection.Remarks = textBoxRemarks.Text;
            this.Inspection.StartTime = "";
            this.Inspection.Date = "";

            // A fresh list replaces any earlier fields. Captions are saved as currently displayed,
            // which means after translation.
            this.Inspection.InfoField = new List<GccvInspectionInfoField>();
            for (Int32 i = 0; i < 15; i++)
            {
                this.Inspection.InfoField.Add(new GccvInspectionInfoField(i, this.inspectionBaseDataSetup[i].Caption, this.inspectionBaseDataSetup[i].Text));
            }

            // Headers come from the preset loaded in the constructor; the display flags and the
            // 5-second duration are fixed.
            this.Inspection.Osd = new GccvOsd();
            this.Inspection.Osd.Header1 = this.OsdHeaderPreset.Header1;
            this.Inspection.Osd.Header2 = this.OsdHeaderPreset.Header2;
            this.Inspection.Osd.ShowDate = true;
            this.Inspection.Osd.ShowTime = true;
            this.Inspection.Osd.ShowMeterCounter = true;
            this.Inspection.Osd.ShowPanPosition = false;
            this.Inspection.Osd.TextDisplayDurationSec = 5;

            // Set last, so the dialog closes only once Inspection is fully filled.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonEdit_Click(Object sender, EventArgs e)
        {
            InspectionBaseDataListEditorForm InspectionBaseDataListEditor = new InspectionBaseDataListEditorForm();

            // Only LabelCombo entries get an editor list. Each list title is translated, with the
            // config caption as the fallback.
            foreach (InspectionBaseDataCfg ibdc in this.InspectionBaseDataConfiguarations.Cfgs.Where(ibdc => ibdc.Typ == InspectionBaseDataType.LabelCombo))
            {
                InspectionBaseDataListEditor.AddBaseDataListControl(this.GccVisionAppDataFolder + "\\" + InspectionTypeFullName + "\\InspectionData\\" + LanguageCode + "\\" + ibdc.DataFile, LanguagePool.GetString(LanguageCode, ibdc.TranslatorRegion, ibdc.TranslatorKey, ibdc.Caption));
            }
            InspectionBaseDataListEditor.ShowDialog();
            InspectionBaseDataListEditor.Dispose();
            // Reloading after the modal editor closes lets the combos show the edited lists.
            this.RefreshComboBoxTextFromFile();
        }

        private Boolean CheckRemarksTextMaxRowCountOver()
        {
            // "a\r\nb" splits into two pieces and raises no warning. A newline after the second
            // line gives three pieces and raises the warning.
            if (Regex.Split(textBoxRemarks.Text, System.Environment.NewLine).Length > 2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private Boolean CheckRemarksRowLengthOver()
        {
            string[] splitedText = Regex.Split(textBoxRemarks.Text, System.Environment.NewLine);

            for (Int32 i = 0; i < splitedText.Length; i++)
            {
                // Only pieces 0 to 2 are measured, so any text after the third line is not checked
                // for length.
                if (i > 2)
                {
                    break;
                }
                // Width is the rendered pixel width in the text box font, not a character count.
                // Any measured line wider than 650 px returns true.
                Size lineSize = TextRenderer.MeasureText(splitedText[i], textBoxRemarks.Font);
                if (lineSize.Width > 650)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
