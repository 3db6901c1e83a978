// Builds a method as an editor would, saves it to the file named on the command line, loads that
// file into a new UVQuantParamObject and prints what came back.
using System;
using System.Linq;
using System.Xml;
using NorleriaDefines;
using NorleriaUtilities;
using QuantFileFormat;

// The program takes exactly one argument, the path it writes and then reads back. Any other count
// prints the usage line and exits with 1.
if (args.Length != 1)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <file>");
	return 1;
}

UVQuantParamObject method = new UVQuantParamObject();
method.QuantGeneral.MethodName = "Caffeine in tea";
method.QuantGeneral.AveragingType = StandardAveraging.eRepScanForPlets;
// The component list is replaced by a new list holding two entries, while the groups below add to
// the lists they already hold.
method.QuantComponents.ComponentList = new ListWithEvents<QuantComponent>
{
	new QuantComponent { ComponentName = "Caffeine" },
	new QuantComponent { ComponentName = "Theobromine" },
};
// The equation uses "." as its decimal point. Under a culture such as de-DE it prints back as
// ((COMP/C/1)+(COMP/C/2))*1,5, because loading turns "." into that culture's decimal separator.
method.QuantComposites.CompositeList.Add(new QuantComposite { CompositeName = "Total", CompositeEquation = "((COMP/C/1)+(COMP/C/2))*1.5" });
method.QuantRegions.RegionList.Add(new QuantRegion { RegionXStart = 250, RegionXEnd = 300 });
method.QuantStandards.StandardList.Add(new QuantStandard { StandardName = "Std 1", StandardConcentrations = { 0.5, 0.125 } });
method.QuantCalibration.PArray000 = new double[,] { { 0.75, 0.5 }, { 0.25, 1.0 } };

XmlDocument document = new XmlDocument();
// SaveObject builds the root element without attaching it, so it has to be appended before Save
// can write it.
document.AppendChild(method.SaveObject(document));
document.Save(args[0]);

// A second document is read from disk, so everything printed comes from the file text and not from
// the objects still in memory.
XmlDocument file = new XmlDocument();
file.Load(args[0]);
UVQuantParamObject loaded = new UVQuantParamObject();
// LoadObject is given the same root element that SaveObject produced.
loaded.LoadObject(file.DocumentElement);

double[,] pArray = loaded.QuantCalibration.PArray000;
Console.WriteLine($"Method: {loaded.QuantGeneral.MethodName}");
Console.WriteLine($"Averaging: {loaded.QuantGeneral.AveragingType}, {loaded.QuantGeneral.GlobalReplicates} x {loaded.QuantGeneral.GlobalMultiplets}");
Console.WriteLine($"Components: {string.Join(", ", loaded.QuantComponents.ComponentList.Select(c => c.ComponentName))}");
// Index 0 relies on the file giving back the one composite, region and standard added above.
Console.WriteLine($"Composite: {loaded.QuantComposites.CompositeList[0].CompositeName} = {loaded.QuantComposites.CompositeList[0].CompositeEquation}");
Console.WriteLine($"Region: {loaded.QuantRegions.RegionList[0].RegionXStart} to {loaded.QuantRegions.RegionList[0].RegionXEnd}");
// string.Join formats each double in the current culture, giving "0.5 0.125" in en-US and "0,5
// 0,125" in de-DE.
Console.WriteLine($"Standard: {loaded.QuantStandards.StandardList[0].StandardName}, concentrations {string.Join(" ", loaded.QuantStandards.StandardList[0].StandardConcentrations)}");
// Cast<double> walks a rectangular array in row-major order, so a faithful round trip prints "2 x
// 2, 0.75 0.5 0.25 1".
Console.WriteLine($"Calibration P[0]: {pArray.GetLength(0)} x {pArray.GetLength(1)}, {string.Join(" ", pArray.Cast<double>())}");
Console.WriteLine($"HasChanged: {loaded.HasChanged}");
return 0;
