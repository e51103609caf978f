using System.Data;
using System.Linq;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using ControlLibrary2015;

namespace BaseLine.Forms
{
    /// <summary>
    /// Shows the lines of an invoice: of one being prepared (its articles in memory), or of one
    /// already generated (the order or stay lines that carry its id_iesire).
    /// </summary>
    public partial class Form_ComponentaIesire : ControlLibrary2015.Forms.Form_BaseEx
    {
        public Form_ComponentaIesire(FacturaSAGA facturaSaga)
        {
            InitializeComponent();
            DataTable dt = globalShare.ToDataTable(facturaSaga.Articole.ToList());
            // Only the line's values: the links back to the invoice and to recipe rows show nothing.
            foreach (DataColumn col in dt.Columns.Cast<DataColumn>().Where(c => !c.DataType.IsPrimitive && c.DataType != typeof(string) && c.DataType != typeof(decimal)).ToList())
                dt.Columns.Remove(col);
            dataGridView_Componenta.DataSource = dt;
        }

        public Form_ComponentaIesire(DataRowView drvFactura)
        {
            InitializeComponent();
            var command = globalShare.GetDataConnectionServer(true).CreateCommand();
            command.Parameters.Add("@id_iesire", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = drvFactura["id_iesire"];
            if (drvFactura["provenienta"].ToString() == FacturaSAGA.TipFactura.Hotel.ToString())
                command.CommandText = "SELECT * FROM camere_rezervari_detalii WHERE id_rezervare IN (SELECT id FROM camere_rezervari WHERE id_iesire=@id_iesire)";
            else
                command.CommandText = "SELECT * FROM comenzi_detalii WHERE id_comanda IN (SELECT id FROM comenzi WHERE id_iesire=@id_iesire)";
            var dt = new DataTable();
            Functions.OpenConnection(command.Connection);
            dt.Load(command.ExecuteReader());
            Functions.CloseConnection(command.Connection);
            dataGridView_Componenta.DataSource = dt;
        }
    }
}
