/*
 * Creates dynamic_values_custom_button_type, which stores an X/Y position for an action button,
 * and drops it on Down. Its key doubles as a foreign key to actionbutton, so each action button
 * owns at most one position row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column carries no value-generation annotation, so each insert must supply
            // the ShlActionButtonId of an existing action button rather than let the database
            // assign one.
            migrationBuilder.CreateTable(
                name: "dynamic_values_custom_button_type",
                columns: table => new
                {
                    ShlActionButtonId = table.Column<int>(type: "int", nullable: false),
                    ButtonPositionX = table.Column<double>(type: "double", nullable: false),
                    ButtonPositionY = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // Because the primary key is the foreign key column, a second row for the same
                    // button is rejected as a duplicate.
                    table.PrimaryKey("PK_dynamic_values_custom_button_type", x => x.ShlActionButtonId);
                    // Cascade delete removes a button's position row when its actionbutton row is
                    // deleted, so no row is left pointing at a missing button.
                    table.ForeignKey(
                        name: "FK_dynamic_values_custom_button_type_actionbutton_ShlActionButtonId",
                        column: x => x.ShlActionButtonId,
                        principalTable: "actionbutton",
                        principalColumn: "ShlActionButtonId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every stored button position.
            migrationBuilder.DropTable(
                name: "dynamic_values_custom_button_type");
        }
    }
}
