/*
 * Dialog that stacks one list editor control per added file in a scrolling panel and saves all of
 * them together when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace AlleVik.Inspection
{
    public partial class InspectionBaseDataListEditorForm : Form
    {
        public InspectionBaseDataListEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds another editor for the given file and caption. The panel should hold only
        /// controls added here, because the loops below cast every child control to the editor
        /// type.
        /// </summary>
        public void AddBaseDataListControl(String FileName, String Caption)
        {
            InspectionBaseDataListEditorUC BaseDataListUC = new InspectionBaseDataListEditorUC(FileName, Caption);
            this.flowLayoutPanel1.Controls.Add(BaseDataListUC);
        }

        private void RefreshLists()
        {
            foreach (InspectionBaseDataListEditorUC i in this.flowLayoutPanel1.Controls)
            {
                i.RefreshListText();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown modally.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Every list is saved, even after an earlier one fails. If any save fails, all lists are
        /// refreshed, a message is shown and the dialog stays open; otherwise DialogResult OK
        /// closes it.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            bool SaveSuccessful;
            SaveSuccessful = true;

            foreach (InspectionBaseDataListEditorUC i in this.flowLayoutPanel1.Controls)
            {
                if (i.SaveListText() == false)
                {
                    SaveSuccessful = false;
                }
            }

            if(SaveSuccessful == false)
            {
                RefreshLists();
                MessageBox.Show("Es konnten nicht alle Listen gespeichert werden");
            }else
            {
                this.DialogResult = DialogResult.OK;
            }

        }




    }
}
