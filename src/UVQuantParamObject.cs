/*
 * Combines eleven parameter groups, from calibration through standards and the CLS model, into one
 * method object that implements IQuantParameters. Change tracking is delegated to the groups:
 * HasChanged reports whether any group has changed, and its setter writes the value into every
 * group. Loading and saving also translate equation strings, so that the XML holds them in English
 * while the in-memory objects hold them in the user's locale. Saving converts, writes through the
 * base class and converts back, and loading converts after the base class has filled in the
 * groups.
 */
using System.Xml;
using NorleriaUtilities;
using QuantInterfaces;
using ParamObj;
using NorleriaDefines;
using System;

namespace QuantFileFormat
{
	[Serializable]
	public class UVQuantParamObject : ParamObject, IQuantParameters
	{
		public UVQuantParamObject()
		{

		}

		/// <summary>
		/// Every group is checked with no early exit, so the result is true when at least one group
		/// is true. For example, if only the regions have changed, the getter returns true. This
		/// override reads no change flag of its own.
		/// </summary>
		public override bool HasChanged
		{
			get
			{
				bool hasChanged = false;
				if (m_QuantCalibration.HasChanged) { hasChanged = true; }
				if (m_QuantCollectStd.HasChanged) { hasChanged = true; }
				if (m_QuantComponents.HasChanged) { hasChanged = true; }
				if (m_QuantComposites.HasChanged) { hasChanged = true; }
				if (m_QuantGeneral.HasChanged) { hasChanged = true; }
				if (m_QuantMeasurements.HasChanged) { hasChanged = true; }
				if (m_QuantModelCLS.HasChanged) { hasChanged = true; }
				if (m_QuantPathlength.HasChanged) { hasChanged = true; }
				if (m_QuantProcessing.HasChanged) { hasChanged = true; }
				if (m_QuantRegions.HasChanged) { hasChanged = true; }
				if (m_QuantStandards.HasChanged) { hasChanged = true; }

				return hasChanged;
			}
			// Writes the same value into all eleven groups, so setting false clears change state
			// everywhere and setting true marks every group as changed.
			set
			{
				m_QuantCalibration.HasChanged = value;
				m_QuantCollectStd.HasChanged = value;
				m_QuantComponents.HasChanged = value;
				m_QuantComposites.HasChanged = value;
				m_QuantGeneral.HasChanged = value;
				m_QuantMeasurements.HasChanged = value;
				m_QuantModelCLS.HasChanged = value;
				m_QuantPathlength.HasChanged = value;
				m_QuantProcessing.HasChanged = value;
				m_QuantRegions.HasChanged = value;
				m_QuantStandards.HasChanged = value;
			}
		}

		#region Parameter objects

		/// <summary>
		/// Each group is created with the object, so HasChanged and the conversion methods find a
		/// group in every field of a new instance.
		/// </summary>
		private QuantCalibrationInfo m_QuantCalibration = new QuantCalibrationInfo();
		private QuantCollectStdInfo m_QuantCollectStd = new QuantCollectStdInfo();
		private QuantComponentInfo m_QuantComponents = new QuantComponentInfo();
		private QuantCompositeInfo m_QuantComposites = new QuantCompositeInfo();
		private QuantGeneralInfo m_QuantGeneral = new QuantGeneralInfo();
		private QuantPathlengthInfo m_QuantPathlength = new QuantPathlengthInfo();
		private QuantProcessingInfo m_QuantProcessing = new QuantProcessingInfo();
		private QuantRegionInfo m_QuantRegions = new QuantRegionInfo();
		private QuantStandardInfo m_QuantStandards = new QuantStandardInfo();
		private QuantMeasurementInfo m_QuantMeasurements = new QuantMeasurementInfo();
		private QuantModelCLSInfo m_QuantModelCLS = new QuantModelCLSInfo();

		#endregion

		//this supports the IQuantParameters interface

		#region IQuantParameters Members

		[Param()]
		public QuantCalibrationInfo QuantCalibration
		{
			// The group setters below replace a group without StartChange or HasChanged; the
			// aggregate then reflects whatever flag the new group carries.
			get { return m_QuantCalibration; }
			set { m_QuantCalibration = value; }
		}

		[Param()]
		public QuantCollectStdInfo QuantCollectStd
		{
			get { return m_QuantCollectStd; }
			set { m_QuantCollectStd = value; }
		}

		[Param()]
		public QuantMeasurementInfo QuantMeasurements
		{
			get { return m_QuantMeasurements; }
			set { m_QuantMeasurements = value; }
		}

		[Param()]
		public QuantComponentInfo QuantComponents
		{
			get { return m_QuantComponents; }
			set { m_QuantComponents = value; }
		}

		[Param()]
		public QuantCompositeInfo QuantComposites
		{
			get { return m_QuantComposites; }
			set { m_QuantComposites = value; }
		}

		[Param()]
		public QuantGeneralInfo QuantGeneral
		{
			get { return m_QuantGeneral; }
			set { m_QuantGeneral = value; }
		}

