/*
 * Describes the columns of one table for the Initial migration. BuildColumns takes the
 * ColumnsBuilder that EF Core passes to a create-table call and fills a TableColumns object with
 * one AddColumnOperation builder per column, so the columns can be referred to by property.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
  public partial class Initial : Migration
  {
    /// <summary>
    /// EF Core's CreateTable names columns after these properties when an instance is returned from
    /// its columns lambda.
    /// </summary>
    private sealed class TableColumns
    {
      public OperationBuilder<AddColumnOperation> id { get; set; }

      public OperationBuilder<AddColumnOperation> avshortname { get; set; }

      public OperationBuilder<AddColumnOperation> iddomain { get; set; }

      public OperationBuilder<AddColumnOperation> idkula { get; set; }

      public OperationBuilder<AddColumnOperation> label { get; set; }

      public OperationBuilder<AddColumnOperation> description { get; set; }

      public OperationBuilder<AddColumnOperation> active { get; set; }

      public OperationBuilder<AddColumnOperation> connected { get; set; }

      public OperationBuilder<AddColumnOperation> edit { get; set; }
    }

    /// <summary>
    /// Returns a fresh object on each call and keeps no state.
    /// </summary>
    private static TableColumns BuildColumns(ColumnsBuilder table)
    {
      // The MySql annotation makes id an auto-increment identity column, so the database assigns
      // its values. The smallint(6) type for active, connected and edit is a fixed MySQL column
      // type rather than one inferred from short.
      return new TableColumns
      {
        id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", (object) MySqlValueGenerationStrategy.IdentityColumn),
        avshortname = table.Column<string>(maxLength: new int?(142), nullable: false),
        iddomain = table.Column<int>(nullable: false),
        idkula = table.Column<int>(nullable: true),
        label = table.Column<string>(maxLength: new int?(22), nullable: true),
        description = table.Column<string>(maxLength: new int?(179), nullable: true),
        active = table.Column<short>(type: "smallint(6)", nullable: true),
        connected = table.Column<short>(type: "smallint(6)", nullable: false),
        edit = table.Column<short>(type: "smallint(6)", nullable: false)
      };
    }
  }
}
