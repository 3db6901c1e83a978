/*
 * Keeps the results of a model calibration as properties of a ParamObject subclass: mean and
 * variance matrices, residual variances, factor counts, PCR weighting data, a free-text string and
 * five archives of matrices named P, S, T, B and H. Each scalar and matrix property writes
 * straight to its own backing field. Each archive can be reached two ways: as a whole list, whose
 * setter empties and refills the one instance, and as numbered slot properties that each read or
 * write a single index. Slot setters only append at the current end or overwrite an existing
 * index, so archives fill from index 0 upward. MiscString is the only setter that compares the new
 * value with the old one before writing.
 */
using System;
using System.Collections.Generic;
using NorleriaDefines;
using ParamObj;

namespace QuantFileFormat
{
	/// <summary>
	/// Holds the calibration results of a quantitative model as ParamObject parameters. Every
	/// setter wraps its write in StartChange() and EndChange() and sets HasChanged between them. A
	/// new member has to follow the same pattern for its changes to be tracked. Matrices and factor
	/// arrays are stored and returned by reference, never copied, and the archive lists are returned
	/// by reference. Changing their elements in place therefore leaves HasChanged untouched. Only a
	/// new assignment through a setter is recorded.
	/// </summary>
	public class QuantCalibrationInfo : ParamObject
	{
		#region Members
		//=========================================================
		// kinds of members
		//=========================================================
		string m_miscString = "";

		//---------------------------------------------------------
		// predict
		//---------------------------------------------------------
		double[,] m_XAve;
		/// <summary>
		/// Null until XVar is assigned. Nothing here derives it from m_XAve, so the two stay
		/// consistent only if whoever sets them keeps them so.
		/// </summary>
		double[,] m_XVar;
		/// <summary>
		/// Like the X matrices, this starts as null. A caller that reads YAve before a calibration
		/// has filled it must handle null.
		/// </summary>
		double[,] m_YAve;
		/// <summary>
		/// No shape check against m_YAve is made. Any rectangular double array is accepted,
		/// including a 0-by-0 array.
		/// </summary>
		double[,] m_YVar;

		//-----------------------------------------------------------
		// validation/evaulation
		//-----------------------------------------------------------
	  	int m_YValidations;
	  	/// <summary>
	  	/// Defaults to 0.0 until PCRYzero is set, so an unset value looks the same as a stored
	  	/// zero.
	  	/// </summary>
	  	double m_PCRYzero;
		/// <summary>
		/// Null until assigned. This class enforces no dimension relation to m_XAve or m_XVar.
		/// </summary>
		double[,] m_XResidualVariance;
		/// <summary>
		/// Assigned independently of m_XResidualVariance. Setting one residual matrix leaves the
		/// other unchanged.
		/// </summary>
		double[,] m_YResidualVariance;
		/// <summary>
		/// Defaults to null and is written only through PctSpecInLoading.
		/// </summary>
		double[,] m_PctSpecInLoading;		// for pls, calculated Pct Specific in loading

		//-----------------------------------------------------------
		// PCR specific
		//-----------------------------------------------------------
		double[,] m_PCRFirstYs;		// the first "numerator" in the PCR.  It is used to collapse the dimension
		/// <summary>
		/// Defaults to null. PCRWgtIntensity is a separate int field, and nothing in this class
		/// links the two.
		/// </summary>
		double[,] m_PCRWgtArray;		// the matrix used to boost the special info
		/// <summary>
		/// Null until set. It can hold an int array of any length, with no check that it matches
		/// m_UsedFactors in length or that each used count stays within its maximum.
		/// </summary>
		int[] m_MaximumFactors;
		/// <summary>
		/// Defaults to null. The SIMPLS archive note below also lists this field, so the PCR and
		/// SIMPLS groupings share it.
		/// </summary>
		int[] m_UsedFactors;

		//-----------------------------------------------------------
		// PCR Archive
		//-----------------------------------------------------------
		List<double[,]> m_PArrayList = new List<double[,]>();
		/// <summary>
		/// These lists are created once, here. The P, S, T, B and H list setters clear and refill
		/// the same instances rather than replacing them. The slot getters can therefore test Count
		/// directly.
		/// </summary>
		List<double[,]> m_SArrayList = new List<double[,]>();
		/// <summary>
		/// Has the same lifetime as the P and S lists: one instance, emptied and refilled in place
		/// by the TArrayList setter.
		/// </summary>
		List<double[,]> m_TArrayList = new List<double[,]>();
		/// <summary>
		/// A reference returned by BArrayList still points at the live archive after later
		/// assignments to BArrayList, because the setter refills this same object.
		/// </summary>
		List<double[,]> m_BArrayList = new List<double[,]>();
		/// <summary>
		/// Only HArray000 and HArray001 reach into this list by index. Each of the other four
		/// archives has twenty-six slot properties.
		/// </summary>
		List<double[,]> m_HArrayList = new List<double[,]>();
		/// <summary>
		/// Defaults to false. This class only stores it and never reads it, so callers decide what
		/// it controls.
		/// </summary>
		bool m_DoingCalibration;

