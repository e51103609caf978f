/*
 * Declares two private nested holders inside Form_RESTAURANT, each pairing a printer-name string
 * with a list of DataRow objects, with no logic of their own.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using BaseLine;
using BaseLine.Classes;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PubLine.Datasets;
using Font = System.Drawing.Font;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        private class SetariRaport
        {
            public string Imprimanta { get; set; }
            /// <summary>
            /// Starts null until assigned, so it must be set before it is enumerated.
            /// </summary>
            public List<DataRow> Articole { get; set; }
        }

        private class Gestiuni
        {
            public string CodGestiune;
            public string DenumireGestiune;
            public string Imprimanta;
            /// <summary>
            /// Public field, also null until assigned.
            /// </summary>
            public List<DataRow> Rows;
        }
    }
}
