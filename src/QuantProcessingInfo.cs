/*
 * Holds processing options as ParamAttribute properties on a ParamObject. These are Int32 settings
 * for derivative order, smoothing, SG and Norris parameters, deresolve, negate, post-calculation
 * and SNV, plus subtraction settings made up of a file name, a flag, an IDataVector, two factors,
 * a region and automatic-subtraction bounds. Each property wraps a private field. Its setter
 * compares the incoming value with the stored one and, only on a difference, runs StartChange,
 * stores it, sets HasChanged to true and runs EndChange. ProcSubtractFile and ProcSubReferenceData
 * add a null test before comparing, and no setter checks ranges or relations between fields.
 */
using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using DataVectorInterfaces;

namespace QuantFileFormat
{
    public class QuantProcessingInfo : ParamObject
    {
        /// <summary>
        /// Every Int32 option starts at 0 except ProcSubAutoSmoothPts, which starts at 15.
        /// </summary>
        private Int32 m_ProcDerivativeOrder = 0;
        private Int32 m_ProcSmoothing = 0;
        private Int32 m_ProcSGPolyOrder = 0;
        private Int32 m_ProcSGPolyPoints = 0;
        private Int32 m_ProcNorrisGap = 0;
        private Int32 m_ProcNorrisSegment = 0;
        private Int32 m_ProcSpectrumDeresolve = 0;
        private Int32 m_ProcSpecDerPoints = 0;
        private Int32 m_ProcNegate = 0;
        private Int32 m_ProcPostCalculate = 0;
        private Int32 m_ProcSubtractOption = 0;
        /// <summary>
        /// The subtraction source can be named by ProcSubtractFile, flagged by
        /// ProcSubSpectrumFromDV or held in ProcSubReferenceData; these are stored independently,
        /// and nothing here makes them agree.
        /// </summary>
        private String m_ProcSubtractFile = "";
        private bool m_ProcSubSpectrumFromDV = false;
        /// <summary>
        /// Starts null, and the ProcSubReferenceData setter treats a null stored value as always
        /// changing.
        /// </summary>
        private IDataVector m_ProcSubReferenceData = null;
        /// <summary>
        /// The two factors start differently, ProcSubtractFactor at 1.0 and
        /// ProcCurrentSubtractFactor at 0.0, and no code here copies one into the other.
        /// </summary>
        private double m_ProcSubtractFactor = 1.0;
        private Int32 m_ProcSubRegionType = 0;
        private double m_ProcSubRegionStart = 0;
        private double m_ProcSubRegionEnd = 0;
        private Int32 m_ProcSubAutoType = 0;
        private Int32 m_ProcSubAutoSmoothPts = 15;
        private double m_ProcSubAutoStartX = 0;
        private double m_ProcSubAutoEndX = 0;
        private Int32 m_ProcUnknownOnly = 0;
        private Int32 m_PostSNV = 0;
        private bool m_ProcPreSubtractPath = false;
        private double m_ProcCurrentSubtractFactor = 0;

        public QuantProcessingInfo()
            : base()
        {
        }

