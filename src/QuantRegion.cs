/*
 * Holds one region's settings as public ParamAttribute fields on a ParamObject, with no properties
 * or methods, so assigning a field runs no code in this class. QuantRegionInfo keeps instances of
 * it in its RegionList. The region and baseline fields follow the layout of the Meas-prefixed ones
 * on QuantMeasurement.
 */
using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;
using QuantInterfaces;

namespace QuantFileFormat
{
    public class QuantRegion : ParamObject
    {
        [ParamAttribute]
        public RegionTypes RegionType = RegionTypes.Normal;
        [ParamAttribute]
        public double RegionXStart = 0.0;
        [ParamAttribute]
        public double RegionXEnd = 0.0;
        [ParamAttribute]
        public BaselineTypes RegBaselineType = BaselineTypes.No;
        [ParamAttribute]
        public BaselineRangeTypes RegBaselineRange = BaselineRangeTypes.One;
        [ParamAttribute]
        public double RegBase1Start = 0.0;
        [ParamAttribute]
        public double RegBase1End = 0.0;
        [ParamAttribute]
        public double RegBase2Start = 0.0;
        [ParamAttribute]
        public double RegBase2End = 0.0;
        [ParamAttribute]
        public double RegBaseOffset = 0.0;
        [ParamAttribute]
        public double RegBaseRegion = 0.0;
        [ParamAttribute]
        public Int32 RegPointsInRegion = 0;
        [ParamAttribute]
        public Int32 RegUseAllEigen = 0;
        /// <summary>
        /// Starts at 4, the same default as MeasRegPeakConsecutivePts on QuantMeasurement.
        /// </summary>
        [ParamAttribute]
        public int RegPeakConsecutivePts = 4;
        /// <summary>
        /// The lists start empty, not null; RegionUsed is declared with Int32 and created with int,
        /// which are the same type.
        /// </summary>
        [ParamAttribute]
        public ListWithEvents<Int32> RegionUsed = new ListWithEvents<int>();
        [ParamAttribute]
        public bool RegUsePctMeasCorrect = false;
        [ParamAttribute]
        public ListWithEvents<double> RegionPctMeasCorrect = new ListWithEvents<double>();
        [ParamAttribute]
        public String RegionCompositeEquation = "";
        /// <summary>
        /// The only string field here whose default isn't empty.
        /// </summary>
        [ParamAttribute]
        public String RegionCompositeEquationType = "User defined";
    }
}
