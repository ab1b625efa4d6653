namespace Midafen.Net.DataObjects
{
	/// <summary>
	/// Where a schema's database is.
	/// </summary>
	public class ConnectionInfo
	{
		/// <summary>
		/// The database's name.
		/// </summary>
		private string database;

		/// <summary>
		/// Initialize the connection information.
		/// </summary>
		/// <param name="database">The database's name</param>
		public ConnectionInfo( string database )
		{
			this.database = database;
		}

		/// <summary>
		/// The database's name.
		/// </summary>
		public string Database{ get{ return( database ); } }
	}
}