        [ParamAttribute()]
        public Int32 ProcDerivativeOrder
        {
            get
            {
                return m_ProcDerivativeOrder;
            }
            set
            {
                // Int32.Equals is a value test, so re-assigning the stored number leaves
                // HasChanged as it was.
                if (!m_ProcDerivativeOrder.Equals(value))
                {
                    // HasChanged is set after the new value is stored and before EndChange, the
                    // same order every setter here follows.
                    StartChange();
                    m_ProcDerivativeOrder = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSmoothing
        {
            get
            {
                return m_ProcSmoothing;
            }
            set
            {
                if (!m_ProcSmoothing.Equals(value))
                {
                    StartChange();
                    m_ProcSmoothing = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        /// <summary>
        /// ProcSGPolyOrder and ProcSGPolyPoints both start at 0 and are set independently; nothing
        /// here checks one against the other.
        /// </summary>
        [ParamAttribute()]
        public Int32 ProcSGPolyOrder
        {
            get
            {
                return m_ProcSGPolyOrder;
            }
            set
            {
                if (!m_ProcSGPolyOrder.Equals(value))
                {
                    StartChange();
                    m_ProcSGPolyOrder = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSGPolyPoints
        {
            get
            {
                return m_ProcSGPolyPoints;
            }
            set
            {
                if (!m_ProcSGPolyPoints.Equals(value))
                {
                    StartChange();
                    m_ProcSGPolyPoints = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        /// <summary>
        /// ProcNorrisGap and ProcNorrisSegment are likewise independent Int32 values with no range
        /// check.
        /// </summary>
        [ParamAttribute()]
        public Int32 ProcNorrisGap
        {
            get
            {
                return m_ProcNorrisGap;
            }
            set
            {
                if (!m_ProcNorrisGap.Equals(value))
                {
                    StartChange();
                    m_ProcNorrisGap = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcNorrisSegment
        {
            get
            {
                return m_ProcNorrisSegment;
            }
            set
            {
                if (!m_ProcNorrisSegment.Equals(value))
                {
                    StartChange();
                    m_ProcNorrisSegment = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSpectrumDeresolve
        {
            get
            {
                return m_ProcSpectrumDeresolve;
            }
            set
            {
                if (!m_ProcSpectrumDeresolve.Equals(value))
                {
                    StartChange();
                    m_ProcSpectrumDeresolve = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSpecDerPoints
        {
            get
            {
                return m_ProcSpecDerPoints;
            }
            set
            {
                if (!m_ProcSpecDerPoints.Equals(value))
                {
                    StartChange();
                    m_ProcSpecDerPoints = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcNegate
        {
            get
            {
                return m_ProcNegate;
            }
            set
            {
                if (!m_ProcNegate.Equals(value))
                {
                    StartChange();
                    m_ProcNegate = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcPostCalculate
        {
            get
            {
                return m_ProcPostCalculate;
            }
            set
            {
                if (!m_ProcPostCalculate.Equals(value))
                {
                    StartChange();
                    m_ProcPostCalculate = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSubtractOption
        {
            get
            {
                return m_ProcSubtractOption;
            }
            set
            {
                if (!m_ProcSubtractOption.Equals(value))
                {
                    StartChange();
                    m_ProcSubtractOption = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public String ProcSubtractFile
        {
            get
            {
                return m_ProcSubtractFile;
            }
            set
            {
                // The stored string starts as "" but holds null once null is assigned; a null
                // stored string always counts as a change, as Equals can't be called on it.
                if (m_ProcSubtractFile == null || !m_ProcSubtractFile.Equals(value))
                {
                    // Worked case: with "" stored, assigning null makes "".Equals(null) false, so
                    // null is stored as a change and HasChanged is set.
                    StartChange();
                    m_ProcSubtractFile = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public bool ProcSubSpectrumFromDV
        {
            get
            {
                return m_ProcSubSpectrumFromDV;
            }
            set
            {
                if (!m_ProcSubSpectrumFromDV.Equals(value))
                {
                    StartChange();
                    m_ProcSubSpectrumFromDV = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public IDataVector ProcSubReferenceData
        {
            get
            {
                return m_ProcSubReferenceData;
            }
            set
            {
                // Assigning null while null is stored still runs StartChange and EndChange and
                // sets HasChanged. Otherwise the stored object's own Equals decides, and the new
                // reference is kept without copying.
                if ((m_ProcSubReferenceData == null) || (!m_ProcSubReferenceData.Equals(value)))
                {
                    StartChange();
                    m_ProcSubReferenceData = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcSubtractFactor
        {
            get
            {
                return m_ProcSubtractFactor;
            }
            set
            {
                // double.Equals counts NaN as equal to NaN and -0.0 as equal to 0.0, so those
                // assignments are skipped.
                if (!m_ProcSubtractFactor.Equals(value))
                {
                    StartChange();
                    m_ProcSubtractFactor = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSubRegionType
        {
            get
            {
                return m_ProcSubRegionType;
            }
            set
            {
                if (!m_ProcSubRegionType.Equals(value))
                {
                    StartChange();
                    m_ProcSubRegionType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcSubRegionStart
        {
            get
            {
                return m_ProcSubRegionStart;
            }
            set
            {
                // Region start and end are set one at a time with no ordering check, and each call
                // marks its own change.
                if (!m_ProcSubRegionStart.Equals(value))
                {
                    StartChange();
                    m_ProcSubRegionStart = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcSubRegionEnd
        {
            get
            {
                return m_ProcSubRegionEnd;
            }
            set
            {
                if (!m_ProcSubRegionEnd.Equals(value))
                {
                    StartChange();
                    m_ProcSubRegionEnd = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSubAutoType
        {
            get
            {
                return m_ProcSubAutoType;
            }
            set
            {
                if (!m_ProcSubAutoType.Equals(value))
                {
                    StartChange();
                    m_ProcSubAutoType = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcSubAutoSmoothPts
        {
            get
            {
                return m_ProcSubAutoSmoothPts;
            }
            set
            {
                // The one Int32 default that isn't 0 here; any integer, including 0 or a negative,
                // is accepted.
                if (!m_ProcSubAutoSmoothPts.Equals(value))
                {
                    StartChange();
                    m_ProcSubAutoSmoothPts = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcSubAutoStartX
        {
            get
            {
                return m_ProcSubAutoStartX;
            }
            set
            {
                // Both automatic-subtraction bounds start at 0.0, a zero-width span, and aren't
                // checked for order.
                if (!m_ProcSubAutoStartX.Equals(value))
                {
                    StartChange();
                    m_ProcSubAutoStartX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcSubAutoEndX
        {
            get
            {
                return m_ProcSubAutoEndX;
            }
            set
            {
                if (!m_ProcSubAutoEndX.Equals(value))
                {
                    StartChange();
                    m_ProcSubAutoEndX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ProcUnknownOnly
        {
            get
            {
                return m_ProcUnknownOnly;
            }
            set
            {
                // ProcUnknownOnly and PostSNV are Int32 rather than bool, so any integer is stored
                // and compared by value.
                if (!m_ProcUnknownOnly.Equals(value))
                {
                    StartChange();
                    m_ProcUnknownOnly = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 PostSNV
        {
            get
            {
                return m_PostSNV;
            }
            set
            {
                if (!m_PostSNV.Equals(value))
                {
                    StartChange();
                    m_PostSNV = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public bool ProcPreSubtractPath
        {
            get
            {
                return m_ProcPreSubtractPath;
            }
            set
            {
                // One of two bool options, along with ProcSubSpectrumFromDV; both start false.
                if (!m_ProcPreSubtractPath.Equals(value))
                {
                    StartChange();
                    m_ProcPreSubtractPath = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double ProcCurrentSubtractFactor
        {
            get
            {
                return m_ProcCurrentSubtractFactor;
            }
            set
            {
                // Setting ProcSubtractFactor doesn't update this value, and setting this one
                // leaves ProcSubtractFactor untouched.
                if (!m_ProcCurrentSubtractFactor.Equals(value))
                {
                    StartChange();
                    m_ProcCurrentSubtractFactor = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
    }
}
