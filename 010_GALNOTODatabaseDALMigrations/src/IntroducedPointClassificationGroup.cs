/*
 * Adds a grouping level above point classifications. It creates point_classification_group, gives
 * every point_classification row a required group reference that defaults to 1, seeds
 * classifications 5 to 13 and groups 1 to 4, then indexes and constrains the new column. Seeding
 * runs before the foreign key exists, so the order of the inserts does not trip the database. Down
 * reverses this, dropping the constraint before the table and column it ties together.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class IntroducedPointClassificationGroup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table has the same shape as point_classification: a generated int key, a
            // required unique name of up to 20 characters, and an optional description.
            migrationBuilder.CreateTable(
                name: "point_classification_group",
                columns: table => new
                {
                    idint = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8"),
                    name = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.idint);
                    table.UniqueConstraint("name_UNIQUE", x => x.name);
                },
                comment: "Point classification groups for diagram points, like INPUT, OUTPUT, etc.")
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // A required column needs a value for existing rows, so the default 1 puts every
            // current classification into group 1.
            migrationBuilder.AddColumn<int>(
                name: "fkPointClassificationGroup",
                table: "point_classification",
                type: "int(11)",
                nullable: false,
                defaultValueSql: "1");

            // Only idint, description and name are set, so each of the rows 5 to 13 also takes the
            // column default and lands in group 1, E-Division, including the HEATING entries.
            migrationBuilder.InsertData(
                table: "point_classification",
                columns: new[] { "idint", "description", "name" },
                values: new object[] { 5, "", "POWER_FLOW" });

            migrationBuilder.InsertData(
                table: "point_classification",
                columns: new[] { "idint", "description", "name" },
                values: new object[,]
                {
                    { 6, "", "HEATING_INPUT" },
                    { 7, "", "HEATING_GENERATION" },
                    { 8, "", "HEATING_CONSUMPTION" },
                    { 9, "", "HEATING_DISTRIBUTION" },
                    { 10, "", "HEATING_MIXING" },
                    { 11, "", "HEATING_STORAGE" },
                    { 12, "", "HEATING_DISCHARGE" },
                    { 13, "", "HEATING_TRANSFER" }
                });

            // Groups are inserted after the classifications that point at group 1. This works only
            // because the foreign key is added at the end of Up.
            migrationBuilder.InsertData(
                table: "point_classification_group",
                columns: new[] { "idint", "description", "name" },
                values: new object[,]
                {
                    { 1, "", "E-Division" },
                    { 2, "", "Heating" },
                    { 3, "", "Cooling" },
                    { 4, "", "Water" }
                });

            // An index on the new column is created before the constraint that uses it.
            migrationBuilder.CreateIndex(
                name: "fkPointClassificationGroup",
                table: "point_classification",
                column: "fkPointClassificationGroup");

            // With cascade, deleting a group deletes every classification in it.
            migrationBuilder.AddForeignKey(
                name: "FK_pointClassification_pointClassificationGroup",
                table: "point_classification",
                column: "fkPointClassificationGroup",
                principalTable: "point_classification_group",
                principalColumn: "idint",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint has to go before its principal table can be dropped and before the
            // index it relies on can be removed.
            migrationBuilder.DropForeignKey(
                name: "FK_pointClassification_pointClassificationGroup",
                table: "point_classification");

            // Dropping the table also removes groups 1 to 4, so they need no separate deletes.
            migrationBuilder.DropTable(
                name: "point_classification_group");

            migrationBuilder.DropIndex(
                name: "fkPointClassificationGroup",
                table: "point_classification");

            // Seeded classifications are deleted one key at a time, and rows with any other key
            // stay.
            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "point_classification",
                keyColumn: "idint",
                keyValue: 13);

            // The column goes last, after its constraint and index are already gone.
            migrationBuilder.DropColumn(
                name: "fkPointClassificationGroup",
                table: "point_classification");
        }
    }
}
