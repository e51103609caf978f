/*
 * Draws a crimson strike-through line across each row of the ComenziDetalii grid whose bound row
 * has a true anulat value, and releases the form's designer components on disposal.
 */
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using System.Data;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015.Panels;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : Form_BaseEx
    {
        private void extendedDataGridView_ComenziDetalii_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Rows with no DataRowView behind them, such as the new-row placeholder, give null
            // here and get no line.
            var row = ((DataGridView)extendedDataGridView_ComenziDetalii).Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (row == null)
                return;
            if (Functions.ParseBoolObject(row["anulat"]))
            {
                Pen pen = new Pen(Color.Crimson, 1);
                // The line sits at the row's vertical midpoint and spans the whole row bounds. For
                // example, Top 40 and Height 22 give y = 51.
                e.Graphics.DrawLine(pen,
                    new Point(e.RowBounds.Left, e.RowBounds.Top + e.RowBounds.Height / 2),
                    new Point(e.RowBounds.Right, e.RowBounds.Top + e.RowBounds.Height / 2));
                pen.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
