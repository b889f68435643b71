/*
 * Adds an Entity Framework Core migration step that creates a table with two integer columns and
 * two length-limited string columns. The table is keyed on the device id, which also points at
 * another table through a cascading foreign key. Table, key and constraint names and the column
 * settings come from method calls instead of literals.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedLogicStateButton : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Type and Value pass the same length and nullability arguments, so any change meant
            // for both must be made in both places.
            migrationBuilder.CreateTable(
                name: tu.chtf(300009),
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: tx.chtl(0) != 0),
                    CodeNodeId = table.Column<int>(nullable: tx.chtl(0) != 0),
                    Type = table.Column<string>(maxLength: tx.chtl(177), nullable: tx.chtl(1) != 0),
                    Value = table.Column<string>(maxLength: tx.chtl(177), nullable: tx.chtl(1) != 0)
                },
                constraints: table =>
                {
                    // Only ShlDeviceId forms the key, so each device holds at most one row here; a
                    // second row for the same device breaks the key, whatever its CodeNodeId.
                    table.PrimaryKey(tu.chtf(300016), x => x.ShlDeviceId);
                    // Deleting a device also deletes its row here.
                    table.ForeignKey(
                        name: tu.chtf(299051),
                        column: x => x.ShlDeviceId,
                        principalTable: tu.chtf(299109),
                        principalColumn: tu.chtf(299122),
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
