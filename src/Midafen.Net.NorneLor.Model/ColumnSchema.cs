namespace Midafen.Net.NorneLor.Model
{
	/// <summary>
	/// A column of a table schema.
	/// </summary>
	public class ColumnSchema
	{
		/// <summary>
		/// The column's name.
		/// </summary>
		private string name;
		/// <summary>
		/// The name of the .NET type its values take.
		/// </summary>
		private string netDataType;

		/// <summary>
		/// Initialize the column.
		/// </summary>
		/// <param name="name">The column's name</param>
		/// <param name="netDataType">The name of the .NET type its values take</param>
		public ColumnSchema( string name, string netDataType )
		{
			this.name = name;
			this.netDataType = netDataType;
		}

		/// <summary>
		/// The column's name.
		/// </summary>
		public string Name{ get{ return( name ); } }

		/// <summary>
		/// The name of the .NET type its values take.
		/// </summary>
		public string NetDataType{ get{ return( netDataType ); } }
	}
}