		//---------------------------------------------------------
		// SIMPLS archive
		//
		//	DoingCalibration
		//
		// m_UsedFactors
		//
		// m_PArrayList
		// m_SArrayList
		// m_TArrayList
		// m_BArrayList
		// m_HArrayList
		//--------------------------------------------------------

		//---------------------------------------------------------
		// PCR WGT Archive
		//---------------------------------------------------------
		int m_MaxFactorArchive;
		/// <summary>
		/// Like m_MaxFactorArchive, this defaults to 0. Neither field is checked for negative
		/// values.
		/// </summary>
		int m_PCRWgtIntensity;
	
		//=========================================================
		// end kinds of members
		//=========================================================
		#endregion

		public QuantCalibrationInfo()
		{
			// Repeats the field initializer. After construction MiscString is the empty string,
			// not null, so the first assignment goes through the non-null branch of the setter.
			m_miscString = "";
		}

		#region AllMembers
		// all public parameters

		#region Public

		[ParamAttribute()]
		public string MiscString
		{
			// Returns null only after a caller has assigned null, because both the initializer and
			// the constructor start the field at the empty string.
			get {return m_miscString;}
			// The setter branches on whether the stored string is null, because calling Equals on
			// a null field would throw.
			set
			{
				// Reached only after null was stored earlier. In this branch a null value is
				// ignored, and any string, including an empty one, is recorded.
				if (m_miscString == null)
				{
					// Example: with the field null, a value of "" passes this test and is stored
					// and recorded. A value of null does nothing, and StartChange is never called.
					if (value != null)
					{
						// StartChange runs only when a real change follows. Every other setter in
						// the class brackets each assignment without checking the value.
						StartChange();
						m_miscString = value;
						HasChanged = true;
						// The whole bracket sits inside the if, so a value that is ignored or
						// unchanged leaves the change state untouched.
						EndChange();
					}
				}
				else
				{
					// String.Equals compares ordinally and case-sensitively, and returns false for
					// a null argument. Example: stored "abc" and value "abc" records nothing.
					// Value "ABC" is recorded. Value null is also recorded, and the field becomes
					// null.
					if (!(m_miscString.Equals(value)))
					{
						// Entered for any different string, including null. Storing null sends
						// later writes through the null branch above.
						StartChange();
						m_miscString = value;
						HasChanged = true;
						EndChange();
					}
				}
			}
		}

		//--------------------------------------------------------
		// predict
		//--------------------------------------------------------
		[ParamAttribute()]
		public double[,] XAve
		{
			// Returns the stored array, or null if XAve was never assigned. Reading never touches
			// the change state.
			get{return m_XAve;}
			// There is no equality test: assigning the same array again still sets HasChanged.
			// Null is accepted and recorded like any array.
			set {StartChange(); m_XAve = value; HasChanged = true; EndChange();}
		}
		/// <summary>
		/// XVar uses the same unconditional write as XAve.
		/// </summary>
		[ParamAttribute()]
		public double[,] XVar
		{
			get{return m_XVar;}
			// Example: XVar = m followed by XVar = m records a change twice, even though the field
			// holds the same reference both times.
			set {StartChange(); m_XVar = value; HasChanged = true; EndChange();}
		}

		/// <summary>
		/// YAve and YVar are the Y-side counterparts of XAve and XVar and share the same setter
		/// body.
		/// </summary>
		[ParamAttribute()]
		public double[,] YAve
		{
			get{return m_YAve;}
			// Unlike MiscString, a null YAve is stored directly. This setter treats null and a
			// real matrix the same way.
			set {StartChange(); m_YAve = value; HasChanged = true; EndChange();}
		}
		/// <summary>
		/// YVar has no link to YAve in code, so replacing one does not clear or resize the other.
		/// </summary>
		[ParamAttribute()]
		public double[,] YVar
		{
			get{return m_YVar;}
			// Example: YVar = null on a field that is already null still calls StartChange, sets
			// HasChanged and calls EndChange.
			set {StartChange(); m_YVar = value; HasChanged = true; EndChange();}
		}

