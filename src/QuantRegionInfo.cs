/*
 * Wraps a list of QuantRegion objects as a ParamAttribute property, and NumberRegions reads the
 * current list's Count. The setter matches QuantMeasurementInfo.MeasurementList: only when the
 * stored list's CompareTo returns nonzero do StartChange, the reference swap, HasChanged and
 * EndChange run.
 */
using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;

namespace QuantFileFormat
{
    public class QuantRegionInfo : ParamObject
    {
        private ListWithEvents<QuantRegion> m_RegionList = new ListWithEvents<QuantRegion>();

        public QuantRegionInfo()
            : base()
        {
        }

        public Int32 NumberRegions
        {
            get
            {
                return m_RegionList.Count;
            }
        }

        [ParamAttribute()]
        public ListWithEvents<QuantRegion> RegionList
        {
            get
            {
                return m_RegionList;
            }
            set
            {
                if (m_RegionList.CompareTo(value) != 0)
                {
                    StartChange();
                    m_RegionList = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
    }
}
