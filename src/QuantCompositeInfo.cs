using System;
using System.Collections.Generic;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;

namespace QuantFileFormat
{
    /// <summary>
    /// QuantCompositeInfo class organizes all Composite scpecific information
    /// </summary>
    public class QuantCompositeInfo : ParamObject
    {
        /// <summary>
        /// master holder of Composites
        /// </summary>
        private ListWithEvents<QuantComposite> m_CompositeList = new ListWithEvents<QuantComposite>();

        /// <summary>
        /// NumberComposites
        /// </summary>
        public int NumberComposites
        {
            // Unlike NumberComponents there is no null check, so after a null CompositeList is set
            // this throws.
            get { return m_CompositeList.Count; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public QuantCompositeInfo()
        {
        }

        /// <summary>
        /// Composite List
        /// </summary>
        [Param]
        public ListWithEvents<QuantComposite> CompositeList
        {
            get { return m_CompositeList; }
            set
            {
                // When CompareTo reports 0 the new list is discarded and the old instance kept,
                // and a stored null makes this call throw.
                if (m_CompositeList.CompareTo(value) != 0)
                {
                    StartChange();
                    m_CompositeList = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

    }
}
