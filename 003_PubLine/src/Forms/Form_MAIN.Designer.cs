namespace PubLine.Forms
{
    partial class Form_MAIN
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_User = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Operatii = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_ModRestaurant = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_ModMagazin = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_LivrariLaDomiciliu = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Cazare = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_MonitorizareComenzi = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_CasaDeMarcat = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Monetar = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Comenzi = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Vanzari = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Rapoarte = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_SituatieVanzari = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Configurare = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Ospatari = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Mese = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_SpatiiDeServire = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_SpatiiCazare = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Gestiuni = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Grupe = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Meniuri = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Tarife = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Terti = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_BlackList = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Tichete = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_ConfigurareProgram = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_ConfigurareRapoarte = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_SalvareRestaurare = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Ajutor = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_ManualDeUtilizare = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_AsistentaRemote = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Despre = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.toolStripMenuItem_Iesire = new BaseLine.Classes.Drepturi.ToolStripMenuItemEx();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Operatii,
            this.toolStripMenuItem_Rapoarte,
            this.toolStripMenuItem_Configurare,
            this.toolStripMenuItem_Ajutor,
            this.toolStripMenuItem_Iesire,
            this.toolStripMenuItem_User});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1008, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // toolStripMenuItem_Operatii
            // 
            this.toolStripMenuItem_Operatii.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ModRestaurant,
            this.toolStripMenuItem_ModMagazin,
            this.toolStripMenuItem_LivrariLaDomiciliu,
            this.toolStripMenuItem_Cazare,
            this.toolStripMenuItem_MonitorizareComenzi,
            this.toolStripMenuItem_CasaDeMarcat,
            this.toolStripMenuItem_Monetar,
            this.toolStripMenuItem_Comenzi,
            this.toolStripMenuItem_Vanzari});
            this.toolStripMenuItem_Operatii.Name = "toolStripMenuItem_Operatii";
            this.toolStripMenuItem_Operatii.Text = "Operatii";
            // Top-level items hold no add/modify/delete rights: the rights tree gives those nodes only to sub-items.
            this.toolStripMenuItem_Operatii.Rights.ShowAMS = false;
            // 
            // toolStripMenuItem_ModRestaurant
            // 
            this.toolStripMenuItem_ModRestaurant.Name = "toolStripMenuItem_ModRestaurant";
            this.toolStripMenuItem_ModRestaurant.Text = "Mod restaurant";
            this.toolStripMenuItem_ModRestaurant.Click += new System.EventHandler(this.toolStripMenuItem_ModRestaurant_Click);
            // 
            // toolStripMenuItem_ModMagazin
            // 
            this.toolStripMenuItem_ModMagazin.Name = "toolStripMenuItem_ModMagazin";
            this.toolStripMenuItem_ModMagazin.Text = "Mod magazin";
            this.toolStripMenuItem_ModMagazin.Click += new System.EventHandler(this.toolStripMenuItem_ModMagazin_Click);
            // 
            // toolStripMenuItem_LivrariLaDomiciliu
            // 
            this.toolStripMenuItem_LivrariLaDomiciliu.Name = "toolStripMenuItem_LivrariLaDomiciliu";
            this.toolStripMenuItem_LivrariLaDomiciliu.Text = "Livrari la domiciliu";
            this.toolStripMenuItem_LivrariLaDomiciliu.Click += new System.EventHandler(this.toolStripMenuItem_LivrariLaDomiciliu_Click);
            // 
            // toolStripMenuItem_Cazare
            // 
            this.toolStripMenuItem_Cazare.Name = "toolStripMenuItem_Cazare";
            this.toolStripMenuItem_Cazare.Text = "Cazare";
            this.toolStripMenuItem_Cazare.Click += new System.EventHandler(this.toolStripMenuItem_Cazare_Click);
            // 
            // toolStripMenuItem_MonitorizareComenzi
            // 
            this.toolStripMenuItem_MonitorizareComenzi.Name = "toolStripMenuItem_MonitorizareComenzi";
            this.toolStripMenuItem_MonitorizareComenzi.Text = "Monitorizare comenzi";
            this.toolStripMenuItem_MonitorizareComenzi.Click += new System.EventHandler(this.toolStripMenuItem_MonitorizareComenzi_Click);
            // 
            // toolStripMenuItem_CasaDeMarcat
            // 
            this.toolStripMenuItem_CasaDeMarcat.Name = "toolStripMenuItem_CasaDeMarcat";
            this.toolStripMenuItem_CasaDeMarcat.Text = "Casa de marcat";
            this.toolStripMenuItem_CasaDeMarcat.Click += new System.EventHandler(this.toolStripMenuItem_CasaDeMarcat_Click);
            // 
            // toolStripMenuItem_Monetar
            // 
            this.toolStripMenuItem_Monetar.Name = "toolStripMenuItem_Monetar";
            this.toolStripMenuItem_Monetar.Text = "Monetar";
            this.toolStripMenuItem_Monetar.Click += new System.EventHandler(this.toolStripMenuItem_Monetar_Click);
            // 
            // toolStripMenuItem_Comenzi
            // 
            this.toolStripMenuItem_Comenzi.Name = "toolStripMenuItem_Comenzi";
            this.toolStripMenuItem_Comenzi.Text = "Comenzi";
            this.toolStripMenuItem_Comenzi.Click += new System.EventHandler(this.toolStripMenuItem_Comenzi_Click);
            // 
            // toolStripMenuItem_Vanzari
            // 
            this.toolStripMenuItem_Vanzari.Name = "toolStripMenuItem_Vanzari";
            this.toolStripMenuItem_Vanzari.Text = "Vanzari";
            this.toolStripMenuItem_Vanzari.Click += new System.EventHandler(this.toolStripMenuItem_Vanzari_Click);
            // 
            // toolStripMenuItem_Rapoarte
            // 
            this.toolStripMenuItem_Rapoarte.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_SituatieVanzari});
            this.toolStripMenuItem_Rapoarte.Name = "toolStripMenuItem_Rapoarte";
            this.toolStripMenuItem_Rapoarte.Text = "Rapoarte";
            this.toolStripMenuItem_Rapoarte.Rights.ShowAMS = false;
            // 
            // toolStripMenuItem_SituatieVanzari
            // 
            this.toolStripMenuItem_SituatieVanzari.Name = "toolStripMenuItem_SituatieVanzari";
            this.toolStripMenuItem_SituatieVanzari.Text = "Situatie vanzari";
            this.toolStripMenuItem_SituatieVanzari.Click += new System.EventHandler(this.toolStripMenuItem_SituatieVanzari_Click);
            // 
            // toolStripMenuItem_Configurare
            // 
            this.toolStripMenuItem_Configurare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Ospatari,
            this.toolStripMenuItem_Mese,
            this.toolStripMenuItem_SpatiiDeServire,
            this.toolStripMenuItem_SpatiiCazare,
            this.toolStripMenuItem_Gestiuni,
            this.toolStripMenuItem_Grupe,
            this.toolStripMenuItem_Meniuri,
            this.toolStripMenuItem_Tarife,
            this.toolStripMenuItem_Terti,
            this.toolStripMenuItem_BlackList,
            this.toolStripMenuItem_Tichete,
            this.toolStripMenuItem_ConfigurareProgram,
            this.toolStripMenuItem_ConfigurareRapoarte,
            this.toolStripMenuItem_SalvareRestaurare});
            this.toolStripMenuItem_Configurare.Name = "toolStripMenuItem_Configurare";
            this.toolStripMenuItem_Configurare.Text = "Configurare";
            this.toolStripMenuItem_Configurare.Rights.ShowAMS = false;
            // 
            // toolStripMenuItem_Ospatari
            // 
            this.toolStripMenuItem_Ospatari.Name = "toolStripMenuItem_Ospatari";
            this.toolStripMenuItem_Ospatari.Text = "Ospatari";
            this.toolStripMenuItem_Ospatari.Click += new System.EventHandler(this.toolStripMenuItem_Ospatari_Click);
            // 
            // toolStripMenuItem_Mese
            // 
            this.toolStripMenuItem_Mese.Name = "toolStripMenuItem_Mese";
            this.toolStripMenuItem_Mese.Text = "Mese";
            this.toolStripMenuItem_Mese.Click += new System.EventHandler(this.toolStripMenuItem_Mese_Click);
            // 
            // toolStripMenuItem_SpatiiDeServire
            // 
            this.toolStripMenuItem_SpatiiDeServire.Name = "toolStripMenuItem_SpatiiDeServire";
            this.toolStripMenuItem_SpatiiDeServire.Text = "Spatii de servire";
            this.toolStripMenuItem_SpatiiDeServire.Click += new System.EventHandler(this.toolStripMenuItem_SpatiiDeServire_Click);
            // 
            // toolStripMenuItem_SpatiiCazare
            // 
            this.toolStripMenuItem_SpatiiCazare.Name = "toolStripMenuItem_SpatiiCazare";
            this.toolStripMenuItem_SpatiiCazare.Text = "Spatii cazare";
            this.toolStripMenuItem_SpatiiCazare.Click += new System.EventHandler(this.toolStripMenuItem_SpatiiCazare_Click);
            // 
            // toolStripMenuItem_Gestiuni
            // 
            this.toolStripMenuItem_Gestiuni.Name = "toolStripMenuItem_Gestiuni";
            this.toolStripMenuItem_Gestiuni.Text = "Gestiuni";
            this.toolStripMenuItem_Gestiuni.Click += new System.EventHandler(this.toolStripMenuItem_Gestiuni_Click);
            // 
            // toolStripMenuItem_Grupe
            // 
            this.toolStripMenuItem_Grupe.Name = "toolStripMenuItem_Grupe";
            this.toolStripMenuItem_Grupe.Text = "Grupe articole";
            this.toolStripMenuItem_Grupe.Click += new System.EventHandler(this.toolStripMenuItem_Grupe_Click);
            // 
            // toolStripMenuItem_Meniuri
            // 
            this.toolStripMenuItem_Meniuri.Name = "toolStripMenuItem_Meniuri";
            this.toolStripMenuItem_Meniuri.Text = "Meniuri";
            this.toolStripMenuItem_Meniuri.Click += new System.EventHandler(this.toolStripMenuItem_Meniuri_Click);
            // 
            // toolStripMenuItem_Tarife
            // 
            this.toolStripMenuItem_Tarife.Name = "toolStripMenuItem_Tarife";
            this.toolStripMenuItem_Tarife.Text = "Tarife cazare";
            this.toolStripMenuItem_Tarife.Click += new System.EventHandler(this.toolStripMenuItem_Tarife_Click);
            // 
            // toolStripMenuItem_Terti
            // 
            this.toolStripMenuItem_Terti.Name = "toolStripMenuItem_Terti";
            this.toolStripMenuItem_Terti.Text = "Clienti";
            this.toolStripMenuItem_Terti.Click += new System.EventHandler(this.toolStripMenuItem_Terti_Click);
            // 
            // toolStripMenuItem_BlackList
            // 
            this.toolStripMenuItem_BlackList.Name = "toolStripMenuItem_BlackList";
            this.toolStripMenuItem_BlackList.Text = "Lista neagra clienti";
            this.toolStripMenuItem_BlackList.Click += new System.EventHandler(this.toolStripMenuItem_BlackList_Click);
            // 
            // toolStripMenuItem_Tichete
            // 
            this.toolStripMenuItem_Tichete.Name = "toolStripMenuItem_Tichete";
            this.toolStripMenuItem_Tichete.Text = "Tichete";
            this.toolStripMenuItem_Tichete.Click += new System.EventHandler(this.toolStripMenuItem_Tichete_Click);
            // 
            // toolStripMenuItem_ConfigurareProgram
            // 
            this.toolStripMenuItem_ConfigurareProgram.Name = "toolStripMenuItem_ConfigurareProgram";
            this.toolStripMenuItem_ConfigurareProgram.Text = "Configurare program";
            this.toolStripMenuItem_ConfigurareProgram.Click += new System.EventHandler(this.toolStripMenuItem_ConfigurareProgram_Click);
            // 
            // toolStripMenuItem_ConfigurareRapoarte
            // 
            this.toolStripMenuItem_ConfigurareRapoarte.Name = "toolStripMenuItem_ConfigurareRapoarte";
            this.toolStripMenuItem_ConfigurareRapoarte.Text = "Configurare rapoarte";
            this.toolStripMenuItem_ConfigurareRapoarte.Click += new System.EventHandler(this.toolStripMenuItem_ConfigurareRapoarte_Click);
            // 
            // toolStripMenuItem_SalvareRestaurare
            // 
            this.toolStripMenuItem_SalvareRestaurare.Name = "toolStripMenuItem_SalvareRestaurare";
            this.toolStripMenuItem_SalvareRestaurare.Text = "Salvare baza de date";
            this.toolStripMenuItem_SalvareRestaurare.Click += new System.EventHandler(this.toolStripMenuItem_SalvareRestaurare_Click);
            // 
            // toolStripMenuItem_Ajutor
            // 
            this.toolStripMenuItem_Ajutor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ManualDeUtilizare,
            this.toolStripMenuItem_AsistentaRemote,
            this.toolStripMenuItem_Despre});
            this.toolStripMenuItem_Ajutor.Name = "toolStripMenuItem_Ajutor";
            this.toolStripMenuItem_Ajutor.Text = "Ajutor";
            this.toolStripMenuItem_Ajutor.Rights.ShowAMS = false;
            // 
            // toolStripMenuItem_ManualDeUtilizare
            // 
            this.toolStripMenuItem_ManualDeUtilizare.Name = "toolStripMenuItem_ManualDeUtilizare";
            this.toolStripMenuItem_ManualDeUtilizare.Text = "Manual de utilizare";
            this.toolStripMenuItem_ManualDeUtilizare.Click += new System.EventHandler(this.toolStripMenuItem_ManualDeUtilizare_Click);
            // 
            // toolStripMenuItem_AsistentaRemote
            // 
            this.toolStripMenuItem_AsistentaRemote.Name = "toolStripMenuItem_AsistentaRemote";
            this.toolStripMenuItem_AsistentaRemote.Text = "Asistenta remote";
            this.toolStripMenuItem_AsistentaRemote.Click += new System.EventHandler(this.toolStripMenuItem_AsistentaRemote_Click);
            // 
            // toolStripMenuItem_Despre
            // 
            this.toolStripMenuItem_Despre.Name = "toolStripMenuItem_Despre";
            this.toolStripMenuItem_Despre.Text = "Despre";
            this.toolStripMenuItem_Despre.Click += new System.EventHandler(this.toolStripMenuItem_Despre_Click);
            // 
            // toolStripMenuItem_Iesire
            // 
            this.toolStripMenuItem_Iesire.Name = "toolStripMenuItem_Iesire";
            this.toolStripMenuItem_Iesire.Text = "Iesire";
            this.toolStripMenuItem_Iesire.Rights.ShowAMS = false;
            this.toolStripMenuItem_Iesire.Click += new System.EventHandler(this.toolStripMenuItem_Iesire_Click);
            // 
            // toolStripMenuItem_User
            // 
            this.toolStripMenuItem_User.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem_User.Name = "toolStripMenuItem_User";
            this.toolStripMenuItem_User.Text = "Neconectat";
            this.toolStripMenuItem_User.Rights.Show = false;
            this.toolStripMenuItem_User.Click += new System.EventHandler(this.toolStripMenuItem_User_Click);
            // 
            // Form_MAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Form_MAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PubLine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MAIN_FormClosing);
            this.Load += new System.EventHandler(this.Form_MAIN_Load);
            this.Shown += new System.EventHandler(this.Form_MAIN_Shown);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.MenuStrip mainMenuStrip;
        public BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_User;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Operatii;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_ModRestaurant;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_ModMagazin;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_LivrariLaDomiciliu;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Cazare;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_MonitorizareComenzi;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_CasaDeMarcat;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Monetar;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Comenzi;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Vanzari;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Rapoarte;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_SituatieVanzari;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Configurare;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Ospatari;
        public BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Mese;
        public BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_SpatiiDeServire;
        public BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_SpatiiCazare;
        public BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Gestiuni;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Grupe;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Meniuri;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Tarife;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Terti;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_BlackList;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Tichete;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_ConfigurareProgram;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_ConfigurareRapoarte;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_SalvareRestaurare;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Ajutor;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_ManualDeUtilizare;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_AsistentaRemote;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Despre;
        private BaseLine.Classes.Drepturi.ToolStripMenuItemEx toolStripMenuItem_Iesire;
    }
}
