namespace BaseLine.Forms
{
    partial class Form_ComponentaIncasari
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ControlLibrary2015.Datagrids.Classes.FooterRow footerRow2 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn customColumn1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ComponentaIncasari));
            extendedDataGridView_ComponentaIncasari = new ControlLibrary2015.Datagrids.DataGridViewEx();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column_ModalitatePlata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column_AnaliticSaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column_NDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewScrollBarHelperColumn1 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            lbl_Info = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_ComponentaIncasari).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // extendedDataGridView_ComponentaIncasari
            // 
            extendedDataGridView_ComponentaIncasari.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            extendedDataGridView_ComponentaIncasari.BackgroundColor = System.Drawing.Color.White;
            extendedDataGridView_ComponentaIncasari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            extendedDataGridView_ComponentaIncasari.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            extendedDataGridView_ComponentaIncasari.ColumnHeadersHeight = 35;
            extendedDataGridView_ComponentaIncasari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column3, Column_ModalitatePlata, Column2, Column_AnaliticSaga, Column_NDP, dataGridViewScrollBarHelperColumn1 });
            extendedDataGridView_ComponentaIncasari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            customColumn1.DataGridColumn = "Column2";
            customColumn1.FooterRow = footerRow2;
            customColumn1.Name = "Column0";
            footerRow2.Columns.Add(customColumn1);
            footerRow2.Name = "FooterRow0";
            extendedDataGridView_ComponentaIncasari.FooterRows.Add(footerRow2);
            extendedDataGridView_ComponentaIncasari.Location = new System.Drawing.Point(1, 1);
            extendedDataGridView_ComponentaIncasari.Margin = new System.Windows.Forms.Padding(1, 1, 1, 23);
            extendedDataGridView_ComponentaIncasari.Name = "extendedDataGridView_ComponentaIncasari";
            extendedDataGridView_ComponentaIncasari.RowHeadersVisible = false;
            extendedDataGridView_ComponentaIncasari.RowTemplateEx.Height = 35;
            extendedDataGridView_ComponentaIncasari.Size = new System.Drawing.Size(515, 253);
            extendedDataGridView_ComponentaIncasari.TabIndex = 0;
            extendedDataGridView_ComponentaIncasari.UseScrollBarHelperColumn = true;
            extendedDataGridView_ComponentaIncasari.RequestCustomColor += extendedDataGridView1_RequestCustomColor;
            extendedDataGridView_ComponentaIncasari.CellFormatting += extendedDataGridView1_CellFormatting;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Column3.DefaultCellStyle = dataGridViewCellStyle1;
            Column3.HeaderText = "Data";
            Column3.Name = "Column3";
            // 
            // Column_ModalitatePlata
            // 
            Column_ModalitatePlata.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column_ModalitatePlata.DataPropertyName = "ModalitatePlata";
            Column_ModalitatePlata.HeaderText = "Modalitate plata";
            Column_ModalitatePlata.Name = "Column_ModalitatePlata";
            // 
            // Column2
            // 
            Column2.DataPropertyName = "Valoare";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            Column2.DefaultCellStyle = dataGridViewCellStyle2;
            Column2.HeaderText = "Suma";
            Column2.MinimumWidth = 80;
            Column2.Name = "Column2";
            // 
            // Column_AnaliticSaga
            // 
            Column_AnaliticSaga.DataPropertyName = "ContSaga";
            Column_AnaliticSaga.HeaderText = "Cont analitic SAGA";
            Column_AnaliticSaga.MinimumWidth = 100;
            Column_AnaliticSaga.Name = "Column_AnaliticSaga";
            Column_AnaliticSaga.Width = 120;
            // 
            // Column_NDP
            // 
            Column_NDP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column_NDP.DataPropertyName = "NDP";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Column_NDP.DefaultCellStyle = dataGridViewCellStyle3;
            Column_NDP.HeaderText = "Nr. doc.";
            Column_NDP.MinimumWidth = 100;
            Column_NDP.Name = "Column_NDP";
            Column_NDP.Visible = false;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            dataGridViewScrollBarHelperColumn1.HeaderText = "";
            dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewScrollBarHelperColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // lbl_Info
            // 
            lbl_Info.Dock = System.Windows.Forms.DockStyle.Top;
            lbl_Info.Font = new System.Drawing.Font("Arial", 10F);
            lbl_Info.ForeColor = System.Drawing.Color.Crimson;
            lbl_Info.Location = new System.Drawing.Point(1, 35);
            lbl_Info.Name = "lbl_Info";
            lbl_Info.Size = new System.Drawing.Size(517, 46);
            lbl_Info.TabIndex = 2;
            lbl_Info.Text = "Pentru a transfera incasarile trebuie sa alegeti contul analitic aferent modalitatii de plata din ecranul \"Administrare/Configurare program\", pagina \"Transfer date\".";
            lbl_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(extendedDataGridView_ComponentaIncasari);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 81);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(517, 275);
            panel1.TabIndex = 5;
            // 
            // Form_ComponentaIncasari
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(519, 357);
            Controls.Add(panel1);
            Controls.Add(lbl_Info);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "Form_ComponentaIncasari";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            SVGIcon.FillColor = System.Drawing.Color.DimGray;
            SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            Text = "Componenta incasari";
            Controls.SetChildIndex(lbl_Info, 0);
            Controls.SetChildIndex(panel1, 0);
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_ComponentaIncasari).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_ComponentaIncasari;
        private System.Windows.Forms.Label lbl_Info;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ModalitatePlata;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AnaliticSaga;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_NDP;
    }
}
