/* 
Basic INI structure

(segment container) -> (segment) -> (key or item)

A segment container can contain several segments (INISegments)
A segment can contain several keys (INIItems)

*/

using System;
using System.Collections;

namespace DorsaZo.INI
{

	/// <summary>
	/// List of in a segment
	/// </summary>
	public class INIItems : DictionaryBase 
	{
		private INISegment __Owner;
		
		public INIItems(INISegment o)
		{
			__Owner = o;
		}
		
		
		/// <summary>
		/// This item is owned by the segment
		/// </summary>
		public INISegment Owner 
		{
			get 
			{ 
				return __Owner; 
			}
		}

		
		/// <summary>
		/// Add a new item if no previous item has the name
		/// </summary>
		/// <param name="o">name of the new item</param>
		public void Add(INIItem o) 
		{
			// A duplicate name is dropped without error, and the first item is kept.
			if (!Dictionary.Contains(o.Name)) 
			{
				Dictionary.Add(o.Name, o);
			}
		}
		
		/// <summary>
		/// Add a new item some key and value if no previous item has the name
		/// </summary>
		/// <param name="vName">name of the new item</param>
		/// <param name="vValue">value for the new item</param>
		public INIItem Add(string vName, string vValue) 
		{

			// if an item of that name exists use it

			if ((Dictionary.Contains(vName))) 
			{
				// The existing item comes back unchanged and vValue is ignored, so Add never
				// updates a value.
				return (INIItem) Dictionary[vName];
			} 

			// else create and add a new item

			INIItem o = new INIItem(this, vName, vValue);
			// This goes through Add(INIItem), so both overloads keep the same duplicate rule.
			Add(o);
			return o;

		}

		/// <summary>
		/// Checks if the given name is present
		/// </summary>
		/// <returns>Return true if the given name exists</returns>
		/// <param name="vName">Name to check</param>
		public bool Contains(string vName) 
		{
			// Names are compared case-sensitively. A null name throws.
			return Dictionary.Contains(vName);
		}
		
		/// <summary>
		/// Provides accesible properties
		/// </summary>
		public System.Collections.ICollection Keys 
		{
			get 
			{ 
				return Dictionary.Keys; 
			}
		}
		
		public System.Collections.ICollection Values 
		{
			get 
			{ 
				return Dictionary.Values; 
			}
		}
		
		/// <summary>
		/// Reading a missing key stores a new item with an empty value. After the read, Contains
		/// returns true for it.
		/// </summary>
		public INIItem this[string vName]
		{
			get
			{ 
				// if the given name don't exists
				// then add a new one without an value
				if (Dictionary.Contains(vName)) 
				{
					return (INIItem) Dictionary[vName];
				}
				return Add(vName, "");
			}
		}
	}
}
