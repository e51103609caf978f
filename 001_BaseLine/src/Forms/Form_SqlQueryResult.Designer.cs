namespace BaseLine.Forms
{
    partial class Form_SqlQueryResult
    {
        /// <summary>
        /// Variabila de design necesară.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Curăță toate resursele utilizate.
        /// </summary>
        /// <param name="disposing">true dacă resursele gestionate trebuie eliminate; false în caz contrar.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Cod generat de Windows Form Designer

        /// <summary>
        /// Metodă necesară pentru suport la proiectare - nu modificați
        /// conținutul acestei metode cu editorul de cod.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SqlQueryResult));
            this.vistaButton_InchideFereastra = new ControlLibrary2015.Buttons.VistaButton();
            this.extendedDataGridView_Result = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Result)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaButton_InchideFereastra
            // 
            this.vistaButton_InchideFereastra.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_InchideFereastra.Location = new System.Drawing.Point(240, 172);
            this.vistaButton_InchideFereastra.LookAndFeel.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_InchideFereastra.Name = "vistaButton_InchideFereastra";
            this.vistaButton_InchideFereastra.Size = new System.Drawing.Size(100, 34);
            this.vistaButton_InchideFereastra.TabIndex = 0;
            this.vistaButton_InchideFereastra.TabStop = false;
            this.vistaButton_InchideFereastra.Text = "vistaButton1";
            this.vistaButton_InchideFereastra.TextCustom.Font = new System.Drawing.Font("Arial", 8.25f);
            this.vistaButton_InchideFereastra.TextCustom.Text = null;
            this.vistaButton_InchideFereastra.Click += new System.EventHandler(this.vistaButton_InchideFereastra_Click);
            // 
            // extendedDataGridView_Result
            // 
            this.extendedDataGridView_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_Result.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Result.ColumnHeadersHeight = 4;
            this.extendedDataGridView_Result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Result.Location = new System.Drawing.Point(4, 39);
            this.extendedDataGridView_Result.Name = "extendedDataGridView_Result";
            this.extendedDataGridView_Result.ReadOnly = true;
            this.extendedDataGridView_Result.RowTemplateEx.Height = 25;
            this.extendedDataGridView_Result.Size = new System.Drawing.Size(456, 311);
            this.extendedDataGridView_Result.TabIndex = 0;
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton1.Location = new System.Drawing.Point(340, 355);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton1.Size = new System.Drawing.Size(120, 60);
            this.vistaButton1.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton1.SVGImage.SVGPath = "BaseLine.Resources.SVG.export.svg";
            this.vistaButton1.TabIndex = 1;
            this.vistaButton1.Text = "Export \r\nin Excel";
            this.vistaButton1.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.TextCustom.Text = null;
            this.vistaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // Form_SqlQueryResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vistaButton_InchideFereastra;
            this.ClientSize = new System.Drawing.Size(464, 421);
            this.Controls.Add(this.extendedDataGridView_Result);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.vistaButton_InchideFereastra);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SqlQueryResult";
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG.sql.svg";
            this.Text = "Sql query output";
            this.Controls.SetChildIndex(this.vistaButton_InchideFereastra, 0);
            this.Controls.SetChildIndex(this.vistaButton1, 0);
            this.Controls.SetChildIndex(this.extendedDataGridView_Result, 0);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Result)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
