// Stand-in for the maker's DataVectorInterfaces library, which can't be had: only what
// QuantFileFormat uses.
namespace DataVectorInterfaces
{
	/// <summary>
	/// A spectrum handed in by the library's caller. QuantFileFormat calls no member of it; where the
	/// caller's class is a ParamObject, saving and loading carry it by its runtime type.
	/// </summary>
	public interface IDataVector
	{
	}
}
