using System;
using System.Collections.Generic;
using System.IO;
using ParamObj;
using System.Xml.Serialization;
using NorleriaDefines;
using System.Linq;
using DataVectorInterfaces;
using NorleriaUtilities;
using QuantInterfaces;

namespace QuantFileFormat
{
    /// <summary>
    /// This object stores all the general information required by quant to perform
    /// insight measurements, E.g Standard information, measured points etc
    /// </summary>
    public class QuantGeneralInfo : ParamObject
    {
         #region private variables to store the object's data

        //The Method file name is saved as a convenience, otherwise the user cannot
        // determine what file they are currently editing.  The FilePathName is not
        // saved in the File since the user may move the method file to a different folder
        // so the saved path information is not meaningful.
        string m_MethodFileName = "";
        string m_MethodName = "";
        string m_MethodCommand = "";
        string m_MethodTypeDescription = "";
        int m_MethodType = 0;
        int m_TQMethodType = 0;
        int m_PCRSpecial = 0;
        int m_CenterData = 0;
        int m_ScaleData = 0;
        bool m_DoAtmosResidual = false;
        /// <summary>
        /// The value is still stored and settable so that older method files keep their digit
        /// count. The default of 2 applies when a file does not supply one.
        /// </summary>
        int m_OtherDecimalDigits = 2;  //This property is used only to maintain backward compatibility with Quant2 and is no longer used
        int m_NumStds = 0;
        /// <summary>
        /// A new method starts with calibration type 1, not 0.
        /// </summary>
        int m_MethodCalibrationType = 1;
        ListWithEvents<string> m_GroupNameList = new ListWithEvents<string>();            // The Group List  
        string m_UserName = "";  //The UserName, the instrument takes the method from
        string m_MethodDescription = "";  //Optional description of the method
        /// <summary>
        /// Defaults to 1, so a newly constructed object counts as custom until a loaded file
        /// overrides it.
        /// </summary>
        int m_CustomMethod = 1;  //Legacy flag to track if the method was created by a custom executable
        int m_InstrumentID = 0;
        DateTime m_DateMethodCreated;   // The date method was created.
        DateTime m_DateLastUpdate;    // The date the method was last changed
        long m_RevisionNumber = 0;    // The revision number of the method
        bool m_MethodCalibrated = false; //Whether the calibration completed without an error
        bool m_MethodCalibIgnoreR2 = false; //Whether to ignore an unknown match significance
        string m_UncalibratedReason = "";  //The reason why the calibration failed, if m_MethodCalibrated is false
        bool m_MethodProtected = false;  //The method has been protected from modification, no method can derive from this method
        bool m_RightToDistribute = true; //Whether the method can be distributed to other instruments

        /// <summary>
        /// This counter only drives the state of the standard answer buttons and is not a measured
        /// value.
        /// </summary>
        int m_ValidAnswers = 0;            // This counter is used to set the status of the "standard answer" buttons - recalcs, calibrate

        AxisTypes m_SpectrumXAxisType = AxisTypes.eFrequency;      //Original Value eFrequency
        AxisTypes m_SpectrumYAxisType = AxisTypes.eAbsorbanceNap;  //Original Value eAbsorbanceNap
        double m_DisplayStartLocation;   // The beginning view portion of the spectrum
        double m_DisplayEndLocation;   // The ending view portion of the spectrum
        bool m_UseSpectrumBaseline = false;     // Determines if the pretreatment should use the baseline line correction   
        double m_SpectrumBaselineLocation = 0;  //Location to performing the baseline correction

        bool m_WeightVolumeCorrectStd = false;  // Include a W/V term in the standard measurement calibration
        bool m_WeightVolumeCorrectSample = false;  // Include a W/V term in the sample measurement computation
        double m_WeightCorrectionMethod = 0;    //Method of determining weight
        double m_VolumeCorrectionMethod = 0;    //Method of determining volume
        bool m_CheckMonotone = true;      // Check if the x-axis is monotone
        /// <summary>
        /// -1 lies below every valid index, which signals that no point where the data stops being
        /// monotone has been recorded.
        /// </summary>
        int m_FirstNonMonotone = -1;      // The index in the data vector where the data becomes non-monotone
        FitOrderRequirements m_FitRequires = FitOrderRequirements.eIncreasingOrder;
        int m_ScanMode = 0;   // Indicates the type of pretreatment performed
        bool m_CheckRSquared = false;  //Flag whether or not to check R squared quality
        /// <summary>
        /// 0.99 means a calibration fit needs R² of at least 0.99. This threshold matters only when
        /// CheckRSquared is set.
        /// </summary>
        double m_CriticalRSquared = 0.99; // Critical R^2 value
        bool m_UseComposites = true;        //Whether to "Autocreate Composites"

        // Standard/Sample Averaging types options are eNone, eReplicatesAllPlets, eRepScanForPlets, eScanThenReps, eRepThenScans
        StandardAveraging m_AveragingType;
        StandardAveraging m_SampleAveragingType;

        /// <summary>
        /// These counts are overwritten by the AveragingType setter, so values set here directly
        /// last only until the averaging type is next assigned.
        /// </summary>
        int m_GlobalReplicates = 1;       // how many replicates
        int m_GlobalMultiplets = 1;        // the number of scans for each sample, this is the plet count

        // These variables duplicated the above "Global" values
        int m_SampleReplicates = 1;      //The number of Replicates to compute in a sample measurement
        int m_SampleMultiplets = 1;     // Number of Scans per sample replicate
        /// <summary>
        /// Zero starts the sample at its first scan, and a nonzero value resumes a partly scanned
        /// sample.
        /// </summary>
        int m_SampleCurrentPlet = 0;    // Allows the method to start using a new scan in a method where a sample was already scanned
        //Ideally this would overide the current plet and reset plet to zero

