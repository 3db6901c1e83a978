/*
 * Wraps the list of QuantMeasurement objects and three Int32 options, exposing each as a
 * ParamAttribute property on a ParamObject. Every setter first compares the incoming value with
 * the stored one. Only when they differ does it call StartChange, store the value, set HasChanged
 * to true and then call EndChange, so assigning the same value again leaves HasChanged untouched.
 * NumberMeasurements is derived from the current list and carries no ParamAttribute.
 */
using System;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;

namespace QuantFileFormat
{
    public class QuantMeasurementInfo : ParamObject
    {
        /// <summary>
        /// Backing fields start at 0 and at an empty list, so MeasurementList and
        /// NumberMeasurements can be read right after construction without meeting null.
        /// </summary>
        private int m_SpecialFormat = 0;
        private int m_ResultSpecialFormat = 0;
        private int m_CorrectFromReference = 0;
        private ListWithEvents<QuantMeasurement> m_MeasurementList = new ListWithEvents<QuantMeasurement>();

        public QuantMeasurementInfo()
            : base()
        {
        }

        /// <summary>
        /// Reads Count of whichever list is stored now, so after MeasurementList is replaced it
        /// reports the new list's size; with three measurements it returns 3.
        /// </summary>
        public Int32 NumberMeasurements
        {
            get
            {
                return m_MeasurementList.Count;
            }
        }

        [ParamAttribute()]
        public Int32 SpecialFormat
        {
            get
            {
                return m_SpecialFormat;
            }
            set
            {
                // Int32.Equals is a value test, so setting 2 while 2 is stored skips the whole
                // change block.
                if (!m_SpecialFormat.Equals(value))
                {
                    StartChange();
                    m_SpecialFormat = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ResultSpecialFormat
        {
            get
            {
                return m_ResultSpecialFormat;
            }
            set
            {
                if (!m_ResultSpecialFormat.Equals(value))
                {
                    StartChange();
                    m_ResultSpecialFormat = value;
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
        public ListWithEvents<QuantMeasurement> MeasurementList
        {
            get
            {
                return m_MeasurementList;
            }
            set
            {
                // The stored list's CompareTo decides, and a result of 0 keeps the old reference
                // and marks nothing. Adding or removing items through the list itself doesn't go
                // through this setter, so such edits don't set HasChanged here.
                if (m_MeasurementList.CompareTo(value) != 0)
                {
                    StartChange();
                    // The incoming list is kept by reference, not copied, so later edits made
                    // through the caller's reference show up here.
                    m_MeasurementList = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
    }
}
