namespace Midafen.Net.NorneLor.Model
{
	/// <summary>
	/// A project whose code is generated from a database schema.
	/// </summary>
	public class Project
	{
		/// <summary>
		/// The schema of the project's database.
		/// </summary>
		private DatabaseSchema databaseSchema;

		/// <summary>
		/// Initialize the project.
		/// </summary>
		/// <param name="databaseSchema">The schema of the project's database</param>
		public Project( DatabaseSchema databaseSchema )
		{
			this.databaseSchema = databaseSchema;
		}

		/// <summary>
		/// The schema of the project's database.
		/// </summary>
		public DatabaseSchema DatabaseSchema{ get{ return( databaseSchema ); } }
	}
}
