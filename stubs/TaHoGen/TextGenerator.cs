// Stand-in for TaHoGen's TextGenerator, written from its callers in this project.
using System.IO;
using System.Reflection;

namespace TaHoGen.Generators
{
	/// <summary>
	/// A generator that writes text from the context properties it is given.
	/// </summary>
	public abstract class TextGenerator
	{
		/// <summary>
		/// Sets each public writable property of this generator whose name the bag holds.
		/// </summary>
		/// <param name="propertyBag">The context values, by property name</param>
		protected void LoadProperties( PropertyBag propertyBag )
		{
			foreach( PropertyInfo property in GetType().GetProperties( BindingFlags.Public | BindingFlags.Instance ) )
			{
				if( property.CanWrite && propertyBag.Contains( property.Name ) )
					property.SetValue( this, propertyBag[property.Name] );
			}
		}

		/// <summary>
		/// Writes the generated text, as a host runs the generator.
		/// </summary>
		public void Generate( TextWriter writer )
		{
			GenerateImpl( writer );
		}

		/// <summary>
		/// Writes the generated text.
		/// </summary>
		protected abstract void GenerateImpl( TextWriter Response );
	}
}
