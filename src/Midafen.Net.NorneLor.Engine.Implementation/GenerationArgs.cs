using System;
using Midafen.Net.NorneLor.Model.Templates;

namespace Midafen.Net.NorneLor.Engine.Implementation
{
	/// <summary>
	/// Represents an event that is raised when the Generation.
	/// </summary>
	public class GenerationArgs : EventArgs
	{
		/// <summary>
		/// A reference to a template.
		/// </summary>
		private AbstractTemplate template;
		/// <summary>
		/// A reference to an output context.
		/// </summary>
		private OutputContext output;
		/// <summary>
		/// Information about event.
		/// </summary>
		private string message;
		/// <summary>
		/// State of the generation.
		/// </summary>
		private bool success;
		private bool statusDone;

		/// <summary>
		/// Initialize the arguments.
		/// </summary>
		/// <param name="template">Current Template</param>
		/// <param name="output">Output Context</param>
		/// <param name="message">Information about event</param>
		/// <param name="success">State of the generation</param>
		/// <param name="statusDone">Whether the generation is done</param>
		internal GenerationArgs( AbstractTemplate template, OutputContext output, string message, bool success, bool statusDone )
		{
			// Values are set only here and exposed through getters alone, so a handler cannot
			// replace what later handlers of the same notice see.
			this.template = template;
			this.output = output;
			this.message = message;
			this.success = success;
			this.statusDone = statusDone;
		}

		/// <summary>
		/// Current Template.
		/// </summary>
		public AbstractTemplate Template{ get{ return( template ); } }

		/// <summary>
		/// Codification in which the templates were generated.
		/// </summary>
		public OutputContext Output{ get{ return output; } }

		/// <summary>
		/// Information about event.
		/// </summary>
		public string Message{ get{ return( message ); } }

		/// <summary>
		/// Whether the step this notice reports worked.
		/// </summary>
		public bool Success{ get{ return( success ); } }

		/// <summary>
		/// True once the whole run has finished. It is passed independently of Success, so a
		/// finished notice may still report a failed step.
		/// </summary>
		public bool StatusDone { get { return( statusDone ); } }

	}
}
