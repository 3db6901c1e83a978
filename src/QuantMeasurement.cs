/*
 * Holds the settings and stored results of one measurement as public fields marked with
 * ParamAttribute on a ParamObject subclass. The class has no properties or methods of its own, so
 * assigning a field runs no code here and passes through no StartChange or HasChanged step like
 * the one the Info classes' setters use. QuantMeasurementInfo keeps instances of it in its
 * MeasurementList. Nothing here checks ranges or ties one field to another.
 */
using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using QuantInterfaces;

namespace QuantFileFormat
{
    public class QuantMeasurement : ParamObject
    {
        [ParamAttribute]
        public String MeasName = "";
        [ParamAttribute]
        public String MeasResultType = "";
        [ParamAttribute]
        public String MeasResultTypeTranslate = "";
        [ParamAttribute]
        public String MeasUnitName = "";
        /// <summary>
        /// Starts at 4 beside MeasAutoDecimals set to false; both are stored side by side, and no
        /// code here makes one override the other.
        /// </summary>
        [ParamAttribute]
        public int MeasDecimals = 4;
        [ParamAttribute]
        public bool MeasAutoDecimals = false;
        [ParamAttribute]
        public bool MeasIsXAxisResult = false;
        [ParamAttribute]
        public bool MeasLinearCorrect = false;
        [ParamAttribute]
        public double MeasSlope = 1.0;
        [ParamAttribute]
        public double MeasIntercept = 0.0;
        [ParamAttribute]
        public MeasureRegionTypes MeasRegionType = MeasureRegionTypes.Peak;
        [ParamAttribute]
        public MultiMeasureCalculationTypes MeasMultiSample = MultiMeasureCalculationTypes.Average;
        [ParamAttribute]
        public int MeasMultiSize = 0;
        [ParamAttribute]
        public double MeasMultiScale = 1.0;
        /// <summary>
        /// The region bounds and both baseline ranges all start at 0.0, which gives zero-width
        /// spans until they are set, and nothing here requires a start to lie below its end.
        /// </summary>
        [ParamAttribute]
        public double MeasRegionXStart = 0.0;
        [ParamAttribute]
        public double MeasRegionXEnd = 0.0;
        [ParamAttribute]
        public BaselineTypes MeasRegBaselineType = BaselineTypes.No;
        [ParamAttribute]
        public BaselineRangeTypes MeasRegBaselineRange = BaselineRangeTypes.One;
        [ParamAttribute]
        public double MeasRegBase1Start = 0.0;
        [ParamAttribute]
        public double MeasRegBase1End = 0.0;
        [ParamAttribute]
        public double MeasRegBase2Start = 0.0;
        [ParamAttribute]
        public double MeasRegBase2End = 0.0;
        [ParamAttribute]
        public double MeasRegBaseOffset = 0.0;
        [ParamAttribute]
        public int MeasRegPeakConsecutivePts = 4;
        [ParamAttribute]
        public bool MeasUseAcceptance = false;
        [ParamAttribute]
        public double MeasAcceptanceLo = 0.0;
        [ParamAttribute]
        public double MeasAcceptanceHi = 0.0;
        [ParamAttribute]
        public bool MeasUseWarning = false;
        [ParamAttribute]
        public double MeasWarningLo = 0.0;
        [ParamAttribute]
        public double MeasWarningHi = 0.0;
        [ParamAttribute]
        public ReportingTypes MeasReportOption = ReportingTypes.Normal;
        [ParamAttribute]
        public bool MeasUsePctMeasCorrect = false;
        [ParamAttribute]
        public ListWithEvents<double> MeasPctMeasCorrect = new ListWithEvents<double>();
        /// <summary>
        /// The defaults bound a span from -100,000,000 to 100,000,000, symmetric about zero.
        /// </summary>
        [ParamAttribute]
        public double MeasMinThreshold = -1e+08;
        [ParamAttribute]
        public double MeasMaxThreshold = 1e+08;
        [ParamAttribute]
        public double MeasInvalidResultValue = 0.0;
        /// <summary>
        /// The result fields from here to MeasAnswerStdDev are stored next to the settings, but
        /// nothing in this class computes or clears them.
        /// </summary>
        [ParamAttribute]
        public double MeasAnswerResult = 0.0;
        [ParamAttribute]
        public double MeasUncertaintyResult = 0.0;
        [ParamAttribute]
        public String MeasAnswerResultStr = "";
        [ParamAttribute]
        public String MeasUncertaintyString = "";
        [ParamAttribute]
        public String MeasPassFailString = "";
        [ParamAttribute]
        public WhyANaN MeasAnswerNanType = WhyANaN.NotaNumber;
        [ParamAttribute]
        public double MeasAnswerStdDev = 0.0;

        /// <summary>
        /// The default joins two ReportingOptions values with bitwise OR, so the field holds both
        /// bits at once, and a test for either bit alone matches it.
        /// </summary>
        [ParamAttribute]
        public ReportingOptions MeasReportNameOfComponent = ReportingOptions.AlwaysReport | ReportingOptions.NormalFormat;
        /// <summary>
        /// The three lists start empty rather than null, but as public fields they can be replaced
        /// by any list, including null.
        /// </summary>
        [ParamAttribute]
        public ListWithEvents<double> AnswerResultHistory = new ListWithEvents<double>();
        [ParamAttribute]
        public ListWithEvents<double> SampleRepeatResults = new ListWithEvents<double>();
        [ParamAttribute]
        public ListWithEvents<String> SampleRepeatString = new ListWithEvents<String>();
    }
}
