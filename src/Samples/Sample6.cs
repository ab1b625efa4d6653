/*
 * Writes C# source for an enum named after the current project's database, with one member per
 * table in its schema. CurrentProject must be set before generation, or GenerateImpl fails
 * dereferencing it.
 */
using Midafen.Net.NorneLor.Model;
using TaHoGen.Generators;
using System.ComponentModel;
using System.IO;

namespace Samples
{
public partial class Sample6 : TextGenerator
{
    public Sample6()
    {
    }
    
    public Sample6(TaHoGen.PropertyBag propertyBag) : this()
    {
        LoadProperties(propertyBag);
    }
    #region properties

    private Project _currentProject;

    [Category("Context"),
    Description("The Domain to use for this sample.")]
    public Project CurrentProject
    {
        get { return _currentProject; }
        set { _currentProject = value; }
    }


    #endregion
        
    protected override void GenerateImpl(TextWriter Response)
    {
        Response.Write("\r\n\r\npublic enum ");
        // The enum name is the Pascal-cased database name followed by "Tables".
        Response.Write(Helper.PascalCase(CurrentProject.DatabaseSchema.ConnectionInfo.Database));
        Response.Write("Tables\r\n{\r\n    ");
        foreach (TableSchema table in CurrentProject.DatabaseSchema.GetAllTables())
        {
            // Every member, including the last, gets a trailing comma, which C# enum syntax
            // allows.
            Response.WriteLine(Helper.PascalCase(table.Name) + ",");
        }
        Response.Write("\t\r\n   \r\n}\r\n");
    }
}
}
