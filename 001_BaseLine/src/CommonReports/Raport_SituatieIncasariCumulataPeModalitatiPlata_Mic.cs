using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Takings summed by payment method (table situatie_incasari).
    /// </summary>
    public class Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic : ReportClass {
        
        public Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic.rpt";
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
                return "BaseLine.CommonReports.Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
