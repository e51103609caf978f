/*
 * Describes one cash register model: its code, display name, name length limit, default driver and
 * the drivers it allows. Both constructors start with an empty DriverList and DriverImplicit,
 * which callers fill through an object initializer.
 */
namespace CashRegisters.Classes.Case
{
    using System.Collections.Generic;

    public class ModelCasa
    {
        public ModelCasa()
        {
            CodModel = string.Empty;
            DenumireModel = string.Empty;
            MaxPluName = -1;
            Descriere = "";
            DriverImplicit = "";
            DriverList = new List<string>();
        }

        public ModelCasa(string codModel, string denumireModel, int maxPluName = -1)
        {
            CodModel = codModel;
            DenumireModel = denumireModel;
            MaxPluName = maxPluName;
            Descriere = "";
            DriverImplicit = "";
            DriverList = new List<string>();
        }

        public string CodModel { get; set; }

        public string DenumireModel { get; set; }

        public int MaxPluName { get; set; }

        public string Descriere { get; set; }

        /// <summary>
        /// Neither constructor sets Enabled, so it starts false.
        /// </summary>
        public bool Enabled { get; set; }

        public string DriverImplicit { get; set; }

        public List<string> DriverList { get; set; }
    }
}
