using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.CommonReports {
    /// <summary>
    /// Typed wrapper over the embedded Crystal report. Invoice: tables facturi_grupuri, facturi, facturi_detalii, CLIENTI and JUDETE, with the company and invoice parameters.
    /// </summary>
    public class Raport_Factura : ReportClass {
        
        public Raport_Factura() {
        }
        
        public override string ResourceName {
            get {
                return "Raport_Factura.rpt";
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
                return "BaseLine.CommonReports.Raport_Factura.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
    }
}
