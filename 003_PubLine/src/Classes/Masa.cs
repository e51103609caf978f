/*
 * Holds the data for one table entry: its identity, location, seat count, the waiter and order
 * attached to it, open orders and waiters stored as list strings, and a reservation. Only
 * StareComanda raises a change event, so listeners subscribe to StareComandaChanged; changes to
 * StareMasa are silent.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using BaseLine.Classes;
using ControlLibrary2005.Functions;
namespace PubLine.Classes
{
    public class Masa
    {

        private StareComanda _stareComanda;
        private StareMasa _stareMasa;

        private string _denumire = string.Empty;

        /// <summary>
        /// Starts Cod, CodUpdate, IdComanda and NrComanda at -1, the waiter code and seat count at
        /// 0, and the order date at construction time. It grants access and creates a Rezervare
        /// whose ID is 0.
        /// </summary>
        public Masa()
        {

            Cod = -1;
            CodUpdate = -1;
            // Because of the getter fallback, Denumire reads as "Masa -1" until Cod is set.
            Denumire = string.Empty;

            CodOspatar = 0;
            UsernameOspatar = string.Empty;

            DataComanda = DateTime.Now;

            HasAcces = true;

            IdComanda = -1;
            NrComanda = -1;

            NrScaune = 0;

            Rezervare = new Rezervare();
            Rezervare.ID = 0;

        }

        public int CodUpdate { get; set; }

        public int Cod { get; set; }

        public string Denumire
        {

            get
            {

                // A blank or whitespace-only stored name yields a generated one; for example, Cod
                // 12 with a stored name of "  " gives "Masa 12". The stored value is left as it
                // was.
                if (_denumire.Trim() == string.Empty)
                {

                    return "Masa " + Cod.ToString();

                }

                return _denumire;

            }

            set
            {

                _denumire = value;


            }

        }

        public int CodLocatie { get; set; }
        public string DenumireLocatie { get; set; }

        public int NrScaune { get; set; }

        public Point Location { get; set; }

        public bool HasAcces { get; set; }

        public StareMasa StareMasa
        {

            get
            {

                return _stareMasa;

            }
            set
            {

                _stareMasa = value;

            }

        }

        public DateTime OraRezervare { get; set; }

        public string DenumireClientRezervare { get; set; }

        public string ListaIdComenziDeschise { get; set; }

        public int IdComanda { get; set; }

        public string ListaNrComenziDeschise { get; set; }

        public int NrComanda { get; set; }

        public int CodOspatar { get; set; }

        public string UsernameOspatar { get; set; }

        public string DenumireOspatar { get; set; }

        public string ListaCodOspatari { get; set; }

        public string ListaUsernameOspatari { get; set; }

        public string ListaDenumireOspatari { get; set; }

        public string CodClient { get; set; }

        public string DenumireClient { get; set; }

        public DateTime DataComanda { get; set; }

        public DateTime DataAsteptare { get; set; }

        public DateTime DataComandaFerma { get; set; }

        public DateTime DataComandaServita { get; set; }

        public StareComanda StareComanda
        {

            get
            {

                return _stareComanda;

            }
            // The event fires on every assignment, so handlers also run when the same state is
            // assigned again.
            set
            {

                _stareComanda = value;

                OnStareComandaChanged(new EventArgs());

            }

        }

        /// <summary>
        /// Keeps the Windows Forms designer from writing the reservation into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rezervare Rezervare { get; set; }

        public event EventHandler StareComandaChanged;

        /// <summary>
        /// Raises StareComandaChanged with this object as sender, and does nothing when no handler
        /// is subscribed.
        /// </summary>
        protected virtual void OnStareComandaChanged(EventArgs e)
        {

            if (StareComandaChanged != null)
            {

                StareComandaChanged(this, e);

            }

        }

    }

}
