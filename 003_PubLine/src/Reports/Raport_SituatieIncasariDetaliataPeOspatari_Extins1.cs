/*
 * Exposes a Crystal Reports layout, embedded as an .rpt resource, through a typed class derived
 * from ReportClass. Fixed resource names tell the base class which layout to load. The remaining
 * members are read-only shortcuts to sections of ReportDefinition and parameters of
 * DataDefinition, each chosen by index. The class holds no state of its own, so every accessor is
 * correct only while its index matches the section or parameter order inside that .rpt.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PubLine.Reports
{
    /// <summary>
    /// Summary description for Raport_SituatieIncasariDetaliataPeOspatari_Extins1.
    /// </summary>
    public class Raport_SituatieIncasariDetaliataPeOspatari_Extins1 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Adds nothing to construction; loading and rendering are left to ReportClass and the
        /// resource names below.
        /// </summary>
        public Raport_SituatieIncasariDetaliataPeOspatari_Extins1()
        {
        }
        
        /// <summary>
        /// Short layout file name. The setter throws away any value, so the name is fixed at
        /// compile time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Raport_SituatieIncasariDetaliataPeOspatari_Extins1.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Constant true; assignments are ignored, so the base class always sees the same value for
        /// this report.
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
        /// "PubLine.Reports." plus ResourceName equals this string; it must match the name the .rpt
        /// is embedded under, and both names must change together if the file is moved or renamed.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "PubLine.Reports.Raport_SituatieIncasariDetaliataPeOspatari_Extins1.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the property from the property grid and Hidden stops the designer
        /// from serializing it. Sections are taken purely by index, so a layout edit that reorders
        /// sections changes what each property returns without any compile error.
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
        /// PageHeaderSection2 comes before PageHeaderSection1 here, at index 2 against 3, so a
        /// number in a name says nothing about position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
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
        
        /// <summary>
        /// No GroupHeaderSection2 is exposed: the group sections are GroupHeaderSection1 and
        /// GroupHeaderSection3 at indexes 4 and 5, closed by GroupFooterSection3 at 7 and
        /// GroupFooterSection1 at 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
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
        
        /// <summary>
        /// Section5 at index 10 is the last section used. Unlike
        /// Raport_SituatieIncasariCumulataPeGestiuni_Mic, no report footer property is exposed, and
        /// the layout needs at least eleven sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Parameters are read from DataDefinition.ParameterFields by position. codFiscal is index
        /// 0 and denumireFirma index 1 here, swapped compared with
        /// Raport_SituatieIncasariCumulataPeGestiuni_Mic, so setting these two by raw index would
        /// mix them up between the reports.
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
        /// data_i and data_sf keep indexes 2 and 3, the same as in
        /// Raport_SituatieIncasariCumulataPeGestiuni_Mic.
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
        /// Index 5 is the highest parameter index, so the layout must declare at least six
        /// parameter fields in this order.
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
