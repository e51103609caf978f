/*
 * Exposes the embedded Crystal Reports definition Raport_Monetar.rpt as a typed report class,
 * which CachedRaport_Monetar creates in CreateReport. The resource-name properties are constants
 * whose setters discard assignments. The rest are positional shortcuts. Each section getter reads
 * ReportDefinition.Sections at a fixed index, and each parameter getter reads
 * DataDefinition.ParameterFields at a fixed index, so they return the intended object only while
 * the .rpt keeps that order.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace BaseLine.CommonReports {
    /// <summary>
    /// ReportClass does the loading and rendering; this subclass only adds resource names and typed
    /// accessors.
    /// </summary>
    public class Raport_Monetar : ReportClass {
        
        public Raport_Monetar() {
        }
        
        /// <summary>
        /// Short resource name; the setter drops any value, so a read always returns this constant.
        /// </summary>
        public override string ResourceName {
            get {
                return "Raport_Monetar.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
        
        /// <summary>
        /// Fixed at true; assignments are ignored, like the resource-name setters.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace-qualified form of the same resource name; also constant in effect.
        /// </summary>
        public override string FullResourceName {
            get {
                return "BaseLine.CommonReports.Raport_Monetar.rpt";
            }
            set {
                // Cannot set the resource name of a non file based report
            }
        }
        
        /// <summary>
        /// Index 0 of the section collection; every section getter returns the Section object held
        /// by this report instance rather than building a new one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Report_Header {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Page_Header {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Page_DetailsA {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// DetailSection1 is index 3, after Page_DetailsA at 2; if a section is inserted or removed
        /// in the designer, these indices shift and the getters return the wrong section or throw.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Report_Footer is index 5 and Page_Footer is index 6, so the footer getters also follow
        /// the stored order, not the names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Report_Footer {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Page_Footer {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Parameter getters run from index 0 (ospatar) to 5 (data) by the same positional rule, so
        /// a parameter added ahead of these in the .rpt shifts every later accessor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ospatar {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_codFiscal {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_denumireFirma {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_nr_document {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_programName {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
    }
}
