/*
 * Holds the header of a receipt: order id and number, waiter, client, dates, state and invoice
 * number. The table and location are fixed at -1 and the location name is empty. The firm and
 * served dates both mirror DataComanda. CitesteTotal reads the stored order total from comenzi by
 * IdComanda.
 */
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015;

namespace BaseLine.Classes
{
    public class Bon
    {
        #region Constructors

        /// <summary>
        /// The receipt starts in state N with a client whose code, name and group are empty.
        /// Because the code is empty, ArticolVandut.GetPret skips client pricing and discount for
        /// it.
        /// </summary>
        public Bon()
        {
            _stareBon = StareComanda.N;
            ClientBon = new Client();
            ClientBon.Cod = "";
            ClientBon.Denumire = "";
            ClientBon.CodGrupa = "";
        }

        #endregion


        ///////////////////////////////////////////////

        #region Properties

        public string TipDocumentTransfer { get; set; } = "NA";

        public int CodMasa => -1;

        public int CodLocatie => -1;

        public string DenumireLocatie => "";

        public int IdComanda { get; set; }
        public int NrComanda { get; set; }
        public int CodOspatar { get; set; }        
        public string UsernameOspatar { get; set; }
        public string NumeOspatar { get; set; }
        public Client ClientBon { get; set; }
        public System.DateTime DataComanda { get; set; }
        public System.DateTime DataComandaFerma => DataComanda;
        public System.DateTime DataComandaServita => DataComanda;
        public System.DateTime DataIncasare { get; set; }

        private StareComanda _stareBon;
        public StareComanda StareBon
        {
            get
            {
                return _stareBon;
            }
            set
            {
                _stareBon = value;
            }
        }

        public string NrFactura { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the TOTAL column of the order with IdComanda. Any failure gives -1, including a
        /// missing order, where ExecuteScalar returns null and ToString throws.
        /// </summary>
        public decimal CitesteTotal()
        {
            try
            {
                FbCommand cmd = globalShare.GetDataConnectionServer(true).CreateCommand();

                cmd.CommandText = "SELECT TOTAL from comenzi where id=@id_comanda";
                cmd.Parameters.Add("@id_comanda", FbDbType.Decimal).Value = this.IdComanda;
                Functions.OpenConnection(cmd);
                decimal total = decimal.Parse(cmd.ExecuteScalar().ToString());
                Functions.CloseConnection(cmd);

                return total;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        #endregion
    }
}
