/*
 * Lets the user choose which waiters are linked to one table code. On load, the dataset's OSPATARI
 * table is filled with every waiter plus a use flag of 1 when a MESE_OSPATARI link to this table
 * exists, else 0; the grid's checkbox column binds to that flag. Accept rewrites all links for the
 * table in one transaction. Renunt closes without writing.
 */
using System;
using BaseLine.Classes;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using BaseLine;
using ControlLibrary2005.Datagrids;


namespace PubLine.Forms
{
    public partial class Form_MeseOspatari : Form
    {
        private string _codMasa;

        public Form_MeseOspatari(string codMasa)
        {
            this.InitializeComponent();
            _codMasa = codMasa;
        }

        private void Form_MeseOspatari_Load(object sender, EventArgs e)
        {
            FbCommand _cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // The table filter sits in the join condition rather than WHERE, so unlinked waiters
            // still appear, with use 0.
            _cmd.CommandText = @"SELECT iif(COALESCE(MESE_OSPATARI.cod_masa,0)=0,0,1) as use, OSPATARI.COD,OSPATARI.USERNAME,OSPATARI.NUME FROM OSPATARI LEFT JOIN MESE_OSPATARI ON OSPATARI.COD=MESE_OSPATARI.COD_OSPATAR AND MESE_OSPATARI.COD_MASA=@codMasa";
            _cmd.Parameters.AddWithValue("@codMasa", _codMasa);
            CommonFunctions.OpenConnection(_cmd.Connection);
            dS_Data.OSPATARI.Load(_cmd.ExecuteReader());
            CommonFunctions.CloseConnection(_cmd.Connection);
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            FbCommand _cmd = new FbCommand("",globalShare.GetDataConnectionServer());
            CommonFunctions.OpenConnection(_cmd.Connection);
            // The delete and all inserts share this transaction, so the table never keeps a
            // half-written set of links.
            FbTransaction _trans = _cmd.Connection.BeginTransaction();
            _cmd.Transaction = _trans;
            try
            {
            _cmd.CommandText = @"delete from mese_ospatari where cod_masa=@codMasa";
            _cmd.Parameters.AddWithValue("@codMasa", _codMasa);
            CommonFunctions.OpenConnection(_cmd.Connection);
            _cmd.ExecuteNonQuery();

            // Only rows left checked are reinserted; with none checked the table ends up with no
            // waiters.
            foreach (DataRow _rowOspatar in dS_Data.OSPATARI.Select("use=1"))
            {
                _cmd.CommandText = "INSERT INTO MESE_ospatari(cod_masa,cod_ospatar) VALUES(@codMasa,@codOspatar)";
                // Clearing drops the previous parameters so they are not added twice.
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@codMasa", _codMasa);
                _cmd.Parameters.AddWithValue("@codOspatar", _rowOspatar["cod"]);
                _cmd.CommandType = CommandType.Text;
                CommonFunctions.OpenConnection(_cmd.Connection);
                _cmd.ExecuteNonQuery();
            }

            // Nulling the committed transaction stops the finally block from rolling it back;
            // after an exception it rolls back, and OK is never set.
            _trans.Commit();_trans=null;
            }
            finally
            {
                if (_trans != null) _trans.Rollback();
                CommonFunctions.CloseConnection(_cmd.Connection);
            }
            DialogResult = DialogResult.OK;
            Close();

        }

        private void extendedDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
