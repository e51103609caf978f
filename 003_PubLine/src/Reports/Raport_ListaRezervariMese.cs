using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Table reservations of a day.
    /// </summary>
    public class Raport_ListaRezervariMese : ReportClass {
        
        public Raport_ListaRezervariMese() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_ListaRezervariMese.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "PubLine.Reports.Raport_ListaRezervariMese.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
