using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using DataVectorInterfaces;
using QuantInterfaces;

namespace QuantFileFormat
{
    /// <summary>
    /// QuantComposite holds all of the necessary information for an equation that is part of PSQ CS... CS DLL does not allow for access to other methods other than the one that invoked the clcs...
    /// </summary>
    public class QuantComposite : ParamObject
    {
        /// <summary>
        /// Type of composite
        /// </summary>
        [Param]
        public int CompositeType;
        /// <summary>
        /// Type of answer calculation used
        /// </summary>
        [Param]
        public string CompositeResultType = "";
        /// <summary>
        /// Translate string for Composite result
        /// </summary>
        [Param]
        public string CompositeResultTypeTranslate = "";
        /// <summary>
        /// Name of Composite
        /// </summary>
        [Param]
        public string CompositeName = "";
        /// <summary>
        /// if the auto decimals is valid
        /// </summary>
        [Param]
        public bool CompositeAutoDecimals;
        /// <summary>
        /// Returns a String version of CompositeType
        /// </summary>
        [Param]
        public string CompositeTypeDescription = "User defined";
        /// <summary>
        /// returns the unit name
        /// </summary>
        [Param]
        public string CompositeUnitName = "";
        /// <summary>
        /// number of decimals
        /// </summary>
        [Param]
        public int CompositeDecimals = 4;
        /// <summary>
        /// Shows the calculation for the composite as a string , example- "(((COMP/C/1)+(REFK/C/2))/3)"
        /// </summary>
        [Param]
        public string CompositeEquation = "";
        /// <summary>
        /// The report option, solids etc...
        /// </summary>
        [Param]
        public QuantInterfaces.ReportingTypes CompositeReportOption = QuantInterfaces.ReportingTypes.Mass;
        /// <summary>
        /// use acceptance
        /// </summary>
        [Param]
        public bool CompositeUseAcceptance;
        /// <summary>
        /// Low value for acceptance
        /// </summary>
        [Param]
        public double CompositeAcceptanceLo;
        /// <summary>
        /// high value for acceptance
        /// </summary>
        [Param]
        public double CompositeAcceptanceHi;
        /// <summary>
        /// use warning
        /// </summary>
        [Param]
        public bool CompositeUseWarning;
        /// <summary>
        /// low value for warning 
        /// </summary>
        [Param]
        public double CompositeWarningLo;
        /// <summary>
        /// hi value for warning
        /// </summary>
        [Param]
        public double CompositeWarningHi;
        /// <summary>
        /// we want to use percent measured correct
        /// </summary>
        [Param]
        public bool CompositeUsePctMeasCorrect;
        /// <summary>
        /// corrected vector for percent measured correct
        /// </summary>
        [Param]
        public ListWithEvents<double> CompositePctMeasCorrect = new ListWithEvents<double>();
        /// <summary>
        /// answer
        /// </summary>
        [Param]
        public double CompositeAnswerResult;
        /// <summary>
        /// if the result is a string show it
        /// </summary>
        [Param]
        public string CompositeAnswerResultStr = "";
        /// <summary>
        /// composite answer plus units plus blank
        /// </summary>
        [Param]
        public string CompositeAnswerString = "";
        /// <summary>
        /// uncertainty result
        /// </summary>
        [Param]
        public double CompositeUncertaintyResult;
        /// <summary>
        /// uncertainty string
        /// </summary>
        [Param]
        public string CompositeUncertaintyString = "";
        /// <summary>
        /// pass fail string
        /// </summary>
        [Param]
        public string CompositePassFailString = "";
        /// <summary>
        /// std dev
        /// </summary>
        [Param]
        public double CompositeAnswerStdDev;
        /// <summary>
        /// what kind of Nan?
        /// </summary>
        [Param]
        public WhyANaN CompositeAnswerNanType;
        /// <summary>
        /// name of Comoposite for quantitation. If ReportingOptions is ComponentName, component will output these spaces<- allows for multiple reports!
        /// </summary>
        [Param]
        public QuantInterfaces.ReportingOptions CompositeReportNameOfComponent = QuantInterfaces.ReportingOptions.CompositeName;
        /// <summary>
        /// vector of repeat results
        /// </summary>
        [Param]
        public ListWithEvents<double> SampleRepeatResults = new ListWithEvents<double>();
        /// <summary>
        /// a vector of all the strings like composite answer strings
        /// </summary>
        [Param]
        public ListWithEvents<string> SampleRepeatString = new ListWithEvents<string>();
    }
}