        double m_FractionOverRangeAllowed = 0.1;   // The fraction over ranges are allowed, used in general quant calc.
        double m_FractionUnderRangeAllowed = 0.1;  // The fraction under ranges are allowed, used in general quant calc.

        // for the "new workbook dialog".
        int m_NumberOfSamples = 1;
        string m_SampleBaseName = "";

        // Mulltiplication factor for the "Sigma Method" in determining the component
        // detection level
        double m_DetectionMultFactor = 2.5;

        //Pathlength options
        bool m_AttachPathlengthToSpectrum = false;  //Flag whether to attach pathlength information to the measured spectrum 
        bool m_AttachSlopeToSpectrum = false;  //Flag whether to attach the slope information to the measured spectrum 

        bool m_AttachAnswersToSpectrum = false; //Store whether generate should add the CLS answers as extra vectors to the measured analyte spectrum.
        int m_PureSpectrumContrib = 0;  //Store the number of calibration spectrum contributors

        //Post correction options
        PostCorrectionTypes m_InsightPostCorrect;
        /// <summary>
        /// A factor of 1 together with the equation "1" leaves answers unchanged by default.
        /// </summary>
        double m_InsightPostFactor = 1;  //Conversion Factor
        string m_InsightPostEquation = "1";

        //Shift measured spectrum to match the calibration spectra
        int m_AmpDoSpectrumShift = 0;   //Flag whether to automatically shift the measured spectra to match the location of the calibration spectrum
        int m_AmpDoSpectrumCalibShift = 0; //Flag whether to automatically shift the calibration spectra to match the location of the measured spectrum
        double m_AmpSpectrumShift = 0;  //Value to shift the spectrum by the the end user
        //Adjust the wavenumber axes to match between the pathlength standards and the sample
        //The pathlength is retained in the spectrum, so quant can attach it to the final results using a general equation.

        int m_NewWorkbookOption = 0; //The type of new workbook option to use
        //Allow "automatic" pathlength calculations

        int m_AutopathlengthOption = 0; //Option to determine how the pathlength is found in automated measurements
        double m_AutopathlengthWaven1 = 0; //The first wavenumber used for Automated Pathlength measurements
        double m_AutopathlengthWaven2 = 0; //The second wavenumber used for Automated Pathlength measurements

        //roQMMWorkspace parameters
        double m_SamplePath = 0;
        double m_RefPath = 0;
        double m_RefSlope = 0;
        double m_RefIntcpt = 0; 
        double m_RefOffset = 0;

        //Timed Test Measurement parameters
        //Whether the instrument should end making measurements when the answer vector
        //Changes
        bool m_AllowAlwaysPass = false;  //Default to not passing every test - match doesn't work this way
        /// <summary>
        /// Defaults to false, so simulation mode must be switched on explicitly.
        /// </summary>
        bool m_IsSimulated = false; //Flag whether the system  is out of spec and a 
        //List of answers, only relevant at runtime

        List<MeasurementAnswers> m_AnswerList = new List<MeasurementAnswers>();

        int m_MatchSimilarityAlgorithm = 0;  //Match Similarity methodology
        int m_MatchType = 0;  //Match Type from NorleriaManager column, unknown reason
        /// <summary>
        /// The threshold is on a 0 to 100 scale, so 90.0 means a match score of 90 or more passes.
        /// </summary>
        double m_MatchPassFailThreshold = 90.0;  //Match Threshold for passing a match standard

        int m_AllButOnePass = 0;  //Whether the instrument will check for all but one passes


        //Automated Compliance measurement variables
        //Whether the method should use the F-Ratio as a substitute for the uncertainty value
        //TQ Frame is all about the uncertainty values, the F-Staistic provides a YES/NO answer for this frame.
        //It can be represented with a green check/ red X in the top response even if the actual value
        //is not reported.
        bool m_UseFRatio = false;  //Default to False for backwards compatibility, but suggest use of F-Statistic for automated measurements


        //Whether the F-Ratio should be appended as an uncertainty value.  This is useful for compliance measurements 
        //where it may be a better indicator of quality.  This value will be computed even when not appened as an
        //uncertainty value.
        //This value is the significance of the F-Ratio, not the value of the F-Ratio
        //That is, showing the exceeding level of the F-Ratio relative to the conficence interval.
        int m_FRatioAsUncertainty = 0;

        //Report Prefernces
        int m_DecimalSeparator = '.';  //The character to use as the decimal point in the results report 
        /// <summary>
        /// A comma as item separator conflicts with a comma decimal point, so the two values are
        /// kept distinct.
        /// </summary>
        int m_ItemSeparator = ',';  //The character to use as the item separator in the results report
        int m_SaveTextReport = 0;  //The user's preference for yes/no for saving the text report

        // epi variables
        int m_NumCLSBaselines = 0;   //Number of additional components corrected in a pretreated spectrum, in addition to Scattering and Linear Drift

        //Discriminant Analysis Options - Selecting the method is optional.  The results may not be used, but
        //if they are used, future measurements won't execute without some of this information
        int m_DAMethod = 0;  //Which method to use
        bool m_DAasMahalanobis = false;  //Whether to make the Mahalanobis distance an answer
        bool m_DASpecResidual = false;  //Whether to make the Spectral Residual an answer
        bool m_DAFStatistic = false;  //Whether to make the F-Statistic an answer

        //Favor a single passing answer
        bool m_OneMatchCheck = false; // Flag whether Quant shoud check a single pass on any answer
        int m_OneMatchIndex = 0; // if more than one standard, which one to use to just one pass
        #endregion private variables to store the object's data

        //Constructor
        public QuantGeneralInfo()
            : base()
        {
            // Both dates come from a single read of the clock, so a new method starts with its
            // creation date equal to its last-update date.
            m_DateMethodCreated = DateTime.Now;
            m_DateLastUpdate    = m_DateMethodCreated;
        }

