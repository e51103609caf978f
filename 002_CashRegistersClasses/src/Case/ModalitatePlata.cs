namespace CashRegisters.Classes.Case
{
    /// <summary>
    /// A payment method. Indice is the code sent to the device for this method.
    /// </summary>
    public class ModalitatePlata
    {
        #region "Constructor"

        /// <summary>
        /// A method accepts change unless it is created otherwise.
        /// </summary>
        public ModalitatePlata(string denumire, string indice, bool accepta_rest= true, string clientImplicit = "", string contTransfer = "")
        {
            Denumire = denumire;
            Indice = indice ;
            AcceptaRest = accepta_rest;
            ClientImplicit = clientImplicit;
            ContTransfer = contTransfer;
        }
        #endregion

        #region "Proprietati"

        /// <summary>
        /// Denumirea modalitatii de plata.
        /// </summary>
        public string Denumire { get; set; }

        /// <summary>
        /// Indice modalitatii de plata.
        /// </summary>
        public string Indice { get; set; }

        /// <summary>
        /// Daca modalitatea de plata va putea accepta sume care intra intr-un rest.
        /// </summary>
        public bool AcceptaRest { get; set; } = true;

        /// <summary>
        ///Clientul implicit 
        /// </summary>
        public string ClientImplicit { get; set; } = "";

        /// <summary>
        /// Contul pentru transfer bancar
        /// </summary>
        public string ContTransfer { get; set; } = "";

        /// <summary>
        /// Daca modalitatea de plata este utilizata.
        /// </summary>
        public bool Use { get; set; } = true;
        #endregion


        public override string ToString()
        {
            // Throws if Denumire is null.
            return Denumire.ToString() + "," + Indice;
        }
    }
}
