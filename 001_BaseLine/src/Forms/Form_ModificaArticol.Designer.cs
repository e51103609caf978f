namespace BaseLine.Forms
{
    partial class Form_ModificaArticol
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
            this.lbl_Denumire = new System.Windows.Forms.Label();
            this.txt_Denumire = new System.Windows.Forms.TextBox();
            this.lbl_Gestiune = new System.Windows.Forms.Label();
            this.cbo_Gestiune = new System.Windows.Forms.ComboBox();
            this.lbl_Cantitate = new System.Windows.Forms.Label();
            this.txt_Cantitate = new System.Windows.Forms.TextBox();
            this.lbl_UM = new System.Windows.Forms.Label();
            this.txt_UM = new System.Windows.Forms.TextBox();
            this.lbl_PretTva = new System.Windows.Forms.Label();
            this.txt_PretTva = new System.Windows.Forms.TextBox();
            this.lbl_TVA = new System.Windows.Forms.Label();
            this.txt_TVA = new System.Windows.Forms.TextBox();
            this.lbl_ContVenituri = new System.Windows.Forms.Label();
            this.txt_ContVenituri = new System.Windows.Forms.TextBox();
            this.lbl_Categorie = new System.Windows.Forms.Label();
            this.txt_Categorie = new System.Windows.Forms.TextBox();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // lbl_Denumire
            // 
            this.lbl_Denumire.Text = "Denumire";
            this.lbl_Denumire.Location = new System.Drawing.Point(12, 15);
            this.lbl_Denumire.Size = new System.Drawing.Size(120, 20);
            this.lbl_Denumire.Name = "lbl_Denumire";
            // 
            // txt_Denumire
            // 
            this.txt_Denumire.Location = new System.Drawing.Point(140, 12);
            this.txt_Denumire.Size = new System.Drawing.Size(330, 20);
            this.txt_Denumire.Name = "txt_Denumire";
            // 
            // lbl_Gestiune
            // 
            this.lbl_Gestiune.Text = "Gestiune";
            this.lbl_Gestiune.Location = new System.Drawing.Point(12, 45);
            this.lbl_Gestiune.Size = new System.Drawing.Size(120, 20);
            this.lbl_Gestiune.Name = "lbl_Gestiune";
            // 
            // cbo_Gestiune
            // 
            this.cbo_Gestiune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Gestiune.Location = new System.Drawing.Point(140, 42);
            this.cbo_Gestiune.Size = new System.Drawing.Size(330, 21);
            this.cbo_Gestiune.Name = "cbo_Gestiune";
            // 
            // lbl_Cantitate
            // 
            this.lbl_Cantitate.Text = "Cantitate";
            this.lbl_Cantitate.Location = new System.Drawing.Point(12, 75);
            this.lbl_Cantitate.Size = new System.Drawing.Size(120, 20);
            this.lbl_Cantitate.Name = "lbl_Cantitate";
            // 
            // txt_Cantitate
            // 
            this.txt_Cantitate.Location = new System.Drawing.Point(140, 72);
            this.txt_Cantitate.Size = new System.Drawing.Size(330, 20);
            this.txt_Cantitate.Name = "txt_Cantitate";
            // 
            // lbl_UM
            // 
            this.lbl_UM.Text = "UM";
            this.lbl_UM.Location = new System.Drawing.Point(12, 105);
            this.lbl_UM.Size = new System.Drawing.Size(120, 20);
            this.lbl_UM.Name = "lbl_UM";
            // 
            // txt_UM
            // 
            this.txt_UM.Location = new System.Drawing.Point(140, 102);
            this.txt_UM.Size = new System.Drawing.Size(330, 20);
            this.txt_UM.Name = "txt_UM";
            // 
            // lbl_PretTva
            // 
            this.lbl_PretTva.Text = "Pret cu TVA";
            this.lbl_PretTva.Location = new System.Drawing.Point(12, 135);
            this.lbl_PretTva.Size = new System.Drawing.Size(120, 20);
            this.lbl_PretTva.Name = "lbl_PretTva";
            // 
            // txt_PretTva
            // 
            this.txt_PretTva.Location = new System.Drawing.Point(140, 132);
            this.txt_PretTva.Size = new System.Drawing.Size(330, 20);
            this.txt_PretTva.Name = "txt_PretTva";
            // 
            // lbl_TVA
            // 
            this.lbl_TVA.Text = "Cota TVA";
            this.lbl_TVA.Location = new System.Drawing.Point(12, 165);
            this.lbl_TVA.Size = new System.Drawing.Size(120, 20);
            this.lbl_TVA.Name = "lbl_TVA";
            // 
            // txt_TVA
            // 
            this.txt_TVA.Location = new System.Drawing.Point(140, 162);
            this.txt_TVA.Size = new System.Drawing.Size(330, 20);
            this.txt_TVA.Name = "txt_TVA";
            // 
            // lbl_ContVenituri
            // 
            this.lbl_ContVenituri.Text = "Cont venituri";
            this.lbl_ContVenituri.Location = new System.Drawing.Point(12, 195);
            this.lbl_ContVenituri.Size = new System.Drawing.Size(120, 20);
            this.lbl_ContVenituri.Name = "lbl_ContVenituri";
            // 
            // txt_ContVenituri
            // 
            this.txt_ContVenituri.Location = new System.Drawing.Point(140, 192);
            this.txt_ContVenituri.Size = new System.Drawing.Size(330, 20);
            this.txt_ContVenituri.Name = "txt_ContVenituri";
            // 
            // lbl_Categorie
            // 
            this.lbl_Categorie.Text = "Categorie";
            this.lbl_Categorie.Location = new System.Drawing.Point(12, 225);
            this.lbl_Categorie.Size = new System.Drawing.Size(120, 20);
            this.lbl_Categorie.Name = "lbl_Categorie";
            // 
            // txt_Categorie
            // 
            this.txt_Categorie.Location = new System.Drawing.Point(140, 222);
            this.txt_Categorie.Size = new System.Drawing.Size(330, 20);
            this.txt_Categorie.Name = "txt_Categorie";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Accept.Location = new System.Drawing.Point(234, 262);
            this.vistaButton_Accept.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(355, 262);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            // 
            // Form_ModificaArticol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.txt_Categorie);
            this.Controls.Add(this.lbl_Categorie);
            this.Controls.Add(this.txt_ContVenituri);
            this.Controls.Add(this.lbl_ContVenituri);
            this.Controls.Add(this.txt_TVA);
            this.Controls.Add(this.lbl_TVA);
            this.Controls.Add(this.txt_PretTva);
            this.Controls.Add(this.lbl_PretTva);
            this.Controls.Add(this.txt_UM);
            this.Controls.Add(this.lbl_UM);
            this.Controls.Add(this.txt_Cantitate);
            this.Controls.Add(this.lbl_Cantitate);
            this.Controls.Add(this.cbo_Gestiune);
            this.Controls.Add(this.lbl_Gestiune);
            this.Controls.Add(this.txt_Denumire);
            this.Controls.Add(this.lbl_Denumire);
            this.ClientSize = new System.Drawing.Size(482, 314);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modifica articol";
            this.Load += new System.EventHandler(this.Form_ModificaArticol_Load);
            this.Name = "Form_ModificaArticol";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Denumire;
        private System.Windows.Forms.TextBox txt_Denumire;
        private System.Windows.Forms.Label lbl_Gestiune;
        private System.Windows.Forms.ComboBox cbo_Gestiune;
        private System.Windows.Forms.Label lbl_Cantitate;
        public System.Windows.Forms.TextBox txt_Cantitate;
        private System.Windows.Forms.Label lbl_UM;
        private System.Windows.Forms.TextBox txt_UM;
        private System.Windows.Forms.Label lbl_PretTva;
        public System.Windows.Forms.TextBox txt_PretTva;
        private System.Windows.Forms.Label lbl_TVA;
        private System.Windows.Forms.TextBox txt_TVA;
        private System.Windows.Forms.Label lbl_ContVenituri;
        private System.Windows.Forms.TextBox txt_ContVenituri;
        private System.Windows.Forms.Label lbl_Categorie;
        private System.Windows.Forms.TextBox txt_Categorie;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
