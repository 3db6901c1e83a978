/*
 * These tests run under de-DE, where "," is the decimal separator and ";" the list separator. They
 * check that composite and region equations are written to the file with "." and "," and come back
 * in the user's form. A ResultPath composite's text is saved as typed. They also check that saving
 * leaves the in-memory equations untouched, a null composite survives, and calibration type 2
 * keeps region equations unconverted.
 */
using System.Globalization;
using System.Linq;
using System.Xml;
using NorleriaDefines;
using NorleriaUtilities;
using Xunit;

namespace QuantFileFormat.Tests
{
	public class EquationLocaleTests
	{
		[Fact]
		public void EquationsAreSavedInEnglishAndLoadedInTheUsersLocale()
		{
			CultureInfo previous = CultureInfo.CurrentCulture;
			// de-DE uses "," for decimals and ";" between arguments.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				UVQuantParamObject method = new UVQuantParamObject();
				// Region equations are converted under this calibration type; the end of the test
				// shows type 2 leaving them as typed.
				method.QuantGeneral.MethodCalibrationType = (int)CalibrationModelTypes.IFrmCrv;
				method.QuantComposites.CompositeList = new ListWithEvents<QuantComposite>
				{
					new QuantComposite { CompositeEquation = "(COMP/C/1)*1,5" },
					null,
					new QuantComposite { CompositeType = (int)CompositeTypes.ResultPath, CompositeEquation = "C:\\a,b;c" },
				};
				method.QuantRegions.RegionList = new ListWithEvents<QuantRegion>
				{
					new QuantRegion { RegionCompositeEquation = "MAX(1,5;2)" },
					new QuantRegion { RegionCompositeEquation = "2,5" },
				};

				XmlDocument file = MethodFile.Save(method);

				// Saving leaves the equations in the user's locale, so saving again writes the same file.
				Assert.Equal("MAX(1,5;2)", method.QuantRegions.RegionList[0].RegionCompositeEquation);
				// Saving twice gives identical text only because saving does not convert the
				// objects' own equations.
				Assert.Equal(file.OuterXml, MethodFile.Save(method).OuterXml);
				// The null composite is written with no CompositeEquation child, so the query
				// finds exactly two nodes. The ResultPath entry keeps its "," and ";".
				Assert.Equal(new[] { "(COMP/C/1)*1.5", "C:\\a,b;c" }, file.SelectNodes("//CompositeEquation").Cast<XmlNode>().Select(n => n.InnerText));
				Assert.Equal(new[] { "MAX(1.5,2)", "2,5" }, file.SelectNodes("//RegionCompositeEquation").Cast<XmlNode>().Select(n => n.InnerText));
				UVQuantParamObject loaded = MethodFile.Load(file);
				Assert.Equal("(COMP/C/1)*1,5", loaded.QuantComposites.CompositeList[0].CompositeEquation);
				// The null entry is saved as an element marked Null, and that element loads back
				// as null.
				Assert.Null(loaded.QuantComposites.CompositeList[1]);
				Assert.Equal("C:\\a,b;c", loaded.QuantComposites.CompositeList[2].CompositeEquation);
				Assert.Equal("MAX(1,5;2)", loaded.QuantRegions.RegionList[0].RegionCompositeEquation);

				// A calibration type that keeps no equation in a region leaves the region as it is.
				loaded.QuantGeneral.MethodCalibrationType = 2;
				Assert.Equal("MAX(1,5;2)", MethodFile.Save(loaded).SelectSingleNode("//RegionCompositeEquation").InnerText);
			}
			finally
			{
				// Restoring the culture keeps other tests from running under de-DE.
				CultureInfo.CurrentCulture = previous;
			}
		}
	}
}
