using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ControlLibrary2005;
using ControlLibrary2005.Forms;
using BaseLine.Forms;
using CashRegisters.Forms;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            this.toolStripMenuItem_DiscountCazare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_DiscountCazare.Name = "toolStripMenuItem_DiscountCazare";
            this.toolStripMenuItem_DiscountCazare.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_DiscountCazare.Text = "Discount";
            this.toolStripMenuItem_DiscountCazare.Click += new System.EventHandler(this.vistaButton_RA_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(306, 6);
            // 
            // toolStripMenuItem_TransferaRezervare
            // 
            this.toolStripMenuItem_TransferaRezervare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_TransferaRezervare.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripMenuItem_TransferaRezervare.Image = global::PubLine.Properties.Resources.transfer_comanda;
            this.toolStripMenuItem_TransferaRezervare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_TransferaRezervare.Name = "toolStripMenuItem_TransferaRezervare";
            this.toolStripMenuItem_TransferaRezervare.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_TransferaRezervare.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_TransferaRezervare.ShortCut.Show = true;
            this.toolStripMenuItem_TransferaRezervare.ShortCut.Text = "transfer pe alta camera";
            this.toolStripMenuItem_TransferaRezervare.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_TransferaRezervare.Text = "Transfera rezervare";
            this.toolStripMenuItem_TransferaRezervare.Click += new EventHandler(this.toolStripMenuItem_TransferaRezervare_Click);
            // 
            // toolStripMenuItem_TransferProduseRezervarePeRoomService
            // 
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.Name = "toolStripMenuItem_TransferProduseRezervarePeRoomService";
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.ShortCut.Show = true;
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.ShortCut.Text = "transfer pe comanda camera";
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.Text = "Transfera produse";
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService.Click += new EventHandler(this.toolStripMenuItem_TransferProduseRezervarePeRoomService_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(306, 6);
            this.toolStripSeparator6.Visible = false;
            // 
            // toolStripMenuItem_CreeazaGrup
            // 
            this.toolStripMenuItem_CreeazaGrup.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_CreeazaGrup.Image = global::PubLine.Properties.Resources.doc_star;
            this.toolStripMenuItem_CreeazaGrup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_CreeazaGrup.Name = "toolStripMenuItem_CreeazaGrup";
            this.toolStripMenuItem_CreeazaGrup.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_CreeazaGrup.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_CreeazaGrup.ShortCut.Text = null;
            this.toolStripMenuItem_CreeazaGrup.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_CreeazaGrup.Text = "Creeaza grup";
            this.toolStripMenuItem_CreeazaGrup.Visible = false;
            this.toolStripMenuItem_CreeazaGrup.Click += new EventHandler(this.toolStripMenuItem_AdaugaRezervareInGrup_Click);
            // 
            // toolStripMenuItem_AsociazaRezervareLaGrup
            // 
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Image = global::PubLine.Properties.Resources.doc_add;
            this.toolStripMenuItem_AsociazaRezervareLaGrup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Name = "toolStripMenuItem_AsociazaRezervareLaGrup";
            this.toolStripMenuItem_AsociazaRezervareLaGrup.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_AsociazaRezervareLaGrup.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_AsociazaRezervareLaGrup.ShortCut.Text = null;
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Text = "Adauga rezervare noua in grup";
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Visible = false;
            this.toolStripMenuItem_AsociazaRezervareLaGrup.Click += new EventHandler(this.toolStripMenuItem_AdaugaRezervareInGrup_Click);
            // 
            // toolStripMenuItem_EliminaRezervareDinGrup
            // 
            this.toolStripMenuItem_EliminaRezervareDinGrup.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_EliminaRezervareDinGrup.ForeColor = System.Drawing.Color.Crimson;
            this.toolStripMenuItem_EliminaRezervareDinGrup.Image = global::PubLine.Properties.Resources.doc_remove2;
            this.toolStripMenuItem_EliminaRezervareDinGrup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_EliminaRezervareDinGrup.Name = "toolStripMenuItem_EliminaRezervareDinGrup";
            this.toolStripMenuItem_EliminaRezervareDinGrup.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_EliminaRezervareDinGrup.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_EliminaRezervareDinGrup.ShortCut.Text = null;
            this.toolStripMenuItem_EliminaRezervareDinGrup.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_EliminaRezervareDinGrup.Text = "Elimina rezervare din grup";
            this.toolStripMenuItem_EliminaRezervareDinGrup.Visible = false;
            this.toolStripMenuItem_EliminaRezervareDinGrup.Click += new EventHandler(this.toolStripMenuItem_EliminaRezervareDinGrup_Click);
            // 
            // toolStripMenuItem_StergeGrup
            // 
            this.toolStripMenuItem_StergeGrup.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_StergeGrup.ForeColor = System.Drawing.Color.Crimson;
            this.toolStripMenuItem_StergeGrup.Image = global::PubLine.Properties.Resources.doc_remove;
            this.toolStripMenuItem_StergeGrup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_StergeGrup.Name = "toolStripMenuItem_StergeGrup";
            this.toolStripMenuItem_StergeGrup.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_StergeGrup.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_StergeGrup.ShortCut.Text = null;
            this.toolStripMenuItem_StergeGrup.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_StergeGrup.Text = "Sterge grup";
            this.toolStripMenuItem_StergeGrup.Visible = false;
            this.toolStripMenuItem_StergeGrup.Click += new EventHandler(this.toolStripMenuItem_StergeGrup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(306, 6);
            // 
            // toolStripMenuItem_AnuleazaRezervare
            // 
            this.toolStripMenuItem_AnuleazaRezervare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem_AnuleazaRezervare.ForeColor = System.Drawing.Color.Crimson;
            this.toolStripMenuItem_AnuleazaRezervare.Image = global::PubLine.Properties.Resources.doc_remove;
            this.toolStripMenuItem_AnuleazaRezervare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_AnuleazaRezervare.Name = "toolStripMenuItem_AnuleazaRezervare";
            this.toolStripMenuItem_AnuleazaRezervare.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_AnuleazaRezervare.Text = "Anuleaza rezervare";
            this.toolStripMenuItem_AnuleazaRezervare.Click += new EventHandler(this.toolStripMenuItem_AnuleazaRezervare_Click);
            // 
            // contextMenuStrip_OperatiiSpecialeMasa
            // 
            this.contextMenuStrip_OperatiiSpecialeMasa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ComandaNoua,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Discount,
            this.toolStripSeparator1,
            this.toolStripMenuItem_TransferaProduse,
            this.toolStripMenuItem_TransferaComandaPeMasa,
            this.toolStripMenuItem_TransferComandaPeCamera,
            this.toolStripSeparator7,
            this.toolStripMenuItem_SchimbaOspatar,
            this.toolStripSeparator5,
            this.toolStripMenuItem_AnuleazaComanda});
            this.contextMenuStrip_OperatiiSpecialeMasa.Name = "contextMenuStrip_OperatiiSpeciale";
            this.contextMenuStrip_OperatiiSpecialeMasa.Size = new System.Drawing.Size(225, 294);
            // 
            // toolStripMenuItem_ComandaNoua
            // 
            this.toolStripMenuItem_ComandaNoua.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem_ComandaNoua.ForeColor = System.Drawing.Color.Navy;
            this.toolStripMenuItem_ComandaNoua.Image = global::PubLine.Properties.Resources.doc_add;
            this.toolStripMenuItem_ComandaNoua.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_ComandaNoua.Name = "toolStripMenuItem_ComandaNoua";
            this.toolStripMenuItem_ComandaNoua.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_ComandaNoua.Text = "Comanda noua";
            this.toolStripMenuItem_ComandaNoua.Click += new System.EventHandler(this.vistaButton_ComandaNoua_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItem_Discount
            // 
            this.toolStripMenuItem_Discount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem_Discount.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripMenuItem_Discount.Name = "toolStripMenuItem_Discount";
            this.toolStripMenuItem_Discount.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_Discount.Text = "Discount";
            this.toolStripMenuItem_Discount.Click += new System.EventHandler(this.vistaButton_RA_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItem_TransferaProduse
            // 
            this.toolStripMenuItem_TransferaProduse.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_TransferaProduse.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolStripMenuItem_TransferaProduse.Image = global::PubLine.Properties.Resources.arrow_transfer;
            this.toolStripMenuItem_TransferaProduse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_TransferaProduse.Name = "toolStripMenuItem_TransferaProduse";
            this.toolStripMenuItem_TransferaProduse.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_TransferaProduse.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_TransferaProduse.ShortCut.Show = true;
            this.toolStripMenuItem_TransferaProduse.ShortCut.Text = "transfer pe alta comanda";
            this.toolStripMenuItem_TransferaProduse.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_TransferaProduse.Text = "Transfera produse";
            this.toolStripMenuItem_TransferaProduse.Click += new System.EventHandler(this.toolStripMenuItem_TransferaProduse_Click);
            // 
            // toolStripMenuItem_TransferaComandaPeMasa
            // 
            this.toolStripMenuItem_TransferaComandaPeMasa.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_TransferaComandaPeMasa.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripMenuItem_TransferaComandaPeMasa.Image = global::PubLine.Properties.Resources.transfer_comanda;
            this.toolStripMenuItem_TransferaComandaPeMasa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_TransferaComandaPeMasa.Name = "toolStripMenuItem_TransferaComandaPeMasa";
            this.toolStripMenuItem_TransferaComandaPeMasa.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_TransferaComandaPeMasa.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_TransferaComandaPeMasa.ShortCut.Show = true;
            this.toolStripMenuItem_TransferaComandaPeMasa.ShortCut.Text = "transfer pe alta masa";
            this.toolStripMenuItem_TransferaComandaPeMasa.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_TransferaComandaPeMasa.Text = "Transfera comanda";
            this.toolStripMenuItem_TransferaComandaPeMasa.Click += new System.EventHandler(this.toolStripMenuItem_TransferaComanda_Click);
            // 
            // toolStripMenuItem_TransferComandaPeCamera
            // 
            this.toolStripMenuItem_TransferComandaPeCamera.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_TransferComandaPeCamera.ForeColor = System.Drawing.Color.Teal;
            this.toolStripMenuItem_TransferComandaPeCamera.Image = global::PubLine.Properties.Resources.bed_small;
            this.toolStripMenuItem_TransferComandaPeCamera.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_TransferComandaPeCamera.Name = "toolStripMenuItem_TransferComandaPeCamera";
            this.toolStripMenuItem_TransferComandaPeCamera.ShortCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_TransferComandaPeCamera.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_TransferComandaPeCamera.ShortCut.Show = true;
            this.toolStripMenuItem_TransferComandaPeCamera.ShortCut.Text = "transfer pe camera";
            this.toolStripMenuItem_TransferComandaPeCamera.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_TransferComandaPeCamera.Text = "Transfera comanda";
            this.toolStripMenuItem_TransferComandaPeCamera.Click += new System.EventHandler(this.toolStripMenuItem_TransferComandaPeCamera_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItem_SchimbaOspatar
            // 
            this.toolStripMenuItem_SchimbaOspatar.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SchimbaOspatar.ForeColor = System.Drawing.Color.OrangeRed;
            this.toolStripMenuItem_SchimbaOspatar.Image = global::PubLine.Properties.Resources.ospatari;
            this.toolStripMenuItem_SchimbaOspatar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SchimbaOspatar.Name = "toolStripMenuItem_SchimbaOspatar";
            this.toolStripMenuItem_SchimbaOspatar.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_SchimbaOspatar.Text = "Schimba ospatar";
            this.toolStripMenuItem_SchimbaOspatar.Click += new System.EventHandler(this.toolStripMenuItem_SchimbaOspatar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItem_AnuleazaComanda
            // 
            this.toolStripMenuItem_AnuleazaComanda.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem_AnuleazaComanda.ForeColor = System.Drawing.Color.Crimson;
            this.toolStripMenuItem_AnuleazaComanda.Image = global::PubLine.Properties.Resources.doc_remove;
            this.toolStripMenuItem_AnuleazaComanda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_AnuleazaComanda.Name = "toolStripMenuItem_AnuleazaComanda";
            this.toolStripMenuItem_AnuleazaComanda.Size = new System.Drawing.Size(224, 38);
            this.toolStripMenuItem_AnuleazaComanda.Text = "Anuleaza comanda";
            this.toolStripMenuItem_AnuleazaComanda.Click += new System.EventHandler(this.vistaButton_AnuleazaComanda_Click);
            // 
            // Form_RESTAURANT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(783, 564);
            this.CloseOnEscape = false;
            this.ControlBox = false;
            this.Controls.Add(this.panel_MainBottom);
            this.Controls.Add(this.splitter_ButoaneComanda);
            this.Controls.Add(this.panel_ButoanePrincipale);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter_ComenziDeschise);
            this.Controls.Add(this.panel_ButoaneExtra);
            this.Controls.Add(this.panel_InformatiiComanda);
            this.helpProvider.SetHelpKeyword(this, "410");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_RESTAURANT";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restaurant";
            this.Load += new System.EventHandler(this.Form_RESTAURANT_Load);
            this.Shown += new System.EventHandler(this.Form_Restaurant_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Restaurant_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Restaurant_Resize);
            this.panel_InformatiiComanda.ResumeLayout(false);
            this.panel_InformatiiBon.ResumeLayout(false);
            this.panel_Comanda.ResumeLayout(false);
            this.panel_ButoaneMici.ResumeLayout(false);
            this.panel_ButoaneCazareMic.ResumeLayout(false);
            this.panel_ButoaneComandaMic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comenziDetaliiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ArticoleComanda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Cazare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervariDetaliiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Hotel)).EndInit();
            this.panel_MainLeft.ResumeLayout(false);
            this.panel_SpecificatiiMic.ResumeLayout(false);
            this.panel_SpecificatiiDetalii.ResumeLayout(false);
            this.flowLayoutPanel_Specificatii.ResumeLayout(false);
            this.panel_RA.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel_ButoanePrincipale.ResumeLayout(false);
            this.panel_ButoaneComanda.ResumeLayout(false);
            this.panel_ButoaneCazare.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel_Cautare.ResumeLayout(false);
            this.panel_Cautare.PerformLayout();
            this.panel_MainArticole.ResumeLayout(false);
            this.panel_ArticoleButtonView.ResumeLayout(false);
            this.panel_PaginiArticole.ResumeLayout(false);
            this.flowLayoutPanel_Pagini.ResumeLayout(false);
            this.customTabControl_GrupeGestiuni.ResumeLayout(false);
            this.customTabPage_Grupe.ResumeLayout(false);
            this.customTabPage_Gestiuni.ResumeLayout(false);
            this.customTabPage_Meniuri.ResumeLayout(false);
            this.panel_ArticoleListView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Articole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articoleBindingSource)).EndInit();
            this.panel_GrupeArticole.ResumeLayout(false);
            this.panel_GrupeArticole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniSetariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Grupe.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articoleGrupeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            this.panel_MainBottom.ResumeLayout(false);
            this.panel_MainRight.ResumeLayout(false);
            this.panel_AMSClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Tara.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalitatiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx1.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.judeteBindingSource)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel_ClientiMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).EndInit();
            this.customTabControl_Clienti.ResumeLayout(false);
            this.customTabPage_Client.ResumeLayout(false);
            this.panel_Clienti.ResumeLayout(false);
            this.panel_Clienti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Clienti)).EndInit();
            this.customTabPage_ClientiCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiCazareBindingSource)).EndInit();
            this.panel_ClientiCazare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ClientiCazare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turistiBindingSource)).EndInit();
            this.panel_Incasare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Incasari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incasariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).EndInit();
            this.panel_Rapoarte.ResumeLayout(false);
            this.customTabControl_Rapoarte.ResumeLayout(false);
            this.panel_RaportGeneric.ResumeLayout(false);
            this.panel_RaportFactura.ResumeLayout(false);
            this.panel_RaportFactura.PerformLayout();
            this.panel_RaportNotaPlata.ResumeLayout(false);
            this.panel_RaportComanda.ResumeLayout(false);
            this.panel_TransferaProduse.ResumeLayout(false);
            this.panel_TransferaProduse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ArticoleComandaTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comenziDetaliiTransfer_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Transfer)).EndInit();
            this.flowLayoutPanel_ComenziTransfer.ResumeLayout(false);
            this.panel_Istoric.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Istoric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comenziBindingSource)).EndInit();
            this.complexDateTime_Istoric.ResumeLayout(false);
            this.complexDateTime_Istoric.PerformLayout();
            this.panel_AdaugaRezervareInGrup.ResumeLayout(false);
            this.panel_AdaugaRezervareInGrup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_AdaugaRezervareInGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervariBindingSource)).EndInit();
            this.panel_ArticoleCazare.ResumeLayout(false);
            this.panel_ButoaneServiciiCazare.ResumeLayout(false);
            this.panel_IncasareInCont.ResumeLayout(false);
            this.panel_IncasareInCont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Rezervari)).EndInit();
            this.panel_TransferaComanda.ResumeLayout(false);
            this.flowLayoutPanel_Locatii.ResumeLayout(false);
            this.panel_TransferButtons.ResumeLayout(false);
            this.panel_Keyboard.ResumeLayout(false);
            this.panel_NumericKeyboard.ResumeLayout(false);
            this.panel_NumericKeyboardTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView8)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView4)).EndInit();
            this.panel_ButoaneExtra.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel_TabCazare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView13)).EndInit();
            this.contextMenuStrip_StareRezervare.ResumeLayout(false);
            this.contextMenuStrip_Documente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds_Saga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiFacturaBindingSource)).EndInit();
            this.contextMenuStrip_OperatiiSpecialeCazare.ResumeLayout(false);
            this.contextMenuStrip_OperatiiSpecialeMasa.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