		//--------------------------------------------------------
		// PCR archive
		//--------------------------------------------------------
		public List<double[,]> PArrayList
		{get{return m_PArrayList;}
			// Copies each entry of value into the existing list, so later Add or Remove calls on
			// the caller's list do not reach this archive. Passing back the list returned by
			// PArrayList empties it, because Clear empties the very list being enumerated and
			// nothing is re-added. Example: value with three matrices gives Count 3, PArray000 to
			// PArray002 return them, and PArray003 returns null. An empty value still sets
			// HasChanged.
			set{StartChange(); m_PArrayList.Clear(); foreach (double[,] PArray in value) {m_PArrayList.Add(PArray);}HasChanged = true; EndChange();}}
		/// <summary>
		/// Slot 0 reads null when the list is empty. Its setter appends when Count is 0 and
		/// overwrites when Count is at least 1, so this is the slot that starts an empty archive.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray000 {get {int i = 0; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 0; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Setting this slot while Count is 0 passes neither test. Nothing is stored and HasChanged
		/// stays as it was, although StartChange and EndChange still run.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray001 {get {int i = 1; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 1; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Worked order: with Count 2, setting PArray002 appends and Count becomes 3. Setting it
		/// again overwrites index 2, and Count stays 3.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray002 {get {int i = 2; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 2; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// A null result does not prove the slot is empty. A stored null is returned the same way
		/// as an index past Count.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray003 {get {int i = 3; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 3; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Once the list is long enough, slots can be written in any order, because the overwrite
		/// branch only needs Count to be greater than the index.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray004 {get {int i = 4; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 4; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Each slot's index is the constant i inside its accessors, and the slot properties differ
		/// only in that constant. A new slot must change i in both its getter and its setter.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray005 {get {int i = 5; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 5; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Assigning a whole list through PArrayList gives the same slot contents as filling slots
		/// from 0 upward one by one. The difference is that the list setter runs one change
		/// bracket, while slot writes run one per slot.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray006 {get {int i = 6; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 6; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Appending here needs indices 0 to 6 to exist already. With Count 5, for example, the
		/// write to index 7 is dropped.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray007 {get {int i = 7; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 7; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray008 {get {int i = 8; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 8; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray009 {get {int i = 9; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 9; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray010 {get {int i = 10; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 10; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray011 {get {int i = 11; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 11; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Example: with Count 12, setting PArray012 appends. With Count 13 or more, it replaces
		/// index 12 in place.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray012 {get {int i = 12; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 12; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray013 {get {int i = 13; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 13; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray014 {get {int i = 14; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 14; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray015 {get {int i = 15; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 15; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray016 {get {int i = 16; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 16; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray017 {get {int i = 17; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 17; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// The getter never throws for a short list. With Count 4, reading PArray018 returns null
		/// instead of indexing past the end.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray018 {get {int i = 18; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 18; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray019 {get {int i = 19; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 19; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray020 {get {int i = 20; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 20; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray021 {get {int i = 21; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 21; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray022 {get {int i = 22; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 22; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray023 {get {int i = 23; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 23; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] PArray024 {get {int i = 24; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 24; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// PArray025 is the last P slot. A list longer than 26 entries keeps its extra matrices,
		/// but only PArrayList can reach them.
		/// </summary>
		[ParamAttribute()]
		public double[,] PArray025 {get {int i = 25; if (m_PArrayList.Count > i) {return m_PArrayList[i];}  else {return null;}} set{int i = 25; StartChange(); if (m_PArrayList.Count == i) {m_PArrayList.Add(value); HasChanged = true;} else if (m_PArrayList.Count > i) {m_PArrayList[i] = value; HasChanged = true;} EndChange();}}
		//-----------------------------
		public List<double[,]> SArrayList
		{get{return m_SArrayList;}
			// Same clear-and-copy as PArrayList. The S archive keeps its one list instance, and
			// the incoming entries are copied in order, so SArray000 gets value's first element.
			set{StartChange(); m_SArrayList.Clear(); foreach (double[,] SArray in value) {m_SArrayList.Add(SArray);}HasChanged = true; EndChange();}}
		/// <summary>
		/// Starts the S archive when it is empty. Later S slots must be set in ascending order
		/// until they exist.
		/// </summary>
		[ParamAttribute()]
		public double[,] SArray000 {get {int i = 0; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 0; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray001 {get {int i = 1; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 1; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray002 {get {int i = 2; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 2; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray003 {get {int i = 3; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 3; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray004 {get {int i = 4; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 4; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Example: after SArrayList is set to a six-entry list, SArray005 overwrites index 5, and
		/// SArray006 would append a seventh entry.
		/// </summary>
		[ParamAttribute()]
		public double[,] SArray005 {get {int i = 5; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 5; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray006 {get {int i = 6; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 6; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray007 {get {int i = 7; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 7; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray008 {get {int i = 8; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 8; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray009 {get {int i = 9; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 9; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray010 {get {int i = 10; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 10; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray011 {get {int i = 11; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 11; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray012 {get {int i = 12; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 12; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Writes to index 13 are dropped without notice while Count is below 13. StartChange and
		/// EndChange still bracket the call.
		/// </summary>
		[ParamAttribute()]
		public double[,] SArray013 {get {int i = 13; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 13; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray014 {get {int i = 14; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 14; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray015 {get {int i = 15; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 15; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray016 {get {int i = 16; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 16; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray017 {get {int i = 17; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 17; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray018 {get {int i = 18; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 18; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray019 {get {int i = 19; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 19; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray020 {get {int i = 20; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 20; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray021 {get {int i = 21; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 21; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray022 {get {int i = 22; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 22; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray023 {get {int i = 23; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 23; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] SArray024 {get {int i = 24; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 24; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// SArray025 is the last S slot and, like PArray025, closes the range 000 to 025 of
		/// twenty-six slots.
		/// </summary>
		[ParamAttribute()]
		public double[,] SArray025 {get {int i = 25; if (m_SArrayList.Count > i) {return m_SArrayList[i];}  else {return null;}} set{int i = 25; StartChange(); if (m_SArrayList.Count == i) {m_SArrayList.Add(value); HasChanged = true;} else if (m_SArrayList.Count > i) {m_SArrayList[i] = value; HasChanged = true;} EndChange();}}
		//-----------------------------
		public List<double[,]> TArrayList
		{get{return m_TArrayList;}
			// The T list setter follows the same pattern. Count after the call equals the number
			// of entries in value, and index order is preserved.
			set{StartChange(); m_TArrayList.Clear(); foreach (double[,] TArray in value) {m_TArrayList.Add(TArray);}HasChanged = true; EndChange();}}
		/// <summary>
		/// An empty T archive reads null here. Setting this slot makes Count 1 and opens TArray001
		/// for appending.
		/// </summary>
		[ParamAttribute()]
		public double[,] TArray000 {get {int i = 0; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 0; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray001 {get {int i = 1; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 1; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray002 {get {int i = 2; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 2; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray003 {get {int i = 3; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 3; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray004 {get {int i = 4; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 4; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray005 {get {int i = 5; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 5; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray006 {get {int i = 6; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 6; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray007 {get {int i = 7; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 7; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray008 {get {int i = 8; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 8; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray009 {get {int i = 9; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 9; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray010 {get {int i = 10; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 10; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray011 {get {int i = 11; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 11; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// With Count exactly 12, this setter appends. Reading it with Count 12 returns null,
		/// because the getter needs Count greater than 12.
		/// </summary>
		[ParamAttribute()]
		public double[,] TArray012 {get {int i = 12; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 12; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray013 {get {int i = 13; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 13; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray014 {get {int i = 14; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 14; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray015 {get {int i = 15; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 15; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray016 {get {int i = 16; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 16; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray017 {get {int i = 17; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 17; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray018 {get {int i = 18; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 18; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray019 {get {int i = 19; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 19; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray020 {get {int i = 20; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 20; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray021 {get {int i = 21; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 21; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray022 {get {int i = 22; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 22; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray023 {get {int i = 23; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 23; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] TArray024 {get {int i = 24; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 24; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Last T slot. Entries past index 25 can only be reached through TArrayList.
		/// </summary>
		[ParamAttribute()]
		public double[,] TArray025 {get {int i = 25; if (m_TArrayList.Count > i) {return m_TArrayList[i];}  else {return null;}} set{int i = 25; StartChange(); if (m_TArrayList.Count == i) {m_TArrayList.Add(value); HasChanged = true;} else if (m_TArrayList.Count > i) {m_TArrayList[i] = value; HasChanged = true;} EndChange();}}
		//-----------------------------
		public List<double[,]> BArrayList
		{get{return m_BArrayList;}
			// The B list setter follows the same pattern. The archive is emptied first, so
			// assigning a shorter list drops the old tail entries instead of keeping them.
			set{StartChange(); m_BArrayList.Clear(); foreach (double[,] BArray in value) {m_BArrayList.Add(BArray);}HasChanged = true; EndChange();}}
		/// <summary>
		/// Example: with B holding five entries, BArray000 = m replaces index 0 only, and the other
		/// four entries stay unchanged.
		/// </summary>
		[ParamAttribute()]
		public double[,] BArray000 {get {int i = 0; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 0; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray001 {get {int i = 1; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 1; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray002 {get {int i = 2; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 2; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray003 {get {int i = 3; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 3; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray004 {get {int i = 4; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 4; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray005 {get {int i = 5; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 5; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray006 {get {int i = 6; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 6; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray007 {get {int i = 7; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 7; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray008 {get {int i = 8; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 8; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray009 {get {int i = 9; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 9; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray010 {get {int i = 10; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 10; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray011 {get {int i = 11; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 11; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Like every slot setter, this one sets HasChanged only on the append or overwrite path. A
		/// dropped write leaves the flag as it was.
		/// </summary>
		[ParamAttribute()]
		public double[,] BArray012 {get {int i = 12; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 12; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray013 {get {int i = 13; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 13; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray014 {get {int i = 14; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 14; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray015 {get {int i = 15; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 15; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray016 {get {int i = 16; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 16; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray017 {get {int i = 17; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 17; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray018 {get {int i = 18; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 18; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray019 {get {int i = 19; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 19; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray020 {get {int i = 20; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 20; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray021 {get {int i = 21; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 21; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray022 {get {int i = 22; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 22; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray023 {get {int i = 23; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 23; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		[ParamAttribute()]
		public double[,] BArray024 {get {int i = 24; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 24; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// Last B slot, with the same fixed upper index of 25 as the P, S and T archives.
		/// </summary>
		[ParamAttribute()]
		public double[,] BArray025 {get {int i = 25; if (m_BArrayList.Count > i) {return m_BArrayList[i];}  else {return null;}} set{int i = 25; StartChange(); if (m_BArrayList.Count == i) {m_BArrayList.Add(value); HasChanged = true;} else if (m_BArrayList.Count > i) {m_BArrayList[i] = value; HasChanged = true;} EndChange();}}
		//-----------------------------
		public List<double[,]> HArrayList
		{get{return m_HArrayList;}
			// The H list setter uses the same clear-and-copy as PArrayList. The existing instance
			// is kept and value must not be null. Entries past index 1 have no slot property.
			set{StartChange(); m_HArrayList.Clear(); foreach (double[,] HArray in value) {m_HArrayList.Add(HArray);}HasChanged = true; EndChange();}}
		/// <summary>
		/// H slot 0 appends to an empty H list or overwrites its first entry.
		/// </summary>
		[ParamAttribute()]
		public double[,] HArray000 {get {int i = 0; if (m_HArrayList.Count > i) {return m_HArrayList[i];}  else {return null;}} set{int i = 0; StartChange(); if (m_HArrayList.Count == i) {m_HArrayList.Add(value); HasChanged = true;} else if (m_HArrayList.Count > i) {m_HArrayList[i] = value; HasChanged = true;} EndChange();}}
		/// <summary>
		/// With Count 1 this appends. With Count 0 the write is dropped. There is no HArray002, so
		/// a third entry can only come from HArrayList.
		/// </summary>
		[ParamAttribute()]
		public double[,] HArray001 {get {int i = 1; if (m_HArrayList.Count > i) {return m_HArrayList[i];}  else {return null;}} set{int i = 1; StartChange(); if (m_HArrayList.Count == i) {m_HArrayList.Add(value); HasChanged = true;} else if (m_HArrayList.Count > i) {m_HArrayList[i] = value; HasChanged = true;} EndChange();}}

		//-----------------------------------------------------------
		// validation/evaluate
		//-----------------------------------------------------------
		[ParamAttribute()]
		public int YValidations
		{
			// A plain int, defaulting to 0 until set.
			get{return m_YValidations;}
			// No range check is made. Zero or negative counts are stored as given and recorded.
			set {StartChange(); m_YValidations = value; HasChanged = true; EndChange();}
		}
		/// <summary>
		/// PCRYzero is a single double, not a matrix, and has the same unconditional setter as the
		/// other scalars.
		/// </summary>
		[ParamAttribute()]
	  	public double PCRYzero
		{
			get{return m_PCRYzero;}
			// Assigning 0.0 to a field that already holds 0.0 is still recorded as a change.
			set {StartChange(); m_PCRYzero = value; HasChanged = true; EndChange();}
		}

		/// <summary>
		/// XResidualVariance and YResidualVariance are two independent matrix properties with
		/// identical setter bodies.
		/// </summary>
		[ParamAttribute()]
		public double[,] XResidualVariance
		{
			get{return m_XResidualVariance;}
			// Null is accepted and recorded. A reader cannot tell whether the matrix was cleared
			// or never set.
			set {StartChange(); m_XResidualVariance = value; HasChanged = true; EndChange();}
		}

		[ParamAttribute()]
		public double[,] YResidualVariance
		{
			get{return m_YResidualVariance;}
			// Example: setting YResidualVariance leaves XResidualVariance untouched, even if the
			// two were computed together.
			set {StartChange(); m_YResidualVariance = value; HasChanged = true; EndChange();}
		}

		/// <summary>
		/// MaximumFactors and UsedFactors are int arrays stored side by side, with no cross-check
		/// between them.
		/// </summary>
		[ParamAttribute()]
		public int[] MaximumFactors
		{
			get{return m_MaximumFactors;}
			// The array length is not compared with any of the archive list counts.
			set {StartChange(); m_MaximumFactors = value; HasChanged = true; EndChange();}
		}

		[ParamAttribute()]
		public int[] UsedFactors
		{
			get{return m_UsedFactors;}
			// Example: assigning an array of length 3 with entries larger than those in
			// MaximumFactors is accepted without complaint.
			set {StartChange(); m_UsedFactors = value; HasChanged = true; EndChange();}
		}
		// PLS related
		[ParamAttribute()]
		public double[,] PctSpecInLoading
		{
			get { return m_PctSpecInLoading; }
			// Follows the unconditional setter pattern, so every assignment, including a repeat of
			// the same matrix, sets HasChanged.
			set { StartChange(); m_PctSpecInLoading = value; HasChanged = true; EndChange(); }
		}

		//-----------------------------------------------------------
		// pcr specific
		//-----------------------------------------------------------
		[ParamAttribute()]
		public double[,] PCRFirstYs
		{
			// Returns null until PCRFirstYs is assigned.
			get{return m_PCRFirstYs;}
			// Stores the array as given, with no shape check against YAve or the other Y-side
			// matrices.
			set {StartChange(); m_PCRFirstYs = value; HasChanged = true; EndChange();}
		}
		/// <summary>
		/// PCRWgtArray is independent of PCRWgtIntensity. Changing one does not update the other.
		/// </summary>
		[ParamAttribute()]
		public double[,] PCRWgtArray
		{
			get{return m_PCRWgtArray;}
			// Recorded on every assignment, null included.
			set {StartChange(); m_PCRWgtArray = value; HasChanged = true; EndChange();}
		}

		//-----------------------------------------------------------
		// SIMPLS archive
		//-----------------------------------------------------------
		[ParamAttribute()]
		public bool DoingCalibration
		{
			// Reading DoingCalibration has no side effects. Only the setter touches the change
			// state.
			get{return m_DoingCalibration;}
			// Setting false on a field already false still runs a full change bracket.
			set {StartChange(); m_DoingCalibration = value; HasChanged = true; EndChange();}
		}

		//-----------------------------------------------------------
		// PCR Weighted Archive
		//-----------------------------------------------------------
		[ParamAttribute()]
		public int MaxFactorArchive
		{
			// Defaults to 0 and is not checked against the number of archive slots or the length
			// of any list.
			get{return m_MaxFactorArchive;}
			// Any int is stored, including values above 25 or below 0.
			set {StartChange(); m_MaxFactorArchive = value; HasChanged = true; EndChange();}
		}
		[ParamAttribute()]
		public int PCRWgtIntensity
		{
			// Defaults to 0 until assigned.
			get{return m_PCRWgtIntensity;}
			// Like the other scalar setters, this records a change even when the new value equals
			// the old one.
			set {StartChange(); m_PCRWgtIntensity = value; HasChanged = true; EndChange();}
		}
		#endregion

		// end all public parameters
		#endregion
	}
}
