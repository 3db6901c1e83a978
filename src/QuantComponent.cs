using System;
using System.Collections.Generic;
using System.Linq;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using QuantInterfaces;
using DataVectorInterfaces;

namespace QuantFileFormat
{
    /// <summary>
    /// QuantComponent - holds an component used within the Quant Method
    /// </summary>
    public class QuantComponent : ParamObject
    {
        /// <summary>
        /// Degrees of freedom
        /// </summary>
        [Param]
        public int ComponentDegreesOfFreedom;
    
        /// <summary>
        /// Type of answer calculation used
        /// </summary>
        [Param]
        public string ComponentResultType = "";
        /// <summary>
        /// Translation of Component result type from Translation DLL
        /// </summary>
        [Param]
        public string ComponentResultTypeTranslate = "";
        /// <summary>
        /// Use extinction
        /// </summary>
        [Param]
        public QuantInterfaces.ExtinctionCoefficientTypes ComponentUseExtinction;
        /// <summary>
        /// Extinction Coefficient itself
        /// </summary>
        [Param]
        public double ComponentExtinctionCoeff;
        /// <summary>
        /// Extinction factor
        /// </summary>
        [Param]
        public double ComponentExtinctionFactor;
        /// <summary>
        /// Path length multiplier
        /// </summary>
        [Param]
        public double ComponentExtinctionMultiplier;
        /// <summary>
        /// Use acceptance
        /// </summary>
        [Param]
        public bool ComponentUseAcceptance;
        /// <summary>
        /// Acceptance low
        /// </summary>
        [Param]
        public double ComponentAcceptanceLo;
        /// <summary>
        /// Acceptance hi
        /// </summary>
        [Param]
        public double ComponentAcceptanceHi;
        /// <summary>
        /// Use warning
        /// </summary>
        [Param]
        public bool ComponentUseWarning;
        /// <summary>
        /// Warning low
        /// </summary>
        [Param]
        public double ComponentWarningLo;
        /// <summary>
        /// Warning high
        /// </summary>
        [Param]
        public double ComponentWarningHi;
        /// <summary>
        /// name of component
        /// </summary>
        [Param]
        public string ComponentName = "";
        /// <summary>
        /// UnitName string
        /// </summary>
        [Param]
        public string ComponentUnitName = "";
        /// <summary>
        /// Unit Name Std
        /// </summary>
        [Param]
        public double ComponentUnitStdMultiplier;
        /// <summary>
        /// Unit Name Prediction
        /// </summary>
        [Param]
        public double ComponentUnitPredictionMultiplier;
        //auto deciamls
        [Param]
        public bool ComponentAutoDecimals = true;
        //decimals to use in reports
        [Param]
        public int ComponentDefaultDecimals = 3;

        /// <summary>
        /// Starts at 3, matching ComponentDefaultDecimals and the "F3" format; nothing here keeps
        /// the count and the format string in step when one changes.
        /// </summary>
        [Param]
        public int ComponentDecimals = 3;
        //Decimal format
        [Param]
        public string ComponentDecimalFormat = "F3";
        //decimals to use in reports
        [Param]
        public int ComponentDefaultStdWeightDecimals = 3;

        /// <summary>
        /// Starts at 3, matching the default weight decimals and the "F3" weight format; the two
        /// are not kept in step here.
        /// </summary>
        [Param]
        public int ComponentStdWeightDecimals = 3;
        //Decimal format
        [Param]
        public string ComponentStdWeightFormat = "F3";
        //decimals to use in reports
        [Param]
        public int ComponentDefaultStdVolumeDecimals = 3;

