namespace GccVisionViewer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.buttonNewProject = new System.Windows.Forms.Button();
            this.buttonNewInspection = new System.Windows.Forms.Button();
            this.buttonModifyInspection = new System.Windows.Forms.Button();
            this.projectInfoUC = new AlleVik.Project.ProjectInfoUC();
            this.listBoxInspections = new System.Windows.Forms.ListBox();
            this.inspectionInfoList = new AlleVik.Inspection.InspectionInfoList();
            this.SuspendLayout();
            // 
            // buttonNewProject
            // 
            this.buttonNewProject.Location = new System.Drawing.Point(12, 12);
            this.buttonNewProject.Name = "buttonNewProject";
            this.buttonNewProject.Size = new System.Drawing.Size(150, 30);
            this.buttonNewProject.TabIndex = 0;
            this.buttonNewProject.Text = "New project";
            this.buttonNewProject.UseVisualStyleBackColor = true;
            this.buttonNewProject.Click += new System.EventHandler(this.buttonNewProject_Click);
            // 
            // buttonNewInspection
            // 
            this.buttonNewInspection.Enabled = false;
            this.buttonNewInspection.Location = new System.Drawing.Point(168, 12);
            this.buttonNewInspection.Name = "buttonNewInspection";
            this.buttonNewInspection.Size = new System.Drawing.Size(150, 30);
            this.buttonNewInspection.TabIndex = 1;
            this.buttonNewInspection.Text = "New inspection";
            this.buttonNewInspection.UseVisualStyleBackColor = true;
            this.buttonNewInspection.Click += new System.EventHandler(this.buttonNewInspection_Click);
            // 
            // buttonModifyInspection
            // 
            this.buttonModifyInspection.Enabled = false;
            this.buttonModifyInspection.Location = new System.Drawing.Point(324, 12);
            this.buttonModifyInspection.Name = "buttonModifyInspection";
            this.buttonModifyInspection.Size = new System.Drawing.Size(150, 30);
            this.buttonModifyInspection.TabIndex = 2;
            this.buttonModifyInspection.Text = "Modify inspection";
            this.buttonModifyInspection.UseVisualStyleBackColor = true;
            this.buttonModifyInspection.Click += new System.EventHandler(this.buttonModifyInspection_Click);
            // 
            // projectInfoUC
            // 
            this.projectInfoUC.Location = new System.Drawing.Point(12, 50);
            this.projectInfoUC.Name = "projectInfoUC";
            this.projectInfoUC.Size = new System.Drawing.Size(600, 160);
            this.projectInfoUC.TabIndex = 3;
            // 
            // listBoxInspections
            // 
            this.listBoxInspections.Location = new System.Drawing.Point(12, 218);
            this.listBoxInspections.Name = "listBoxInspections";
            this.listBoxInspections.Size = new System.Drawing.Size(312, 290);
            this.listBoxInspections.TabIndex = 4;
            this.listBoxInspections.SelectedIndexChanged += new System.EventHandler(this.listBoxInspections_SelectedIndexChanged);
            // 
            // inspectionInfoList
            // 
            this.inspectionInfoList.Location = new System.Drawing.Point(332, 218);
            this.inspectionInfoList.Name = "inspectionInfoList";
            this.inspectionInfoList.Size = new System.Drawing.Size(280, 290);
            this.inspectionInfoList.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 520);
            this.Controls.Add(this.inspectionInfoList);
            this.Controls.Add(this.listBoxInspections);
            this.Controls.Add(this.projectInfoUC);
            this.Controls.Add(this.buttonModifyInspection);
            this.Controls.Add(this.buttonNewInspection);
            this.Controls.Add(this.buttonNewProject);
            this.Name = "MainForm";
            this.Text = "GCC Vision Viewer";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonNewProject;
        private System.Windows.Forms.Button buttonNewInspection;
        private System.Windows.Forms.Button buttonModifyInspection;
        private AlleVik.Project.ProjectInfoUC projectInfoUC;
        private System.Windows.Forms.ListBox listBoxInspections;
        private AlleVik.Inspection.InspectionInfoList inspectionInfoList;
    }
}
