// Stand-in for the maker's QuantInterfaces library, which can't be had: only the types and members
// that QuantFileFormat names.
using System;

namespace QuantInterfaces
{
	/// <summary>
	/// The parameters of a quant method. This library can't name the QuantFileFormat classes, so it
	/// declares only the method type.
	/// </summary>
	public interface IQuantParameters
	{
		int MethodType { get; }
	}

	public enum ExtinctionCoefficientTypes
	{
	}

	public enum ReportingTypes
	{
		Mass,
		Normal,
	}

	[Flags]
	public enum ReportingOptions
	{
		ComponentName = 1,
		CompositeName = 2,
		AlwaysReport = 4,
		NormalFormat = 8,
	}

	/// <summary>
	/// One answer of a timed test measurement, kept only at run time; nothing reads its members.
	/// </summary>
	public class MeasurementAnswers
	{
	}
}