        /// <summary>
        /// Starts at 3, matching the default volume decimals and the "F3" volume format; the two
        /// are not kept in step here.
        /// </summary>
        [Param]
        public int ComponentStdVolumeDecimals = 3;
        //Decimal format
        [Param]
        public string ComponentStdVolumeFormat = "F3";
        //sample type
        [Param]
        public int ComponentSampleType;
        //weight correct sample
        [Param]
        public double WeightCorrectionSample;
        //volume correct sample
        [Param]
        public double VolumeCorrectionSample;
        //extinct correct
        [Param]
        public double ComponentExtinctCorrection = 1;
        //molecular Weight
        [Param]
        public double ComponentMolecularWeight;
        //Molecular Weight Multiplier
        [Param]
        public double ComponentMolecWeightMultiplier;
        //Molecular Weight unit
        [Param]
        public string ComponentMolecularWeightUnit = "Mass units";
        //squared correlation coefficient
        [Param]
        public double ComponentSqCorrelationCoeff;
        //end of collect show report type<-used to guarantee final report header is correct
        [Param]
        public QuantInterfaces.ReportingTypes ComponentReportOption = QuantInterfaces.ReportingTypes.Mass;
        //If the Output Device (GRAMS/32 or other) is to generate an END-OF-COLLECT
        //report, this is the report type to use.
        [Param]
        public int ComponentReportType = -1;
        //name of component used in quantitation unit include
        [Param]
        public QuantInterfaces.ReportingOptions ComponentReportNameOfComponent = QuantInterfaces.ReportingOptions.ComponentName;
        //editable component?
        [Param]
        public bool ComponentEditable = true;
        //correct comp used
        [Param]
        public bool CorrectCompUsed;
        //interal unit name
        [Param]
        public string ComponentInternalUnitName = "";
        //internal code name
        [Param]
        public string ComponentCodedName = "";
        //degree of the polynomial
        [Param]
        public int CorrectCompPolyOrder;
        //usually set to zero
        [Param]
        public int CorrectCompZeroTreatment;
        //holds the polynomial coefficients
        [Param]
        public ListWithEvents<double> CorrectionPolynomial = new ListWithEvents<double>();
        //usually set to zero
        [Param]
        public double CorrectXAverage;
        //unit std
        [Param]
        public string ComponentUnitStd = "";
        /// <summary>
        /// Starts as "None" rather than empty, unlike the unit name fields.
        /// </summary>
        [Param]
        public string ComponentUnitStdGroup = "None";
        //unit prediction
        [Param]
        public string ComponentUnitPrediction = "";
        /// <summary>
        /// Starts as "None" rather than empty, like the standard unit group.
        /// </summary>
        [Param]
        public string ComponentUnitPredictionGroup = "None";
        //polynomial kind of
        [Param]
        public int CorrectionPolyMonotonic;
        /// <summary>
        /// Name of the correction, kept with the polynomial and its order fields.
        /// </summary>
        [Param]
        public string ComponentCorrectionName = "";
        /// <summary>
        /// Text describing the correction, stored beside ComponentCorrectionName.
        /// </summary>
        [Param]
        public string ComponentCorrectionText = "";
        //extrapolation type
        [Param]
        public int ComponentExtrapolateType;
        //min value
        [Param]
        public double ComponentExtrapolateMin;
        //max value
        [Param]
        public double ComponentExtrapolateMax;
        //found value
        [Param]
        public double ComponentExtrapolateThreshold;
        //result: considering perhaps more than one sample

        /// <summary>
        /// Answer uncorrected - for the last sample
        /// </summary>
        [Param]
        public double ComponentAnswerUncorrected;
        /// <summary>
        /// Result value
        /// </summary>
        [Param]
        public double ComponentAnswerPureResult;
        /// <summary>
        /// Result value after correction model
        /// </summary>
        [Param]
        public double ComponentAnswerResult;
        /// <summary>
        /// Uncertainty of the answer - sometimes this is the error r matrix
        /// </summary>
        [Param]
        public double ComponentUncertaintyResult;
        /// <summary>
        /// Standard deviation of answer (if appropraite)
        /// </summary>
        [Param]
        public double ComponentAnswerStdDev;
        /// <summary>
        /// Assigned X Coordinate value
        /// </summary>
        [Param]
        public double ComponentAnswerXValue = Double.NaN;
        /// <summary>
        /// string version of result
        /// </summary>
        [Param]
        public string ComponentAnswerResultStr = "";
        /// <summary>
        /// Answer type - why was this answer NaN
        /// </summary>
        [Param]
        public WhyANaN ComponentAnswerNanType;
        /// <summary>
        /// Uncertainty string
        /// </summary>
        [Param]
        public string ComponentUncertaintyString = "";
        /// <summary>
        /// String declaring "pass"/"fail"
        /// </summary>
        [Param]
        public string ComponentPassFailString = "";
        /// <summary>
        /// Starts at 0 like the other numeric fields without an initializer.
        /// </summary>
        [Param]
        public double ComponentDetectionLevelMult;
        /// <summary>
        /// List of answers for each repeat
        /// </summary>
        [Param]
        public ListWithEvents<double> SampleRepeatResults = new ListWithEvents<double>();
        /// <summary>
        /// List of uncorrected for each repeate
        /// </summary>
        [Param]
        public ListWithEvents<double> SampleRepeatUncorrected = new ListWithEvents<double>();
        /// <summary>
        /// list of corrected for each repeat
        /// </summary>
        [Param]
        public ListWithEvents<double> SampleRepeatCorrected = new ListWithEvents<double>();
        /// <summary>
        /// List of string answers for each repeat
        /// </summary>
        [Param]
        public ListWithEvents<string> SampleRepeatString = new ListWithEvents<string>();

        /// <summary>
        /// Null until assigned; no vector is created by default, unlike the list fields, which each
        /// start as an empty list.
        /// </summary>
        [Param]
        public IDataVector ComponentResidualDV;
    }
}
