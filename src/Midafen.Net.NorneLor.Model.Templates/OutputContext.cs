using System.IO;

namespace Midafen.Net.NorneLor.Model.Templates
{
	/// <summary>
	/// Where templates write what they generate.
	/// </summary>
	public class OutputContext
	{
		/// <summary>
		/// The writer templates write into.
		/// </summary>
		private TextWriter writer;

		/// <summary>
		/// Initialize the output context.
		/// </summary>
		/// <param name="writer">The writer templates write into</param>
		public OutputContext( TextWriter writer )
		{
			this.writer = writer;
		}

		/// <summary>
		/// The writer templates write into.
		/// </summary>
		public TextWriter Writer{ get{ return( writer ); } }
	}
}
