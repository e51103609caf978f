using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using ControlLibrary2015.ComboBoxes;

namespace BaseLine.Forms
{
    public class Form_RaportCustom : ControlLibrary2015.Forms.Form_BaseEx
    {
        private CustomReport _raport;

        private System.ComponentModel.IContainer components = null;

        private BaseLine.UserControls.PrintPreviewControlEx printPreviewControlEx1;
        private ControlLibrary2015.Buttons.VistaButton btn_Print;
        private ControlLibrary2015.Buttons.VistaButton vistaButton2;
        private Label label1;
        private ComboBoxMultiColumn cbo_ModeleRaport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private Label label2;
        private ComboBoxMultiColumn cbo_Imprimanta;

        public Form_RaportCustom(CustomReport raport)
        {
            InitializeComponent();

            _raport = raport;
            this.printPreviewControlEx1.Raport = raport;

            cbo_ModeleRaport.DataSource = raport.ReadReportModels();
            cbo_ModeleRaport.SelectedValue = raport.ReportName;

            cbo_Imprimanta.DataSource = globalShare.GetPrinters();
            cbo_Imprimanta.SelectedValue = raport.PrinterName;

            this.Text = raport.ReportName;
        }


        private void cbo_ModeleRaport_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _raport.DtSetari.Clear();
            if (cbo_Imprimanta.SelectedValue != null)
                _raport.PrinterName = cbo_Imprimanta.SelectedValue.ToString();

            _raport.LoadSettings(cbo_ModeleRaport.SelectedValue.ToString());
            printPreviewControlEx1.Raport = _raport;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            printPreviewControlEx1.Print();
        }

        private void cbo_Imprimanta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _raport.PrinterName = cbo_Imprimanta.SelectedValue.ToString();
            printPreviewControlEx1.Raport = _raport;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Print = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_ModeleRaport = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_Imprimanta = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.printPreviewControlEx1 = new BaseLine.UserControls.PrintPreviewControlEx();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ModeleRaport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ModeleRaport.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta.DataGridViewComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Print
            // 
            this.btn_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Print.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Print.Location = new System.Drawing.Point(530, 635);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Print.Size = new System.Drawing.Size(120, 60);
            this.btn_Print.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_Print.SVGImage.SVGPath = "BaseLine.Resources.SVG.print.svg";
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "Tipareste";
            this.btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton2.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton2.Location = new System.Drawing.Point(652, 635);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton2.Size = new System.Drawing.Size(120, 60);
            this.vistaButton2.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton2.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton2.TabIndex = 1;
            this.vistaButton2.Text = "&Renunt";
            this.vistaButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F);
            this.label1.Location = new System.Drawing.Point(4, 638);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Model raport";
            // 
            // cbo_ModeleRaport
            // 
            this.cbo_ModeleRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbo_ModeleRaport.ComboBoxHeight = 25;
            this.cbo_ModeleRaport.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_ModeleRaport.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_ModeleRaport.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_ModeleRaport.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cbo_ModeleRaport.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.cbo_ModeleRaport.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_ModeleRaport.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_ModeleRaport.DataGridViewComboBox.MultiSelect = false;
            this.cbo_ModeleRaport.DataGridViewComboBox.Name = "dataGridViewEx1";
            this.cbo_ModeleRaport.DataGridViewComboBox.ReadOnly = true;
            this.cbo_ModeleRaport.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_ModeleRaport.DataGridViewComboBox.RowTemplateEx.Height = 25;
            this.cbo_ModeleRaport.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cbo_ModeleRaport.DataGridViewComboBox.Size = new System.Drawing.Size(203, 230);
            this.cbo_ModeleRaport.DataGridViewComboBox.TabIndex = 0;
            this.cbo_ModeleRaport.DisplayMember = "report_name";
            this.cbo_ModeleRaport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ModeleRaport.DropDownWidth = 205;
            this.cbo_ModeleRaport.Location = new System.Drawing.Point(8, 664);
            this.cbo_ModeleRaport.Name = "cbo_ModeleRaport";
            this.cbo_ModeleRaport.Size = new System.Drawing.Size(205, 31);
            this.cbo_ModeleRaport.TabIndex = 3;
            this.cbo_ModeleRaport.ValueMember = "report_name";
            this.cbo_ModeleRaport.SelectionChangeCommitted += new System.EventHandler(this.cbo_ModeleRaport_SelectionChangeCommitted);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "report_name";
            this.Column1.HeaderText = "Raport";
            this.Column1.MinimumWidth = 80;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F);
            this.label2.Location = new System.Drawing.Point(211, 638);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Imprimanta";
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
            this.cbo_Imprimanta.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Imprimanta.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Imprimanta.DataGridViewComboBox.MultiSelect = false;
            this.cbo_Imprimanta.DataGridViewComboBox.Name = "dataGridViewEx1";
            this.cbo_Imprimanta.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Imprimanta.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Imprimanta.DataGridViewComboBox.RowTemplateEx.Height = 25;
            this.cbo_Imprimanta.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbo_Imprimanta.DataGridViewComboBox.Size = new System.Drawing.Size(305, 230);
            this.cbo_Imprimanta.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Imprimanta.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cbo_Imprimanta.DisplayMember = "nume";
            this.cbo_Imprimanta.DropDownWidth = 307;
            this.cbo_Imprimanta.Location = new System.Drawing.Point(215, 664);
            this.cbo_Imprimanta.Name = "cbo_Imprimanta";
            this.cbo_Imprimanta.Size = new System.Drawing.Size(307, 31);
            this.cbo_Imprimanta.TabIndex = 5;
            this.cbo_Imprimanta.ValueMember = "nume";
            this.cbo_Imprimanta.SelectionChangeCommitted += new System.EventHandler(this.cbo_Imprimanta_SelectionChangeCommitted);
            // 
            // printPreviewControlEx1
            // 
            this.printPreviewControlEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewControlEx1.Location = new System.Drawing.Point(5, 35);
            this.printPreviewControlEx1.Name = "printPreviewControlEx1";
            this.printPreviewControlEx1.Padding = new System.Windows.Forms.Padding(2);
            this.printPreviewControlEx1.Size = new System.Drawing.Size(767, 592);
            this.printPreviewControlEx1.TabIndex = 0;
            this.printPreviewControlEx1.ToolStripVisible = false;
            // 
            // Form_RaportCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 700);
            this.Controls.Add(this.cbo_Imprimanta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_ModeleRaport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaButton2);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.printPreviewControlEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RaportCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Controls.SetChildIndex(this.printPreviewControlEx1, 0);
            this.Controls.SetChildIndex(this.btn_Print, 0);
            this.Controls.SetChildIndex(this.vistaButton2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbo_ModeleRaport, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbo_Imprimanta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ModeleRaport.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ModeleRaport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Imprimanta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
