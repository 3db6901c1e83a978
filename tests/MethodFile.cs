using System.Xml;
using DataVectorInterfaces;
using ParamObj;
using QuantFileFormat;

namespace QuantFileFormat.Tests
{
	/// <summary>
	/// Saves and loads a method as a caller does, through the text of a method file.
	/// </summary>
	internal static class MethodFile
	{
		public static XmlDocument Save(UVQuantParamObject method)
		{
			XmlDocument document = new XmlDocument();
			document.AppendChild(method.SaveObject(document));
			XmlDocument file = new XmlDocument();
			file.LoadXml(document.OuterXml);
			return file;
		}

		public static UVQuantParamObject Load(XmlDocument file)
		{
			UVQuantParamObject method = new UVQuantParamObject();
			method.LoadObject(file.DocumentElement);
			return method;
		}
	}

	/// <summary>
	/// A caller's own spectrum class, handed to the library as an IDataVector.
	/// </summary>
	public class Spectrum : ParamObject, IDataVector
	{
		[Param]
		public double[] Y;
	}
}
