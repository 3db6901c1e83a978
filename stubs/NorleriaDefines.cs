// Stand-in for the maker's NorleriaDefines library, which can't be had: only the enums and members
// that QuantFileFormat or its comments name.
namespace NorleriaDefines
{
	public enum AxisTypes
	{
		eFrequency,
		eAbsorbanceNap,
	}

	public enum FitOrderRequirements
	{
		eIncreasingOrder,
	}

	public enum StandardAveraging
	{
		eNone,
		eReplicatesAllPlets,
		eRepScanForPlets,
		eScanThenReps,
		eRepThenScans,
	}

	public enum PostCorrectionTypes
	{
	}

	public enum WhyANaN
	{
		NotaNumber,
	}

	public enum MeasureRegionTypes
	{
		Peak,
	}

	public enum MultiMeasureCalculationTypes
	{
		Average,
	}

	public enum BaselineTypes
	{
		No,
	}

	public enum BaselineRangeTypes
	{
		One,
		Two,
	}

	public enum RegionTypes
	{
		Normal,
	}

	public enum StandardUsageTypes
	{
	}

	public enum PathlengthTypes
	{
		None,
	}

	public enum PathlengthRegionTypes
	{
		Average,
	}

	public enum CompositeTypes
	{
		// 0 is a user defined equation (QuantComposite.CompositeTypeDescription starts as "User defined").
		ResultPath = 1,
	}

	public enum CalibrationModelTypes
	{
		IFrmCrv,
		EDiffCrv,
	}
}
