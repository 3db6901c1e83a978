// Stand-in for the maker's ParamObj library, which can't be had: the change bracket, and saving and
// loading as XML of the members marked [Param] or [PersistOnly].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace ParamObj
{
	/// <summary>
	/// Marks a public field or property that is saved and loaded.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ParamAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a field of any access that is saved and loaded.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class PersistOnlyAttribute : Attribute
	{
	}

	/// <summary>
	/// Tracks unsaved changes and saves its marked members to XML, one child element per member.
	/// </summary>
	public class ParamObject
	{
		private int m_ChangeDepth;

		/// <summary>
		/// Raised when the outermost change bracket closes.
		/// </summary>
		public event EventHandler Changed;

		public virtual bool HasChanged { get; set; }

		protected void StartChange()
		{
			m_ChangeDepth++;
		}

		protected void EndChange()
		{
			m_ChangeDepth--;
			if (m_ChangeDepth == 0)
			{
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		public virtual XmlElement SaveObject(XmlDocument xmlDocument)
		{
			XmlElement xmlObj = xmlDocument.CreateElement(GetType().Name);
			foreach (MemberInfo member in SavedMembers(GetType()))
			{
				object value = member is FieldInfo field ? field.GetValue(this) : ((PropertyInfo)member).GetValue(this);
				// A null member is left out, so loading keeps the member's default.
				if (value != null)
				{
					xmlObj.AppendChild(WriteValue(xmlDocument, member.Name, value, MemberType(member)));
				}
			}
			return xmlObj;
		}

		/// <summary>
		/// Sets the members in the order the file holds them, a property through its setter. Elements
		/// that name no member are passed over. A method just loaded has no unsaved changes.
		/// </summary>
		public virtual void LoadObject(XmlElement xmlObj)
		{
			Dictionary<string, MemberInfo> members = SavedMembers(GetType()).ToDictionary(m => m.Name);
			foreach (XmlElement child in xmlObj.ChildNodes.OfType<XmlElement>())
			{
				if (members.TryGetValue(child.Name, out MemberInfo member))
				{
					object value = ReadValue(child, MemberType(member));
					if (member is FieldInfo field)
					{
						field.SetValue(this, value);
					}
					else
					{
						((PropertyInfo)member).SetValue(this, value);
					}
				}
			}
			HasChanged = false;
		}

		// The marked fields, then the marked properties, each in the order the class declares them.
		private static IEnumerable<MemberInfo> SavedMembers(Type type)
		{
			IEnumerable<MemberInfo> fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(f => f.IsDefined(typeof(PersistOnlyAttribute)) || f.IsDefined(typeof(ParamAttribute)));
			return fields.Concat(type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.IsDefined(typeof(ParamAttribute))));
		}

		private static Type MemberType(MemberInfo member)
		{
			return member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
		}

		private static Type ItemType(Type collectionType)
		{
			return collectionType.IsArray ? collectionType.GetElementType() : collectionType.GetGenericArguments()[0];
		}

		private static XmlElement WriteValue(XmlDocument xmlDocument, string name, object value, Type declaredType)
		{
			XmlElement element = xmlDocument.CreateElement(name);
			if (value == null)
			{
				element.SetAttribute("Null", "true");
				return element;
			}
			// An interface-typed value, such as an IDataVector, records its type so that load can
			// create it again.
			if (value.GetType() != declaredType)
			{
				element.SetAttribute("Type", value.GetType().AssemblyQualifiedName);
			}
			if (value is ParamObject paramObject)
			{
				XmlElement saved = paramObject.SaveObject(xmlDocument);
				while (saved.HasChildNodes)
				{
					element.AppendChild(saved.FirstChild);
				}
			}
			else if (value is IConvertible)
			{
				string text = value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
				// An empty text is not added, so that an indented file writes the element as <Name />.
				if (text.Length > 0)
				{
					element.InnerText = text;
				}
			}
			else
			{
				// Arrays keep their lengths; their items, like a list's, follow in row-major order.
				if (value is Array array)
				{
					element.SetAttribute("Lengths", string.Join(",", Enumerable.Range(0, array.Rank).Select(array.GetLength)));
				}
				Type itemType = ItemType(value.GetType());
				foreach (object item in (IEnumerable)value)
				{
					element.AppendChild(WriteValue(xmlDocument, "Item", item, itemType));
				}
			}
			return element;
		}

		private static object ReadValue(XmlElement element, Type declaredType)
		{
			if (element.HasAttribute("Null"))
			{
				return null;
			}
			Type type = element.HasAttribute("Type") ? Type.GetType(element.GetAttribute("Type"), true) : declaredType;
			if (typeof(ParamObject).IsAssignableFrom(type))
			{
				ParamObject paramObject = (ParamObject)Activator.CreateInstance(type);
				paramObject.LoadObject(element);
				return paramObject;
			}
			if (type.IsEnum)
			{
				return Enum.Parse(type, element.InnerText);
			}
			if (type == typeof(DateTime))
			{
				return DateTime.Parse(element.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
			if (typeof(IConvertible).IsAssignableFrom(type))
			{
				return Convert.ChangeType(element.InnerText, type, CultureInfo.InvariantCulture);
			}
			Type itemType = ItemType(type);
			IEnumerable<object> items = element.ChildNodes.OfType<XmlElement>().Select(item => ReadValue(item, itemType));
			if (type.IsArray)
			{
				int[] lengths = element.GetAttribute("Lengths").Split(',').Select(int.Parse).ToArray();
				Array array = Array.CreateInstance(itemType, lengths);
				int[] index = new int[lengths.Length];
				foreach (object item in items)
				{
					array.SetValue(item, index);
					for (int d = index.Length - 1; d >= 0 && ++index[d] == lengths[d]; d--)
					{
						index[d] = 0;
					}
				}
				return array;
			}
			IList list = (IList)Activator.CreateInstance(type);
			foreach (object item in items)
			{
				list.Add(item);
			}
			return list;
		}
	}
}
