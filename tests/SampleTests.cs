/*
 * Runs Sample6 and Sample7 straight on a writer, without the engine, and compares their whole
 * output, showing how schema names become C# names.
 */
using System;
using System.IO;
using Midafen.Net.DataObjects;
using Midafen.Net.NorneLor.Model;
using Samples;
using TaHoGen;
using Xunit;

namespace BackEnd.Tests
{
	public class SampleTests
	{
		[Fact]
		public void Sample6WritesOneEnumMemberPerTable()
		{
			TableSchema[] tables = { new TableSchema( "order_items", new ColumnSchema[0] ), new TableSchema( "stock_levels", new ColumnSchema[0] ) };
			PropertyBag bag = new PropertyBag();
			bag["CurrentProject"] = new Project( new DatabaseSchema( new ConnectionInfo( "shop_db" ), tables ) );
			StringWriter writer = new StringWriter();

			new Sample6( bag ).Generate( writer );

			string nl = Environment.NewLine;
			// Member lines end with Environment.NewLine while the fixed text uses "\r\n", so both
			// appear; "shop_db" gives ShopDbTables and "order_items" gives OrderItems.
			Assert.Equal( "\r\n\r\npublic enum ShopDbTables\r\n{\r\n    OrderItems," + nl + "StockLevels," + nl + "\t\r\n   \r\n}\r\n", writer.ToString() );
		}

		[Fact]
		public void Sample7WritesFieldAndPropertyPerColumn()
		{
			ColumnSchema[] columns = { new ColumnSchema( "customerID", "int" ), new ColumnSchema( "full_name", "string" ) };
			PropertyBag bag = new PropertyBag();
			bag["SourceTable"] = new TableSchema( "customers", columns );
			StringWriter writer = new StringWriter();

			new Sample7( bag ).Generate( writer );

			// Each column gives a field named by CamelCase with a leading underscore and a
			// property named by PascalCase, so "full_name" gives _fullName and FullName.
			Assert.Equal( "\r\n\r\n"
				+ "\r\nprivate int _customerID;\r\n\r\npublic int CustomerID\r\n{\r\n\tget { return _customerID; }\r\n\tset { _customerID = value; }\r\n}\r\n\r\n"
				+ "\r\nprivate string _fullName;\r\n\r\npublic string FullName\r\n{\r\n\tget { return _fullName; }\r\n\tset { _fullName = value; }\r\n}\r\n\r\n"
				+ "\r\n", writer.ToString() );
		}
	}
}
