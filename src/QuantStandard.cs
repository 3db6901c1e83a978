/*
 * Holds the settings and measured values for one standard as a serializable ParamObject, with
 * every public field marked [Param()]. The scalar fields record usage, expected and actual volume
 * and weight, names and set indices. The lists hold per-entry weights, concentrations, correction
 * factors, spectra and Beer's law points.
 */
using NorleriaUtilities;
using DataVectorInterfaces;
using QuantInterfaces;
using ParamObj;
using NorleriaDefines;
using System;
using System.Runtime.CompilerServices;

namespace QuantFileFormat
{
	[Serializable]
	public class QuantStandard : ParamObject
	{
		[Param()]
		public StandardUsageTypes StandardUsage;

		[Param()]
		public double StandardVolumeExpected;

		[Param()]
		public double StandardVolumeActual;

		[Param()]
		public double StandardWeightExpected;

		[Param()]
		public double StandardWeightActual;

		[Param()]
		public string StandardName = "";

		[Param()]
		public string StandardFileName = "";

		/// <summary>
		/// This field and the two set fields below start at -1, which is not a valid list index, so
		/// until they are assigned they stay distinct from a real first entry at 0.
		/// </summary>
		[Param()]
		public int PredefinedParent = -1;

		[Param()]
		public int StandardReplicateSet = -1;

		[Param()]
		public int StandardMultipletSet = -1;

		[Param()]
		public ListWithEvents<double> ExpectedStandardWeight = new ListWithEvents<double>();

		[Param()]
		public ListWithEvents<double> ActualStandardWeight = new ListWithEvents<double>();

		/// <summary>
		/// Defaults to 1.0 rather than 0, so a standard with no pathlength given carries a unit
		/// value.
		/// </summary>
		[Param()]
		public double StandardPathlength = 1.0;

		[Param()]
		public ListWithEvents<double> StandardConcentrations = new ListWithEvents<double>();

		[Param()]
		public ListWithEvents<double> CorrectionFactors = new ListWithEvents<double>();

		/// <summary>
		/// Data which is only used during QA measurements. This is used
		/// because when QA measurements are being done, the interpretation method
		/// is changed to single component beers law.
		/// </summary>
		[Param()]
		public ListWithEvents<IDataVector> StandardData = new ListWithEvents<IDataVector>();
		[Param()]
		public ListWithEvents<int> StandardBeersReplicateCount = new ListWithEvents<int>();
		[Param()]
		public ListWithEvents<double> StandardBeersXValue = new ListWithEvents<double>();
		[Param()]
		public ListWithEvents<double> StandardBeersYValue = new ListWithEvents<double>();
		[Param()]
		public ListWithEvents<double> StandardBeersYStDev = new ListWithEvents<double>();
	}
}
