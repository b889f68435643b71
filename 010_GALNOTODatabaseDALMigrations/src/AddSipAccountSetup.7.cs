/*
 * Adds a SipExtensions table whose two audit columns, CreatedBy and UpdatedBy, reference
 * GalnotoUsers, with an index on each of those columns and on Extension, and seeds five
 * DevicesTypes rows. Down reverses Up by deleting those five rows by Id and then dropping the
 * table. Up needs GalnotoUsers and DevicesTypes to exist already.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(GalnotoEntities))]
[Migration("20221124124625_AddSipAccountSetup")]
public partial class AddSipAccountSetup : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Domain allows up to 42 characters and Password up to 127; Notes, the timestamps and the
        // audit user ids may all be null.
        migrationBuilder.CreateTable(
            name: "SipExtensions",
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Extension = table.Column<int>(nullable: false),
                Domain = table.Column<string>(maxLength: 42, nullable: false),
                Password = table.Column<string>(maxLength: 127, nullable: false),
                Notes = table.Column<string>(maxLength: 255, nullable: true),
                CreatedAt = table.Column<DateTime>(nullable: true),
                UpdatedAt = table.Column<DateTime>(nullable: true),
                CreatedBy = table.Column<int>(nullable: true),
                UpdatedBy = table.Column<int>(nullable: true)
            },
            constraints: table =>
            {
                // Id values come from the MySQL identity column set by the annotation above, so
                // inserts leave Id unset.
                table.PrimaryKey("PK_SipExtensions", x => x.Id);
                // No onDelete is given, so deleting a referenced GalnotoUsers row follows the
                // provider's default rule for this key.
                table.ForeignKey(
                    name: "FK_SipExtensions_GalnotoUsers_CreatedBy",
                    column: x => x.CreatedBy,
                    principalTable: "GalnotoUsers",
                    principalColumn: "Id");
                // CreatedBy and UpdatedBy are nullable, so a row may have no recorded user, but
                // any non-null value must match an existing GalnotoUsers Id.
                table.ForeignKey(
                    name: "FK_SipExtensions_GalnotoUsers_UpdatedBy",
                    column: x => x.UpdatedBy,
                    principalTable: "GalnotoUsers",
                    principalColumn: "Id");
            });

        // Each audit column gets its own index, so lookups and joins by user do not scan the
        // table.
        migrationBuilder.CreateIndex(
            name: "IX_SipExtensions_CreatedBy",
            table: "SipExtensions",
            column: "CreatedBy");

        // This index is not unique, so two rows may share an Extension value, for example
        // extension 100 under two different domains.
        migrationBuilder.CreateIndex(
            name: "IX_SipExtensions_Extension",
            table: "SipExtensions",
            column: "Extension");

        migrationBuilder.CreateIndex(
            name: "IX_SipExtensions_UpdatedBy",
            table: "SipExtensions",
            column: "UpdatedBy");

        // Ids are given explicitly, so Up fails if any of these keys already exist in
        // DevicesTypes. Rows 240 and 241 differ only by Id.
        migrationBuilder.InsertData(
            table: "DevicesTypes",
            columns: new[] { "Id", "Manufacturer", "Name" },
            values: new object[,]
            {
                { 55, "Manufacturer.Yealink", "CP960" },
                { 231, "Kamailio", "General" },
                { 234, "Freeswitch", "General" },
                { 240, "DDNS", "General" },
                { 241, "DDNS", "General" }
            });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Each DeleteData removes one seeded row by the Id inserted in Up, so the two lists must
        // stay in step.
        migrationBuilder.DeleteData(
            table: "DevicesTypes",
            keyColumn: "Id",
            keyValue: 55);

        migrationBuilder.DeleteData(
            table: "DevicesTypes",
            keyColumn: "Id",
            keyValue: 231);

        migrationBuilder.DeleteData(
            table: "DevicesTypes",
            keyColumn: "Id",
            keyValue: 234);

        migrationBuilder.DeleteData(
            table: "DevicesTypes",
            keyColumn: "Id",
            keyValue: 240);

        migrationBuilder.DeleteData(
            table: "DevicesTypes",
            keyColumn: "Id",
            keyValue: 241);

        // Dropping the table also drops its indexes and its foreign keys to GalnotoUsers, so no
        // separate DropIndex calls are needed.
        migrationBuilder.DropTable(
            name: "SipExtensions");
    }
}
