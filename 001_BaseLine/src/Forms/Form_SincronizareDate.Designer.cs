namespace BaseLine.Forms
{
    partial class Form_SincronizareDate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SincronizareDate));
            this.backgroundWorker_SincronizareDate = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.progressBar1 = new ControlLibrary2015.ProgressBars.ProgressBarEx();
            this.backgroundWorker_SincronizareWorkStation = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker_SincronizareDate
            // 
            this.backgroundWorker_SincronizareDate.WorkerReportsProgress = true;
            this.backgroundWorker_SincronizareDate.WorkerSupportsCancellation = true;
            this.backgroundWorker_SincronizareDate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_SincronizareDate_DoWork);
            this.backgroundWorker_SincronizareDate.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_SincronizareDate_ProgressChanged);
            this.backgroundWorker_SincronizareDate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_SincronizareDate_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbl_Info);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 76);
            this.panel1.TabIndex = 0;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Info.Location = new System.Drawing.Point(6, 12);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(118, 16);
            this.lbl_Info.TabIndex = 7;
            this.lbl_Info.Text = "Sincronizare date";
            // 
            // progressBar1
            // 
            this.progressBar1.BlockSpaceWidth = 0;
            this.progressBar1.BlockWidth = 1;
            this.progressBar1.BorderStyle = ControlLibrary2015.ProgressBars.BorderStyle.Flat;
            this.progressBar1.FillColor = System.Drawing.Color.FromArgb(0, 115, 160);
            this.progressBar1.Location = new System.Drawing.Point(10, 40);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.ShowPercent = false;
            this.progressBar1.Size = new System.Drawing.Size(483, 21);
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Value = 0F;
            // 
            // backgroundWorker_SincronizareWorkStation
            // 
            this.backgroundWorker_SincronizareWorkStation.WorkerReportsProgress = true;
            this.backgroundWorker_SincronizareWorkStation.WorkerSupportsCancellation = true;
            this.backgroundWorker_SincronizareWorkStation.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_SincronizareWorkStation_ProgressChanged);
            this.backgroundWorker_SincronizareWorkStation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_SincronizareWorkStation_RunWorkerCompleted);
            // 
            // Form_SincronizareDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(507, 76);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SincronizareDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sincronizare date SAGA";
            this.Load += new System.EventHandler(this.Form_SincronizareDate_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker_SincronizareDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_Info;
        private ControlLibrary2015.ProgressBars.ProgressBarEx progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_SincronizareWorkStation;
    }
}
