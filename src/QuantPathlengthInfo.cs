/*
 * Holds pathlength settings as ParamAttribute properties on a ParamObject: two enums, doubles for
 * pathlengths, region and baseline bounds, a stored result, Int32 options, a slope and intercept,
 * SNV region bounds and a double array. Each property wraps a private backing field. Its setter
 * compares the incoming value with the stored one and, only on a difference, calls StartChange,
 * stores the value, sets HasChanged to true and calls EndChange. MSCReference is the one setter
 * without that comparison. No setter validates ranges or keeps related fields consistent with each
 * other.
 */
using System;
using ParamObj;
using NorleriaDefines;
using QuantInterfaces;

namespace QuantFileFormat
{
    public class QuantPathlengthInfo : ParamObject
    {
        private PathlengthTypes m_PathlengthType = PathlengthTypes.None;
        private PathlengthRegionTypes m_PathRegionType = PathlengthRegionTypes.Average;
        /// <summary>
        /// DefaultPathlength and CurrentPathlength both start at 1.0 and ReferencePathlength at
        /// 0.0, so a fresh object reports equal default and current values.
        /// </summary>
        private double m_DefaultPathlength = 1.0;
        private double m_CurrentPathlength = 1.0;
        private double m_ReferencePathlength = 0.0;
        /// <summary>
        /// The only bool option here, and it starts true.
        /// </summary>
        private bool m_PathAlwaysTheSame = true;
        /// <summary>
        /// The main region spans 0.0 to 1.0 by default, while both baseline ranges below start as
        /// zero-width spans at 0.0.
        /// </summary>
        private double m_PathRegionXStart = 0.0;
        private double m_PathRegionXEnd = 1.0;
        private BaselineTypes m_PathBaselineType = BaselineTypes.No;
        private BaselineRangeTypes m_PathBaselineRange = BaselineRangeTypes.One;
        private double m_PathBase1Start = 0.0;
        private double m_PathBase1End = 0.0;
        private double m_PathBase2Start = 0.0;
        private double m_PathBase2End = 0.0;
        private double m_PathBaselineOffset = 0.0;
        private double m_PathResult = 0.0;
        /// <summary>
        /// These three options are Int32 rather than bool, so any integer can be stored, and their
        /// setters compare by value like the rest.
        /// </summary>
        private Int32 m_PromptForPath = 0;
        private Int32 m_CorrectPathlength = 0;
        private Int32 m_CorrectFromReference = 0;
        /// <summary>
        /// Slope 1.0 and intercept 0.0 are only stored defaults; nothing in this class applies them
        /// to PathResult or to any pathlength.
        /// </summary>
        private double m_CorrectPathSlope = 1.0;
        private double m_CorrectPathIntercept = 0.0;
        private double m_SNVRegionStart = 0.0;
        private double m_SNVRegionEnd = 0.0;

        /// <summary>
        /// Starts null, so readers of MSCReference must allow for no array having been set.
        /// </summary>
        private double[] m_MSCReference = null;

        public QuantPathlengthInfo()
            : base()
        {
        }

