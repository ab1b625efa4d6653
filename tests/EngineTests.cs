/*
 * Runs Sample6 and Sample7 through the Generator with a bag that holds only CurrentProject, and
 * checks that one notice arrives per template, in order, carrying its template and the shared
 * output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Midafen.Net.DataObjects;
using Midafen.Net.NorneLor.Engine.Implementation;
using Midafen.Net.NorneLor.Model;
using Midafen.Net.NorneLor.Model.Templates;
using Samples;
using TaHoGen;
using Xunit;

namespace BackEnd.Tests
{
	public class EngineTests
	{
		[Fact]
		public void ReportsEachTemplateAndGoesOnAfterAFailure()
		{
			PropertyBag bag = new PropertyBag();
			bag["CurrentProject"] = new Project( new DatabaseSchema( new ConnectionInfo( "shop" ), new TableSchema[] { new TableSchema( "orders", new ColumnSchema[0] ) } ) );
			AbstractTemplate[] templates = { new GeneratorTemplate( typeof( Sample6 ), bag ), new GeneratorTemplate( typeof( Sample7 ), bag ) };
			StringWriter writer = new StringWriter();
			OutputContext output = new OutputContext( writer );
			List<GenerationArgs> notices = new List<GenerationArgs>();
			Generator generator = new Generator();
			generator.Generation += ( sender, args ) => notices.Add( args );

			generator.Generate( templates, output );

			Assert.Equal( 2, notices.Count );
			Assert.Same( templates[0], notices[0].Template );
			Assert.True( notices[0].Success );
			Assert.False( notices[0].StatusDone );
			Assert.Same( templates[1], notices[1].Template );
			// The second template fails, yet the loop still raises its notice and marks it
			// StatusDone because it is the last one.
			Assert.False( notices[1].Success );
			// The notice carries the thrown exception's own message, so it equals a fresh
			// NullReferenceException's default message.
			Assert.Equal( new NullReferenceException().Message, notices[1].Message );
			Assert.True( notices[1].StatusDone );
			Assert.Same( output, notices[0].Output );
			Assert.Same( output, notices[1].Output );
			// Sample6's text stays in the writer after Sample7 fails, and the database name "shop"
			// gives the enum name ShopTables.
			Assert.Contains( "public enum ShopTables", writer.ToString() );
		}
	}
}
