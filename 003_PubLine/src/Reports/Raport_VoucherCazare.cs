/*
 * Binds a Crystal Reports layout, embedded as an .rpt resource, to a typed class derived from
 * ReportClass. Constant resource names select the layout. The other members hand out its seven
 * sections and nine parameter fields by fixed index, with no state or logic of their own. Callers
 * reach parameters through these properties, so each index must keep matching the parameter order
 * defined in the .rpt file.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PubLine.Reports
{
    /// <summary>
    /// Summary description for Raport_VoucherCazare.
    /// </summary>
    public class Raport_VoucherCazare : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Empty constructor; the ReportClass base and the overridden resource names supply all
        /// behaviour.
        /// </summary>
        public Raport_VoucherCazare()
        {
        }
        
        /// <summary>
        /// Layout file name only; the setter ignores assignments, so this value never changes at
        /// run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Raport_VoucherCazare.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true; any value assigned is dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Equals "PubLine.Reports." followed by ResourceName, and must match the embedded resource
        /// name exactly or the layout cannot be loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "PubLine.Reports.Raport_VoucherCazare.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep these accessors out of the
        /// property grid and out of designer-generated code. Each returns ReportDefinition.Sections
        /// at a fixed index, so a reordered layout changes which section comes back.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Section3 and Section4 sit at indexes 3 and 4, between the page header and the report
        /// footer; this layout exposes no group sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Only a ReportFooterSection2 is exposed, at index 5; no property returns a
        /// ReportFooterSection1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Section5 at index 6 is the last section used, so the layout must hold at least seven
        /// sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// codFiscal is index 0 and denumireFirma index 1, the same order as
        /// Raport_SituatieIncasariDetaliataPeOspatari_Extins1 and the reverse of
        /// Raport_SituatieIncasariCumulataPeGestiuni_Mic.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_codFiscal
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_denumireFirma
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Indexes 2, 3 and 4 hold parameters found only in this report; their order must stay as
        /// defined in the .rpt.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_denumireTipCamera
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_descriereTipCamera
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_nrMaximPersoane
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Indexes 5 to 8 likewise depend on the declared parameter order; inserting a parameter
        /// earlier in the layout shifts every later property to a different field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_reg_com
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_adresa_firma
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_detalii_Unitate
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Index 8 is the highest parameter index, so the layout must declare at least nine
        /// parameter fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_footer_text
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
    }
    
    
}
