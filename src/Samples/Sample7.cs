/*
 * Generates C# source text that declares, for each column of SourceTable, a private
 * underscore-prefixed field and a public property with a get and set accessor, both typed by the
 * column's NetDataType. The context properties can be set directly or loaded from a PropertyBag
 * through the second constructor, and they must be filled before generation runs.
 */
using System.ComponentModel;
using System.IO;
using TaHoGen.Generators;
using TaHoGen;
using Midafen.Net.DataObjects;
using Midafen.Net.NorneLor.Model;
using System.CodeDom;
using System.CodeDom.Compiler;


namespace Samples
{
	public class Sample7 : TextGenerator
	{
		public Sample7() {}

		public Sample7(PropertyBag propertyBag) : this()
		{
			LoadProperties(propertyBag);
		}  

		private Project _currentProject;
		private TableSchema _sourceTable;

		#region TaHoGen Context Properties

		[Category("Context")]
		[Description("The Domain to use for this sample.")]
		public Project CurrentProject
		{
			get	{ return _currentProject;  }
			set	{ _currentProject = value; }
		}

		[Category("Context")]
		[Description("The Table to use for this sample.")]
		public TableSchema SourceTable
		{
			get	{	return _sourceTable;}
			set	{	_sourceTable = value;	}
		}

		#endregion

		protected override void GenerateImpl( TextWriter Response )
		{
			Response.Write("\r\n\r\n");
			// SourceTable must be set by now, or this dereference throws.
			foreach (ColumnSchema cs in SourceTable.Columns )
			{
			Response.Write("\r\nprivate ");
			Response.Write(cs.NetDataType);
			Response.Write(" _");
			// The getter and setter reuse this same CamelCase name, so they refer to the field
			// declared here.
			Response.Write(Samples.Helper.CamelCase(cs.Name));
			Response.Write(";\r\n\r\npublic ");
			Response.Write(cs.NetDataType);
			Response.Write(" ");
			Response.Write(Samples.Helper.PascalCase(cs.Name));
			Response.Write("\r\n{\r\n\tget { return _");
			Response.Write(Samples.Helper.CamelCase(cs.Name));
			Response.Write("; }\r\n\tset { _");
			Response.Write(Samples.Helper.CamelCase(cs.Name));
			Response.Write(" = value; }\r\n}\r\n\r\n");
			}
			Response.Write("\r\n");
		}
	}
}
