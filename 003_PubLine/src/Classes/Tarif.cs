/*
 * Holds one rate: its code and name, a validity interval, room, per-person, extra-adult and child
 * prices, a night count, a linked ArticolSaga item and a meal plan. Each scalar property stores
 * its value and then raises PropertyChanged through OnPropertyChanged, so listeners see every
 * edit. FromDataRow builds an instance from a DataRow and accepts two naming schemes for the code
 * and name columns. Meal plan details come from the same row when it carries them. Otherwise the
 * method queries the pachete_masa table by meal plan code and fills the details only when exactly
 * one row comes back.
 */
using System;

namespace PubLine.Classes
{
public class Tarif

{
    private int _cod;
    private string _denumire;

    private string _InformatiiSuplimentare;
    private System.DateTime _dataInceput;
    private System.DateTime _dataSfarsit;
    private System.Decimal _pretCamera;
    private System.Decimal _pretPersoana;
    private System.Decimal _pretExtraAdult;
    private System.Decimal _pretCopil;
    private int _nrNopti;
    /// <summary>
    /// Created at construction, and the PachetMasa getter also recreates it if it was set to null.
    /// </summary>
    private BaseLine.Classes.MealPlan _pachetMasa = new BaseLine.Classes.MealPlan();
    /// <summary>
    /// Left null here and created on first read of ArticolSaga, so FromDataRow can assign its
    /// fields directly.
    /// </summary>
    private PubLine.Classes.ArticolSaga _articolSaga;

    public int Cod
    {
        get
        {
            return _cod;
        }
        set
        {
            _cod = value;
            OnPropertyChanged("Cod");
        }
    }

    /// <summary>
    /// Tip tarif: revelion, week-end, Sejur
    /// </summary>
    public string Denumire
    {
        get
        {
            return _denumire;
        }
        set
        {
            _denumire = value;
            OnPropertyChanged("Denumire");
        }
    }

    /// <summary>
    /// Informatii suplimentare privind valabilitatea tarifului:
    /// Valabil la pachetele de 6 zile minim 5 zile de sejur
    /// </summary>
    public string InformatiiSuplimentare
    {
        get
        {
            return _InformatiiSuplimentare;
        }
        set
        {
            _InformatiiSuplimentare = value;
            OnPropertyChanged("InformatiiSuplimentare");
        }
    }

    public DateTime DataInceput
    {
        get
        {
            return _dataInceput;
        }
        set
        {
            _dataInceput = value;
            OnPropertyChanged("DataInceput");
        }
    }

    public DateTime DataSfarsit
    {
        get
        {
            return _dataSfarsit;
        }
        set
        {
            _dataSfarsit = value;
            OnPropertyChanged("DataSfarsit");
        }
    }

    /// <summary>
    /// Pretul privind spatiul de cazare, indiferent de numarul de persoane (1-4)
    /// </summary>
    public decimal PretCamera
    {
        get
        {
            return _pretCamera;
        }
        set
        {
            _pretCamera = value;
            OnPropertyChanged("PretCamera");
        }
    }

    /// <summary>
    /// Pretul pe persoana
    /// </summary>
    public decimal PretPersoana
    {
        get
        {
            return _pretPersoana;
        }
        set
        {
            _pretPersoana = value;
            OnPropertyChanged("PretPersoana");
        }
    }

    public decimal PretExtraAdult
    {
        get
        {
            return _pretExtraAdult;
        }
        set
        {
            _pretExtraAdult = value;
            OnPropertyChanged("PretExtraAdult");
        }
    }

    public decimal PretCopil
    {
        get
        {
            return _pretCopil;
        }
        set
        {
            _pretCopil = value;
            OnPropertyChanged("PretCopil");
        }
    }

    /// <summary>
    /// Numarul de nopti
    /// </summary>
    public int NrNopti
    {
        get
        {
            // The stored value is kept as given, but reads never go below 1: a stored 0 or -3
            // reads back as 1, while 4 reads as 4.
            return Math.Max(1, _nrNopti);
        }
        set
        {
            _nrNopti = value;
            OnPropertyChanged("NrNopti");
        }
    }

    public BaseLine.Classes.MealPlan PachetMasa
    {
        get
        {
            // Assigning null does not stick, because the next read returns a new empty MealPlan.
            if (_pachetMasa == null)
                _pachetMasa = new BaseLine.Classes.MealPlan();
            return _pachetMasa;
        }
        set
        {
            _pachetMasa = value;
        }
    }

    public ArticolSaga ArticolSaga
    {
        get
        {
            // Lazy creation means callers always get a non-null item, even when none was assigned.
            if (_articolSaga == null)
                _articolSaga = new ArticolSaga();
            return _articolSaga;
        }
        set
        {
            _articolSaga = value;
            OnPropertyChanged("ArticolSaga");
        }
    }

