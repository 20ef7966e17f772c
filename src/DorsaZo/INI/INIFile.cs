/* 
Basic INI structure

(segment container) -> (segment) -> (key or item)

A segment container can contain several segments (INISegments)
A segment can contain several keys (INIItems)

*/

using System;
using System.IO;
using System.Text;

namespace DorsaZo.INI
{
	/// <summary>
	/// An INI file, read when it is opened and written in UTF-8 whenever a value is set
	/// </summary>
	public class INIFile 
	{
		private string __Path;
		private INISegments __Segments;

		public INIFile(string vPath)
		{
			__Path = vPath;
			__Segments = new INISegments(this);

			if (!File.Exists(vPath)) 
			{
				return;
			}

			INISegment segment = null;
			foreach (string line in File.ReadAllLines(vPath, Encoding.UTF8)) 
			{
				string trimmed = line.Trim();
				int i = line.IndexOf('=');

				// a [name] line opens a segment, a key=value line adds an item to the open one
				if (trimmed.StartsWith("[") && trimmed.EndsWith("]")) 
				{
					segment = __Segments.Add(trimmed.Substring(1, trimmed.Length - 2));
				} 
				else if (segment != null && i > 0) 
				{
					segment.Items.Add(line.Substring(0, i).Trim(), line.Substring(i + 1));
				}
			}
		}

		public INISegments Segments 
		{
			get 
			{ 
				return __Segments; 
			}
		}

		/// <summary>
		/// The stored value, or vDefault where the segment or the key is missing
		/// </summary>
		public string GetString(string vSegment, string vName, string vDefault) 
		{
			if (__Segments.Contains(vSegment) && __Segments[vSegment].Items.Contains(vName)) 
			{
				return __Segments[vSegment].Items[vName].Value;
			}
			return vDefault;
		}

		/// <summary>
		/// The stored value, or vDefault where it is missing or not an integer
		/// </summary>
		public int GetInt(string vSegment, string vName, int vDefault) 
		{
			int value;
			if (int.TryParse(GetString(vSegment, vName, null), out value)) 
			{
				return value;
			}
			return vDefault;
		}

		/// <summary>
		/// Writes all segments and their items
		/// </summary>
		public void Save() 
		{
			StringBuilder text = new StringBuilder();
			foreach (INISegment segment in __Segments.Values) 
			{
				text.AppendLine("[" + segment.Name + "]");
				foreach (INIItem item in segment.Items.Values) 
				{
					text.AppendLine(item.Name + "=" + item.Value);
				}
				text.AppendLine();
			}
			File.WriteAllText(__Path, text.ToString(), Encoding.UTF8);
		}
	}
}
