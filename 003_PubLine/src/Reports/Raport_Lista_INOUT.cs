using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Room lists (free, occupied, arrivals, departures, reservations) from table camere_rezervari; one layout, the title comes in parameter nume_raport.
    /// </summary>
    public class Raport_Lista_INOUT : ReportClass {
        
        public Raport_Lista_INOUT() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_Lista_INOUT.rpt";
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
                return "PubLine.Reports.Raport_Lista_INOUT.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
