/*
 * An Entity Framework Core migration for MySQL that extends the devices table and adds a two-level
 * rule-type catalogue. Up adds five nullable columns to devices. It then creates
 * device_rule_types, which is linked to bus_articles, and points, which is linked to
 * device_rule_types, and indexes both foreign-key columns. Down undoes these steps in reverse
 * dependency order, so no table is dropped while another still references it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable but has a default of "", so rows that exist when the column
            // is added get an empty string rather than NULL; ise_device_type below follows the
            // same pattern.
            migrationBuilder.AddColumn<string>(
                name: "ise_device_rule_name",
                table: "devices",
                type: "varchar(50)",
                nullable: true,
                defaultValue: "",
                comment: "ise_device_rule_name")
                .Annotation("MySql:CharSet", "utf8mb4");

            // The default is given as raw SQL, so existing and newly inserted rows without a value
            // get 1 rather than NULL.
            migrationBuilder.AddColumn<int>(
                name: "ise_device_rule_type",
                table: "devices",
                type: "int(11)",
                nullable: true,
                defaultValueSql: "'1'",
                comment: "ise_device_rule_type");

            migrationBuilder.AddColumn<string>(
                name: "ise_device_type",
                table: "devices",
                type: "varchar(50)",
                nullable: true,
                defaultValue: "",
                comment: "ise_device_type")
                .Annotation("MySql:CharSet", "utf8mb4");

            // This and ise_rule_id have no default, so existing rows get NULL in both; they allow
            // 80 characters against the 50 of the name and type columns.
            migrationBuilder.AddColumn<string>(
                name: "ise_generated_rule_id",
                table: "devices",
                type: "varchar(80)",
                nullable: true,
                comment: "ise_generated_rule_id")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "ise_rule_id",
                table: "devices",
                type: "varchar(80)",
                nullable: true,
                comment: "ise_rule_id")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "device_rule_types",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false, comment: "id")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    article_id = table.Column<long>(type: "bigint(20)", nullable: true, defaultValueSql: "NULL", comment: "article_id"),
                    is_generic = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "b'0'", comment: "is_generic"),
                    name = table.Column<string>(type: "TEXT", nullable: true, comment: "name")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The id column is an auto-increment identity column, and points refers to it
                    // as the principal key.
                    table.PrimaryKey("pk_device_rule_types", x => x.id);
                    // Cascade means deleting a bus_articles row also deletes the rule type that
                    // references it through ArticleId. Because article_id is nullable, a rule type
                    // can exist without any article.
                    table.ForeignKey(
                        name: "FK_device_rule_types_bus_articles_article_id",
                        column: x => x.article_id,
                        principalTable: "bus_articles",
                        principalColumn: "ArticleId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table must be created after device_rule_types, because its foreign key names
            // that table as principal.
            migrationBuilder.CreateTable(
                name: "points",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false, comment: "id")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_rule_type_id = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "NULL", comment: "device_rule_type_id"),
                    point_name = table.Column<string>(type: "TEXT", nullable: true, comment: "point_name")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    point_type = table.Column<string>(type: "TEXT", nullable: true, comment: "point_type")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_points", x => x.id);
                    // With this cascade the deletes chain: removing an article removes its rule
                    // type (see above), which in turn removes every point whose
                    // device_rule_type_id matches that rule type's id.
                    table.ForeignKey(
                        name: "FK_points_device_rule_types_device_rule_type_id",
                        column: x => x.device_rule_type_id,
                        principalTable: "device_rule_types",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Because the index is unique, at most one rule type can point at a given article.
            // MySQL still allows any number of rows whose article_id is NULL.
            migrationBuilder.CreateIndex(
                name: "IX_device_rule_types_article_id",
                table: "device_rule_types",
                column: "article_id",
                unique: true);

            // The index is not unique, so one rule type can own many points.
            migrationBuilder.CreateIndex(
                name: "IX_points_device_rule_type_id",
                table: "points",
                column: "device_rule_type_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // points goes first because its foreign key references device_rule_types; dropping the
            // principal table first would fail.
            migrationBuilder.DropTable(
                name: "points");

            migrationBuilder.DropTable(
                name: "device_rule_types");

            // These drops remove the columns' data for good, so rolling back and re-applying gives
            // every existing device the defaults again ("" or 1, or NULL for the two rule id
            // columns).
            migrationBuilder.DropColumn(
                name: "ise_device_rule_name",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "ise_device_rule_type",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "ise_device_type",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "ise_generated_rule_id",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "ise_rule_id",
                table: "devices");
        }
    }
}
