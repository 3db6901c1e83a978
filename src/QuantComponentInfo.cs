using System;
using System.Collections.Generic;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;

namespace QuantFileFormat
{
    /// <summary>
    /// QuantComponentInfo class organizes all component scpecific information
    /// </summary>
    public class QuantComponentInfo : ParamObject
    {
        /// <summary>
        /// master holder of components
        /// </summary>
        private ListWithEvents<QuantComponent> m_ComponentList = new ListWithEvents<QuantComponent>();

        /// <summary>
        /// correction used, checks correction dll to see if correction dll is linked
        /// </summary>
        private int m_CorrectUsed;

        /// <summary>
        /// NumberComponents
        /// </summary>
        public int NumberComponents
        {
            // Guards against a null list, which the ComponentList setter can store, so the count
            // reads 0 rather than throwing.
            get {
                if (m_ComponentList == null)
                {
                    return 0;
                }
                else
                {
                   return  m_ComponentList.Count;
                }
             }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public QuantComponentInfo()
        {
        }

        /// <summary>
        /// Component List
        /// </summary>
        [Param]
        public ListWithEvents<QuantComponent> ComponentList
        {
            get 
            { 
                return m_ComponentList; 
            }
            // The current list's CompareTo decides whether the new list differs; if CompareTo
            // reports 0 the new instance is not stored and the old list stays in place.
            set 
            { 
                // A null list stored earlier is always replaced.
                if (m_ComponentList == null || m_ComponentList.CompareTo(value) != 0)
                {
                    StartChange();
                    // The list object is stored by reference, so later edits through the caller's
                    // reference change this object without raising a change here.
                    m_ComponentList = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Is correction used
        /// </summary>
        [Param]
        public int CorrectUsed
        {
            // An int rather than a bool; any value, not only 0 or 1, is stored.
            get
            {
                return m_CorrectUsed; 
            }
            set 
            {
                if (!m_CorrectUsed.Equals(value))
                {
                    StartChange();
                    m_CorrectUsed = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

    }
}
