using System;
using Midafen.Net.NorneLor.Model.Templates;
using TaHoGen;
using TaHoGen.Generators;

namespace Midafen.Net.NorneLor.Engine.Implementation
{
	/// <summary>
	/// A template that runs a TaHoGen generator.
	/// </summary>
	public class GeneratorTemplate : AbstractTemplate
	{
		/// <summary>
		/// The generator's type; it has a constructor that takes a PropertyBag.
		/// </summary>
		private Type generatorType;
		/// <summary>
		/// The values the generator is created with.
		/// </summary>
		private PropertyBag propertyBag;

		/// <summary>
		/// Initialize the template.
		/// </summary>
		/// <param name="generatorType">The generator's type</param>
		/// <param name="propertyBag">The values the generator is created with</param>
		public GeneratorTemplate( Type generatorType, PropertyBag propertyBag )
		{
			this.generatorType = generatorType;
			this.propertyBag = propertyBag;
		}

		/// <summary>
		/// Creates the generator from the bag and has it write into the output's writer.
		/// </summary>
		/// <param name="output">Output Context</param>
		public override void Generate( OutputContext output )
		{
			TextGenerator generator = (TextGenerator)Activator.CreateInstance( generatorType, propertyBag );
			generator.Generate( output.Writer );
		}
	}
}