        [ParamAttribute()]
        public PathlengthTypes PathlengthType
        {
            get
            {
                return m_PathlengthType;
            }
            set
            {
                // Enum Equals compares the underlying values, so re-assigning the current type is
                // skipped and HasChanged stays as it was.
                if (!m_PathlengthType.Equals(value))
                {
                    // HasChanged is set before EndChange, so it already reads true when EndChange
                    // runs; every setter in this class uses the same order.
                    StartChange();
                    m_PathlengthType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public PathlengthRegionTypes PathlengthRegionType
        {
            get
            {
                return m_PathRegionType;
            }
            set
            {
                if (!m_PathRegionType.Equals(value))
                {
                    StartChange();
                    m_PathRegionType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double DefaultPathlength
        {
            get
            {
                return m_DefaultPathlength;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN and -0.0 as equal to 0.0, so assigning
                // NaN over a stored NaN, or -0.0 over 0.0, is skipped and the stored 0.0 is kept.
                if (!m_DefaultPathlength.Equals(value))
                {
                    StartChange();
                    m_DefaultPathlength = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double CurrentPathlength
        {
            get
            {
                return m_CurrentPathlength;
            }
            set
            {
                // Written independently of DefaultPathlength; setting either one never changes the
                // other.
                if (!m_CurrentPathlength.Equals(value))
                {
                    StartChange();
                    m_CurrentPathlength = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ReferencePathlength
        {
            get
            {
                return m_ReferencePathlength;
            }
            set
            {
                // A value of 0.0 is stored like any other, and no check here rejects zero or
                // negative pathlengths.
                if (!m_ReferencePathlength.Equals(value))
                {
                    StartChange();
                    m_ReferencePathlength = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public bool PathAlwaysTheSame
        {
            get
            {
                return m_PathAlwaysTheSame;
            }
            set
            {
                if (!m_PathAlwaysTheSame.Equals(value))
                {
                    StartChange();
                    m_PathAlwaysTheSame = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathRegionXStart
        {
            get
            {
                return m_PathRegionXStart;
            }
            set
            {
                // Start and end are set separately with no ordering check. Moving the region from
                // 0.0 to 1.0 over to 2.0 to 3.0 by setting the start first passes through start
                // 2.0 with end 1.0, and each of the two calls marks its own change.
                if (!m_PathRegionXStart.Equals(value))
                {
                    StartChange();
                    m_PathRegionXStart = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathRegionXEnd
        {
            get
            {
                return m_PathRegionXEnd;
            }
            set
            {
                if (!m_PathRegionXEnd.Equals(value))
                {
                    StartChange();
                    m_PathRegionXEnd = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public BaselineTypes PathBaselineType
        {
            get
            {
                return m_PathBaselineType;
            }
            set
            {
                if (!m_PathBaselineType.Equals(value))
                {
                    StartChange();
                    m_PathBaselineType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public BaselineRangeTypes PathBaselineRange
        {
            get
            {
                return m_PathBaselineRange;
            }
            set
            {
                if (!m_PathBaselineRange.Equals(value))
                {
                    StartChange();
                    m_PathBaselineRange = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathBase1Start
        {
            get
            {
                return m_PathBase1Start;
            }
            set
            {
                // The four bounds of the two baseline ranges have independent setters, and the
                // second range's bounds are stored whatever PathBaselineRange holds.
                if (!m_PathBase1Start.Equals(value))
                {
                    StartChange();
                    m_PathBase1Start = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathBase1End
        {
            get
            {
                return m_PathBase1End;
            }
            set
            {
                if (!m_PathBase1End.Equals(value))
                {
                    StartChange();
                    m_PathBase1End = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathBase2Start
        {
            get
            {
                return m_PathBase2Start;
            }
            set
            {
                if (!m_PathBase2Start.Equals(value))
                {
                    StartChange();
                    m_PathBase2Start = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathBase2End
        {
            get
            {
                return m_PathBase2End;
            }
            set
            {
                if (!m_PathBase2End.Equals(value))
                {
                    StartChange();
                    m_PathBase2End = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathBaselineOffset
        {
            get
            {
                return m_PathBaselineOffset;
            }
            set
            {
                if (!m_PathBaselineOffset.Equals(value))
                {
                    StartChange();
                    m_PathBaselineOffset = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double PathResult
        {
            get
            {
                return m_PathResult;
            }
            set
            {
                // PathResult goes through the same change-tracking setter as the settings, so
                // storing a new result also sets HasChanged.
                if (!m_PathResult.Equals(value))
                {
                    StartChange();
                    m_PathResult = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 PromptForPath
        {
            get
            {
                return m_PromptForPath;
            }
            set
            {
                if (!m_PromptForPath.Equals(value))
                {
                    StartChange();
                    m_PromptForPath = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 CorrectPathlength
        {
            get
            {
                return m_CorrectPathlength;
            }
            set
            {
                if (!m_CorrectPathlength.Equals(value))
                {
                    StartChange();
                    m_CorrectPathlength = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 CorrectFromReference
        {
            get
            {
                return m_CorrectFromReference;
            }
            set
            {
                // Separate from the CorrectFromReference on QuantMeasurementInfo; setting one does
                // not touch the other.
                if (!m_CorrectFromReference.Equals(value))
                {
                    StartChange();
                    m_CorrectFromReference = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double CorrectPathSlope
        {
            get
            {
                return m_CorrectPathSlope;
            }
            set
            {
                if (!m_CorrectPathSlope.Equals(value))
                {
                    StartChange();
                    m_CorrectPathSlope = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double CorrectPathIntercept
        {
            get
            {
                return m_CorrectPathIntercept;
            }
            set
            {
                if (!m_CorrectPathIntercept.Equals(value))
                {
                    StartChange();
                    m_CorrectPathIntercept = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double SNVRegionStart
        {
            get
            {
                return m_SNVRegionStart;
            }
            set
            {
                // Both bounds start at 0.0, a zero-width span, and like the other regions they
                // aren't checked for order.
                if (!m_SNVRegionStart.Equals(value))
                {
                    StartChange();
                    m_SNVRegionStart = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double SNVRegionEnd
        {
            get
            {
                return m_SNVRegionEnd;
            }
            set
            {
                if (!m_SNVRegionEnd.Equals(value))
                {
                    StartChange();
                    m_SNVRegionEnd = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double[] MSCReference
        {
            get
            {
                return m_MSCReference;
            }
            set
            {
                // With no equality test first, assigning the same array, or null over null, still
                // calls StartChange and EndChange and sets HasChanged. The array is kept by
                // reference, so in-place edits by the caller show here without setting HasChanged.
                StartChange();
                m_MSCReference = value;
                HasChanged = true;
                EndChange();
            }
        }
    }
}
