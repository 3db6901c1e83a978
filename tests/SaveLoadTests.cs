/*
 * These tests round-trip whole methods through MethodFile, which saves a method to text and loads
 * it back, and then compare what returns. One test fills every group with values that strain the
 * format: a 3 by 2 array holding NaN, a long beyond int range, a tiny double, a caller's Spectrum
 * held under an interface type, and a null entry among a standard's data. Another test checks that
 * a member missing from the file keeps its default and that an unknown element is passed over. A
 * third checks that GlobalMultiplets read from the file is not lost to the AveragingType read with
 * it.
 */
using System.Xml;
using NorleriaDefines;
using NorleriaUtilities;
using Xunit;

namespace QuantFileFormat.Tests
{
	public class SaveLoadTests
	{
		[Fact]
		public void AMethodFilledInEveryGroupComesBackFromItsFile()
		{
			UVQuantParamObject method = new UVQuantParamObject();
			// The asserts check both lengths, 3 and 2, as well as the six values, so a file that
			// kept the items but lost the shape would fail.
			method.QuantCalibration.XAve = new double[,] { { 1.5, 2 }, { 3, 4 }, { 5, double.NaN } };
			// PArray000 and PArray001 are expected back as the two entries of PArrayList, in that
			// order.
			method.QuantCalibration.PArray000 = new double[,] { { 1 } };
			method.QuantCalibration.PArray001 = new double[,] { { 2, 3 } };
			method.QuantCollectStd.StdLibraryDataPoints = 1801;
			// The value 1e-17 checks that a very small coefficient survives its text form
			// unchanged.
			method.QuantComponents.ComponentList.Add(new QuantComponent { ComponentName = "Caffeine", CorrectionPolynomial = { 0.1, 1e-17 } });
			method.QuantComposites.CompositeList.Add(new QuantComposite { CompositeName = "Sum", CompositeEquation = "(COMP/C/1)+(COMP/C/2)" });
			method.QuantGeneral.MethodName = "Caffeine";
			// 1L << 40 is 1,099,511,627,776, which is beyond int range, so the revision number
			// must round-trip as a long.
			method.QuantGeneral.RevisionNumber = 1L << 40;
			method.QuantGeneral.GroupNameList.Add("QA");
			method.QuantMeasurements.MeasurementList.Add(new QuantMeasurement { MeasName = "Peak" });
			method.QuantModelCLS.ModelCLSTerms = 3;
			method.QuantPathlength.DefaultPathlength = 0.5;
			// The Spectrum's runtime type differs from the declared interface, so the type is
			// recorded when saving and load can create a Spectrum again for the cast below.
			method.QuantProcessing.ProcSubReferenceData = new Spectrum { Y = new[] { 0.5, 0.25 } };
			method.QuantRegions.RegionList.Add(new QuantRegion { RegionXStart = 250, RegionXEnd = 300 });
			// The null entry is written as an element marked Null and must come back as null
			// rather than being dropped, which would shift the entries that follow.
			method.QuantStandards.StandardList.Add(new QuantStandard { StandardName = "Std 1", StandardConcentrations = { 1.5, 0.25 }, StandardData = { new Spectrum { Y = new[] { 0.125 } }, null } });
			method.QuantStandards.PredefinedStandardList.Add(new QuantStandard { StandardName = "Predefined" });
			method.QuantStandards.TargetValueStandardList.Add(new QuantStandard { StandardName = "Target" });
			method.QuantStandards.StdUsageArray = new[] { 1, 0 };

			UVQuantParamObject loaded = MethodFile.Load(MethodFile.Save(method));

			// Loading ran every setter, yet the method must report no unsaved changes.
			Assert.False(loaded.HasChanged);
			double[,] xAve = loaded.QuantCalibration.XAve;
			Assert.Equal(new[] { 3, 2 }, new[] { xAve.GetLength(0), xAve.GetLength(1) });
			Assert.Equal(method.QuantCalibration.XAve, xAve);
			Assert.Equal(new[] { new double[,] { { 1 } }, new double[,] { { 2, 3 } } }, loaded.QuantCalibration.PArrayList);
			Assert.Equal(new[] { 0.1, 1e-17 }, loaded.QuantComponents.ComponentList[0].CorrectionPolynomial);
			// The creation date is never set here. Its round-trip "o" text keeps the ticks and the
			// kind, so the two values compare equal.
			Assert.Equal(method.QuantGeneral.DateMethodCreated, loaded.QuantGeneral.DateMethodCreated);
			Assert.Equal(new[] { 0.5, 0.25 }, ((Spectrum)loaded.QuantProcessing.ProcSubReferenceData).Y);
			QuantStandard standard = loaded.QuantStandards.StandardList[0];
			Assert.Equal(new[] { 1.5, 0.25 }, standard.StandardConcentrations);
			Assert.Equal(new[] { 0.125 }, ((Spectrum)standard.StandardData[0]).Y);
			Assert.Null(standard.StandardData[1]);
			Assert.Equal("Predefined", loaded.QuantStandards.PredefinedStandardList[0].StandardName);
			Assert.Equal("Target", loaded.QuantStandards.TargetValueStandardList[0].StandardName);
			// Group by group, the loaded method saves what the original saved.
			XmlDocument document = new XmlDocument();
			Assert.Equal(method.QuantCalibration.SaveObject(document).OuterXml, loaded.QuantCalibration.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantCollectStd.SaveObject(document).OuterXml, loaded.QuantCollectStd.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantComponents.SaveObject(document).OuterXml, loaded.QuantComponents.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantComposites.SaveObject(document).OuterXml, loaded.QuantComposites.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantGeneral.SaveObject(document).OuterXml, loaded.QuantGeneral.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantMeasurements.SaveObject(document).OuterXml, loaded.QuantMeasurements.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantModelCLS.SaveObject(document).OuterXml, loaded.QuantModelCLS.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantPathlength.SaveObject(document).OuterXml, loaded.QuantPathlength.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantProcessing.SaveObject(document).OuterXml, loaded.QuantProcessing.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantRegions.SaveObject(document).OuterXml, loaded.QuantRegions.SaveObject(document).OuterXml);
			Assert.Equal(method.QuantStandards.SaveObject(document).OuterXml, loaded.QuantStandards.SaveObject(document).OuterXml);
		}

