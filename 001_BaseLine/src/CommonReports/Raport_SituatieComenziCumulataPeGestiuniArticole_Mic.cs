using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Orders summed by stock location and article.
    /// </summary>
    public class Raport_SituatieComenziCumulataPeGestiuniArticole_Mic : ReportClass {
        
        public Raport_SituatieComenziCumulataPeGestiuniArticole_Mic() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieComenziCumulataPeGestiuniArticole_Mic.rpt";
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
                return "BaseLine.CommonReports.Raport_SituatieComenziCumulataPeGestiuniArticole_Mic.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
