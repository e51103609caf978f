using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.RadioButtons;
using PubLine.Classes;
using PubLine.UserControls;
using DS_Data = PubLine.Datasets.DS_Data;

namespace PubLine.Forms
{
    /// <summary>
    /// State of the order screen that its other pieces read and write: current booking and
    /// article, display modes, paging of the article buttons, transfer targets and keyboard state.
    /// </summary>
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Latimea butoanelor de selectie a paginii si latimea minima a unui articol
        /// </summary>
        private int widthPageSelector = 36;
        private const int minimumWidthProdus = 142;

        private VistaButtonRezervare btnRezervareCurenta;
        private VistaButtonRezervare btnCameraTransfer;
        private VistaRadioButton locatieTransfer;

        private BaseLine.Classes.VistaButtonArticol _lastArticol;
        private DisplayModes _currentDisplayMode = DisplayModes.Restaurant;
        private BaseLine.Classes.ArticoleViewMode _currentArticoleViewMode = BaseLine.Classes.ArticoleViewMode.Butoane;

        private CashRegisters.Classes.Case.BaseCashRegister casaMarcat;

        private DataTable dtArticole;
        private DataTable dtGrupe;
        private List<DS_Data.COMENZI_DETALIIRow> articoleComanda = new List<DS_Data.COMENZI_DETALIIRow>();
        private List<DS_Data.COMENZI_DETALIIRow> articoleNotaPlata = new List<DS_Data.COMENZI_DETALIIRow>();

        private BindingSource bsClienti;
        private ExtendedDataGridView dataGridClienti;

        private int nrMaxProdusePeRand, nrMaxArticolePeColoana, nrMaxArticolePePagina, nrPaginiArticole,
                    nrMaxPageSelectorsVisible, nivelArbore, lastWidthPanelMainLeft;

        private Rectangle dragBoxFromMouseDown = Rectangle.Empty;
        private Cursor dragCursor;

        private bool formHasResized, articoleLoaded, _redrawAllArticles, _recomputeDetaliiArticole, _alreadyAdded,
                     _leftMouseButtonPressed, _suspendTextChange, _suspendTextChangeRabat,
                     _updateSpecificatii, _updateInformatiiSuplimentareCazare, dontSetTipDoc;

        private bool shiftON, ctrlON, altON, capsON;

        /// <summary>
        /// Grupurile de rezervari: cine nu e in grup il poate crea, cine e in grup poate adauga,
        /// iesi din grup sau sterge grupul.
        /// </summary>
        private void contextMenuStrip_OperatiiSpecialeCazare_Opening(object sender, CancelEventArgs e)
        {
            bool inGrup = btnRezervareCurenta != null && btnRezervareCurenta.Rezervare.IDGrup != 0;
            bool grupuri = @global.EnableRezervariGrup && btnRezervareCurenta != null;
            toolStripMenuItem_CreeazaGrup.Visible = grupuri && !inGrup;
            toolStripMenuItem_AsociazaRezervareLaGrup.Visible = grupuri && inGrup;
            toolStripMenuItem_EliminaRezervareDinGrup.Visible = grupuri && inGrup;
            toolStripMenuItem_StergeGrup.Visible = grupuri && inGrup;
        }

        /// <summary>
        /// Datele de facturare se pot accepta doar pentru un client ales si o comanda nefacturata.
        /// </summary>
        private void clientiFacturaBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            vistaButton_ClientAccept.Enabled = (sender as BindingSource).Current != null && !HasFactura;
        }

        private void comenziDetaliiBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            extendedDataGridView_ArticoleComanda.ShowHideScrollBarHelperColumn();
        }

        private void comenziDetaliiTransfer_BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            extendedDataGridView_ArticoleComandaTransfer.ShowHideScrollBarHelperColumn();
        }

        /// <summary>
        /// Produsele comenzii de room service a camerei se transfera ca si cele de la masa.
        /// </summary>
        private void toolStripMenuItem_TransferProduseRezervarePeRoomService_Click(object sender, EventArgs e)
        {
            toolStripMenuItem_TransferaProduse_Click(sender, e);
        }
    }
}
