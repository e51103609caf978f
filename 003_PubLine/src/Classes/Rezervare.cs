/*
 * Loads one room reservation from the CAMERE_REZERVARI tables through a Firebird connection and
 * maps it into an object with its client, room, dates, totals and status flags. It also answers
 * questions that span a reservation group (group totals, check-in state, whether it is paid, what
 * is still owed), and these query the database again on every read. IDGrup 0 means a reservation
 * outside any group, and the group's head is the row whose ID equals IDGrup. Table and Scalar open
 * a fresh connection for each call and always bind a single @id parameter. The Str, Int, Dec and
 * Date readers return a default when a column is absent or null, so the same mappers accept
 * queries that select fewer columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BaseLine.Classes;
using FirebirdSql.Data.FirebirdClient;

namespace PubLine.Classes
{
    /// <summary>
    /// Rezervarea unei camere (CAMERE_REZERVARI), cu clientul, camera si articolele ei. Starile
    /// afisate pe buton (check-in, check-out, confirmare) anunta schimbarea prin PropertyChanged.
    /// </summary>
    public class Rezervare : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the CheckedIn, CheckedOut and Confirmata setters; every other property
        /// changes without notice.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _checkedIn, _checkedOut, _confirmata;

        public int ID { get; set; }
        public int IDGrup { get; set; }
        /// <summary>
        /// -1 means no open order is linked, which matches the coalesce(..., -1) in
        /// SelectCamereRezervari.
        /// </summary>
        public int IdComanda { get; set; } = -1;
        /// <summary>
        /// Starts as an empty Camera so that callers never see null; the mappers replace it with
        /// one built from the row.
        /// </summary>
        public Camera Camera { get; set; } = new Camera();
        public Client Client { get; set; } = new Client();
        /// <summary>
        /// The mappers leave this at -1 when the row has no waiter, matching the coalesce in the
        /// SQL.
        /// </summary>
        public int CodOspatar { get; set; }
        public string DenumireOspatar { get; set; } = string.Empty;
        /// <summary>
        /// The mappers set each date to DateTime.MinValue when its column is null or missing, and
        /// that value stands for "not set".
        /// </summary>
        public DateTime DataRezervare { get; set; }
        public DateTime DataSosire { get; set; }
        public DateTime DataPlecare { get; set; }
        public DateTime DataFactura { get; set; }
        public DateTime DataIncasare { get; set; }
        public DateTime DataAnulata { get; set; }
        public string InformatiiSuplimentare { get; set; } = string.Empty;
        public string NrFactura { get; set; } = string.Empty;
        /// <summary>
        /// These are the stored amounts of this row alone and are never recomputed here; group sums
        /// come from TotalRezervare.
        /// </summary>
        public decimal Valoare { get; set; }
        public decimal Valoare_Tva { get; set; }
        public decimal Total { get; set; }
        public bool BonTiparit { get; set; }
        public bool Anulata { get; set; }
        public bool IsTvaIncasare { get; set; }
        public List<ArticolRezervare> ArticoleRezervare { get; set; } = new List<ArticolRezervare>();

        /// <summary>
        /// Rezervarile care se suprapun cu aceasta pe aceeasi camera, si cele care urmeaza dupa ea
        /// (calendarul cazarilor).
        /// </summary>
        public List<int> SharedReservations { get; set; } = new List<int>();
        public List<int> AfterReservations { get; set; } = new List<int>();

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value does not change.
        /// </summary>
        public bool CheckedIn
        {
            get { return _checkedIn; }
            set { _checkedIn = value; OnPropertyChanged("CheckedIn"); }
        }

        public bool CheckedOut
        {
            get { return _checkedOut; }
            set { _checkedOut = value; OnPropertyChanged("CheckedOut"); }
        }

        public bool Confirmata
        {
            get { return _confirmata; }
            set { _confirmata = value; OnPropertyChanged("Confirmata"); }
        }

        /// <summary>
        /// Only the date parts count: arriving on the 10th at 14:00 and leaving on the 12th at
        /// 10:00 gives 2 nights. If departure is before arrival the result is negative, and two
        /// MinValue dates give 0.
        /// </summary>
        public int NrNopti
        {
            get { return (DataPlecare.Date - DataSosire.Date).Days; }
        }

        /// <summary>
        /// ID 15 with IDGrup 15 is the head and ID 16 with IDGrup 15 is not; a reservation with
        /// IDGrup 0 is never a head.
        /// </summary>
        public bool IsGroupHead
        {
            get { return IDGrup != 0 && ID == IDGrup; }
        }

        /// <summary>
        /// Cheia sub care se inregistreaza incasarile si facturile: grupul, daca exista.
        /// </summary>
        private int IdIncasare
        {
            // Reservation 16 in group 15 reads and writes its payments under 15, so every room in
            // a group shares one pool of payments.
            get { return IDGrup != 0 ? IDGrup : ID; }
        }

        /// <summary>
        /// Camera pe care se inregistreaza incasarile grupului: camera rezervarii de baza.
        /// </summary>
        public int CodCameraGrup
        {
            get
            {
                // A standalone reservation or the group head already holds the answer, so no query
                // runs.
                if (IDGrup == 0 || IDGrup == ID)
                    return Camera.Cod;
                // Reads the room of the head reservation, whose id is the group id.
                object cod = Scalar("SELECT cod_camera FROM camere_rezervari WHERE id=@id", IDGrup);
                // Falls back to this reservation's own room when the head row is missing or its
                // room is null.
                return cod == null || cod == DBNull.Value ? Camera.Cod : Convert.ToInt32(cod);
            }
        }

        /// <summary>
        /// Un grup e cazat cand nicio rezervare neanulata din el nu mai asteapta check-in.
        /// </summary>
        public bool GroupCheckedIn
        {
            get
            {
                if (IDGrup == 0)
                    return CheckedIn;
                // Counts the rows of the group that are not cancelled and still wait for check-in,
                // this reservation included. The database state is read, so an unsaved CheckedIn
                // change on this object is not seen.
                return Convert.ToInt32(Scalar("SELECT count(*) FROM camere_rezervari WHERE id_grup=@id AND anulat=0 AND checked_in=0", IDGrup)) == 0;
            }
        }

        /// <summary>
        /// Totalurile rezervarii, sau ale tuturor rezervarilor neanulate din grup.
        /// </summary>
        public TotalRezervare TotalRezervare
        {
            get
            {
                // A standalone reservation returns its in-memory amounts, while a grouped one sums
                // the saved rows, so unsaved edits show only in the first case.
                if (IDGrup == 0)
                    return new TotalRezervare { Valoare = Valoare, ValoareTva = Valoare_Tva, Total = Total };
                // An aggregate query without GROUP BY always returns exactly one row, and coalesce
                // turns the sums of an empty group into 0, so Rows[0] and the decimal conversions
                // below hold.
                DataTable dt = Table("SELECT coalesce(sum(valoare),0) as valoare, coalesce(sum(valoare_tva),0) as valoare_tva, coalesce(sum(total),0) as total FROM camere_rezervari WHERE id_grup=@id AND anulat=0", IDGrup);
                return new TotalRezervare
                {
                    Valoare = Convert.ToDecimal(dt.Rows[0]["valoare"]),
                    ValoareTva = Convert.ToDecimal(dt.Rows[0]["valoare_tva"]),
                    Total = Convert.ToDecimal(dt.Rows[0]["total"])
                };
            }
        }

        /// <summary>
        /// Rezervarea (sau grupul) e incasata cand are ceva de plata si incasarile acopera totalul.
        /// </summary>
        public bool IsRezervareIncasata
        {
            get
            {
                // A reservation that has not been saved (ID 0 or below) is never reported as paid.
                if (ID <= 0)
                    return false;
                decimal total = TotalRezervare.Total;
                decimal incasat = Convert.ToDecimal(Scalar("SELECT coalesce(sum(valoare),0) FROM rezervari_incasari WHERE id_rezervare=@id", IdIncasare));
                // For a total of 500 with 500 collected the result is true. A total of 0 gives
                // false even when nothing is owed, and overpayment still counts as paid.
                return total > 0 && incasat >= total;
            }
        }

        /// <summary>
        /// Ce mai are clientul de plata: din cazare (totalul minus incasarile) si din comenzile de
        /// room service ramase deschise pe rezervare.
        /// </summary>
        public Neachitat TotalNeachitatRezervare()
        {
            Neachitat neachitat = new Neachitat();
            // An unsaved reservation returns a Neachitat with nothing filled in.
            if (ID <= 0)
                return neachitat;
            decimal incasat = Convert.ToDecimal(Scalar("SELECT coalesce(sum(valoare),0) FROM rezervari_incasari WHERE id_rezervare=@id", IdIncasare));
            // Overpayment is clamped to zero: a total of 300 with 350 collected leaves 0, not -50.
            neachitat.NeachitatCazare = Math.Max(0, TotalRezervare.Total - incasat);
            // Unlike the accommodation part, this uses this reservation's own ID, so only its own
            // orders in state 'D' are counted, not those of the other rooms in the group.
            neachitat.NeachitatRestaurant = Convert.ToDecimal(Scalar("SELECT coalesce(sum(total),0) FROM comenzi WHERE id_rezervare=@id AND stare_comanda='D'", ID));
            return neachitat;
        }

        /// <summary>
        /// Liniile de factura ale rezervarii sau ale grupului ei.
        /// </summary>
        public DataTable GetArticoleRezervareFactura()
        {
            // Passes both ids, so the invoice lines can cover either the single reservation or its
            // whole group.
            return globalShare.GetArticoleRezervareFactura(ID, IDGrup);
        }

        /// <summary>
        /// Citeste rezervarea cu toate datele ei; un ID care nu exista da o rezervare goala cu acel ID.
        /// </summary>
        public static Rezervare FromID(int id)
        {
            // The WHERE clause is appended to the shared SELECT, so the constant must end with its
            // joins and must not contain a WHERE of its own.
            DataTable dt = Table(SelectCamereRezervari + " WHERE cr.id=@id", id);
            if (dt.Rows.Count == 0)
                return new Rezervare { ID = id };
            return FromDataRowCamereRezervariFull(dt.Rows[0]);
        }

        /// <summary>
        /// Rezervarea dintr-un rand al interogarilor pe CAMERE_REZERVARI (fara datele tipului de camera).
        /// </summary>
        public static Rezervare FromDataRowCamereRezervari(DataRow row)
        {
            Rezervare rezervare = new Rezervare();
            // Defaults to -1 when the query has no id column.
            rezervare.ID = Int(row, "id", -1);
            rezervare.IDGrup = Int(row, "id_grup", 0);
            rezervare.IdComanda = Int(row, "id_comanda", -1);
            // The room columns come from a left join, so a missing room gives code 0 and an empty
            // name instead of an exception.
            rezervare.Camera = new Camera { Cod = Int(row, "cod_camera", 0), Denumire = Str(row, "denumire_camera") };
            rezervare.Client = new Client
            {
                Cod = Str(row, "cod_client"),
                Denumire = Str(row, "denumire_client"),
                Analitic = Str(row, "cont_client"),
                IsBlackListed = Int(row, "is_black_listed", 0) != 0,
                InformatiiSuplimentareBlackList = Str(row, "inf_supl_blacklist")
            };
            rezervare.CodOspatar = Int(row, "cod_ospatar", -1);
            rezervare.DenumireOspatar = Str(row, "denumire_ospatar");
            rezervare.DataRezervare = Date(row, "data_rezervare");
            rezervare.DataSosire = Date(row, "data_sosire");
            rezervare.DataPlecare = Date(row, "data_plecare");
            rezervare.DataFactura = Date(row, "data_factura");
            rezervare.DataIncasare = Date(row, "data_incasare");
            rezervare.DataAnulata = Date(row, "data_anulat");
            rezervare.InformatiiSuplimentare = Str(row, "inf_supl");
            // Str returns an empty string for a null column, so Trim never gets null.
            rezervare.NrFactura = Str(row, "nr_factura").Trim();
            rezervare.Valoare = Dec(row, "valoare");
            rezervare.Valoare_Tva = Dec(row, "valoare_tva");
            rezervare.Total = Dec(row, "total");
            rezervare.BonTiparit = Int(row, "b_tiparit", 0) != 0;
            rezervare.Anulata = Int(row, "anulat", 0) != 0;
            rezervare.IsTvaIncasare = Int(row, "tvai", 0) != 0;
            // These go through the property setters and raise PropertyChanged, but a freshly built
            // object has no subscribers yet.
            rezervare.CheckedIn = Int(row, "checked_in", 0) != 0;
            rezervare.CheckedOut = Int(row, "checked_out", 0) != 0;
            rezervare.Confirmata = Int(row, "confirmata", 0) != 0;
            return rezervare;
        }

        /// <summary>
        /// Ca FromDataRowCamereRezervari, plus tipul camerei si locatia.
        /// </summary>
        public static Rezervare FromDataRowCamereRezervariFull(DataRow row)
        {
            // Builds the base object first and then fills only the room-type and location fields;
            // each of these falls back to its default when the row lacks the column.
            Rezervare rezervare = FromDataRowCamereRezervari(row);
            rezervare.Camera.CodTip = Int(row, "cod_tip", 0);
            rezervare.Camera.DenumireTip = Str(row, "denumire_tip");
            rezervare.Camera.DescriereTip = Str(row, "descriere_tip");
            rezervare.Camera.NrMaximPersoane = Int(row, "nr_persoane", 0);
            rezervare.Camera.CodLocatie = Int(row, "cod_locatie", 0);
            rezervare.Camera.DenumireLocatie = Str(row, "denumire_locatie");
            return rezervare;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Uses left joins so that a reservation still comes back when its room, type, location or
        /// waiter row is missing. id_comanda is the newest order in state 'D' for this reservation,
        /// or -1. data_factura falls back to the departure date, data_incasare is the latest
        /// payment date, and the location join keeps only locatii rows with tip=1.
        /// </summary>
        private const string SelectCamereRezervari = @"select cr.id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,cr.data_rezervare,cr.data_sosire,cr.data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,cr.checked_in,cr.checked_out,cr.valoare,cr.valoare_tva,cr.total,cr.nr_factura,cr.b_tiparit,cr.anulat,cr.data_anulat,cr.confirmata,cr.tvai,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,coalesce(cr.data_factura,cr.data_plecare) as data_factura,(select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id) as data_incasare FROM CAMERE_REZERVARI cr left join CAMERE c on c.COD=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod";

        private static DataTable Table(string sql, int id)
        {
            DataTable dt = new DataTable();
            using (FbConnection connection = globalShare.GetDataConnectionServer())
            {
                FbCommand cmd = new FbCommand(sql, connection);
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = id;
                connection.Open();
                dt.Load(cmd.ExecuteReader());
            }
            return dt;
        }

        /// <summary>
        /// Returns null when the query yields no rows and DBNull.Value when the first cell is null,
        /// so callers check both.
        /// </summary>
        private static object Scalar(string sql, int id)
        {
            DataTable dt = Table(sql, id);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// A missing column gives an empty string, and DBNull.ToString() also gives an empty
        /// string.
        /// </summary>
        private static string Str(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : string.Empty;
        }

        /// <summary>
        /// A missing column, a null or a blank value gives the default. Other values go through
        /// Convert.ToInt32, so a non-numeric string throws FormatException.
        /// </summary>
        private static int Int(DataRow row, string column, int implicit_)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value || row[column].ToString().Trim() == string.Empty)
                return implicit_;
            return Convert.ToInt32(row[column]);
        }

        /// <summary>
        /// A missing column or a null gives 0.
        /// </summary>
        private static decimal Dec(DataRow row, string column)
        {
            return !row.Table.Columns.Contains(column) || row[column] == DBNull.Value ? 0 : Convert.ToDecimal(row[column]);
        }

        /// <summary>
        /// A missing column or a null gives DateTime.MinValue, which the rest of the class treats
        /// as an unset date.
        /// </summary>
        private static DateTime Date(DataRow row, string column)
        {
            return !row.Table.Columns.Contains(column) || row[column] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row[column]);
        }
    }
}
