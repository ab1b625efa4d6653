/*
 * Builds a two-table shop schema, puts the project and its customers table into one bag, and runs
 * Sample6 then Sample7 through the engine to the console, printing one notice per template.
 */
#:project ../BackEnd.csproj
#:property ImplicitUsings=disable
#:property Nullable=disable
#:property PublishAot=false
// Plays the TaHoGen host: builds a project's schema, then has the engine run Sample6 and Sample7 on it.
using System;
using Midafen.Net.NorneLor.Engine.Implementation;
using Midafen.Net.NorneLor.Model.Templates;
using Midafen.Net.DataObjects;
using Midafen.Net.NorneLor.Model;
using Samples;
using TaHoGen;

TableSchema customers = new TableSchema( "customers", new ColumnSchema[] { new ColumnSchema( "customerID", "int" ), new ColumnSchema( "full name", "string" ) } );
TableSchema orderItems = new TableSchema( "order_items", new ColumnSchema[] { new ColumnSchema( "order_id", "int" ), new ColumnSchema( "unitPrice", "decimal" ) } );
Project project = new Project( new DatabaseSchema( new ConnectionInfo( "shop_db" ), new TableSchema[] { customers, orderItems } ) );

PropertyBag bag = new PropertyBag();
bag["CurrentProject"] = project;
// Sample7 reads SourceTable; without it the engine reports that template as failed, as the engine
// test shows.
bag["SourceTable"] = customers;

Generator generator = new Generator();
// The last notice, for Sample7, prints StatusDone True.
generator.Generation += ( sender, args ) => Console.WriteLine( "[{0}; Success {1}; StatusDone {2}]", args.Message, args.Success, args.StatusDone );
generator.Generate( new AbstractTemplate[] { new GeneratorTemplate( typeof( Sample6 ), bag ), new GeneratorTemplate( typeof( Sample7 ), bag ) }, new OutputContext( Console.Out ) );
