using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Orders in detail, grouped by stock location.
    /// </summary>
    public class Raport_SituatieComenziDetaliataPeGestiuni_Extins : ReportClass {
        
        public Raport_SituatieComenziDetaliataPeGestiuni_Extins() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieComenziDetaliataPeGestiuni_Extins.rpt";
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
                return "BaseLine.CommonReports.Raport_SituatieComenziDetaliataPeGestiuni_Extins.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
