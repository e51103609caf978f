using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Meals included in the stays, per day (table mese_incluse).
    /// </summary>
    public class Raport_MeseIncluse : ReportClass {
        
        public Raport_MeseIncluse() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_MeseIncluse.rpt";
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
                return "PubLine.Reports.Raport_MeseIncluse.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
