using ControlLibrary2015.Datagrids;
using System;
namespace BaseLine.Forms
{
    partial class Form_ConfigurareBonuriValorice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null until the designer adds a component that needs it.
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ConfigurareBonuriValorice));
            this.amsControlEx1 = new ControlLibrary2015.UserControlsOld.AMSControlEx_Old();
            this.extendedDataGridView1 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOARENOMINALADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs_Tichete = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new BaseLine.Datasets.DS_Data();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Tichete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.AutoSize = false;
            this.amsControlEx1.CanOverflow = false;
            this.amsControlEx1.DATAGRID = this.extendedDataGridView1;
            this.amsControlEx1.DataGridView = this.extendedDataGridView1;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView1;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView1;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(1, 33);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.amsControlEx1.ShowExportButton = false;
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(666, 40);
            this.amsControlEx1.TabIndex = 1;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.GridButtonClick += new ControlLibrary2015.UserControlsOld.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            this.amsControlEx1.SaveData += new ControlLibrary2015.UserControlsOld.SaveDataEventHandler(this.amsControlEx1_SaveData);
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersHeight = 30;
            this.extendedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIREDataGridViewTextBoxColumn,
            this.vALOARENOMINALADataGridViewTextBoxColumn});
            this.extendedDataGridView1.DataSource = this.bs_Tichete;
            this.extendedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView1.Location = new System.Drawing.Point(1, 73);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.RowHeadersVisible = false;
            this.extendedDataGridView1.RowHeadersWidth = 25;
            this.extendedDataGridView1.RowTemplateEx.Height = 40;
            this.extendedDataGridView1.RowTemplateEx.ReadOnly = true;
            this.extendedDataGridView1.Size = new System.Drawing.Size(666, 403);
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.UseScrollBarHelperColumn = true;
            // 
            // dENUMIREDataGridViewTextBoxColumn
            // 
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            // 
            // vALOARENOMINALADataGridViewTextBoxColumn
            // 
            this.vALOARENOMINALADataGridViewTextBoxColumn.DataPropertyName = "VALOARE";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.vALOARENOMINALADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.vALOARENOMINALADataGridViewTextBoxColumn.HeaderText = "Valoare";
            this.vALOARENOMINALADataGridViewTextBoxColumn.Name = "vALOARENOMINALADataGridViewTextBoxColumn";
            this.vALOARENOMINALADataGridViewTextBoxColumn.Width = 120;
            // 
            // bs_Tichete
            // 
            this.bs_Tichete.DataMember = "TICHETE";
            this.bs_Tichete.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "DS_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ConfigurareBonuriValorice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 477);
            this.Controls.Add(this.extendedDataGridView1);
            this.Controls.Add(this.amsControlEx1);
            this.helpProvider1.SetHelpKeyword(this, "560");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_ConfigurareBonuriValorice";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG._1_2___Bonuri_valorice.svg";
            this.Text = "Tichete / bonuri masa";
            this.Load += new System.EventHandler(this.Form_Tichete_Load);
            this.Controls.SetChildIndex(this.amsControlEx1, 0);
            this.Controls.SetChildIndex(this.extendedDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Tichete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Rows are read-only in the grid template; editing goes through amsControlEx1 and its
        /// SaveData event.
        /// </summary>
        private DataGridViewEx extendedDataGridView1;
        /// <summary>
        /// Add, edit and delete come from this toolbar, which raises GridButtonClick and SaveData;
        /// its search and export buttons are hidden.
        /// </summary>
        private ControlLibrary2015.UserControlsOld.AMSControlEx_Old amsControlEx1;
        private Datasets.DS_Data ds_Data;
        private System.Windows.Forms.BindingSource bs_Tichete;
        /// <summary>
        /// Bound to DENUMIRE; it fills the width left over by the value column, never below 100
        /// pixels.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to VALOARE and shown with two decimals, for example 12.5 as 12.50.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOARENOMINALADataGridViewTextBoxColumn;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
