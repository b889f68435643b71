/*
 * Creates two lookup tables, TraceEventType and ValueType, whose integer IDs are supplied by the
 * inserted rows rather than generated, seeds each with fixed rows and indexes both by Description.
 * Each CreateTable must run before the InsertData that fills it. Down drops both tables, which
 * removes the seeded rows with them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Description is required here, so every trace event row needs text of at most 142
            // characters.
            migrationBuilder.CreateTable(
                name: "TraceEventType",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false),
                    Description = table.Column<string>(type: "nvarchar(142)", maxLength: 142, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TraceEventType", x => x.ID);
                });

            // All three text columns here allow null, and the seeded rows leave ShlValueSize and
            // ShlValueType empty that way.
            migrationBuilder.CreateTable(
                name: "ValueType",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false),
                    Description = table.Column<string>(type: "nvarchar(170)", maxLength: 170, nullable: true),
                    ShlValueType = table.Column<string>(type: "nvarchar(170)", maxLength: 170, nullable: true),
                    ShlValueSize = table.Column<string>(type: "nvarchar(170)", maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ValueType", x => x.ID);
                });

            // IDs are given explicitly and need not be in order, as 6 comes before 3 here; a
            // repeated ID would violate the primary key and make the migration fail.
            migrationBuilder.InsertData(
                table: "TraceEventType",
                columns: new[] { "ID", "Description" },
                values: new object[,]
                {
                    { 2, "Raise" },
                    { 6, "SetBit" },
                    { 3, "ClearBit" }
                });

            migrationBuilder.InsertData(
                table: "ValueType",
                columns: new[] { "ID", "Description", "ShlValueSize", "ShlValueType" },
                values: new object[,]
                {
                    { 14, "Int16 (4)", null, null },
                    { 15, "Float32 (5)", null, null }
                });

            // These Description indexes are not unique, so two rows may share a description.
            migrationBuilder.CreateIndex(
                name: "IX_TraceEventType_Description",
                table: "TraceEventType",
                column: "Description");

            migrationBuilder.CreateIndex(
                name: "IX_ValueType_Description",
                table: "ValueType",
                column: "Description");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "TraceEventType");

            migrationBuilder.DropTable(
                name: "ValueType");
        }
    }
}
