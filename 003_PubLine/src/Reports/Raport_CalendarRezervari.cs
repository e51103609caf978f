using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Reports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Reservation calendar (table rezervari).
    /// </summary>
    public class Raport_CalendarRezervari : ReportClass {
        
        public Raport_CalendarRezervari() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_CalendarRezervari.rpt";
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
                return "PubLine.Reports.Raport_CalendarRezervari.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