		[Fact]
		public void AMemberTheFileDoesNotHoldKeepsItsDefault()
		{
			UVQuantParamObject method = new UVQuantParamObject();
			// The value 5 is saved and then its element is removed from the file, so the 2 read
			// back is a new method's default and not the saved value. The appended NoSuchMember
			// element matches no member and is skipped.
			method.QuantGeneral.OtherDecimalDigits = 5;
			XmlDocument file = MethodFile.Save(method);
			XmlNode digits = file.SelectSingleNode("//OtherDecimalDigits");
			digits.ParentNode.RemoveChild(digits);
			file.DocumentElement.AppendChild(file.CreateElement("NoSuchMember"));

			UVQuantParamObject loaded = MethodFile.Load(file);

			Assert.Equal(2, loaded.QuantGeneral.OtherDecimalDigits);
		}

		[Fact]
		public void TheAveragingTypeLoadsBeforeTheCountsItPresets()
		{
			UVQuantParamObject method = new UVQuantParamObject();
			// The test name says loading AveragingType presets the counts. The 5 survives only if
			// the file holds AveragingType before GlobalMultiplets, because LoadObject sets
			// members in the order the file holds them.
			method.QuantGeneral.AveragingType = StandardAveraging.eRepScanForPlets;
			method.QuantGeneral.GlobalMultiplets = 5;

			UVQuantParamObject loaded = MethodFile.Load(MethodFile.Save(method));

			Assert.Equal(StandardAveraging.eRepScanForPlets, loaded.QuantGeneral.AveragingType);
			Assert.Equal(5, loaded.QuantGeneral.GlobalMultiplets);
		}
	}
}
