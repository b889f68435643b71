/*
 * Creates Counter, which has one row per RoutineId holding a Count, and RoutineHistoryItem, whose
 * rows point at a Counter row through RoutineId. Down drops both tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedVisuActionTable : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      // Counter is created first because the second table's foreign key references it.
      m.CreateTable(
      name: "Counter",
      columns: table => new {
        RoutineId = table.Column<int>(),
        Count = table.Column<int>()
      }, constraints: table => {
        // The key covers RoutineId alone, so each routine holds one row whose count can change.
        table.PrimaryKey(
      name: "PK_Counter", x => new {
        x.RoutineId
      });
      });
      // The MySQL annotation makes Id an auto-increment identity column. The cascade means
      // deleting Counter row 7 also deletes each history item with RoutineId 7.
      m.CreateTable(
      name: "RoutineHistoryItem",
      columns: table => new {
        Id = table.Column<int>().Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
        RoutineId = table.Column<int>()
      }, constraints: table => {
        table.PrimaryKey(name: "PK_RoutineHistoryItem", x => x.Id);
        // This key references RoutineId, the primary key of Counter.
        table.ForeignKey(
      name: "FK_RoutineHistoryItem_Counter_RoutineId",
      column: x => x.RoutineId,
      principalTable: "Counter",
      principalColumn: "RoutineId",
      onDelete: ReferentialAction.Cascade);
      });
    }
    protected override void Down(MigrationBuilder m)
    {
      // Tables are dropped in reverse order because RoutineHistoryItem still references Counter.
      m.DropTable(name: "RoutineHistoryItem");
      m.DropTable(name: "Counter");
    }
  }
}
