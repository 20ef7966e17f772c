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
	/// Segment container
	/// List of segments accessed by [vName]
	/// </summary>
	public class INISegments : DictionaryBase 
	{
		private INIFile __Owner;
		
		public INISegments(INIFile o)
		{
			__Owner = o;
		}
		
		public INIFile Owner 
		{
			get 
			{ 
				return __Owner; 
			}
		}


		/// <summary>
		/// Add a dupplicated segment if no previous segment has the name
		/// </summary>
		/// <param name="o">segment instance</param>
		public void Add(INISegment o) 
		{
			// A segment whose name already exists is silently ignored, and the stored one stays.
			if (!Dictionary.Contains(o.Name)) 
			{
				Dictionary.Add(o.Name, o);
			}
		}
		
		/// <summary>
		/// Add a new segment if no previous segment has the name
		/// </summary>
		/// <param name="vName">new segment name</param>
		public INISegment Add(string vName) 
		{
			// if a segment of that name exists use it

			if (Dictionary.Contains(vName)) 
			{
				// The existing segment is returned, so two segments never share a name.
				return (INISegment) Dictionary[vName];
			} 

			// else create and add a new segment

			INISegment o = new INISegment(this, vName);
			Dictionary.Add(vName, o);
			return o;
		}
			
		
		/// <summary>
		/// Provides access to all segments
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
		/// Reading an unknown name creates and stores an empty segment. Use Contains to test for a
		/// segment without adding one.
		/// </summary>
		public INISegment this[string vName]
		{
			get
			{ 
				// if the segment don't exists
				// then add it

				if (!Dictionary.Contains(vName)) 
				{
					return Add(vName);
				}
				return (INISegment) Dictionary[vName];
			}
		}

		public bool Contains(string vName) 
		{
			// Names are compared case-sensitively by the underlying hashtable. A null name throws.
			return Dictionary.Contains(vName);
		}
	}
}
