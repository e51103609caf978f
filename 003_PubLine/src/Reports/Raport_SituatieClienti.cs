using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Orders by client; parameter showDetails chooses the detailed or the restricted form.
    /// </summary>
    public class Raport_SituatieClienti : ReportClass {
        
        public Raport_SituatieClienti() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieClienti.rpt";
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
                return "PubLine.Reports.Raport_SituatieClienti.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
