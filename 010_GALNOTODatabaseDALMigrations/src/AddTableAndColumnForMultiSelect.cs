/*
 * Migration that adds three columns to InputDescriptor, creates the ChoiceDescriptorFunction table
 * and renames the InternalName of Interface row 3. Down reverses each step and restores the former
 * name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221110132615_addTableAndColumnForMultiSelect")]
    public partial class AddTableAndColumnForMultiSelect : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows keep NULL until a friendly name is set.
            migrationBuilder.AddColumn<string>(
                name: "FriendlyPropertyName",
                table: "InputDescriptor",
                type: "varchar(158)",
                maxLength: 158,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Non-nullable with a default of 0, so rows already in InputDescriptor get InterfaceId
            // 0 when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "InterfaceId",
                table: "InputDescriptor",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "InputDescriptor",
                type: "varchar(158)",
                maxLength: 158,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Direction is limited to 10 characters and, like RestName, is required because it is
            // part of the key.
            migrationBuilder.CreateTable(
                name: "ChoiceDescriptorFunction",
                columns: table => new
                {
                    GroupId = table.Column<uint>(type: "int unsigned", nullable: false),
                    RestName = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Direction = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    InterfaceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key spans all four columns, so a given GroupId, RestName,
                    // Direction and InterfaceId combination can appear only once, and the table
                    // has no surrogate id.
                    table.PrimaryKey("PK_ChoiceDescriptorFunction", x => new { x.GroupId, x.RestName, x.Direction, x.InterfaceId });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Sets InternalName of the Interface row with key 3 to "temporaryDeviceValues"; Down
            // writes "operationStatus" back.
            migrationBuilder.UpdateData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 3,
                column: "InternalName",
                value: "temporaryDeviceValues");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table goes first, then the three InputDescriptor columns are dropped together
            // with whatever data they held.
            migrationBuilder.DropTable(
                name: "ChoiceDescriptorFunction");

            migrationBuilder.DropColumn(
                name: "FriendlyPropertyName",
                table: "InputDescriptor");

            migrationBuilder.DropColumn(
                name: "InterfaceId",
                table: "InputDescriptor");

            migrationBuilder.DropColumn(
                name: "Name",
                table: "InputDescriptor");

            migrationBuilder.UpdateData(
                table: "Interface",
                keyColumn: "InterfaceId",
                keyValue: 3,
                column: "InternalName",
                value: "operationStatus");
        }
    }
}
