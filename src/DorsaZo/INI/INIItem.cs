/* 
Basic INI structure

(segment container) -> (segment) -> (key or item)

A segment container can contain several segments (INISegments)
A segment can contain several keys (INIItems)

*/

using System;

namespace DorsaZo.INI
{
	/// <summary>
	/// One key=value line of a segment
	/// </summary>
	public class INIItem 
	{
		private INIItems __Owner;
		private string __Name;
		private string __Value;

		public INIItem(INIItems o, string vName, string vValue)
		{
			__Owner = o;
			__Name = vName;
			__Value = vValue;
		}

		/// <summary>
		/// This item is owned by the item list of its segment
		/// </summary>
		public INIItems Owner 
		{
			get 
			{ 
				return __Owner; 
			}
		}

		public string Name 
		{
			get 
			{ 
				return __Name; 
			}
		}

		/// <summary>
		/// Setting a value writes the whole file, reached through the owners
		/// (INIItems -> INISegment -> INISegments -> INIFile)
		/// </summary>
		public string Value 
		{
			get 
			{ 
				return __Value; 
			}
			set 
			{ 
				__Value = value; 
				__Owner.Owner.Owner.Owner.Save();
			}
		}
	}
}
