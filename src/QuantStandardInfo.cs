/*
 * Groups the standard-related settings of a method: three lists of QuantStandard objects, several
 * flags, a library name, and concentration, usage, index and contribution arrays. Every property
 * setter follows one pattern. It compares the new value with the stored one and, only when they
 * differ, brackets the assignment with StartChange and EndChange and sets HasChanged to true, so
 * assigning an equal value leaves the change state alone. The three lists are persisted through
 * PersistOnly fields and exposed by properties without [Param()], and each list has a count
 * property that reads the list currently held.
 */
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using IDataVector = DataVectorInterfaces.IDataVector;
using System;
using QuantInterfaces;

namespace QuantFileFormat
{
	[Serializable]
	public class QuantStandardInfo : ParamObject
	{
		public QuantStandardInfo()
		{
		}

		#region Private variables
		private int m_CombineReplicateStds;
		private bool m_StandardDefinedByMethodCreator;
		/// <summary>
		/// The list fields carry [PersistOnly()] and their properties carry no [Param()], unlike
		/// the scalar settings in this class.
		/// </summary>
		[PersistOnly()]
		private ListWithEvents<QuantStandard> m_StandardList = new ListWithEvents<QuantStandard>();
		[PersistOnly()]
		private ListWithEvents<QuantStandard> m_PredefinedStandardList = new ListWithEvents<QuantStandard>();
		[PersistOnly()]
		private ListWithEvents<QuantStandard> m_TargetValueStandardList = new ListWithEvents<QuantStandard>();
		
		
		private bool m_UseCorrectionFactor;
		private string m_StdLibraryName;
		private double[,] m_StdConcArray;
		private int[] m_StdUsageArray;
		private int[] m_StdIndexArray;
		private int[] m_BLIDArray;
		private double[,] m_PureSpecContrib;
		private bool m_MeasureStandards = true;
		#endregion

		#region Public Properties
		[Param()]
		public int CombineReplicateStds
		{
			get { return m_CombineReplicateStds; }
			set
			{
				if (!m_CombineReplicateStds.Equals(value))
				{
					StartChange();
					m_CombineReplicateStds = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		/// <summary>
		/// This property is set on automeasure methods and is used to tell if the 
		/// standards should be measured. It's true for quantitative methods and false
		/// for qualitative methods. It's identical to an inverted StandardCreatorToolDefinedOwnStandardSet for
		/// the identity tests in QL.
		/// </summary>
		[Param()]
		public bool MeasureStandards
		{
			get { return m_MeasureStandards; }
			set
			{
				if (!m_MeasureStandards.Equals(value))
				{
					StartChange();
					m_MeasureStandards = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public bool StandardDefinedByMethodCreator
		{
			get { return m_StandardDefinedByMethodCreator; }
			set
			{
				if (!m_StandardDefinedByMethodCreator.Equals(value))
				{
					StartChange();
					m_StandardDefinedByMethodCreator = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		/// <summary>
		/// Reads the count of whatever list the field holds now, so the count follows a list
		/// swapped in through StandardList.
		/// </summary>
		public int NumberStandards { get { return m_StandardList.Count; } }

		public ListWithEvents<QuantStandard> StandardList
		{
			get { return m_StandardList; }
			set
			{
				// CompareTo decides whether the incoming list counts as a change; a zero result
				// keeps the old list instance.
				if(m_StandardList.CompareTo(value) != 0)
				{
					StartChange();
					m_StandardList = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		public int NumberPredefinedStandards { get { return m_PredefinedStandardList.Count; } }

		public ListWithEvents<QuantStandard> PredefinedStandardList
		{
			get { return m_PredefinedStandardList; }
			set
			{
				if(m_PredefinedStandardList.CompareTo(value) != 0)
				{
					StartChange();
					m_PredefinedStandardList = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		public int NumberTargetValueStandards { get { return m_TargetValueStandardList.Count; } }

		public ListWithEvents<QuantStandard> TargetValueStandardList
		{
			get { return m_TargetValueStandardList; }
			set
			{
				if(m_TargetValueStandardList.CompareTo(value) != 0)
				{
					StartChange();
					m_TargetValueStandardList = value;
					HasChanged = true;
					EndChange();
				}
			}
		}
		
		[Param()]
		public bool UseCorrectionFactor
		{
			get { return m_UseCorrectionFactor; }
			set
			{
				if (!m_UseCorrectionFactor.Equals(value))
				{
					StartChange();
					m_UseCorrectionFactor = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public string StdLibraryName
		{
			get { return m_StdLibraryName; }
			set
			{
				// The null test comes first so Equals is never called on a null field. It also
				// means that while the name is null, any assignment, even of null, marks a change.
				// String Equals compares content, so setting "A" over "A" does nothing.
				if (m_StdLibraryName == null || !m_StdLibraryName.Equals(value))
				{
					StartChange();
					m_StdLibraryName = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public double[,] StdConcArray
		{
			get { return m_StdConcArray; }
			set
			{
				// Arrays do not override Equals, so this is a reference test. A new array with the
				// same values as the stored one still counts as a change, and only reassigning the
				// same array instance is skipped. The three int arrays and PureSpecContrib below
				// behave the same way.
				if (m_StdConcArray == null || !m_StdConcArray.Equals(value))
				{
					StartChange();
					m_StdConcArray = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public int[] StdUsageArray
		{
			get { return m_StdUsageArray; }
			set
			{
				if(m_StdUsageArray == null || !m_StdUsageArray.Equals(value))
				{
					StartChange();
					m_StdUsageArray = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public int[] StdIndexArray
		{
			get { return m_StdIndexArray; }
			set
			{
				if (m_StdIndexArray == null || !m_StdIndexArray.Equals(value))
				{
					StartChange();
					m_StdIndexArray = value;
					HasChanged = true;
					EndChange();
				}
			}
		}

		[Param()]
		public int[] BLIDArray
		{
			get { return m_BLIDArray; }
			set
			{
				if (m_BLIDArray == null || !m_BLIDArray.Equals(value))
				{
					StartChange();
					m_BLIDArray = value;
					HasChanged = true;
					EndChange();
				}
			}
		}
		
		[Param()]
		public double[,] PureSpecContrib
		{
			get { return m_PureSpecContrib; }
			set
			{
				if (m_PureSpecContrib == null || !m_PureSpecContrib.Equals(value))
				{
					StartChange();
					m_PureSpecContrib = value;
					HasChanged = true;
					EndChange();
				}
			}
		}


		#endregion
	}
}
