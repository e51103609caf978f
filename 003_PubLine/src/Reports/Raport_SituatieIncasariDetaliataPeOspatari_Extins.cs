using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Takings in detail, by waiter.
    /// </summary>
    public class Raport_SituatieIncasariDetaliataPeOspatari_Extins : ReportClass {
        
        public Raport_SituatieIncasariDetaliataPeOspatari_Extins() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieIncasariDetaliataPeOspatari_Extins.rpt";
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
                return "PubLine.Reports.Raport_SituatieIncasariDetaliataPeOspatari_Extins.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