		[Param()]
		public QuantPathlengthInfo QuantPathlength
		{
			get { return m_QuantPathlength; }
			set { m_QuantPathlength = value; }
		}

		[Param()]
		public QuantProcessingInfo QuantProcessing
		{
			get { return m_QuantProcessing; }
			set { m_QuantProcessing = value; }
		}

		[Param()]
		public QuantRegionInfo QuantRegions
		{
			get { return m_QuantRegions; }
			set { m_QuantRegions = value; }
		}

		[Param()]
		public QuantStandardInfo QuantStandards
		{
			get { return m_QuantStandards; }
			set { m_QuantStandards = value; }
		}

		[Param()]
		public QuantModelCLSInfo QuantModelCLS
		{
			get { return m_QuantModelCLS; }
			set { m_QuantModelCLS = value; }
		}

		/// <summary>
		/// Read-only and taken from the general group, so changing the method type means changing
		/// QuantGeneral.
		/// </summary>
		public int MethodType
		{
			get
			{
				return m_QuantGeneral.MethodType;
			}
		}

		#endregion

		/// <summary>
		/// Rewrites equation strings in place into English form. Composite equations are converted
		/// for every non-null composite except ResultPath ones. The first region's composite
		/// equation is converted only for the IFrmCrv and EDiffCrv calibration types.
		/// </summary>
		public void ConvertEquationsToEnglishBeforeSave()
		{
			int numComp = QuantComposites.CompositeList.Count;
			for (int i = 0; i < numComp; i++)
			{
				QuantComposite comp = QuantComposites.CompositeList[i];
				if (comp != null)
				{
					// Composites of ResultPath type are left as they are, and null entries in the
					// list are skipped.
					if (comp.CompositeType != (int)CompositeTypes.ResultPath)
					{
						comp.CompositeEquation = NorleriaUtilities.NorleriaGlobalization.ConvertEquationToEnglishBeforeSave(comp.CompositeEquation);
					}
				}
			}

			int calibrationType = this.QuantGeneral.MethodCalibrationType;
			int region_count = this.QuantRegions.RegionList.Count;

			// Only region 0 is touched; for other calibration types, or for an empty region list,
			// no region equation is converted.
			if (calibrationType == (int)CalibrationModelTypes.IFrmCrv || calibrationType == (int)CalibrationModelTypes.EDiffCrv)
			{
				//The first region should contain the (only) composite equation in the m_CompositeEquation field:
				if (region_count > 0)
				{
					//Convert the composite equations for each region to English
					QuantRegion reg = this.QuantRegions.RegionList[0];
					if (reg != null)
					{
						reg.RegionCompositeEquation = NorleriaUtilities.NorleriaGlobalization.ConvertEquationToEnglishBeforeSave(reg.RegionCompositeEquation);
					}
				}
			}
		}

		/// <summary>
		/// Walks the same composites and the same first region as
		/// ConvertEquationsToEnglishBeforeSave, but converts to the user's locale form. SaveObject
		/// also calls it to restore the strings after writing.
		/// </summary>
		public void ConvertEquationsToLocaleAfterLoad()
		{
			//Convert the composite equations to the user's locale:
			int numComp = QuantComposites.CompositeList.Count;
			for (int i = 0; i < numComp; i++)
			{
				QuantComposite comp = QuantComposites.CompositeList[i];
				if (comp != null)
				{
					//Convert the composite equations:
					if (comp.CompositeType != (int)CompositeTypes.ResultPath)
					{
						comp.CompositeEquation = NorleriaUtilities.NorleriaGlobalization.ConvertEquationToLocaleAfterLoad(comp.CompositeEquation);
					}
				}
			}

			int calibrationType = this.QuantGeneral.MethodCalibrationType;
			int region_count = this.QuantRegions.RegionList.Count;

			if (calibrationType == (int)CalibrationModelTypes.IFrmCrv || calibrationType == (int)CalibrationModelTypes.EDiffCrv)
			{
				//The first region should contain the (only) composite equation in the m_CompositeEquation field:
				if (region_count > 0)
				{
					//Convert the composite equations for each region
					QuantRegion reg = this.QuantRegions.RegionList[0];
					if (reg != null)
					{
						reg.RegionCompositeEquation = NorleriaUtilities.NorleriaGlobalization.ConvertEquationToLocaleAfterLoad(reg.RegionCompositeEquation);
					}
				}
			}
		}

		public override void LoadObject(System.Xml.XmlElement xmlObj)
		{
			//Load the object and convert the equation strings
			base.LoadObject(xmlObj);
			// Conversion runs after the base load, so it works on the equations just read from XML
			// rather than on the previous values.
			ConvertEquationsToLocaleAfterLoad();
		}

		public override XmlElement SaveObject(System.Xml.XmlDocument xmlDocument)
		{
			// Conversion runs before the base save writes the XML. It changes the equations in
			// place, so they are turned back to the user's locale once the XML is written.
			ConvertEquationsToEnglishBeforeSave();
			XmlElement xmlObj = base.SaveObject(xmlDocument);
			ConvertEquationsToLocaleAfterLoad();
			return xmlObj;
		}

	}
}
