/*
 * Creates the Coloring table, where each row ties a set of display rules to one row of Functions
 * through FunctionID. Up builds the table with its key, a cascading foreign key and an index on
 * FunctionID, and Down drops the table. Every rule column is a nullable varchar(255) except Color,
 * which holds at most nine characters, so conditions, operators and values are all stored as text
 * rather than typed values. Functions must already exist with FunctionID as a key column for Up to
 * succeed.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddColoringTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ColoringID is filled by MySQL auto-increment through the Pomelo IdentityColumn
            // annotation, so inserts leave it out. Each of the four ConditionByteN groups has a
            // value and operator pair plus a second pair suffixed 2. The view created in
            // AddViewXmlProject reads all of these columns by name, so renaming one here means
            // changing that view as well.
            migrationBuilder.CreateTable(
                name: "Coloring",
                columns: table => new
                {
                    ColoringID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ColoringName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    priority = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Text = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    FunctionID = table.Column<int>(type: "int", nullable: false),
                    ConditionByte1Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Format = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    DefaultColoring = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Operator2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte1Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte2Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte3Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    ConditionByte4Value2 = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Color = table.Column<string>(type: "varchar(9)", maxLength: 9, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Coloring", x => x.ColoringID);
                    // Because of the cascade rule, deleting a Functions row also deletes its
                    // Coloring rows.
                    table.ForeignKey(
                        name: "FK_Coloring_Functions_FunctionID",
                        column: x => x.FunctionID,
                        principalTable: "Functions",
                        principalColumn: "FunctionID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index lets lookups and cascade deletes find rows by FunctionID without scanning
            // the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Coloring_FunctionID",
                table: "Coloring",
                column: "FunctionID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, foreign key and index, so no
            // separate calls are needed.
            migrationBuilder.DropTable(
                name: "Coloring");
        }
    }
}
