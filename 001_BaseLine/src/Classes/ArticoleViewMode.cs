/*
 * Declares four enums used as fixed value sets; three of them give their members explicit numbers,
 * while EActionRights numbers its members by position.
 */
namespace BaseLine.Classes
{
    public enum ArticoleViewMode
    {
        Butoane = 0,
        Lista= 1,
        Meniuri = 2,
        Tarife = 3
    }
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so StartRestaurant is 0 and
    /// PoateVindeFractionat is 32; inserting or reordering a member shifts the number of every
    /// member after it.
    /// </summary>
    public enum EActionRights
    {
        StartRestaurant,
        StartLivrari,
        EndRestaurant,
        EndProgram,
        PoateVindeArticol,
        PoateStornaArticol,
        PoateAnulaArticol,
        PoateAnulaComanda,
        PoateReTipariComanda,
        PoateAnulaComandaIncasata,
        PoateDiscountAdaos,
        PoateTipariBonFiscal,
        PoateReTipariBonFiscal,
        PoateGeneraFactura,
        AccesToateMesele,
        AccesMeseDeschise,
        AccesIstoricMasa,
        AccesIstoricAltiOspatari,
        ModificaPret,
        PoateIntroduceSume,
        PoateScoateSume,
        PoateTipariRaportZ,
        PoateTransferaProduse,
        PoateTransferaComanda,
        PoateTipariNotaPlata,
        PoateTipariRaportIncasari,
        PoateIncasaComanda,
        PoateIncasaPeProtocol,
        PoateIncasaPrinAlteMetodeDePlata,
        PoateDepasiPlafonBf,
        PoateFaceCheckInInAltaZi,
        PoateDublaORezervareExistenta,
        PoateVindeFractionat
    }
    /// <summary>
    /// N is -1, so the enum holds a signed value, and only N through M carry Description text for
    /// display.
    /// </summary>
    public enum StareComanda
    {
        [System.ComponentModel.Description("Nicio stare")]
        N = -1,
        [System.ComponentModel.Description("Deschisa")]
        D = 0,
        [System.ComponentModel.Description("Inchisa prin anulare")]
        A = 1,
        [System.ComponentModel.Description("Inchisa prin protocol")]
        P = 2,
        [System.ComponentModel.Description("Inchisa prin incasare")]
        I = 3,
        [System.ComponentModel.Description("Inchisa conform servicii incluse")]
        C = 4,
        [System.ComponentModel.Description("Inchisa cu alte modalitati de plata")]
        M = 5,
        /// <summary>
        /// These members have no Description attribute, and 9 is skipped between StergereArticol
        /// and EmisaFactura.
        /// </summary>
        Ferma = 6, InAsteptare = 7, StergereArticol = 8, EmisaFactura = 10, ParţialInchisa = 11
    }
    /// <summary>
    /// Each member has an explicit, non-consecutive value, so casting gives these numbers rather
    /// than positions.
    /// </summary>
    public enum TipArticolRezervare
    {
        Tarif = 84,
        TaxaHoteliera = 72,
        ServiciiIncluse = 83,
        PachetMasa = 80,
        ServiciiCamera = 65
    }
}
