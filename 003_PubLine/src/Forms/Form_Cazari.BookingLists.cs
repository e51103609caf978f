/*
 * Builds the printed reports and grid behaviour behind the form's context menu. The bookings list
 * copies the bound booking view into a table, groups rows by client, puts a status line at the top
 * of each row's extra info, and passes the table and the company and period parameters to a
 * Crystal report. The booking calendar walks dtRezervari, whose columns from index 6 on are named
 * by date. It writes one row per room and month into ds_Hotel.rezervari, with a status code for
 * each day taken from bookings and blocked periods. Other handlers refresh the display, colour
 * blacklisted rows red, draw a count of nights over the selection and open a takings dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PubLine.UserControls;
using ControlLibrary2005.Functions;
using System.Data;
using PubLine.Datasets;
using System.Linq;
using ControlLibrary2005.Datagrids;
using BaseLine.Forms;
using CrystalDecisions.CrystalReports.Engine;
using BaseLine.Classes;
using System.Globalization;
using System.Drawing;
using PubLine.Reports;

namespace PubLine.Forms
{
    public partial class Form_Cazari : Form
    {
        #region Meniu context

        private void toolStripMenuItem_ListaRezervariClienti_Click(object sender, EventArgs e)
        {
            
            PubLine.Reports.Raport_Lista_INOUT report = new Raport_Lista_INOUT();
            DataTable dt = new DataTable();
            // ToTable returns a new table holding the view's current rows, so the edits below
            // change this copy and not the grid's bound source.
            dt.Merge((this.camereRezervari_LISTA_BindingSource.List as DataView).ToTable());

            foreach (DataRow dr in dt.Rows)
            {
                // Rows are grouped by client code. Rows with no client have their name cleared and
                // fall into a group labelled "-".
                dr["group_column"] = dr["cod_client"].ToString();
                if (dr["cod_client"].ToString() == string.Empty)
                {
                    dr["denumire_client"] = string.Empty;
                    dr["group_name"] = "-";
                }
                else
                {
                    dr["group_name"] = dr["denumire_client"].ToString();
                }

                // A status line is put in front of inf_supl. A row that is not checked in reads
                // confirmed or unconfirmed reservation. A checked-in row reads checked-out when
                // checked_out is set, otherwise checked-in, so checked_out is only looked at once
                // checked_in is true.
                if (!dr["checked_in"].ParseBoolObject())
                {
                    if (!dr["confirmata"].ParseBoolObject())
                    {
                        dr["inf_supl"] = "rezervare neconfirmata" + Environment.NewLine + dr["inf_supl"].ToString();
                    }
                    else
                    {
                        dr["inf_supl"] = "rezervare confirmata" + Environment.NewLine + dr["inf_supl"].ToString();
                    }
                }
                else
                    if (dr["checked_out"].ParseBoolObject())
                {
                    dr["inf_supl"] = "checked-out" + Environment.NewLine + dr["inf_supl"].ToString();
                }
                else
                {
                    dr["inf_supl"] = "checked-in" + Environment.NewLine + dr["inf_supl"].ToString();
                }

            }

            // The report's second sort field (index 1) is replaced with the arrival date.
            FieldDefinition fd = report.Database.Tables["camere_rezervari"].Fields["data_sosire"];
            report.DataDefinition.SortFields[1].Field = fd;

            report.Refresh();
            report.SetDataSource(dt);
            report.SetParameterValue("nume_raport", "Lista rezervari");
            report.SetParameterValue("codFiscal", BaseLine.Classes.globalShare.firmaSaga.CodFiscal);
            report.SetParameterValue("denumireFirma", BaseLine.Classes.globalShare.firmaSaga.Denumire);

            // The printed period defaults to the range picker's start and end.
            DateTime data_i, data_sf;
            data_i = complexDateTime1.DataInceput;
            data_sf = complexDateTime1.DataSfarsit;
            // When the arrival combo holds anything but "-1", the printed period becomes the
            // single date chosen in the arrival combo.
            if (multiColumnComboboxEx_DataSosire.SelectedValue.ToString() != "-1")
            {
                // DateTime.Parse uses the current culture and throws if the combo value does not
                // parse as a date.
                data_i = DateTime.Parse(multiColumnComboboxEx_DataSosire.SelectedValue.ToString());
                data_sf = data_i;
            }
            report.SetParameterValue("data_i", data_i);
            report.SetParameterValue("data_sf", data_sf);
            report.SetParameterValue("filtru", filtru);
            report.SetParameterValue("programName", globalShare.ProductFullName);

            BaseLine.Forms.Form_Raport reportForm = new Form_Raport(report);
            reportForm.Show();
        }

        private void multiColumnComboboxEx_StareRezervare_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshDisplay();
        }

        private void toolStripMenuItemCustomText_CalendarRezervari_Click(object sender, EventArgs e)
        {        
            DateTime data;
            int iAnCurent;
            int iLunaCurenta;
            string[] listaRezervari;
            // Month names come out in Romanian, for example "martie" for month 3.
            System.Globalization.CultureInfo ci = new CultureInfo("ro-RO");

            DataTable dt = new DataTable();
            dt.Columns.Add("cod_camera");
            dt.Columns.Add("luna");
            dt.Columns.Add("denumire");
            for (DateTime i = complexDateTime1.DataInceput.Date; i <= complexDateTime1.DataSfarsit.Date; i = i.AddDays(1))
            {
                dt.Columns.Add(i.ToString("dd.MM.yyyy"));
            }

            // Emptied first so that printing again does not add rows on top of the previous run.
            ds_Hotel.rezervari.Clear();
            iAnCurent = -1;
            iLunaCurenta = -1;
            DataRow drNew = null; ;
            for (int i = 0; i < dtRezervari.Rows.Count; i++)
            {
                // Each room's first row starts with the month and year of column 6, the first date
                // column, whether or not that date lies inside the picked range.
                data = DateTime.Parse(dtRezervari.Columns[6].ColumnName);
                iAnCurent = data.Year; iLunaCurenta = data.Month;
                drNew = ds_Hotel.rezervari.NewrezervariRow();
                drNew["cod_camera"] = dtRezervari.Rows[i]["cod_camera"].ToString();
                drNew["tip_camera"] = dtRezervari.Rows[i]["denumire_tip"].ToString().Trim().ToLower();
                drNew["an"] = iAnCurent;
                drNew["luna"] = iLunaCurenta;

                drNew["denumire_luna"] = ci.DateTimeFormat.GetMonthName(data.Month);


                // Only date columns inside the picked range are written; earlier or later days are
                // skipped.
                for (int j = 6; j < dtRezervari.Columns.Count; j++)
                {
                    data = DateTime.Parse(dtRezervari.Columns[j].ColumnName);

                    if (data > complexDateTime1.DataSfarsit.Date)
                        continue;
                    if (data < complexDateTime1.DataInceput.Date)
                        continue;

                    // When the month or year changes, the row being filled is stored and a new row
                    // for the same room begins. A range from 30.01 to 02.02 therefore gives the
                    // room a January row and a February row.
                    if (data.Month != iLunaCurenta || data.Year != iAnCurent)
                    {
                        iAnCurent = data.Year;
                        iLunaCurenta = data.Month;
                        if (drNew != null && iLunaCurenta != -1)
                        {
                            ds_Hotel.rezervari.Rows.Add(drNew);
                        }

                        drNew = ds_Hotel.rezervari.NewrezervariRow();
                        drNew["cod_camera"] = dtRezervari.Rows[i]["cod_camera"].ToString();
                        drNew["tip_camera"] = dtRezervari.Rows[i]["denumire_tip"].ToString().Trim().ToLower();
                        drNew["an"] = iAnCurent;
                        drNew["luna"] = iLunaCurenta;
                        drNew["denumire_luna"] = ci.DateTimeFormat.GetMonthName(data.Month);
                    }
                    // An empty cell means no booking that day. It is marked "B" if the room is
                    // blocked then, otherwise "_".
                    if (dtRezervari.Rows[i][j].ToString() == string.Empty)
                    {
                        // A free day shows as blocked when it falls in a blocked period, from
                        // DATA_I's day through DATA_SF's (the block's last day, stored as 23:59:59).
                        if (ds_Hotel.CAMERE_BLOCATE.Where(drCamBloc => drCamBloc.COD_CAMERA.ToString() == dtRezervari.Rows[i]["cod_camera"].ToString() && data.Date >= drCamBloc.DATA_I.Date && data.Date <= drCamBloc.DATA_SF.Date).Select(drCameraBlocata => true).FirstOrDefault())
                        {
                            // The day columns of rezervari are named by day of month, so 7 March
                            // goes into column "7" of the March row.
                            drNew[data.Day.ToString()] = "B";
                        }
                        else
                        {
                            drNew[data.Day.ToString()] = "_";
                        }
                    }
                    else
                    {
                        // A booked cell holds booking IDs separated by semicolons, and empty
                        // pieces are dropped: "12;15;" gives "12" and "15".
                        listaRezervari = dtRezervari.Rows[i][j].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                        // A booking covers its arrival day but not its departure day. Arriving on
                        // the 3rd and leaving on the 5th covers the 3rd and 4th.
                        var drRezervariCurente = ds_Hotel.CAMERE_REZERVARI.Where(rezervare => listaRezervari.Contains(rezervare.ID.ToString()) && data.Date >= rezervare.DATA_SOSIRE.Date && data.Date < rezervare.DATA_PLECARE.Date);
                        // A code is written only when every listed ID matches a covering booking.
                        // Otherwise the day cell stays unset.
                        if (drRezervariCurente != null && drRezervariCurente.Count() == listaRezervari.Count())
                        {
                            // Bookings are read in order. The first one that is checked in or out
                            // writes "X" and ends the loop, and the first confirmed one writes
                            // "Rc" and ends it. "R" remains only if neither kind turns up, so a
                            // checked-in booking listed after a confirmed one is never reached.
                            foreach (var rezervare in drRezervariCurente)
                            {
                                if (rezervare["checked_out"].ParseBoolObject() || rezervare["checked_in"].ParseBoolObject())
                                {
                                    drNew[data.Day.ToString()] = "X";
                                    break;
                                }

                                if (rezervare["confirmata"].ParseBoolObject())
                                {
                                    drNew[data.Day.ToString()] = "Rc";
                                    break;
                                }

                                drNew[data.Day.ToString()] = "R";
                            }
                        }
                    }
                }

                // Stores the room's last month row, which the month-change branch never adds.
                ds_Hotel.rezervari.Rows.Add(drNew);
            }

            Raport_CalendarRezervari rapCalendar = new Raport_CalendarRezervari();
            // The filled table is bound to the report's "rezervari" table, while the period comes
            // from the range picker rather than the arrival combo.
            rapCalendar.Database.Tables["rezervari"].SetDataSource((DataTable)ds_Hotel.rezervari);
            rapCalendar.SetParameterValue("codFiscal", BaseLine.Classes.globalShare.firmaSaga.CodFiscal);
            rapCalendar.SetParameterValue("denumireFirma", BaseLine.Classes.globalShare.firmaSaga.Denumire);
            rapCalendar.SetParameterValue("nume_raport", "Calendar rezervari");
            rapCalendar.SetParameterValue("data_i", complexDateTime1.DataInceput.Date);
            rapCalendar.SetParameterValue("data_sf", complexDateTime1.DataSfarsit.Date);
            rapCalendar.SetParameterValue("filtru", filtru);
            rapCalendar.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport reportForm = new Form_Raport(rapCalendar);
            reportForm.Show();
        }



        private void extendedDataGridView4_RequestCustomColor(CustomColorEventArgs e)
        {
            // Blacklisted rows change only their text colour, and stay red when selected.
            if (e.RowView["is_black_listed"].ParseBoolObject())
            {
                e.DrawMode = DrawingMode.OnlyForeColor;
                e.ForeColor = Color.Red;
                e.SelectionForeColor = Color.Red;
            }
        }

        private void extendedDataGridView_Rezervari_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Selected day cells are counted as nights, one less than the cells. Four cells
                // show "3 nopti", two show "1 noapte", and one cell or none shows nothing.
                int cells = extendedDataGridView_Rezervari.SelectedCells.Count;
                if (cells <= 1)
                    return;
                DataGridViewCell lastCell = extendedDataGridView_Rezervari.CurrentCell;
                // The label goes on the current cell's visible rectangle, a third of the way down.
                // It is drawn in every row's post-paint.
                Rectangle rect = extendedDataGridView_Rezervari.GetCellDisplayRectangle(
                    lastCell.ColumnIndex, lastCell.RowIndex, true);
                cells--;
                e.Graphics.DrawString(
                    cells.ToString() + (cells == 1 ? " noapte" : " nopti"),
                    extendedDataGridView_Rezervari.Font,
                    Brushes.Red,
                    rect.X,
                    rect.Y + (rect.Height / 3)
                );
            }
            catch (Exception ex)
            {
                // Any error while painting is shown in a message box instead of being thrown out
                // of the paint event.
                Form_MessageBox.Show(ex.Message, "Paint rezervari!");
            }
        }

        private void toolStripMenuItemCustomText_RaportIncasariHotel_Click(object sender, EventArgs e)
        {
            // The takings dialog opens modally over this form and is disposed once it closes.
            Form_RaportIncasariOspatari incOspatari = new Form_RaportIncasariOspatari();
            incOspatari.ShowDialog(this);
            incOspatari.Dispose();
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components when disposing, then lets the base form finish
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
