using System;
using Midafen.Net.NorneLor.Model.Templates;

namespace Midafen.Net.NorneLor.Engine.Implementation
{
	/// <summary>
	/// Runs templates into an output context and tells its listeners of each one.
	/// </summary>
	public class Generator
	{
		/// <summary>
		/// Raised once for each template run; the last template's notice has StatusDone true.
		/// </summary>
		public event EventHandler<GenerationArgs> Generation;

		/// <summary>
		/// Runs the templates in order. A template that throws is reported as failed, with the
		/// message of what it threw, and the run goes on with the next one.
		/// </summary>
		/// <param name="templates">The templates, in order</param>
		/// <param name="output">Output Context</param>
		public void Generate( AbstractTemplate[] templates, OutputContext output )
		{
			for( int idx = 0; idx < templates.Length; ++idx )
			{
				string message = "Generated";
				bool success = true;
				try
				{
					templates[idx].Generate( output );
				}
				catch( Exception e )
				{
					message = e.Message;
					success = false;
				}
				if( Generation != null )
					Generation( this, new GenerationArgs( templates[idx], output, message, success, idx == templates.Length - 1 ) );
			}
		}
	}
}
