namespace Midafen.Net.NorneLor.Model.Templates
{
	/// <summary>
	/// A template that the engine runs into an output context.
	/// </summary>
	public abstract class AbstractTemplate
	{
		/// <summary>
		/// Writes the template's text into the output context.
		/// </summary>
		/// <param name="output">Output Context</param>
		public abstract void Generate( OutputContext output );
	}
}
