/*
 * Holds two Int32 counts and a two-dimensional double array as ParamAttribute properties. Each
 * setter marks a change through StartChange, HasChanged and EndChange only when the value differs.
 * Nothing here ties ModelCLSPoint or ModelCLSTerms to the dimensions of ModelCLSData.
 */
using System;
using ParamObj;
using NorleriaDefines;

namespace QuantFileFormat
{
    public class QuantModelCLSInfo : ParamObject
    {
        private Int32 m_ModelCLSPoint = 0;
        private Int32 m_ModelCLSTerms = 0;
        /// <summary>
        /// Starts null, so readers of ModelCLSData must allow for no array having been assigned
        /// yet.
        /// </summary>
        private double[,] m_ModelCLSData = null;

        public QuantModelCLSInfo()
            : base()
        {
        }

        [ParamAttribute()]
        public Int32 ModelCLSPoint
        {
            get
            {
                return m_ModelCLSPoint;
            }
            set
            {
                if (!m_ModelCLSPoint.Equals(value))
                {
                    StartChange();
                    m_ModelCLSPoint = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public Int32 ModelCLSTerms
        {
            get
            {
                return m_ModelCLSTerms;
            }
            set
            {
                if (!m_ModelCLSTerms.Equals(value))
                {
                    StartChange();
                    m_ModelCLSTerms = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        [ParamAttribute()]
        public double[,] ModelCLSData
        {
            get
            {
                return m_ModelCLSData;
            }
            set
            {
                // Equals can't be called on a null stored array, so while the field is null only a
                // non-null value counts as a change; assigning null over null does nothing.
                if (m_ModelCLSData == null)
                {
                    if (value != null)
                    {
                        StartChange();
                        m_ModelCLSData = value;
                        HasChanged = true;
                        EndChange();
                    }
                }
                else
                {
                    // Arrays don't override Equals, so this is a reference test: a new array with
                    // identical contents counts as a change, and the same array edited in place
                    // does not. Assigning null counts as a change.
                    if (!m_ModelCLSData.Equals(value))
                    {
                        StartChange();
                        m_ModelCLSData = value;
                        HasChanged = true;
                        EndChange();
                    }
                }
            }
        }
    }
}
