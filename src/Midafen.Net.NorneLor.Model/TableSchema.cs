namespace Midafen.Net.NorneLor.Model
{
	/// <summary>
	/// A table of a database schema.
	/// </summary>
	public class TableSchema
	{
		/// <summary>
		/// The table's name.
		/// </summary>
		private string name;
		/// <summary>
		/// The table's columns, in order.
		/// </summary>
		private ColumnSchema[] columns;

		/// <summary>
		/// Initialize the table.
		/// </summary>
		/// <param name="name">The table's name</param>
		/// <param name="columns">The table's columns, in order</param>
		public TableSchema( string name, ColumnSchema[] columns )
		{
			this.name = name;
			this.columns = columns;
		}

		/// <summary>
		/// The table's name.
		/// </summary>
		public string Name{ get{ return( name ); } }

		/// <summary>
		/// The table's columns, in order.
		/// </summary>
		public ColumnSchema[] Columns{ get{ return( columns ); } }
	}
}
