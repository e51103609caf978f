/*
 * Gives each action right a named boolean, read straight from the ActionRights indexer with the
 * enum member of the same name. GetDrepturi turns the menu right that GetDrepturiMeniu returns
 * into a Drept that carries only access, add, modify and delete. Nothing is cached, so each
 * property and each call reads the user's current rights.
 */
namespace BaseLine.Classes
{
    /// <summary>
    /// The user's action rights under the names the screens read; each is the ActionRights entry
    /// of the same name, as LoadDrepturi filled it.
    /// </summary>
    public partial class User
    {
        /// <summary>
        /// Every property is an expression body with no state of its own, so a later change to
        /// ActionRights shows at the next read.
        /// </summary>
        public bool StartRestaurant => ActionRights[EActionRights.StartRestaurant];
        public bool StartLivrari => ActionRights[EActionRights.StartLivrari];
        public bool EndRestaurant => ActionRights[EActionRights.EndRestaurant];
        public bool EndProgram => ActionRights[EActionRights.EndProgram];
        public bool PoateVindeArticol => ActionRights[EActionRights.PoateVindeArticol];
        public bool PoateAnulaArticol => ActionRights[EActionRights.PoateAnulaArticol];
        public bool PoateAnulaComanda => ActionRights[EActionRights.PoateAnulaComanda];
        public bool PoateReTipariComanda => ActionRights[EActionRights.PoateReTipariComanda];
        public bool PoateAnulaComandaIncasata => ActionRights[EActionRights.PoateAnulaComandaIncasata];
        public bool PoateDiscountAdaos => ActionRights[EActionRights.PoateDiscountAdaos];
        public bool PoateTipariBonFiscal => ActionRights[EActionRights.PoateTipariBonFiscal];
        public bool PoateReTipariBonFiscal => ActionRights[EActionRights.PoateReTipariBonFiscal];
        public bool PoateGeneraFactura => ActionRights[EActionRights.PoateGeneraFactura];
        public bool AccesToateMesele => ActionRights[EActionRights.AccesToateMesele];
        public bool AccesMeseDeschise => ActionRights[EActionRights.AccesMeseDeschise];
        public bool AccesIstoricMasa => ActionRights[EActionRights.AccesIstoricMasa];
        public bool AccesIstoricAltiOspatari => ActionRights[EActionRights.AccesIstoricAltiOspatari];
        public bool ModificaPret => ActionRights[EActionRights.ModificaPret];
        public bool PoateTransferaProduse => ActionRights[EActionRights.PoateTransferaProduse];
        public bool PoateTransferaComanda => ActionRights[EActionRights.PoateTransferaComanda];
        public bool PoateTipariNotaPlata => ActionRights[EActionRights.PoateTipariNotaPlata];
        public bool PoateTipariRaportIncasari => ActionRights[EActionRights.PoateTipariRaportIncasari];
        public bool PoateIncasaComanda => ActionRights[EActionRights.PoateIncasaComanda];
        public bool PoateIncasaPeProtocol => ActionRights[EActionRights.PoateIncasaPeProtocol];
        public bool PoateIncasaPrinAlteMetodeDePlata => ActionRights[EActionRights.PoateIncasaPrinAlteMetodeDePlata];
        public bool PoateDepasiPlafonBf => ActionRights[EActionRights.PoateDepasiPlafonBf];
        public bool PoateFaceCheckInInAltaZi => ActionRights[EActionRights.PoateFaceCheckInInAltaZi];

        /// <summary>
        /// The menu rights in the Drept form that the older screens take.
        /// </summary>
        public Drept GetDrepturi(string numeMeniu)
        {
            MenuRight meniuRight = GetDrepturiMeniu(numeMeniu);
            // A new Drept is built on every call, so two calls give two separate objects.
            return new Drept() { AreAcces = meniuRight.AreAcces, PoateAdauga = meniuRight.PoateAdauga, PoateModifica = meniuRight.PoateModifica, PoateSterge = meniuRight.PoateSterge };
        }
    }
}
