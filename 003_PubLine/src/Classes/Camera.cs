namespace PubLine.Classes
{
    /// <summary>
    /// Camera de hotel, cu tipul ei (CAMERE, CAMERE_TIPURI) si locatia.
    /// </summary>
    public class Camera
    {
        public int Cod { get; set; }
        public string Denumire { get; set; } = string.Empty;
        public int CodTip { get; set; }
        public string DenumireTip { get; set; } = string.Empty;
        public string DescriereTip { get; set; } = string.Empty;
        public int NrMaximPersoane { get; set; }
        public int CodLocatie { get; set; }
        public string DenumireLocatie { get; set; } = string.Empty;
    }

    /// <summary>
    /// Cat a ramas de plata dintr-o rezervare: cazarea si comenzile de room service.
    /// </summary>
    public class Neachitat
    {
        public decimal NeachitatCazare { get; set; }
        public decimal NeachitatRestaurant { get; set; }
    }

    /// <summary>
    /// Totalurile unei rezervari, sau ale grupului ei.
    /// </summary>
    public class TotalRezervare
    {
        public decimal Valoare { get; set; }
        public decimal ValoareTva { get; set; }
        public decimal Total { get; set; }
    }
}
