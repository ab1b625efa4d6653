// Stand-in for TaHoGen's PropertyBag, written from its callers in this project.
using System.Collections.Generic;

namespace TaHoGen
{
	/// <summary>
	/// Holds the values a generator is created with, by property name.
	/// </summary>
	public class PropertyBag
	{
		/// <summary>
		/// The values, by name.
		/// </summary>
		private Dictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Gets/sets the value held under a name.
		/// </summary>
		public object this[ string name ]
		{
			get{ return( values[name] ); }
			set{ values[name] = value; }
		}

		/// <summary>
		/// Whether the bag holds a value under a name.
		/// </summary>
		public bool Contains( string name )
		{
			return( values.ContainsKey( name ) );
		}
	}
}
