using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Bill: its layout is adjusted from the saved report settings; an image field feeds table PubLine_Classes_ReportField.
    /// </summary>
    public class Raport_Nota : ReportClass {
        
        public Raport_Nota() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_Nota.rpt";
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
                return "BaseLine.CommonReports.Raport_Nota.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
