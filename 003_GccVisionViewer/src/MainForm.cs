/*
 * Runs the main window, which holds one open project at a time and keeps a list box of its
 * inspections alongside the project's own inspection list. A new project replaces the old one,
 * empties both panels and only then enables the new-inspection button. New and modified
 * inspections pass through InspectionSetupForm, are written through GccvInspection and are then
 * reflected in the list box and the info panel. Selecting an entry in the list drives the modify
 * button and the info panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AlleVik;
using AlleVik.Inspection;
using AlleVik.Observation;
using AlleVik.ObviraEncryption;
using AlleVik.Project;
using Cmsgb;
using Translator;

namespace GccVisionViewer
{
    /// <summary>
    /// The main window: the open project, its inspections and the commands new project, new
    /// inspection and modify inspection.
    /// </summary>
    public partial class MainForm : Form, ITranslate
    {
        private Initialization Settings;
        private TranslatorPool LanguagePool;
        private string LanguageCode = "";
        /// <summary>
        /// Provides the list of project types that the new-project dialog offers.
        /// </summary>
        private Modules LicensedModules;

        /// <summary>
        /// The open project; null until one is created.
        /// </summary>
        internal GccvProject Project { get; private set; }

        public MainForm(Initialization Settings, TranslatorPool LanguagePool, Modules LicensedModules)
        {
            // The child controls are created here, so this must run before SetLanguage passes the
            // language on to them.
            InitializeComponent();
            this.Settings = Settings;
            this.LicensedModules = LicensedModules;
            SetLanguage(LanguagePool, Settings.LanguageCode);
        }

        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            // Both fields are set before Translate runs, because Translate does nothing while
            // LanguagePool is null.
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            projectInfoUC.SetLanguage(LanguagePool, LanguageCode);
            inspectionInfoList.SetLanguage(LanguagePool, LanguageCode);
            Translate(this.LanguageCode);
        }

        public void Translate(string LanguageCode)
        {
            if (LanguagePool != null)
            {
                // Each lookup passes the current text as its last argument, so the designer's
                // English text is what goes in when the form is built.
                this.Text = LanguagePool.GetString(this.LanguageCode, "Main", "Title", this.Text);
                buttonNewProject.Text = LanguagePool.GetString(this.LanguageCode, "Main", "NewProject", buttonNewProject.Text);
                buttonNewInspection.Text = LanguagePool.GetString(this.LanguageCode, "Main", "NewInspection", buttonNewInspection.Text);
                buttonModifyInspection.Text = LanguagePool.GetString(this.LanguageCode, "Main", "ModifyInspection", buttonModifyInspection.Text);
            }
        }

        /// <summary>
        /// The project dialog offers the licensed project types; on OK the project gets its folder
        /// and logo and is shown.
        /// </summary>
        private void buttonNewProject_Click(object sender, EventArgs e)
        {
            // An empty string is passed when no project is open yet.
            string LastProjectType = Project != null ? Project.Type : "";
            ProjectSetupForm NewProject = new ProjectSetupForm(LicensedModules.ProjectTypeNameListString, LanguagePool, LanguageCode, LastProjectType);
            if (NewProject.ShowDialog() == DialogResult.OK)
            {
                Project = NewProject.ProjectData;
                // CreateDirectory does nothing when the folder already exists, so reopening a
                // project under the same folder does not fail.
                Directory.CreateDirectory(Project.Directory);
                Util.CopyProjectLogo(Project);

                // The views of the previous project are cleared so that none of its inspections
                // remain visible under the new project.
                projectInfoUC.ClearProjectData();
                projectInfoUC.LoadProjectData(Project);
                listBoxInspections.Items.Clear();
                inspectionInfoList.ClearInspectionInfo();
                buttonNewInspection.Enabled = true;
            }
        }

        private void buttonNewInspection_Click(object sender, EventArgs e)
        {
            // Project is not null here, because this button is only enabled after a project has
            // been created. The index passed is that of the last existing inspection, for example
            // 2 for three inspections and -1 for none.
            InspectionSetupForm NewInspection = new InspectionSetupForm(Project, LoadInspectionBaseDataCfgs(), InspectionSetupFornAccessType.Create, Project.Inspections.Count - 1, LanguagePool, LanguageCode);
            if (NewInspection.ShowDialog() == DialogResult.OK)
            {
                GccvInspection Inspection = NewInspection.Inspection;
                // The panel counts the observations, so the new inspection starts with an empty list.
                Inspection.Observations = new GccvObservations();
                Inspection.Observations.Observation = new List<GccvObservation>();
                // The inspection joins Project.Inspections and the list only when CreateNew
                // returns true. The two are appended together, so list index i stays
                // Project.Inspections[i].
                if (GccvInspection.CreateNew(Project, Inspection))
                {
                    Project.Inspections.Add(Inspection);
                    Project.LastCreatedInspection = Inspection;
                    listBoxInspections.Items.Add(InspectionListText(Inspection));
                    // Changing the selection raises SelectedIndexChanged, which enables the modify
                    // button and shows the new inspection in the panel.
                    listBoxInspections.SelectedIndex = listBoxInspections.Items.Count - 1;
                }
                else
                {
                    Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "Main", "InspectionNotCreated", "The inspection could not be created"), CmsgbIcons.Error);
                }
            }
        }

        /// <summary>
        /// The selected inspection takes the dialog's object number, info fields and remarks; its
        /// file, folder, observations and measurements stay.
        /// </summary>
        private void buttonModifyInspection_Click(object sender, EventArgs e)
        {
            // The modify button is enabled only while an entry is selected, so Index is at least 0
            // here.
            int Index = listBoxInspections.SelectedIndex;
            InspectionSetupForm ModifyInspection = new InspectionSetupForm(Project, LoadInspectionBaseDataCfgs(), InspectionSetupFornAccessType.Modify, Index, LanguagePool, LanguageCode);
            if (ModifyInspection.ShowDialog() == DialogResult.OK)
            {
                GccvInspection Inspection = Project.Inspections[Index];
                Inspection.InspectionObject = ModifyInspection.Inspection.InspectionObject;
                Inspection.InfoField = ModifyInspection.Inspection.InfoField;
                Inspection.Remarks = ModifyInspection.Inspection.Remarks;
                // Save is given the index and not the object, so the entry in Project.Inspections
                // has to be changed first. The in-memory changes and the list text stay even when
                // saving fails.
                if (GccvInspection.Save(Project, Index) == false)
                {
                    Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "Main", "InspectionNotSaved", "The inspection could not be saved"), CmsgbIcons.Error);
                }
                listBoxInspections.Items[Index] = InspectionListText(Inspection);
                inspectionInfoList.ShowInspectionInfo(Inspection);
            }
        }

        private void listBoxInspections_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection (-1) the button is disabled and the panel keeps its last contents.
            buttonModifyInspection.Enabled = listBoxInspections.SelectedIndex >= 0;
            if (listBoxInspections.SelectedIndex >= 0)
            {
                inspectionInfoList.ShowInspectionInfo(Project.Inspections[listBoxInspections.SelectedIndex]);
            }
        }

        private static InspectionBaseDataCfgs LoadInspectionBaseDataCfgs()
        {
            // The file is read again each time a dialog opens, so it is taken from the program
            // folder rather than from the current directory.
            return InspectionBaseDataCfgs.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InspectionBaseDataCfgs.xml"));
        }

        /// <summary>
        /// Example: inspection 3 of object "K-17" is listed as "3 (K-17)".
        /// </summary>
        private static string InspectionListText(GccvInspection Inspection)
        {
            return Inspection.Name + " (" + Inspection.InspectionObject + ")";
        }
    }
}