        #region Public Properties
        /// <summary>
        /// Method File Name property (Not intended for use in Quant)
        /// </summary>
        [Param]
        public string MethodFileName
        {
            get { return m_MethodFileName; }
            set
            {
                // This is the pattern every tracked property follows. The change bracket opens
                // only when the value really differs, so assigning the same value leaves
                // HasChanged untouched and does not prompt a save. A null stored string, which
                // Equals can't be called on, always counts as a change.
                if (m_MethodFileName == null || !m_MethodFileName.Equals(value))
                {
                    // HasChanged is set between StartChange and EndChange so that listeners
                    // notified at the end of the bracket already see both the new value and the
                    // changed flag.
                    StartChange();
                    m_MethodFileName = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Method Name Property, user visible name for method
        /// </summary>
        [Param]
        public string MethodName
        {
            get { return m_MethodName; }
            set
            {
                if (m_MethodName == null || !m_MethodName.Equals(value))
                {
                    StartChange();
                    m_MethodName = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Method Command, user visible name for method
        /// </summary>
        [Param]
        public string MethodCommand
        {
            get { return m_MethodCommand; }
            set
            {
                if (m_MethodCommand == null || !m_MethodCommand.Equals(value))
                {
                    StartChange();
                    m_MethodCommand = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Method Type, This concept was developed to select the appropriate type of analysis to perform
        /// Is certainly possible to allow other measurements
        /// </summary>
        [Param]
        public int MethodType
        {
            get { return m_MethodType; }
            set
            {
                if (!m_MethodType.Equals(value))
                {
                    StartChange();
                    m_MethodType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// MethodTypeDescription, the user may type in the description field
        /// </summary>
        [Param]
        public string MethodTypeDescription
        {
            get { return m_MethodTypeDescription; }
            set
            {
                if (m_MethodTypeDescription == null || !m_MethodTypeDescription.Equals(value))
                {
                    StartChange();
                    m_MethodTypeDescription = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// FormSetting, This setting has to do with saving the level of grease a component is detected at
        /// </summary>
        [Param]
        public int TQMethodType
        {
            get { return m_TQMethodType; }
            set
            {
                if (!m_TQMethodType.Equals(value))
                {
                    StartChange();
                    m_TQMethodType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// PCR Special, Used in the PCR form - unknown reason
        /// </summary>
        [Param]
        public int PCRSpecial
        {
            get { return m_PCRSpecial; }
            set
            {
                if (!m_PCRSpecial.Equals(value))
                {
                    StartChange();
                    m_PCRSpecial = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Method for centering equation terms
        /// </summary>
        [Param]
        public int CenterData
        {
            get { return m_CenterData; }
            set
            {
                if (!m_CenterData.Equals(value))
                {
                    StartChange();
                    m_CenterData = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Method for scaling equation terms, currently not used
        /// </summary>
        [Param]
        public int ScaleData
        {
            get { return m_ScaleData; }
            set
            {
                if (!m_ScaleData.Equals(value))
                {
                    StartChange();
                    m_ScaleData = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// This method flags whether to use the atmospheric residual trick to pass tests
        /// </summary>
        [Param]
        public bool DoAtmosResidual
        {
            get { return m_DoAtmosResidual; }
            set
            {
                if (!m_DoAtmosResidual.Equals(value))
                {
                    StartChange();
                    m_DoAtmosResidual = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Sets the number of decimals reported for non-concentration values in the report
        /// </summary>
        [Param]
        public int OtherDecimalDigits
        {
            get { return m_OtherDecimalDigits; }
            set
            {
                if (!m_OtherDecimalDigits.Equals(value))
                {
                    StartChange();
                    m_OtherDecimalDigits = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Number of standards to use as calibration mix.
        /// </summary>
        [Param]
        public int NumStds
        {
            get { return m_NumStds; }
            set
            {
                if (!m_NumStds.Equals(value))
                {
                    StartChange();
                    m_NumStds = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The Method Calibration Type
        /// </summary>
        [Param]
        public int MethodCalibrationType
        {
            get { return m_MethodCalibrationType; }
            set
            {
                if (!m_MethodCalibrationType.Equals(value))
                {
                    StartChange();
                    m_MethodCalibrationType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Group names are kept in an event-raising list so that edits to individual entries can be
        /// observed. Assigning a whole new list is tracked here only when it compares as different.
        /// </summary>
        [Param]
        public ListWithEvents<string> GroupNameList
        {
            get { return m_GroupNameList; }
            set
            {
                // A nonzero CompareTo result means the lists differ. The incoming list is then
                // stored by reference, so the caller and this object share one list from that
                // point on.
                if (m_GroupNameList.CompareTo(value) != 0)
                {
                    StartChange();
                    m_GroupNameList = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        #endregion  public accessor methods.

        /// <summary>
        /// User's OPUS name when creating the method, mostly for information only
        /// </summary>
        [Param]
        public string UserName
        {
            get { return m_UserName; }
            set
            {
                if (m_UserName == null || !m_UserName.Equals(value))
                {
                    StartChange();
                    m_UserName = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The method description (data may differ slightly from the name)
        /// </summary>
        [Param]
        public string MethodDescription
        {
            get { return m_MethodDescription; }
            set
            {
                if (m_MethodDescription == null || !m_MethodDescription.Equals(value))
                {
                    StartChange();
                    m_MethodDescription = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The instrument ID the method was developed on, mostly for information only
        /// </summary>
        [Param]
        public int InstrumentID
        {
            get { return m_InstrumentID; }
            set
            {
                if (!m_InstrumentID.Equals(value))
                {
                    StartChange();
                    m_InstrumentID = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The date the method was originally created on, mostly for information only
        /// </summary>
        [Param]
        public DateTime DateMethodCreated
        {
            get { return m_DateMethodCreated; }
            set
            {
                if (!m_DateMethodCreated.Equals(value))
                {
                    StartChange();
                    m_DateMethodCreated = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// The date the method was last changed, mostly for information only
        /// </summary>
        [Param]
        public DateTime DateLastUpdate
        {
            get { return m_DateLastUpdate; }
            set
            {
                if (!m_DateLastUpdate.Equals(value))
                {
                    StartChange();
                    m_DateLastUpdate = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        
        /// <summary>
        /// The revision number of the loaded method, mostly for information only
        /// </summary>
        [Param]
        public long RevisionNumber
        {
            // A long is used so the revision counter cannot overflow in practice.
            get { return m_RevisionNumber; }
            set
            {
                if (!m_RevisionNumber.Equals(value))
                {
                    StartChange();
                    m_RevisionNumber = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag to prevent the user from switching view/edit methods, because the method was 
        /// created by a custom executable
        /// </summary>
        [Param]
        public int CustomMethod
        {
            get { return m_CustomMethod; }
            set
            {
                if (!m_CustomMethod.Equals(value))
                {
                    StartChange();
                    m_CustomMethod = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether Calibrate was ran and no error occured, also invoked by Compute All Concentrations
        /// Determines whether the standards data are valid to use for sample calculations
        /// </summary>
        [Param]
        public bool MethodCalibrated
        {
            // This flag decides whether the standards data may be used for sample calculations.
            get { return m_MethodCalibrated; }
            set
            {
                if (!m_MethodCalibrated.Equals(value))
                {
                    StartChange();
                    m_MethodCalibrated = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether Calibrate should ignore a low R2 and calibrate regardless of significance,  also invoked by Compute All Concentrations
        /// Determines whether the standards data are valid to use for sample calculations
        /// </summary>
        [Param]
        public bool MethodCalibIgnoreR2
        {
            get { return m_MethodCalibIgnoreR2; }
            set
            {
                if (!m_MethodCalibIgnoreR2.Equals(value))
                {
                    StartChange();
                    m_MethodCalibIgnoreR2 = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// String for indicating why the method is not yet calibrated, if calibrated it returns an empty string
        /// </summary>
        [Param]
        public string UncalibratedReason
        {
            // An empty string goes with a calibrated method. Callers should clear it when
            // MethodCalibrated becomes true.
            get { return m_UncalibratedReason; }
            set
            {
                if (m_UncalibratedReason == null || !m_UncalibratedReason.Equals(value))
                {
                    StartChange();
                    m_UncalibratedReason = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Flag if the method is protected to prevent modifications
        /// </summary>
        [Param]
        public bool MethodProtected
        {
            // When set, no method can be derived from this one.
            get { return m_MethodProtected; }
            set
            {
                if (!m_MethodProtected.Equals(value))
                {
                    StartChange();
                    m_MethodProtected = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag if the method can be distributed to other instruments
        /// </summary>
        [Param]
        public bool RightToDistribute
        {
            get { return m_RightToDistribute; }
            set
            {
                if (!m_RightToDistribute.Equals(value))
                {
                    StartChange();
                    m_RightToDistribute = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The x-axis property for the spectra displayed and used in the method
        /// </summary>
        [Param]
        public AxisTypes SpectrumXAxisType
        {
            get { return m_SpectrumXAxisType; }
            set
            {
                if (!m_SpectrumXAxisType.Equals(value))
                {
                    StartChange();
                    m_SpectrumXAxisType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The y-axis property for the spectra displayed and used in the method
        /// </summary>
        [Param]
        public AxisTypes SpectrumYAxisType
        {
            get { return m_SpectrumYAxisType; }
            set
            {
                if (!m_SpectrumYAxisType.Equals(value))
                {
                    StartChange();
                    m_SpectrumYAxisType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Start location of displayed spectral range, for information only
        /// </summary>
        [Param]
        public double DisplayStartLocation
        {
            // This setter has no change bracket and does not set HasChanged, so moving the display
            // range alone never marks the method as needing to be saved.
            get { return m_DisplayStartLocation; }
            set { m_DisplayStartLocation = value; }
        }
        
        /// <summary>
        /// End location of displayed spectral range, for information only
        /// </summary>
        [Param]
        public double DisplayEndLocation
        {
            // Like the start location, this value is stored without change tracking.
            get { return m_DisplayEndLocation; }
            set { m_DisplayEndLocation = value; }
        }

        /// <summary>
        /// The wavenumber to use for the baseline correction in a more advance baseline correction than the two-point slope correction
        /// </summary>
        [Param]
        public double SpectrumBaselineLocation
        {
            get { return m_SpectrumBaselineLocation; }
            set
            {
                if (!m_SpectrumBaselineLocation.Equals(value))
                {
                    StartChange();
                    m_SpectrumBaselineLocation = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        [Param]
        public bool UseSpectrumBaseline
        {
            get { return m_UseSpectrumBaseline; }
            set
            {
                if (!m_UseSpectrumBaseline.Equals(value))
                {
                    StartChange();
                    m_UseSpectrumBaseline = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
       
        /// <summary>
        /// Property around if the standard measurements require volume normalization
        /// </summary>
        [Param]
        public bool WeightVolumeCorrectStd
        {
            get { return m_WeightVolumeCorrectStd; }
            set
            {
                if (!m_WeightVolumeCorrectStd.Equals(value))
                {
                    StartChange();
                    m_WeightVolumeCorrectStd = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Property around if the unknown measurements requires volume normalization
        /// </summary>
        [Param]
        public bool WeightVolumeCorrectSample
        {
            get { return m_WeightVolumeCorrectSample; }
            set
            {
                if (!m_WeightVolumeCorrectSample.Equals(value))
                {
                    StartChange();
                    m_WeightVolumeCorrectSample = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// What type of measurement for the weight of an item (unused in Quant)
        /// </summary>
        [Param]
        public double WeightCorrectionMethod
        {
            get { return m_WeightCorrectionMethod; }
            set
            {
                if (!m_WeightCorrectionMethod.Equals(value))
                {
                    StartChange();
                    m_WeightCorrectionMethod = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// What type of measurement for the volume of an item (unused in Quant)
        /// </summary>
        [Param]
        public double VolumeCorrectionMethod
        {
            get { return m_VolumeCorrectionMethod; }
            set
            {
                if (!m_VolumeCorrectionMethod.Equals(value))
                {
                    StartChange();
                    m_VolumeCorrectionMethod = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
#region public properties
        /// <summary>
        /// Flag if monotone checking should be performed on x-axis data
        /// </summary>
        [Param]
        public bool CheckMonotone
        {
            get { return m_CheckMonotone; }
            set
            {
                if (!m_CheckMonotone.Equals(value))
                {
                    StartChange();
                    m_CheckMonotone = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Determines where the data is starting to do down hill from the left (lower) limit
        /// This variable is used to set the upper range in a TQ8 WQ method.
        /// </summary>
        [Param]
        public int FirstNonMonotone
        {
            // The index points into the x-axis data vector, so it is only meaningful for the
            // vector it was computed from.
            get { return m_FirstNonMonotone; }
            set
            {
                if (!m_FirstNonMonotone.Equals(value))
                {
                    StartChange();
                    m_FirstNonMonotone = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Determines what order the x-axis data is specified as.
        /// </summary>
        [Param]
        public FitOrderRequirements FitRequires
        {
            get { return m_FitRequires; }
            set
            {
                if (!m_FitRequires.Equals(value))
                {
                    StartChange();
                    m_FitRequires = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        
        /// <summary>
        /// The method to use in pretreating spectra
        /// </summary>
        [Param]
        public int ScanMode
        {
            get { return m_ScanMode; }
            set
            {
                if (!m_ScanMode.Equals(value))
                {
                    StartChange();
                    m_ScanMode = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// Flag whether the R2 value should be consider in determining whether a calibration fit is allowable
        /// </summary>
        [Param]
        public bool CheckRSquared
        {
            get { return m_CheckRSquared; }
            set
            {
                if (!m_CheckRSquared.Equals(value))
                {
                    StartChange();
                    m_CheckRSquared = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        /// <summary>
        /// The critical value to use with the critical R2 check
        /// </summary>
        [Param]
        public double CriticalRSquared
        {
            // This is a fraction between 0 and 1 and is compared to R², not to R.
            get { return m_CriticalRSquared; }
            set
            {
                if (!m_CriticalRSquared.Equals(value))
                {
                    StartChange();
                    m_CriticalRSquared = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Autocreate composites during standard measurement calibration
        /// </summary>
        [Param]
        public bool UseComposites
        {
            get { return m_UseComposites; }
            set
            {
                if (!m_UseComposites.Equals(value))
                {
                    StartChange();
                    m_UseComposites = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// How to average the standards.  The Global* properties are set by this property
        /// </summary>
        [Param]
        public StandardAveraging AveragingType
        {
            // The getter returns only the stored type. The counts it implies are read from
            // GlobalReplicates and GlobalMultiplets.
            get { return m_AveragingType; }
            set
            {
                if (!m_AveragingType.Equals(value))
                {
                    StartChange();
                    m_AveragingType = value;
                    HasChanged = true;
                    EndChange();
                }
                // The switch runs on every assignment, even when the value is unchanged.
                // Re-selecting the current averaging type therefore still resets the Global counts
                // to the preset for that type. Example: eRepScanForPlets always yields 1 replicate
                // and 3 scans.
                switch (value)
                {
                    // The counts are assigned through the properties rather than the fields, so
                    // each one that actually changes raises its own change bracket and marks the
                    // object for saving.
                    case StandardAveraging.eReplicatesAllPlets:
                        GlobalReplicates = 1;
                        GlobalMultiplets = 2;
                        break;
                    case StandardAveraging.eRepScanForPlets:
                        GlobalReplicates = 1;
                        GlobalMultiplets = 3;
                        break;
                    // eRepThenScans sets only the scan count to 1 and leaves GlobalReplicates as
                    // it is, so a replicate count the user entered survives this choice.
                    case StandardAveraging.eRepThenScans:
                        GlobalMultiplets = 1;
                        break;
                    // eNone and any other value fall back to a single replicate of a single scan.
                    default:
                        GlobalReplicates = 1;
                        GlobalMultiplets = 1;
                        break;
                }
            }
        }
      
        /// <summary>
        /// How to average the standards.  The Global* properties are set by this property
        /// </summary>
        // RULE: THIS MUST BE COMPATIBLE WITH "Averaging Type" UI
        [Param]
        public int GlobalReplicates
        {
            // Set the averaging type before writing this count. A later AveragingType assignment
            // will replace it.
            get { return m_GlobalReplicates; }
            set
            {
                if (!m_GlobalReplicates.Equals(value))
                {
                    StartChange();
                    m_GlobalReplicates = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// How to average the standards.  The Global* properties are set by this property
        /// </summary>
        // RULE: THIS MUST BE COMPATIBLE WITH "Averaging Type" UI
        [Param]
        public int GlobalMultiplets
        {
            // Set the averaging type before writing this count. A later AveragingType assignment
            // will replace it.
            get { return m_GlobalMultiplets; }
            set
            {
                if (!m_GlobalMultiplets.Equals(value))
                {
                    StartChange();
                    m_GlobalMultiplets = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// This is an important property, it determines how the application computes an answer to a measurement
        /// E.g. get four measurements and computed the averaged answer
        /// </summary>
        [Param]
        public StandardAveraging SampleAveragingType
        {
            // The getter returns only the stored type. The counts it implies are read from
            // SampleReplicates and SampleMultiplets.
            get { return m_SampleAveragingType; }
            set
            {
                if (!m_SampleAveragingType.Equals(value))
                {
                    StartChange();
                    m_SampleAveragingType = value;
                    HasChanged = true;
                    EndChange();
                }
                // This mirrors the standard averaging switch for samples and also runs when the
                // value is unchanged. Re-assigning the same type resets SampleReplicates and
                // SampleMultiplets to that type's preset.
                switch (value)
                {
                    // Example: eReplicatesAllPlets gives 1 replicate with 2 scans, so each answer
                    // is built from two spectra.
                    case StandardAveraging.eReplicatesAllPlets:
                        SampleReplicates = 1;
                        SampleMultiplets = 2;
                        break;
                    case StandardAveraging.eRepScanForPlets:
                        SampleReplicates = 1;
                        SampleMultiplets = 3;
                        break;
                    // Only the scan count is forced here, so the sample replicate count the user
                    // chose is kept.
                    case StandardAveraging.eRepThenScans:
                        SampleMultiplets = 1;
                        break;
                    default:
                        SampleReplicates = 1;
                        SampleMultiplets = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// This value is set by the SampleAveragingType property
        /// </summary>
        [Param]
        public int SampleReplicates
        {
            // Assign SampleAveragingType first. Its setter rewrites this count for every type
            // except eRepThenScans.
            get { return m_SampleReplicates; }
            set
            {
                if (!m_SampleReplicates.Equals(value))
                {
                    StartChange();
                    m_SampleReplicates = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
 
        /// <summary>
        /// Number of spectra to perfrom unknown samples on
        /// </summary>
        [Param]
        public int SampleMultiplets
        {
            // Assign SampleAveragingType first. Its setter rewrites this count for every type.
            get { return m_SampleMultiplets; }
            set
            {
                if (!m_SampleMultiplets.Equals(value))
                {
                    StartChange();
                    m_SampleMultiplets = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Sample Current Plet allows you to scan spectra of a single sample in separate Quant plates,
        /// by setting which plet to start at on a multiplet method or the current plate
        /// The plet counter is reset when you take a different number of spectra or release the instrument
        /// However in a MultiPlet measurement it number would not reset and is updated between measurements
        /// </summary>
        [Param]
        public int SampleCurrentPlet
        {
            // This is persisted with the method, so a partly scanned sample resumes at the stored
            // plet after reloading.
            get { return m_SampleCurrentPlet; }
            set
            {
                if (!m_SampleCurrentPlet.Equals(value))
                {
                    StartChange();
                    m_SampleCurrentPlet = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

  
        /// <summary>
        /// Quant checks for over-range and under-range measurements for sample values
        /// and returns a warning for these concentrations.  This values set the threshold
        /// </summary>
        [Param]
        public double FractionOverRangeAllowed
        {
            // The value is a fraction, not a percentage. 0.1 is ten percent of the range.
            get { return m_FractionOverRangeAllowed; }
            set
            {
                if (!m_FractionOverRangeAllowed.Equals(value))
                {
                    StartChange();
                    m_FractionOverRangeAllowed = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Quant checks for over-range and under-range measurements for sample values
        /// and returns a warning for these concentrations.  This values set the threshold
        /// </summary>
        [Param]
        public double FractionUnderRangeAllowed
        {
            // The value is a fraction, not a percentage. 0.1 is ten percent of the range.
            get { return m_FractionUnderRangeAllowed; }
            set
            {
                if (!m_FractionUnderRangeAllowed.Equals(value))
                {
                    StartChange();
                    m_FractionUnderRangeAllowed = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The number of samples to predict the properties for.  Solely to determine the allowable
        /// command line settings (ERR_BADCOMMANDLINE)
        /// </summary>
        [Param]
        public int NumberOfSamples
        {
            get { return m_NumberOfSamples; }
            set
            {
                if (!m_NumberOfSamples.Equals(value))
                {
                    StartChange();
                    m_NumberOfSamples = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Basename to use when asking OPUS to name report files exported by Quant
        /// </summary>
        [Param]
        public string SampleBaseName
        {
            get { return m_SampleBaseName; }
            set
            {
                if (m_SampleBaseName == null || !m_SampleBaseName.Equals(value))
                {
                    StartChange();
                    m_SampleBaseName = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        ///  counts the number of answers in commands file - SetNextAnswer calls
        /// </summary>
        public int ValidAnswers
        {
            // This counter is not marked with [Param], unlike most settings here, although
            // changing it still flags the object as changed.
            get { return m_ValidAnswers; }
            set
            {
                if (!m_ValidAnswers.Equals(value))
                {
                    StartChange();
                    m_ValidAnswers = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether to place pathlength information in a spectrum when exporting it
        /// </summary>
        [Param]
        public bool AttachPathlengthToSpectrum
        {
            get { return m_AttachPathlengthToSpectrum; }
            set
            {
                if (!m_AttachPathlengthToSpectrum.Equals(value))
                {
                    StartChange();
                    m_AttachPathlengthToSpectrum = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether to place slope  information in a spectrum when exporting it
        /// </summary>
        [Param]
        public bool AttachSlopeToSpectrum
        {
            get { return m_AttachSlopeToSpectrum; }
            set
            {
                if (!m_AttachSlopeToSpectrum.Equals(value))
                {
                    StartChange();
                    m_AttachSlopeToSpectrum = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether to place Answer or Residual Fit data in a spectrum when exporting it
        /// </summary>
        [Param]
        public bool AttachAnswersToSpectrum
        {
            get { return m_AttachAnswersToSpectrum; }
            set
            {
                if (!m_AttachAnswersToSpectrum.Equals(value))
                {
                    StartChange();
                    m_AttachAnswersToSpectrum = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        /// <summary>
        /// Value how many pretreated protypes contributed to the pure calibration spectrum orignalling loaded into the method
        /// </summary>
        [Param]
        public int PureSpectrumContrib
        {
            get { return m_PureSpectrumContrib; }
            set
            {
                if (!m_PureSpectrumContrib.Equals(value))
                {
                    StartChange();
                    m_PureSpectrumContrib = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Value for the significance multplear factor of standard deaviations used in detecting
        /// </summary>
        [Param]
        public double DetectionMultFactor
        {
            // The factor multiplies the standard deviation. Raising it raises the detection level
            // in proportion.
            get { return m_DetectionMultFactor; }
            set
            {
                if (!m_DetectionMultFactor.Equals(value))
                {
                    StartChange();
                    m_DetectionMultFactor = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// How to handle multiple spectra in report or multiple spectra with the same name in exported files
        /// </summary>
        public int NewWorkbookOption
        {
            get { return m_NewWorkbookOption; }
            set
            {
                if (!m_NewWorkbookOption.Equals(value))
                {
                    StartChange();
                    m_NewWorkbookOption = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
      
        #endregion public  properties

        #region QMM parameters
        /// <summary>
        /// Path measured from reference cell to target measurement
        /// </summary>
        [Param]
        public double SamplePath
        {
            get { return m_SamplePath; }
            set
            {
                if (!m_SamplePath.Equals(value))
                {
                    StartChange();
                    m_SamplePath = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Pathlength length of reference cell
        /// </summary>
        [Param]
        public double RefPath
        {
            get { return m_RefPath; }
            set
            {
                if (!m_RefPath.Equals(value))
                {
                    StartChange();
                    m_RefPath = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Slope of the reference cell
        /// </summary>
        [Param]
        public double RefSlope
        {
            get { return m_RefSlope; }
            set
            {
                if (!m_RefSlope.Equals(value))
                {
                    StartChange();
                    m_RefSlope = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Interscept of the reference cell
        /// </summary>
        [Param]
        public double RefIntcpt
        {
            get { return m_RefIntcpt; }
            set
            {
                if (!m_RefIntcpt.Equals(value))
                {
                    StartChange();
                    m_RefIntcpt = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Offset of the reference cell
        /// </summary>
        [Param]
        public double RefOffset
        {
            get { return m_RefOffset; }
            set
            {
                if (!m_RefOffset.Equals(value))
                {
                    StartChange();
                    m_RefOffset = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        #endregion roQMMWorkspace parameters

        #region Timed Test parameters
        /// <summary>
        /// a list of answers
        /// </summary>
        public List<MeasurementAnswers> AnswerList
        {
            // The getter returns the live internal list, so changes made through it are not
            // tracked.
            get { return m_AnswerList; }
            set
            {
                // Unlike the other setters, this one does not compare old and new values. Every
                // assignment is reported as a change and marks the object for saving, even if the
                // contents are identical.
                StartChange();
                // The elements are copied into the existing list instead of replacing the
                // reference, so later changes to the caller's list do not reach this object. The
                // answer objects themselves are shared, not cloned.
                m_AnswerList.Clear();
                // An empty list clears all stored answers and still counts as a change.
                for (int ii = 0; ii < value.Count; ii++)
                {
                    m_AnswerList.Add(value[ii]);
                }
                HasChanged = true;
                EndChange();
            }
        }

        /// <summary>
        /// Match Similarity Algorithm
        /// </summary>
        [Param]
        public int MatchSimilarityAlgorithm
        {
            get { return m_MatchSimilarityAlgorithm; }
            set
            {
                if (!m_MatchSimilarityAlgorithm.Equals(value))
                {
                    StartChange();
                    m_MatchSimilarityAlgorithm = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Match Type
        /// </summary>
        [Param]
        public int MatchType
        {
            get { return m_MatchType; }
            set
            {
                if (!m_MatchType.Equals(value))
                {
                    StartChange();
                    m_MatchType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Match Threshold for passing a Match standard
        /// </summary>
        [Param]
        public double MatchPassFailThreshold
        {
            // The threshold compares against the match score, where higher values mean a closer
            // match.
            get { return m_MatchPassFailThreshold; }
            set
            {
                if (!m_MatchPassFailThreshold.Equals(value))
                {
                    StartChange();
                    m_MatchPassFailThreshold = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Allow Timed Tests to pass every answer
        /// </summary>
        [Param]
        public bool AllowAlwaysPass
        {
            get { return m_AllowAlwaysPass; }
            set
            {
                if (!m_AllowAlwaysPass.Equals(value))
                {
                    StartChange();
                    m_AllowAlwaysPass = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether Simulation mode is being used
        /// </summary>
        [Param]
        public bool IsSimulated
        {
            get { return m_IsSimulated; }
            set
            {
                if (!m_IsSimulated.Equals(value))
                {
                    StartChange();
                    m_IsSimulated = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag for whether to use AllButOne Pass standard
        /// </summary>
        [Param]
        public int AllButOnePass
        {
            // Stored as an int flag, where 0 leaves the all-but-one check off.
            get { return m_AllButOnePass; }
            set
            {
                if (!m_AllButOnePass.Equals(value))
                {
                    StartChange();
                    m_AllButOnePass = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether Check Standards Method uses the F-Ratio answer as the uncertainty value of the concentration
        /// </summary>
        [Param]
        public bool UseFRatio
        {
            get { return m_UseFRatio; }
            set
            {
                if (!m_UseFRatio.Equals(value))
                {
                    StartChange();
                    m_UseFRatio = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether Quant should append an uncertainty value to answers with the selected type of uncertainty
        /// </summary>
        [Param]
        public int FRatioAsUncertainty
        {
            // Stored as an int that selects the uncertainty type. 0 is the default and is used for
            // compatibility with older files.
            get { return m_FRatioAsUncertainty; }
            set
            {
                if (!m_FRatioAsUncertainty.Equals(value))
                {
                    StartChange();
                    m_FRatioAsUncertainty = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        #endregion

        #region Report preferences
        /// <summary>
        /// The character to use as the decimal point in the results report (gets opposite value for Item Seperator)
        /// </summary>
        [Param]
        public int DecimalSeparator
        {
            // The report separators are independent fields. Setting one does not change the other,
            // so a caller swapping the decimal point and the item separator must set both.
            get { return m_DecimalSeparator; }
            set
            {
                if (!m_DecimalSeparator.Equals(value))
                {
                    StartChange();
                    m_DecimalSeparator = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The character to use as the item separator in the results report (gets opposite value for decimal seperator)
        /// </summary>
        [Param]
        public int ItemSeparator
        {
            get { return m_ItemSeparator; }
            set
            {
                if (!m_ItemSeparator.Equals(value))
                {
                    StartChange();
                    m_ItemSeparator = value;
                    HasChanged = true;
                    EndChange();
                }
            }

        }

        /// <summary>
        /// Flag whether Quant should save a text report when generating a PDF report
        /// </summary>
        [Param]
        public int SaveTextReport
        {
            // Stored as an int yes/no preference, where 0 means no text report is saved.
            get { return m_SaveTextReport; }
            set
            {
                if (!m_SaveTextReport.Equals(value))
                {
                    StartChange();
                    m_SaveTextReport = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        /// <summary>
        /// Determines applying post correct data after performing a sample test
        /// </summary>
        public PostCorrectionTypes InsightPostCorrect
        {
            // From this point on, the properties carry no [Param] attribute. Their changes are
            // still tracked through HasChanged.
            get { return m_InsightPostCorrect; }
            set
            {
                if (!m_InsightPostCorrect.Equals(value))
                {
                    StartChange();
                    m_InsightPostCorrect = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
 
        /// <summary>
        /// Correction factor to use in measurement functions
        /// </summary>
        public double InsightPostFactor
        {
            get { return m_InsightPostFactor; }
            set
            {
                if (!m_InsightPostFactor.Equals(value))
                {
                    StartChange();
                    m_InsightPostFactor = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        
        /// <summary>
        /// The correction factor equation to read from disk
        /// </summary>
        public string InsightPostEquation
        {
            get { return m_InsightPostEquation; }
            set
            {
                // This setter sets HasChanged, so a new equation marks the method for saving.
                if (m_InsightPostEquation == null || !m_InsightPostEquation.Equals(value))
                {
                    StartChange();
                    m_InsightPostEquation = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether to shift measured spectra to the spectra used in the calibration
        /// </summary>
        public int AmpDoSpectrumShift
        {
            get { return m_AmpDoSpectrumShift; }
            set
            {
                // Stored as an int flag, where 0 leaves measured spectra unshifted.
                if (!m_AmpDoSpectrumShift.Equals(value))
                {
                    StartChange();
                    m_AmpDoSpectrumShift = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Flag whether to shift calibration spectra to the measured spectra)
        /// </summary>
        public int AmpDoSpectrumCalibShift
        {
            get { return m_AmpDoSpectrumCalibShift; }
            set
            {
                // Stored as an int flag, where 0 leaves calibration spectra unshifted.
                if (!m_AmpDoSpectrumCalibShift.Equals(value))
                {
                    StartChange();
                    m_AmpDoSpectrumCalibShift = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Value to additionally shift the factor 
        /// </summary>
        public double AmpSpectrumShift
        {
            get { return m_AmpSpectrumShift; }
            set
            {
                // This is an extra shift applied by the user on top of any automatic shift.
                if (!m_AmpSpectrumShift.Equals(value))
                {
                    StartChange();
                    m_AmpSpectrumShift = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The option decides how the two wavenumbers below are used for automated pathlength
        /// measurements.
        /// </summary>
        public int AutopathlengthOption
        {
            get { return m_AutopathlengthOption; }
            set
            {
                if (!m_AutopathlengthOption.Equals(value))
                {
                    StartChange();
                    m_AutopathlengthOption = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// This and AutopathlengthWaven2 are used only by automated pathlength measurements.
        /// </summary>
        public double AutopathlengthWaven1
        {
            get { return m_AutopathlengthWaven1; }
            set
            {
                if (!m_AutopathlengthWaven1.Equals(value))
                {
                    StartChange();
                    m_AutopathlengthWaven1 = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        public double AutopathlengthWaven2
        {
            get { return m_AutopathlengthWaven2; }
            set
            {
                if (!m_AutopathlengthWaven2.Equals(value))
                {
                    StartChange();
                    m_AutopathlengthWaven2 = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        public int NumCLSBaselines
        {
            get { return m_NumCLSBaselines; }
            set
            {
                // This counts only the additional corrected components, beyond scattering and
                // linear drift.
                if (!m_NumCLSBaselines.Equals(value))
                {
                    StartChange();
                    m_NumCLSBaselines = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Discriminant settings may be left at their defaults. Once their results are used, later
        /// measurements depend on them being present.
        /// </summary>
        public int DAMethod
        {
            get { return m_DAMethod; }
            set
            {
                if (!m_DAMethod.Equals(value))
                {
                    StartChange();
                    m_DAMethod = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        public bool DAasMahalanobis
        {
            get { return m_DAasMahalanobis; }
            set
            {
                if (!m_DAasMahalanobis.Equals(value))
                {
                    StartChange();
                    m_DAasMahalanobis = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
      
        public bool DASpecResidual
        {
            get { return m_DASpecResidual; }
            set
            {
                if (!m_DASpecResidual.Equals(value))
                {
                    StartChange();
                    m_DASpecResidual = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        public bool DAFStatistic
        {
            get { return m_DAFStatistic; }
            set
            {
                if (!m_DAFStatistic.Equals(value))
                {
                    StartChange();
                    m_DAFStatistic = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        public bool OneMatchCheck
        {
            get { return m_OneMatchCheck; }
            set
            {
                if (!m_OneMatchCheck.Equals(value))
                {
                    StartChange();
                    m_OneMatchCheck = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// The index selects which standard is used for the single-pass check. It matters only when
        /// OneMatchCheck is set and there is more than one standard.
        /// </summary>
        public int OneMatchIndex
        {
            get { return m_OneMatchIndex; }
            set
            {
                if (!m_OneMatchIndex.Equals(value))
                {
                    StartChange();
                    m_OneMatchIndex = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        #endregion 
    }
}
