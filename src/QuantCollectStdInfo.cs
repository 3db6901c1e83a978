/*
 * Holds the settings of a standards collect: library and analytical X ranges, replicate and order
 * settings, and acquisition values such as scans, gain, laser and axis IDs. Each value is a
 * [Param] property over a private field. Every setter compares the new value with the stored
 * field, and only when they differ does it call StartChange, write the field, set HasChanged to
 * true and call EndChange, all of which are inherited from ParamObject. StdDataSpacing is the only
 * computed value: its getter derives it from the library start X, end X and point count on each
 * read. Defaults are -1 for the four X bounds, 2 for CollectSource and the type default for
 * everything else.
 */
using System;
using System.Linq;
using ParamObj;
using NorleriaDefines;
using NorleriaUtilities;

namespace QuantFileFormat
{
    /// <summary>
    /// QuantCollectStdInfo - holds method information that is specific to Standards Collects
    /// </summary>
    public class QuantCollectStdInfo : ParamObject
    {
        /// <summary>
        /// Standard collection bandwidth
        /// </summary>
        private double m_StdCollectBandwidth;
        /// <summary>
        /// Number of standard collection replicates
        /// </summary>
        private int m_StdCollectNumReplicates;
        /// <summary>
        /// Standard collection order (0=Forward, 1=reversed, 2=Interleaved)
        /// </summary>
        private int m_StdCollectCollectOrder;
        /// <summary>
        /// X coordinate of library data start
        /// </summary>
        private double m_StdLibraryStartX = -1;
        /// <summary>
        /// X coordinate of library data end
        /// </summary>
        private double m_StdLibraryEndX = -1;
        /// <summary>
        /// Number of points in the standard library
        /// </summary>
        private int m_StdLibraryDataPoints;
        /// <summary>
        /// Spacing of data in standard library
        /// </summary>
        private double m_StdDataSpacing;
        /// <summary>
        /// X Coordinate of start analysis region
        /// </summary>
        private double m_AnalyticalStartX = -1;
        /// <summary>
        /// X Coordinate of end analysis region
        /// </summary>
        private double m_AnalyticalEndX = -1;
        /// <summary>
        /// Additional extra points
        /// </summary>
        private int m_AnalyticalExtraPts;
        /// <summary>
        /// Source for the methods
        /// </summary>
        private int m_CollectSource = 2;
        /// <summary>
        /// Method made on instrument
        /// </summary>
        private int m_CollectIsValid;

        //info from existing spectra attribute
        //number of scans
        private int m_CollectScans;
        //bkg scans
        private int m_CollectBkgScans;
        //resolution
        private double m_CollectResolution;
        //aperture
        private double m_CollectAperture;
        //SSP
        private double m_CollectSSP;
        //gain
        private double m_CollectGain;
        //bkg gain
        private double m_CollectBkgGain;
        //velocity
        private double m_CollectVelocity;
        //detector
        private int m_CollectDetector;
        //bench
        private int m_CollectBench;
        //accessory
        private int m_CollectAccessory;
        //laser (nm)
        private double m_CollectLaser;
        //raman laser (nm)
        private double m_CollectRamanLaser;
        //zero fills
        private int m_CollectZeroFills;
        //apodization
        private int m_CollectAdodization;
        //first x
        private double m_CollectFirstX;
        //last x
        private double m_CollectLastX;
        //spacing
        private double m_CollectSpacing;
        //x axis id
        private int m_CollectXAxisID;
        //y axis id
        private int m_CollectYAxisID;
        //path setting
        private double m_CollectPathSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public QuantCollectStdInfo()
        {
        }

