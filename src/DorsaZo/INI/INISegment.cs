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
	/// One [segment] of the file with its items
	/// </summary>
	public class INISegment 
	{
		private INISegments __Owner;
		private string __Name;
		private INIItems __Items;

		public INISegment(INISegments o, string vName)
		{
			__Owner = o;
			__Name = vName;
			__Items = new INIItems(this);
		}

		/// <summary>
		/// This segment is owned by the segment container
		/// </summary>
		public INISegments Owner 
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

		public INIItems Items 
		{
			get 
			{ 
				return __Items; 
			}
		}
	}
}
