/*
 * Designer half of the about dialog. It builds the labels, two link labels, a 120x120 picture box
 * and a flow panel, and wires the Load and LinkClicked handlers. The "-" texts are initial values
 * that the load handler replaces.
 */
using BaseLine.Classes;
using ControlLibrary2015;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    partial class Form_Despre
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this form never assigns components, so this null check keeps
            // Dispose from calling it on null.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Despre));
            this.label_Nume = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel_Web = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Mail = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_BuildNumber = new System.Windows.Forms.Label();
            this.lbl_ServerVersion = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_ServerConnection = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_Database = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Nume
            // 
            this.label_Nume.AutoSize = true;
            this.label_Nume.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Nume.Location = new System.Drawing.Point(5, 2);
            this.label_Nume.Name = "label_Nume";
            this.label_Nume.Size = new System.Drawing.Size(131, 23);
            this.label_Nume.TabIndex = 2;
            this.label_Nume.Text = "PubLine 1.0.1";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(144, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(388, 58);
            this.label4.TabIndex = 4;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // linkLabel_Web
            // 
            this.linkLabel_Web.AutoSize = true;
            this.linkLabel_Web.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_Web.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel_Web.Location = new System.Drawing.Point(12, 168);
            this.linkLabel_Web.Name = "linkLabel_Web";
            this.linkLabel_Web.Size = new System.Drawing.Size(95, 14);
            this.linkLabel_Web.TabIndex = 5;
            this.linkLabel_Web.TabStop = true;
            this.linkLabel_Web.Text = "www.vendor.example";
            this.linkLabel_Web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Web_LinkClicked);
            // 
            // linkLabel_Mail
            // 
            this.linkLabel_Mail.AutoSize = true;
            this.linkLabel_Mail.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_Mail.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel_Mail.Location = new System.Drawing.Point(12, 189);
            this.linkLabel_Mail.Name = "linkLabel_Mail";
            this.linkLabel_Mail.Size = new System.Drawing.Size(102, 14);
            this.linkLabel_Mail.TabIndex = 5;
            this.linkLabel_Mail.TabStop = true;
            this.linkLabel_Mail.Text = "office@vendor.example";
            this.linkLabel_Mail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Mail_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 120);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label_BuildNumber
            // 
            this.label_BuildNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BuildNumber.Location = new System.Drawing.Point(142, 2);
            this.label_BuildNumber.Name = "label_BuildNumber";
            this.label_BuildNumber.Size = new System.Drawing.Size(131, 23);
            this.label_BuildNumber.TabIndex = 7;
            this.label_BuildNumber.Text = "build number: 12548";
            this.label_BuildNumber.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_ServerVersion
            // 
            this.lbl_ServerVersion.AutoSize = true;
            this.lbl_ServerVersion.Location = new System.Drawing.Point(223, 97);
            this.lbl_ServerVersion.Name = "lbl_ServerVersion";
            this.lbl_ServerVersion.Size = new System.Drawing.Size(11, 14);
            this.lbl_ServerVersion.TabIndex = 50;
            this.lbl_ServerVersion.Text = "-";
            this.lbl_ServerVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(144, 97);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 14);
            this.label18.TabIndex = 49;
            this.label18.Text = "Versiune";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ServerConnection
            // 
            this.lbl_ServerConnection.AutoSize = true;
            this.lbl_ServerConnection.Location = new System.Drawing.Point(223, 76);
            this.lbl_ServerConnection.Name = "lbl_ServerConnection";
            this.lbl_ServerConnection.Size = new System.Drawing.Size(11, 14);
            this.lbl_ServerConnection.TabIndex = 48;
            this.lbl_ServerConnection.Text = "-";
            this.lbl_ServerConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(144, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 47;
            this.label21.Text = "Server firebird";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.BackColor = System.Drawing.Color.Silver;
            this.label16.Location = new System.Drawing.Point(138, 139);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(401, 1);
            this.label16.TabIndex = 51;
            // 
            // lbl_Database
            // 
            this.lbl_Database.AutoSize = true;
            this.lbl_Database.Location = new System.Drawing.Point(223, 117);
            this.lbl_Database.Name = "lbl_Database";
            this.lbl_Database.Size = new System.Drawing.Size(11, 14);
            this.lbl_Database.TabIndex = 53;
            this.lbl_Database.Text = "-";
            this.lbl_Database.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 14);
            this.label3.TabIndex = 52;
            this.label3.Text = "Baza de date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label_Nume);
            this.flowLayoutPanel1.Controls.Add(this.label_BuildNumber);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(138, 40);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(394, 30);
            this.flowLayoutPanel1.TabIndex = 54;
            // 
            // Form_Despre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(546, 211);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbl_Database);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbl_ServerVersion);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lbl_ServerConnection);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.linkLabel_Mail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabel_Web);
            this.helpProvider.SetHelpKeyword(this, "720");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Despre";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG._5_4_Despre.svg";
            this.Text = "Despre";
            this.Load += new System.EventHandler(this.Form_Despre_Load);
            this.Controls.SetChildIndex(this.linkLabel_Web, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.linkLabel_Mail, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.lbl_ServerConnection, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.lbl_ServerVersion, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lbl_Database, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// pictureBox1 gets its image in the constructor; label_Nume and label_BuildNumber get
        /// their text from the product version on load.
        /// </summary>
        private System.Windows.Forms.Label label_Nume;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel_Web;
        private System.Windows.Forms.LinkLabel linkLabel_Mail;
        private System.Windows.Forms.Label label_BuildNumber;
        #endregion
        /// <summary>
        /// The lbl_ labels are filled on load; label18, label21 and label3 are their fixed
        /// captions.
        /// </summary>
        private System.Windows.Forms.Label lbl_ServerVersion;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_ServerConnection;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_Database;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// HelpNamespace is set on load; the designer binds the form to topic id "720".
        /// </summary>
        private HelpProvider helpProvider;
        /// <summary>
        /// Lays label_Nume and label_BuildNumber out left to right, so the auto-sized name pushes
        /// the build label along.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
