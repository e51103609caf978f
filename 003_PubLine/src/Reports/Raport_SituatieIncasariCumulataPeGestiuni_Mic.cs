/*
 * Wraps one Crystal Reports layout, stored as an embedded .rpt resource, in a typed class derived
 * from ReportClass. The overridden resource names fix which layout the base class loads. Every
 * other member is a read-only shortcut that returns a section of ReportDefinition or a parameter
 * of DataDefinition by position. Nothing is computed or stored here, so each result depends on the
 * loaded layout, and each index must match the order of sections and parameters inside that .rpt.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PubLine.Reports
{
    /// <summary>
    /// Summary description for Raport_SituatieIncasariCumulataPeGestiuni_Mic.
    /// </summary>
    public class Raport_SituatieIncasariCumulataPeGestiuni_Mic : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Does no setup of its own; all behaviour comes from the ReportClass base and the resource
        /// names overridden below.
        /// </summary>
        public Raport_SituatieIncasariCumulataPeGestiuni_Mic()
        {
        }
        
        /// <summary>
        /// Short file name of the layout. The setter discards any value, so the name cannot be
        /// changed at run time, and renaming the .rpt means editing this string.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Raport_SituatieIncasariCumulataPeGestiuni_Mic.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns a constant true and ignores assignments, so whatever the base class ties to this
        /// flag is fixed for this report.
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
        /// The manifest name the layout is looked up under: "PubLine.Reports." followed by
        /// ResourceName gives exactly this string. If the .rpt moves to another folder or
        /// namespace, this string and the embedded name must change together or the layout will not
        /// be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "PubLine.Reports.Raport_SituatieIncasariCumulataPeGestiuni_Mic.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps this out of the property grid, and Hidden stops the designer from
        /// writing it into generated code. Each section accessor picks a section only by its index
        /// in ReportDefinition.Sections, so adding, removing or reordering sections in the layout
        /// makes these properties return different sections.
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
        
        /// <summary>
        /// The number in a name does not give the position: PageHeaderSection1 and
        /// PageHeaderSection2 are at indexes 2 and 3, after Section1 and Section2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// The group footers are numbered opposite to the headers: GroupFooterSection2 is at index
        /// 7 and GroupFooterSection1 at index 8, while GroupHeaderSection1 and GroupHeaderSection2
        /// are at 4 and 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Index 11 is the highest section index used, so the layout must hold at least twelve
        /// sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Parameter accessors return entries of DataDefinition.ParameterFields by position. Here
        /// denumireFirma is index 0 and codFiscal is index 1, the reverse of
        /// Raport_SituatieIncasariDetaliataPeOspatari_Extins1 and Raport_VoucherCazare, so code
        /// that fills parameters by index instead of through these properties must be checked for
        /// each report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_denumireFirma
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_codFiscal
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// data_i and data_sf are indexes 2 and 3, the same positions as in
        /// Raport_SituatieIncasariDetaliataPeOspatari_Extins1; only the first two parameters are
        /// ordered differently between the two reports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_i
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_sf
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_filtru
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Index 5 is the last parameter used, so the layout must declare at least six parameter
        /// fields in this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_programName
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
    }
    
    
    
}
