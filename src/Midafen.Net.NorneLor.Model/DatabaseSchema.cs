using Midafen.Net.DataObjects;

namespace Midafen.Net.NorneLor.Model
{
	/// <summary>
	/// A database's connection and its tables, as built by the caller.
	/// </summary>
	public class DatabaseSchema
	{
		/// <summary>
		/// Where the database is.
		/// </summary>
		private ConnectionInfo connectionInfo;
		/// <summary>
		/// The database's tables, in order.
		/// </summary>
		private TableSchema[] tables;

		/// <summary>
		/// Initialize the schema.
		/// </summary>
		/// <param name="connectionInfo">Where the database is</param>
		/// <param name="tables">The database's tables, in order</param>
		public DatabaseSchema( ConnectionInfo connectionInfo, TableSchema[] tables )
		{
			this.connectionInfo = connectionInfo;
			this.tables = tables;
		}

		/// <summary>
		/// Where the database is.
		/// </summary>
		public ConnectionInfo ConnectionInfo{ get{ return( connectionInfo ); } }

		/// <summary>
		/// Returns the database's tables, in order.
		/// </summary>
		public TableSchema[] GetAllTables()
		{
			return( tables );
		}
	}
}
