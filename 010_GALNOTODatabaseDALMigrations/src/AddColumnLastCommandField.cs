/*
 * Adds a nullable LastCommandField2 text column to shldeviceddgrouplink on Up, and on Down drops
 * it together with any stored values.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddColumnLastCommandField : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Existing rows get NULL. Values are limited to 30 characters and stored with the utf8mb4
        // character set.
        migrationBuilder.AddColumn<string>(
            name: "LastCommandField2",
            table: "shldeviceddgrouplink",
            type: "varchar(30)",
            maxLength: 30,
            nullable: true)
            .Annotation("MySQL:CharSet", "utf8mb4");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "LastCommandField2",
            table: "shldeviceddgrouplink"
        );
    }
}
