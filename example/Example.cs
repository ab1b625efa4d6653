#:project ../BackEnd.csproj
#:property ImplicitUsings=disable
#:property Nullable=disable
#:property PublishAot=false
// Plays the TaHoGen host: builds a project's schema, then runs Sample6 and Sample7 on it.
using System;
using Midafen.Net.DataObjects;
using Midafen.Net.NorneLor.Model;
using Samples;
using TaHoGen;

TableSchema customers = new TableSchema( "customers", new ColumnSchema[] { new ColumnSchema( "customerID", "int" ), new ColumnSchema( "full name", "string" ) } );
TableSchema orderItems = new TableSchema( "order_items", new ColumnSchema[] { new ColumnSchema( "order_id", "int" ), new ColumnSchema( "unitPrice", "decimal" ) } );
Project project = new Project( new DatabaseSchema( new ConnectionInfo( "shop_db" ), new TableSchema[] { customers, orderItems } ) );

PropertyBag bag = new PropertyBag();
bag["CurrentProject"] = project;
bag["SourceTable"] = customers;

new Sample6( bag ).Generate( Console.Out );
new Sample7( bag ).Generate( Console.Out );