        /// <summary>
        /// Standard collect optical bandwidth
        /// </summary>
        [Param]
        public double StdCollectBandwidth
        {
            // Returns the stored bandwidth as is, with no conversion; a new object returns 0 until
            // a value is assigned.
            get
            {
                return m_StdCollectBandwidth;
            }
            set
            {
                // double.Equals is exact, with no tolerance, so 4.0 followed by 4.0000001 counts
                // as a change. NaN equals NaN here, so assigning NaN twice runs the change block
                // only once.
                if (!m_StdCollectBandwidth.Equals(value))
                {
                    // StartChange is reached only after the guard passes, so a same-value
                    // assignment makes no change calls at all.
                    StartChange();
                    m_StdCollectBandwidth = value;
                    // HasChanged is set inside the StartChange/EndChange pair, so the flag is
                    // already true when EndChange runs.
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Standard collect number of collect replicates
        /// </summary>
        [Param]
        public int StdCollectNumReplicates
        {
            get
            {
                return m_StdCollectNumReplicates;
            }
            set
            {
                // Assigning the same count twice, for example 3 and then 3, skips the whole block.
                // HasChanged keeps its earlier state, because no setter here ever sets it back to
                // false.
                if (!m_StdCollectNumReplicates.Equals(value))
                {
                    StartChange();
                    m_StdCollectNumReplicates = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Standard collect order (0 = Forward, 1 = reversed, 2 = Interleaved)
        /// </summary>
        [Param]
        public int StdCollectCollectOrder
        {
            get
            {
                return m_StdCollectCollectOrder;
            }
            set
            {
                // No range check is made, so values outside the documented 0 to 2, such as 3 or
                // -1, are stored and reported as changes.
                if (!m_StdCollectCollectOrder.Equals(value))
                {
                    StartChange();
                    m_StdCollectCollectOrder = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// X Coordinate of start of library data
        /// </summary>
        [Param]
        public double StdLibraryStartX
        {
            get
            {
                // Returns -1 from the field initializer until a value is assigned.
                return m_StdLibraryStartX;
            }
            set
            {
                // On a new object, assigning -1 matches the initial value, so it is treated as no
                // change and HasChanged is not set.
                if (!m_StdLibraryStartX.Equals(value))
                {
                    StartChange();
                    m_StdLibraryStartX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// X Coorindate of end of library data
        /// </summary>
        [Param]
        public double StdLibraryEndX
        {
            get
            {
                return m_StdLibraryEndX;
            }
            set
            {
                // Nothing checks that end X is greater than start X. Either order is stored, and
                // the order sets the sign of StdDataSpacing; end 400 with start 4000 gives a
                // negative spacing.
                if (!m_StdLibraryEndX.Equals(value))
                {
                    StartChange();
                    m_StdLibraryEndX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// number of points in the standard library
        /// </summary>
        [Param]
        public int StdLibraryDataPoints
        {
            get
            {
                return m_StdLibraryDataPoints;
            }
            set
            { 
                // The point count also feeds the StdDataSpacing getter. Changing it here changes
                // the spacing on its next read, even though this block only brackets the
                // point-count change.
                if (!m_StdLibraryDataPoints.Equals(value))
                {
                    StartChange();
                    m_StdLibraryDataPoints = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Data spacing of library
        /// </summary>
        [Param]
        public double StdDataSpacing
        {
            get
            {
                // Stays 0 when there are fewer than two points, which avoids dividing by zero. For
                // doubles that would give infinity or NaN rather than an exception.
                double retval = 0;
                // Example: start 400, end 4000 and 1801 points give 3600 / 1800 = 2. With the
                // default -1 bounds and 2 points, the result is 0 / 1 = 0.
                if (m_StdLibraryDataPoints > 1)
                {
                    // The point count minus one is an int and is promoted to double for the
                    // division. The guard ensures the divisor is at least 1.
                    retval = (m_StdLibraryEndX - m_StdLibraryStartX) / (m_StdLibraryDataPoints - 1);
                }

                // Each read overwrites the field with the computed value. Any value stored earlier
                // through the setter is replaced, and this write makes no StartChange, HasChanged
                // or EndChange call.
                m_StdDataSpacing = retval;
                return m_StdDataSpacing;
            }
            set
            {
                // Compares against whatever the field last held: the last computed value if the
                // getter ran most recently, otherwise the last assigned value. Assigning the value
                // just read is therefore no change.
                if (!m_StdDataSpacing.Equals(value))
                {
                    StartChange();
                    m_StdDataSpacing = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// X value of start analytical region
        /// </summary>
        [Param]
        public double AnalyticalStartX
        {
            get
            {
                // Returns -1 until assigned. No check ties the analytical start to the library
                // start/end range.
                return m_AnalyticalStartX;
            }
            set
            {
                if (!m_AnalyticalStartX.Equals(value))
                {
                    StartChange();
                    m_AnalyticalStartX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        /// <summary>
        /// X value of end of analytical region
        /// </summary>
        [Param]
        public double AnalyticalEndX
        {
            get
            {
                return m_AnalyticalEndX;
            }
            set
            {
                // The analytical end is not compared with AnalyticalStartX, so a reversed region
                // is stored without complaint.
                if (!m_AnalyticalEndX.Equals(value))
                {
                    StartChange();
                    m_AnalyticalEndX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Additional extra points
        /// </summary>
        [Param]
        public int AnalyticalExtraPts
        {
            get
            {
                return m_AnalyticalExtraPts;
            }
            set
            {
                // The value is stored as given, with no validation; negative counts are accepted.
                if (!m_AnalyticalExtraPts.Equals(value))
                {
                    StartChange();
                    m_AnalyticalExtraPts = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// Is Collect Valid
        /// </summary>
        [Param]
        public int CollectIsValid
        {
            get
            {
                // Stored as an int rather than a bool, so any integer is accepted and reported,
                // not just 0 or 1.
                return m_CollectIsValid;
            }
            set
            {
                if (!m_CollectIsValid.Equals(value))
                {
                    StartChange();
                    m_CollectIsValid = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //info from existing spectra attribute

        //number of scans 
        [Param]
        public int CollectScans
        {
            get
            {
                // Returns 0 until assigned, as do all the Collect values except CollectSource.
                return m_CollectScans;
            }
            set
            {
                if (!m_CollectScans.Equals(value))
                {
                    StartChange();
                    m_CollectScans = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        //bkg scans
        [Param]
        public int CollectBkgScans
        {
            get
            {
                return m_CollectBkgScans;
            }
            set
            {
                // Kept separately from CollectScans; changing one never alters the other.
                if (!m_CollectBkgScans.Equals(value))
                {
                    StartChange();
                    m_CollectBkgScans = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        [Param]
        public double CollectResolution
        {
            // Returns the stored resolution unchanged; 0 until assigned.
            get
            {
                return m_CollectResolution;
            }
            set
            {
                if (!m_CollectResolution.Equals(value))
                {
                    StartChange();
                    m_CollectResolution = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //aperture
        [Param]
        public double CollectAperture
        {
            get
            {
                return m_CollectAperture;
            }
            set
            {
                // Exact double comparison, so values that differ only by rounding, for example 0.1
                // + 0.2 against 0.3, count as a change.
                if (!m_CollectAperture.Equals(value))
                {
                    StartChange();
                    m_CollectAperture = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //SSP
        [Param]
        public double CollectSSP
        {
            get
            {
                return m_CollectSSP;
            }
            set
            {
                if (!m_CollectSSP.Equals(value))
                {
                    StartChange();
                    m_CollectSSP = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //gain
        [Param]
        public double CollectGain
        {
            get
            {
                return m_CollectGain;
            }
            set
            {
                // Gain and background gain are independent fields with separate change blocks, so
                // setting both to the same number fires two brackets.
                if (!m_CollectGain.Equals(value))
                {
                    StartChange();
                    m_CollectGain = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //bkg gain
        [Param]
        public double CollectBkgGain
        {
            get
            {
                return m_CollectBkgGain;
            }
            set
            {
                if (!m_CollectBkgGain.Equals(value))
                {
                    StartChange();
                    m_CollectBkgGain = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //velocity
        [Param]
        public double CollectVelocity
        {
            get
            {
                return m_CollectVelocity;
            }
            set
            {
                // Assigning positive zero over negative zero counts as no change, because
                // double.Equals treats 0.0 and -0.0 as equal.
                if (!m_CollectVelocity.Equals(value))
                {
                    StartChange();
                    m_CollectVelocity = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //detector
        [Param]
        public int CollectDetector
        {
            get
            {
                return m_CollectDetector;
            }
            set
            {
                if (!m_CollectDetector.Equals(value))
                {
                    StartChange();
                    m_CollectDetector = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //bench
        [Param]
        public int CollectBench
        {
            get
            {
                return m_CollectBench;
            }
            set
            {
                // Plain int comparison; any integer code is stored with no lookup or range check.
                if (!m_CollectBench.Equals(value))
                {
                    StartChange();
                    m_CollectBench = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        
        //accessory
        [Param]
        public int CollectAccessory
        {
            get
            {
                return m_CollectAccessory;
            }
            set
            {
                if (!m_CollectAccessory.Equals(value))
                {
                    StartChange();
                    m_CollectAccessory = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //laser (nm)
        [Param]
        public double CollectLaser
        {
            get
            {
                return m_CollectLaser;
            }
            set
            {
                // Kept separately from CollectRamanLaser; nothing copies one into the other.
                if (!m_CollectLaser.Equals(value))
                {
                    StartChange();
                    m_CollectLaser = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //raman laser (nm)
        [Param]
        public double CollectRamanLaser
        {
            get
            {
                return m_CollectRamanLaser;
            }
            set
            {
                if (!m_CollectRamanLaser.Equals(value))
                {
                    StartChange();
                    m_CollectRamanLaser = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //zero fills
        [Param]
        public int CollectZeroFills
        {
            get
            {
                return m_CollectZeroFills;
            }
            set
            {
                // Stored as given; no link exists to CollectSpacing or the X range.
                if (!m_CollectZeroFills.Equals(value))
                {
                    StartChange();
                    m_CollectZeroFills = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //apodization
        [Param]
        public int CollectAdodization
        {
            get
            {
                return m_CollectAdodization;
            }
            set
            {
                // Any int is stored; the value is not checked against a set of known codes.
                if (!m_CollectAdodization.Equals(value))
                {
                    StartChange();
                    m_CollectAdodization = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //first x
        [Param]
        public double CollectFirstX
        {
            get
            {
                return m_CollectFirstX;
            }
            set
            {
                // Independent of StdLibraryStartX and AnalyticalStartX; setting one never updates
                // the others.
                if (!m_CollectFirstX.Equals(value))
                {
                    StartChange();
                    m_CollectFirstX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //last x
        [Param]
        public double CollectLastX
        {
            get
            {
                return m_CollectLastX;
            }
            set
            {
                // Not compared with CollectFirstX, so either order is accepted.
                if (!m_CollectLastX.Equals(value))
                {
                    StartChange();
                    m_CollectLastX = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //spacing
        [Param]
        public double CollectSpacing
        {
            get
            {
                return m_CollectSpacing;
            }
            set
            {
                // Unlike StdDataSpacing, this value is never derived from first and last X.
                // Whatever is assigned is what the getter returns.
                if (!m_CollectSpacing.Equals(value))
                {
                    StartChange();
                    m_CollectSpacing = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //x axis id
        [Param]
        public int CollectXAxisID
        {
            get
            {
                return m_CollectXAxisID;
            }
            set
            {
                // The X and Y axis IDs are separate ints with separate change blocks.
                if (!m_CollectXAxisID.Equals(value))
                {
                    StartChange();
                    m_CollectXAxisID = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //y axis id
        [Param]
        public int CollectYAxisID
        {
            get
            {
                return m_CollectYAxisID;
            }
            set
            {
                if (!m_CollectYAxisID.Equals(value))
                {
                    StartChange();
                    m_CollectYAxisID = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }
        //path setting
        [Param]
        public double CollectPathSetting
        {
            get
            {
                return m_CollectPathSetting;
            }
            set
            {
                // Exact comparison, as for the other doubles; 0 until assigned.
                if (!m_CollectPathSetting.Equals(value))
                {
                    StartChange();
                    m_CollectPathSetting = value;
                    HasChanged = true;
                    EndChange();
                }
            }
        }

        /// <summary>
        /// User defined source (not set by the Quant3.dll)
        /// </summary>
        [Param]
        public int CollectSource
        {
            get
            {
                // Returns 2 from the field initializer until assigned, unlike the other Collect
                // values, which start at 0.
                return m_CollectSource; 
            }
            set
            {
                // On a new object, assigning 2 matches the initial value and is treated as no
                // change.
                if (!m_CollectSource.Equals(value))
                {
                    StartChange();
                    m_CollectSource = value;
                    HasChanged = true;
                    // EndChange comes last, after both the field and HasChanged have been updated,
                    // as in every other setter.
                    EndChange();
                }
            }
        }
    }
}
