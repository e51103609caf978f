/*
 * Downloads one file from a URL into the application's download directory on a background worker,
 * while this dialog shows progress and ends with a DialogResult. The constructor stores the URL
 * and names the file in the label. Load starts the worker. DoWork streams the response to disk and
 * reports a percentage that ProgressChanged puts on the bar. RunWorkerCompleted turns an error, a
 * cancellation or success into Cancel or OK. The cancel button asks the worker to stop and closes
 * the dialog with Cancel at once, so the worker's later events can arrive after the form is gone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.Forms;
using ControlLibrary2015.ProgressBars;

namespace BaseLine.Forms
{
    public class Form_Download : Form_BaseEx
    {
        private string _downloadUrl;
        private IContainer components;
        private VistaButton vistaButton_Renunt;
        private ProgressBarEx progressBar_Download;
        private Label label_Fisier;
        private BackgroundWorker backgroundWorker_Download;

        public Form_Download(string downloadURL)
        {
            InitializeComponent();
            _downloadUrl = downloadURL;
            label_Fisier.Text = "Se descarca fisierul " + Path.GetFileName(_downloadUrl);
        }

        private void Form_Download_Load(object sender, EventArgs e)
        {
            if (!backgroundWorker_Download.IsBusy) backgroundWorker_Download.RunWorkerAsync();
        }

        private void backgroundWorker_Download_DoWork(object sender, DoWorkEventArgs e)
        {
            // The local name is the last path segment of the URL, and FileMode.Create below
            // replaces any existing file of that name.
            var destFile = globalShare.GetDownloadDirectory() + "\\" + Path.GetFileName(_downloadUrl);
            var source = new Uri(_downloadUrl);
            // A separate request is made only to read the announced length. ContentLength is -1
            // when the server sends none, and then no progress is reported.
            var response = (HttpWebResponse)(WebRequest.Create(source)).GetResponse();
            response.Close();
            var totalsize = response.ContentLength;
            long totaldownloadedsize = 0;

            using (var webClient = new WebClient())
            {
                using (var stream = webClient.OpenRead(source))
                {
                    using (Stream fileStream = new FileStream(destFile, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        var read = 0;
                        var data = new byte[81920];
                        while ((read = stream.Read(data, 0, data.Length)) > 0)
                        {
                            // Cancellation is checked once per chunk, before that chunk is
                            // written. Setting e.Cancel makes RunWorkerCompleted see Cancelled.
                            if (backgroundWorker_Download.CancellationPending) { e.Cancel = true; break; }
                            fileStream.Write(data, 0, read);
                            totaldownloadedsize = totaldownloadedsize + read;
                            if (totalsize > 0)
                            {
                                // For example, 40960 of 81920 bytes gives 50. Math.Min caps the
                                // value at 100 if more bytes arrive than were announced.
                                var downloadedsizeinpercentage = (int)Math.Min(100, (double)totaldownloadedsize / totalsize * 100);
                                backgroundWorker_Download.ReportProgress(downloadedsizeinpercentage);
                            }
                        }
                        fileStream.Close();
                    }
                    stream.Close();
                }
            }
        }

        private void backgroundWorker_Download_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The cancel button can close the form while the worker is still raising events, so
            // disposed controls are not touched.
            if (IsDisposed) return;
            progressBar_Download.Value = e.ProgressPercentage;
            progressBar_Download.Refresh();
        }

        private void backgroundWorker_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed) return;
            // This blocks the UI thread for one second before the result is set and the dialog
            // closes.
            Thread.Sleep(1000);
            if (e.Error != null)
            {
                // An exception thrown in DoWork arrives here as e.Error. The message also shows
                // the URL so the file can be fetched by hand.
                Form_MessageBox.Show(e.Error.Message + Environment.NewLine + Environment.NewLine + "Incercati sa descarcati manual fisierul aflat in locatia      " + Environment.NewLine + _downloadUrl,
                  "Descarcare fisier.", Form_MessageBox.MessageBoxButtons.OK, ControlLibrary2015.Forms.ESVGImage.CRITICAL);
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog at once, without waiting for the worker
            // to notice the cancellation.
            if (backgroundWorker_Download.IsBusy) backgroundWorker_Download.CancelAsync();
            DialogResult = DialogResult.Cancel;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Download));
            vistaButton_Renunt = new VistaButton();
            progressBar_Download = new ProgressBarEx();
            label_Fisier = new Label();
            backgroundWorker_Download = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // vistaButton_Renunt
            // 
            vistaButton_Renunt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            vistaButton_Renunt.Cursor = Cursors.Hand;
            vistaButton_Renunt.Font = new Font("Arial", 10F);
            vistaButton_Renunt.ImageSize = new Size(18, 18);
            vistaButton_Renunt.Location = new Point(280, 101);
            vistaButton_Renunt.Name = "vistaButton_Renunt";
            vistaButton_Renunt.Padding = new Padding(6);
            vistaButton_Renunt.Size = new Size(120, 60);
            vistaButton_Renunt.SVGImage.ImageSize = new Size(18, 18);
            vistaButton_Renunt.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            vistaButton_Renunt.TabIndex = 0;
            vistaButton_Renunt.Text = "&Renunt";
            vistaButton_Renunt.TextCustom.Font = new Font("Arial", 8.25F);
            vistaButton_Renunt.TextCustom.Text = null;
            vistaButton_Renunt.TextImageRelation = TextImageRelation.ImageBeforeText;
            vistaButton_Renunt.Click += new EventHandler(vistaButton_Renunt_Click);
            // 
            // progressBar_Download
            // 
            progressBar_Download.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar_Download.BlockSpaceWidth = 0;
            progressBar_Download.FillColor = Color.FromArgb(0, 115, 160);
            progressBar_Download.Location = new Point(12, 69);
            progressBar_Download.Name = "progressBar_Download";
            progressBar_Download.ShowPercent = false;
            progressBar_Download.Size = new Size(388, 26);
            progressBar_Download.TabIndex = 1;
            progressBar_Download.Value = 15F;
            // 
            // label_Fisier
            // 
            label_Fisier.AutoSize = true;
            label_Fisier.Location = new Point(12, 46);
            label_Fisier.Name = "label_Fisier";
            label_Fisier.Size = new Size(104, 14);
            label_Fisier.TabIndex = 2;
            label_Fisier.Text = "Se descarca fisierul";
            // 
            // backgroundWorker_Download
            // 
            backgroundWorker_Download.WorkerReportsProgress = true;
            backgroundWorker_Download.WorkerSupportsCancellation = true;
            backgroundWorker_Download.DoWork += new DoWorkEventHandler(backgroundWorker_Download_DoWork);
            backgroundWorker_Download.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_Download_ProgressChanged);
            backgroundWorker_Download.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_Download_RunWorkerCompleted);
            // 
            // Form_Download
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(414, 170);
            Controls.Add(label_Fisier);
            Controls.Add(progressBar_Download);
            Controls.Add(vistaButton_Renunt);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Download";
            StartPosition = FormStartPosition.CenterParent;
            SVGIcon.ImageSize = new Size(24, 24);
            SVGIcon.SVGPath = "BaseLine.Resources.SVG._5_3_Actualizare_program.svg";
            Text = "Descarcare fisier";
            Load += new EventHandler(Form_Download_Load);
            Controls.SetChildIndex(this.vistaButton_Renunt, 0);
            Controls.SetChildIndex(this.progressBar_Download, 0);
            Controls.SetChildIndex(this.label_Fisier, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
