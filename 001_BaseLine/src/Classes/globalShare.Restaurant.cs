using System;
using ControlLibrary2015;
using ControlLibrary2015.ANAF;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Classes
{
    /// <summary>
    /// The globalShare members that PubLine's order screen calls.
    /// </summary>
    public static partial class globalShare
    {
        /// <summary>Table codes that are no table: deliveries and room service of a booking.</summary>
        public enum Masa { LivrareLaDomiciliu = 0, RezervareRestaurant = -2 }

        /// <summary>
        /// The shared connection; the screens set it to null after a failed rollback so that a new
        /// one is opened (GetDataConnectionServer gives a new connection on every call).
        /// </summary>
        public static FbConnection fbConn;

        /// <summary>
        /// Company data for a fiscal code from the ANAF register; IsError stays true and Text holds
        /// the reason when the code is not found.
        /// </summary>
        public static InfoTert GetInfoTert(string codFiscal)
        {
            InfoTert infoTert = new InfoTert();
            try
            {
                Tert tert = MFinante.GetInfoTert(codFiscal, false);
                if (!tert.Found)
                {
                    infoTert.Text = string.IsNullOrEmpty(tert.ErrorMessage) ? "Codul fiscal " + codFiscal + " nu a fost gasit!" : tert.ErrorMessage;
                    return infoTert;
                }
                infoTert.CodFiscal = tert.DateGenerale.CUI;
                infoTert.Denumire = tert.DateGenerale.Denumire;
                infoTert.RegComert = tert.DateGenerale.NrRegCom;
                infoTert.Adresa = tert.DateGenerale.Adresa;
                infoTert.Judet = tert.DateGenerale.CodJudet;
                infoTert.Telefon = tert.DateGenerale.Telefon;
                infoTert.Is_tva = tert.InregistrareScopuriTva.ScpTva;
                infoTert.IsError = false;
            }
            catch (Exception ex)
            {
                infoTert.Text = ex.Message;
            }
            return infoTert;
        }

        /// <summary>
        /// Recomputes articole.stoc_tmp (sold but not yet invoiced) for the articles of one order,
        /// as ActualizareStocTemporarArticoleSiGestiuniLipsa does for all articles.
        /// </summary>
        public static void ActualizareStocTMP(string idComanda)
        {
            FbCommand cmd = GetDataConnectionServer().CreateCommand();
            cmd.CommandText = @"update articole a set a.stoc_tmp =
                                (SELECT coalesce(sum(cd.CANTITATE), 0)
                                        from COMENZI_DETALII cd
                                        JOIN comenzi c on cd.ID_COMANDA = c.ID
                                        WHERE cd.ANULAT = 0
                                        AND cd.cod_articol != ''
                                        AND c.NR_FACTURA = ''
                                        and cd.COD_ARTICOL = a.COD
                                        and cd.COD_GESTIUNE = a.COD_GESTIUNE)
                                where exists (select 1 from COMENZI_DETALII d where d.ID_COMANDA = @id_comanda and d.COD_ARTICOL = a.COD and d.COD_GESTIUNE = a.COD_GESTIUNE)";
            cmd.Parameters.Add("@id_comanda", FbDbType.Integer).Value = int.Parse(idComanda);
            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();
        }
    }
}
