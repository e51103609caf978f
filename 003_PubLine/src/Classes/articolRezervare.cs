/*
 * Holds one reservation line and works out its money fields from the room, the tariff and the
 * linked article. FromDataRowDetalii fills every field from a database row, including the stored
 * Valoare, ValoareTva and Total. RefreshCalcule recomputes those fields from the nights, the
 * occupancy and the shared ConfigCazare tax settings. Tarif and ArticolSaga are created on first
 * read, so PretPeNoapteCamera and RefreshCalcule never read them as null. Camera has no such
 * default and must be set before any price is computed.
 */
using System;
using System.Linq;
using System.Data;

namespace PubLine.Classes
{
    public class ArticolRezervare
    {
        private Tarif _tarif;
        private ArticolSaga _articolSaga;
        private decimal _valoare;
        private decimal _valoareTva;
        private decimal _total;
        private decimal _totalServiciiIncluse;
        private decimal _taxaHoteliera;

        #region constructor
        public ArticolRezervare()
        {
            Tip = TipArticolRezervare.Tarif;
            InformatiiSuplimentare = string.Empty;
        }
        #endregion

        #region proprietati
        public int ID { get; set; }
        public int ID_Rezervare { get; set; }
        public int ID_RezervariDetalii { get; set; }
        public DateTime DataRezervare { get; set; }
        public DateTime DataSosire { get; set; }
        public DateTime DataPlecare { get; set; }
        public int NrAdulti { get; set; }
        public int NrCopii { get; set; }
        public TipArticolRezervare Tip { get; set; }
        public Camera Camera { get; set; }
        public Tarif Tarif
        {
            get
            {
                if (_tarif == null)
                {
                    _tarif = new Tarif();
                }
                return _tarif;
            }
            set { _tarif = value; }
        }
        public ArticolSaga ArticolSaga
        {
            get
            {
                if (_articolSaga == null)
                {
                    _articolSaga = new ArticolSaga();
                }
                return _articolSaga;
            }
            set { _articolSaga = value; }
        }
        public decimal Cantitate { get; set; }
        public decimal Valoare
        {
            get
            {
                return _valoare;
            }
            set
            {
                _valoare = value;
            }
        }
        public decimal ValoareTva
        {
            get
            {
                return _valoareTva;
            }
            set
            {
                _valoareTva = value;
            }
        }
        public decimal TaxaHoteliera 
        {
            get
            {
                return _taxaHoteliera;
            } 
            set
            {
                _taxaHoteliera = value;
            }
        }
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
            }
        }
        /// <summary>
        /// Only the Tarif case works out Valoare, ValoareTva, TaxaHoteliera and Total; the other
        /// types keep their stored Valoare and ValoareTva and at most have the tax zeroed or Total
        /// clamped.
        /// </summary>
        public void RefreshCalcule()
        {
            switch (Tip)
            {
                case TipArticolRezervare.Tarif :
                    // The price for the whole stay, e.g. 3 nights at 100 gives 300.
                    decimal valTotalTarif = NrNoptiCazare * PretPeNoapteCamera;
                    // With PrimaNoapte the split is worked out on one night's price; otherwise it
                    // is worked out on the stay total.
                    if (BaseLine.Classes.ConfigCazare.ModAplicareTaxa == BaseLine.Classes.ConfigCazare.AplicareTaxa.PrimaNoapte)
                    {
                        decimal valTmp;
                        decimal tvaTmp;
                        // The tax is inside the price, so one night is split into net, TVA and
                        // tax, e.g. 118 with ProcentTaxa 1 and TVA 9: net 118/1.10 = 107.27, TVA
                        // 9.65, tax 1.08, and the tax comes off the stay total once.
                        if (BaseLine.Classes.ConfigCazare.TaxaInclusaInTarif == true)
                        {
                            valTmp = Math.Round(PretPeNoapteCamera / (1 + (BaseLine.Classes.ConfigCazare.ProcentTaxa + ArticolSaga.TVA) / 100), 2);
                            tvaTmp = Math.Round(valTmp * (ArticolSaga.TVA / 100), 2);
                            _taxaHoteliera = (PretPeNoapteCamera - valTmp - tvaTmp);
                            _total = valTotalTarif - _taxaHoteliera;
                        }
                        else
                        {
                            // The tax is on top of the price, taken from the first night's net,
                            // e.g. 109 at TVA 9 gives 100 net and, with ProcentTaxa 1, a tax of 1;
                            // Total stays the full stay price.
                            valTmp = Math.Round(PretPeNoapteCamera / (1 + ArticolSaga.TVA / 100), 2);
                            tvaTmp = Math.Round(PretPeNoapteCamera * ArticolSaga.TVA / (100 + ArticolSaga.TVA), 2);
                            _taxaHoteliera = valTmp * (BaseLine.Classes.ConfigCazare.ProcentTaxa / 100);
                            _total = valTotalTarif;
                        }
                        // ValoareTva is taken as the remainder, so Valoare plus ValoareTva always
                        // equals Total despite the rounding.
                        _valoare = Math.Round(_total / (1 + ArticolSaga.TVA / 100), 2);
                        _valoareTva = _total - _valoare;
                    }
                    else
                    {
                        if (BaseLine.Classes.ConfigCazare.TaxaInclusaInTarif == true)
                        {
                            // The tax is spread over the whole stay, e.g. 327 with ProcentTaxa 1
                            // and TVA 9 gives Valoare 300, ValoareTva 27, tax 3 and Total 324.
                            _valoare = Math.Round(valTotalTarif / (1 + (BaseLine.Classes.ConfigCazare.ProcentTaxa + ArticolSaga.TVA) / 100), 2);
                            _valoareTva = Math.Round(_valoare * (ArticolSaga.TVA / 100), 2);
                            _taxaHoteliera = (valTotalTarif - _valoare - _valoareTva);
                            _total = valTotalTarif - _taxaHoteliera;
                        }
                        else
                        {
                            // The tax is added outside the price, e.g. 327 at TVA 9 gives Valoare
                            // 300, a tax of 3 at ProcentTaxa 1, Total 327 and ValoareTva 27.
                            _valoare = Math.Round(valTotalTarif / (1 + ArticolSaga.TVA / 100), 2);
                            _taxaHoteliera = _valoare * (BaseLine.Classes.ConfigCazare.ProcentTaxa / 100);
                            _total = valTotalTarif;
                            _valoareTva = _total - _valoare;
                        }
                    }
                    break;
                // These types carry no hotel tax and go on to the default step, which keeps Total
                // from going below zero.
                case TipArticolRezervare.ServiciiIncluse:
                    _taxaHoteliera = 0;
                    goto default;
                case TipArticolRezervare.TaxaHoteliera:
                    _taxaHoteliera = 0;
                    goto default;
                case TipArticolRezervare.PachetMasa:
                    _taxaHoteliera = 0;
                    goto default;
                // Room services keep their tax and Total as they are, with no clamp.
                case TipArticolRezervare.ServiciiCamera:
                    break;
                default:
                    _total = Math.Max(0, _total);
                    break;
            }
        }
        public string InformatiiSuplimentare { get; set; }
        public int NrNoptiCazare
        {
            // Counts calendar days between the dates with the times dropped, but never fewer than
            // 1. From the 10th to the 13th gives 3; a same-day or reversed stay counts as one
            // night.
            get { return Math.Max(1, (DataPlecare.Date - DataSosire.Date).Days); }
        }
        public decimal PretPeNoapteCamera
        {
            get
            {
                // Below room capacity each adult is priced; at capacity the room price applies;
                // above it the room price plus each extra adult. Children are added in every case.
                // The sum is divided by Tarif.NrNopti, which must not be zero. E.g. capacity 2, 3
                // adults, PretCamera 200, PretExtraAdult 50, one child at 30 and NrNopti 1 gives
                // 280.
                decimal total = ((NrAdulti < Camera.NrMaximPersoane ? (decimal)NrAdulti * Tarif.PretPersoana : 0) +
                                 (NrAdulti == Camera.NrMaximPersoane ? Tarif.PretCamera : 0) +
                                 (NrAdulti > Camera.NrMaximPersoane ? (Tarif.PretCamera + (decimal)(NrAdulti - Camera.NrMaximPersoane) * Tarif.PretExtraAdult) : 0) +
                                 (NrCopii > 0 ? (decimal)NrCopii * Tarif.PretCopil : 0)) / Tarif.NrNopti;
                return total;
            }
        }
        #endregion

        #region functii
        /// <summary>
        /// Every value is read through ToString, so a DBNull numeric or date column gives an empty
        /// string and the parse throws.
        /// </summary>
        public static ArticolRezervare FromDataRowDetalii(DataRow drArticolRezervare, Camera camera)
        {
            ArticolRezervare articol = new ArticolRezervare();

            articol.ID = int.Parse(drArticolRezervare["id"].ToString());
            articol.ID_Rezervare = int.Parse(drArticolRezervare["id_rezervare"].ToString());
            articol.ID_RezervariDetalii = int.Parse(drArticolRezervare["id_rezervari_detalii"].ToString());
            articol.DataRezervare = DateTime.Parse(drArticolRezervare["data_rezervare"].ToString());
            articol.DataPlecare = DateTime.Parse(drArticolRezervare["data_plecare"].ToString());
            articol.DataSosire = DateTime.Parse(drArticolRezervare["data_sosire"].ToString());
            articol.NrAdulti = int.Parse(drArticolRezervare["nr_adulti"].ToString());
            articol.NrCopii = int.Parse(drArticolRezervare["nr_copii"].ToString());
            // The enum is cast from the first character of the tip column, so an empty value
            // throws.
            articol.Tip = (TipArticolRezervare)drArticolRezervare["tip"].ToString()[0];
            articol.Camera = camera;
            // Tarif and ArticolSaga are built from the same row, so it must also hold their
            // columns.
            articol.Tarif = PubLine.Classes.Tarif.FromDataRow(drArticolRezervare);
            articol.ArticolSaga = PubLine.Classes.ArticolSaga.FromDataRow(drArticolRezervare);
            articol.Valoare = decimal.Parse(drArticolRezervare["valoare"].ToString());
            articol.ValoareTva = decimal.Parse(drArticolRezervare["valoare_tva"].ToString());
            articol.Total = decimal.Parse(drArticolRezervare["total"].ToString());
            // Only tariff lines carry a stored tax; the others get 0, as RefreshCalcule also gives
            // them.
            if (articol.Tip == TipArticolRezervare.Tarif)
            {
                articol.TaxaHoteliera = decimal.Parse(drArticolRezervare["total_taxa"].ToString());
            }
            else
            {
                articol.TaxaHoteliera = 0;
            }
            articol.InformatiiSuplimentare = drArticolRezervare["inf_supl"].ToString();

            return articol;
        }
        #endregion
    }
}