    /// <summary>
    /// Any missing column or non-numeric text in the code, price or night columns makes this throw,
    /// since those use Parse rather than TryParse.
    /// </summary>
    public static Tarif FromDataRow(System.Data.DataRow drTarif)
    {
        Tarif t = new Tarif();

        // A row with a "cod" column uses cod and denumire. Any other row must supply cod_tarif and
        // denumire_tarif instead.
        if (drTarif.Table.Columns.Contains("cod"))
        {
            t.Cod = int.Parse(drTarif["cod"].ToString());
            t.Denumire = drTarif["denumire"].ToString();
        }
        else
        {
            t.Cod = int.Parse(drTarif["cod_tarif"].ToString());
            t.Denumire = drTarif["denumire_tarif"].ToString();
        }

        // TryParse writes default(DateTime), which is DateTime.MinValue, when the text does not
        // parse. An unreadable date therefore becomes MinValue instead of throwing.
        DateTime d1 = default(DateTime);
        DateTime.TryParse(drTarif["data_i"].ToString(), out d1);
        t.DataInceput = d1;

        // Reusing d1 is harmless because TryParse always overwrites its out argument, so a failed
        // data_sf never inherits the data_i value.
        DateTime.TryParse(drTarif["data_sf"].ToString(), out d1);
        t.DataSfarsit = d1;

        // These parse with the current culture, so the decimal separator in the text must match
        // it.
        t.PretCamera = decimal.Parse(drTarif["pret_camera"].ToString());
        t.PretCopil = decimal.Parse(drTarif["pret_copil"].ToString());
        t.PretPersoana = decimal.Parse(drTarif["pret_persoana"].ToString());
        t.PretExtraAdult = decimal.Parse(drTarif["pret_extra_adult"].ToString());
        // Stored raw. The NrNopti getter applies the minimum of 1 on read.
        t.NrNopti = int.Parse(drTarif["nr_nopti"].ToString());

        // The ArticolSaga getter creates the item here on first access.
        t.ArticolSaga.Cod = drTarif["cod_articol"].ToString();
        t.ArticolSaga.Denumire = drTarif["denumire_articol"].ToString();
        t.ArticolSaga.DenumireTip = drTarif["denumire_tip"].ToString();
        t.ArticolSaga.UM = drTarif["um"].ToString();
        t.ArticolSaga.ContVenituri = drTarif["cont_ven"].ToString();

        // Always read from the row. In the query branch below it is the lookup key.
        t.PachetMasa.Cod = drTarif["cod_pachet_masa"].ToString();

        // The presence of descriere_pachet_masa is taken as the sign that every other meal plan
        // column is in the row too.
        if (drTarif.Table.Columns.Contains("descriere_pachet_masa"))
        {
            t.PachetMasa.Descriere = drTarif["descriere_pachet_masa"].ToString();

            // A total that fails to parse stays 0.
            decimal pTotalPachetMasa = 0;
            decimal.TryParse(drTarif["total_pachet_masa"].ToString(), out pTotalPachetMasa);
            t.PachetMasa.Total = pTotalPachetMasa;

            t.PachetMasa.ArticolSaga.Cod = drTarif["cod_articol_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.Denumire = drTarif["denumire_articol_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.CodGestiune = drTarif["cod_gestiune_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.DenumireGestiune = drTarif["denumire_gestiune_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.DenumireTip = drTarif["denumire_tip_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.Um = drTarif["um_pachet_masa"].ToString();
            t.PachetMasa.ArticolSaga.ContVenituri = drTarif["cont_ven_pachet_masa"].ToString();
        }
        else
        {
            // Get the meal plan from the database

            FirebirdSql.Data.FirebirdClient.FbCommand cmd = BaseLine.Classes.globalShare.GetDataConnectionServer().CreateCommand();
            // The code is passed as a parameter instead of being built into the SQL text.
            cmd.CommandText = "SELECT * FROM pachete_masa WHERE cod=@cod";
            cmd.Parameters.AddWithValue("@cod", t.PachetMasa.Cod);

            // Must be open before ExecuteReader. It is closed only after Load has read every row.
            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(
                cmd.Connection);

            System.Data.DataTable dtPachetMasa = new System.Data.DataTable();
            dtPachetMasa.Load(cmd.ExecuteReader());

            ControlLibrary2005.Functions.CommonFunctions.CloseConnection(
                cmd.Connection);

            // Zero or several matches leave the description, total and article fields as a new
            // MealPlan has them, with only the code set.
            if (dtPachetMasa.Rows.Count == 1)
            {
                t.PachetMasa.Descriere = dtPachetMasa.Rows[0]["descriere"].ToString();

                decimal pTotalPachetMasa = 0;
                decimal.TryParse(dtPachetMasa.Rows[0]["total"].ToString(), out pTotalPachetMasa);
                t.PachetMasa.Total = pTotalPachetMasa;

                t.PachetMasa.ArticolSaga.Cod = dtPachetMasa.Rows[0]["cod_articol"].ToString();
                t.PachetMasa.ArticolSaga.Denumire = dtPachetMasa.Rows[0]["denumire_articol"].ToString();
                t.PachetMasa.ArticolSaga.CodGestiune = dtPachetMasa.Rows[0]["cod_gestiune"].ToString();
                t.PachetMasa.ArticolSaga.DenumireGestiune = dtPachetMasa.Rows[0]["denumire_gestiune"].ToString();
                t.PachetMasa.ArticolSaga.DenumireTip = dtPachetMasa.Rows[0]["denumire_tip"].ToString();
                t.PachetMasa.ArticolSaga.Um = dtPachetMasa.Rows[0]["um"].ToString();
                t.PachetMasa.ArticolSaga.ContVenituri = dtPachetMasa.Rows[0]["cont_ven"].ToString();
            }
        }

        return t;
    }

    /// <summary>
    /// Raised by OnPropertyChanged with the changed property's name.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
        // With no subscribers the event is null, and raising a change does nothing.
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }

}
}
