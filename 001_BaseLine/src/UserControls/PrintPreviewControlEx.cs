/*
 * Shows a CustomReport's PrintDocument in a WinForms print preview, under a header panel with a
 * print button. Setting Raport moves the EndPrint subscription to the new report's document and
 * shows that document in the preview. When a print pass ends, the preview is laid out as one
 * column with one row per report page. Print asks the user for a printer, then lets
 * PrintButtonClicked subscribers cancel before the report is printed.
 */
using BaseLine.Classes.Rapoarte;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    public partial class PrintPreviewControlEx : UserControl
    {
        public PrintPreviewControlEx()
        {
            InitializeComponent();
        }

        private CustomReport _raport = null;
        [DefaultValue(null)]
        public CustomReport Raport
        {
            get
            {
                return _raport;
            }
            set
            {
                if (_raport != null)
                {
                    // Unhooks the previous report so it no longer drives this preview's page
                    // layout.
                    _raport.PrintDocument.EndPrint -= PrintDocument_EndPrint;
                }

                _raport = value;
                if (_raport != null)
                {
                    // Removing before adding keeps the handler from being attached twice to the
                    // same document.
                    _raport.PrintDocument.EndPrint -= PrintDocument_EndPrint;
                    _raport.PrintDocument.EndPrint += PrintDocument_EndPrint;
                    printPreviewControl.Document = _raport.PrintDocument;
                }
            }
        }

        private bool _headerVisible = true;
        [DefaultValue(true)]
        public bool HeaderVisible
        {
            get
            {
                return _headerVisible;
            }
            set
            {
                _headerVisible = value;

                // ToolStripVisible also sets this panel, but it does not update this field.
                panel_ToolStrip.Visible = _headerVisible;
            }
        }

        private void PrintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            printPreviewControl.Columns = 1;
            // Stacks the pages vertically, so a 3-page report shows as 3 rows of 1 page each.
            printPreviewControl.Rows = _raport.PageCount;
        }

        private void toolStripButton_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        public void Print()
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printPreviewControl.Document;
            // Cancelling returns before the event is raised, so nothing is printed.
            if (printDialog.ShowDialog(this.FindForm()) == DialogResult.Cancel)
            {
                printDialog.Dispose();
                return;
            }
            printDialog.Dispose();

            if (PrintButtonClicked != null)
            {
                CancelEventArgs eventArgs = new CancelEventArgs();
                PrintButtonClicked(this, eventArgs);
                // Any subscriber that sets Cancel stops the print.
                if (eventArgs.Cancel == true)
                {
                    return;
                }
            }
            _raport.PrintDocument.Print();
        }

        public event CancelEventHandler PrintButtonClicked;

        [DefaultValue(true)]
        public bool ToolStripVisible
        {
            get
            {
                return panel_ToolStrip.Visible;
            }
            set
            {
                panel_ToolStrip.Visible = value;
            }
        }

    }
}
