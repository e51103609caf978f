/*
 * Previews a Crystal report and prints it on a printer chosen from a list. The constructor binds
 * the report to the viewer and preselects a printer. Committing a choice in the combo box passes
 * that printer name to the viewer. Print sends one job from the viewer's report document and
 * closes the form with OK.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2015;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.Forms;

namespace BaseLine.Forms
{
    public class Form_Raport : Form_BaseEx
    {
        private ReportClass _raport;

        private IContainer components;
        public CrystalReportViewerEx crystalReportViewer1;
        private ToolTip toolTip1;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Imprimanta;
        private System.Windows.Forms.Label label2;
        private VistaButton vistaButton2;
        private VistaButton btn_Print;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label1;

        public Form_Raport(ReportClass raport, string title = null)
        {
            InitializeComponent();
            _raport = raport;
            // The designer turns SetPrinterAtLoad on, so it is switched off here before
            // ReportSource is assigned.
            crystalReportViewer1.SetPrinterAtLoad = false;
            crystalReportViewer1.ReportSource = raport;
            crystalReportViewer1.Zoom(1);
            cbo_Imprimanta.DataSource = globalShare.GetPrinters();
            // The report's own printer is used if it names one; otherwise the application's
            // default printer is used.
            cbo_Imprimanta.SelectedValue = (raport.PrintOptions.PrinterName).IsNullOrEmpty()
              ? globalShare.DefaultPrinterName : raport.PrintOptions.PrinterName;
            cbo_Imprimanta.DataGridViewComboBox.ShowHideScrollBarHelperColumn();
            if (!title.IsNullOrEmpty())
            {
                Text = title;
            }
        }

        private void cbo_Imprimanta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the "nume" column, because both ValueMember and DisplayMember are
            // set to it.
            crystalReportViewer1.PrinterName = cbo_Imprimanta.SelectedValue.ToString();
        }

        private void vistaButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            var rap = crystalReportViewer1.GetReportDocument();
            // One copy, not collated. Start and end page 0 mean all pages in Crystal Reports.
            rap.PrintToPrinter(1, false, 0, 0);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The form is centred on its parent again once it is visible.
            CenterToParent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Raport));
            this.crystalReportViewer1 = new ControlLibrary2015.CrystalReports.CrystalReportViewerEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbo_Imprimanta = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_Print = new ControlLibrary2015.Buttons.VistaButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta.DataGridViewComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.crystalReportViewer1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crystalReportViewer1.Location = new System.Drawing.Point(5, 38);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.PrinterName = "";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.SetPrinterAtLoad = true;
            this.crystalReportViewer1.Size = new System.Drawing.Size(596, 507);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelWidth = 400;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // cbo_Imprimanta
            // 
            this.cbo_Imprimanta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbo_Imprimanta.ComboBoxHeight = 25;
            this.cbo_Imprimanta.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Imprimanta.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Imprimanta.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Imprimanta.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cbo_Imprimanta.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.cbo_Imprimanta.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.cbo_Imprimanta.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Imprimanta.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Imprimanta.DataGridViewComboBox.MultiSelect = false;
            this.cbo_Imprimanta.DataGridViewComboBox.Name = "dataGridViewEx1";
            this.cbo_Imprimanta.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Imprimanta.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Imprimanta.DataGridViewComboBox.RowTemplateEx.Height = 40;
            this.cbo_Imprimanta.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cbo_Imprimanta.DataGridViewComboBox.Size = new System.Drawing.Size(305, 230);
            this.cbo_Imprimanta.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Imprimanta.DisplayMember = "nume";
            this.cbo_Imprimanta.DropDownWidth = 307;
            this.cbo_Imprimanta.Location = new System.Drawing.Point(7, 587);
            this.cbo_Imprimanta.Name = "cbo_Imprimanta";
            this.cbo_Imprimanta.Size = new System.Drawing.Size(307, 31);
            this.cbo_Imprimanta.TabIndex = 9;
            this.cbo_Imprimanta.ValueMember = "nume";
            this.cbo_Imprimanta.SelectionChangeCommitted += new System.EventHandler(this.cbo_Imprimanta_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nume";
            this.dataGridViewTextBoxColumn1.HeaderText = "nume";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F);
            this.label2.Location = new System.Drawing.Point(3, 565);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Imprimanta";
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton2.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton2.Location = new System.Drawing.Point(481, 558);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton2.Size = new System.Drawing.Size(120, 60);
            this.vistaButton2.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton2.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton2.TabIndex = 6;
            this.vistaButton2.Text = "&Renunt";
            this.vistaButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton2_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Print.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Print.Location = new System.Drawing.Point(359, 558);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Print.Size = new System.Drawing.Size(120, 60);
            this.btn_Print.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_Print.SVGImage.SVGPath = "BaseLine.Resources.SVG.print.svg";
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "Tipareste";
            this.btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(3, 551);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(598, 1);
            this.label1.TabIndex = 89;
            this.label1.Text = "label1";
            // 
            // Form_Raport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 627);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.cbo_Imprimanta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vistaButton2);
            this.Controls.Add(this.btn_Print);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Raport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Text = "Vizualizare raport";
            this.Controls.SetChildIndex(this.btn_Print, 0);
            this.Controls.SetChildIndex(this.vistaButton2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbo_Imprimanta, 0);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
