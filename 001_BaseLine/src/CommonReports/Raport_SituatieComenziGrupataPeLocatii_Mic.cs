using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Orders grouped by serving area.
    /// </summary>
    public class Raport_SituatieComenziGrupataPeLocatii_Mic : ReportClass {
        
        public Raport_SituatieComenziGrupataPeLocatii_Mic() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieComenziGrupataPeLocatii_Mic.rpt";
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
                return "BaseLine.CommonReports.Raport_SituatieComenziGrupataPeLocatii_Mic.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
