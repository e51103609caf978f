/*
 * Declares the shared constants: operating mode, negative special table codes, combinable table
 * state bits, reservation states and reservation line kinds.
 */
using System;
using System.Drawing.Printing;

namespace PubLine.Classes
{
    public enum Mode : byte { NONE, RESTAURANT, LIVRARI, CAZARE }
    /// <summary>Coduri speciale de masa: -2 este room service-ul camerelor (comenzi directe).</summary>
    public enum CodMasa { MAGAZIE = -4, SERVICE = -3, DIRECT = -2 }

    /// <summary>
    /// Each state is its own bit, so a table can hold several at once; Libera is zero, meaning no
    /// bit is set.
    /// </summary>
    [Flags]
    public enum StareMasa : byte
    {
        Libera = 0x00,
        Ocupata = 0x01,
        ComandaInAsteptare = 0x02,
        ComandaFerma = 0x04,
        ComandaServita = 0x08
    }

    public enum StareRezervare { None = 0, Reserved = 1, Confirmed = 2, CheckedIn = 4, CheckedOut = 8 }

    public enum TipArticolRezervare { Tarif = 84, TaxaHoteliera = 72, ServiciiIncluse = 83, PachetMasa = 80, ServiciiCamera = 65 }
}
