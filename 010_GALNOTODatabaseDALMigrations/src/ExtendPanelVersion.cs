/*
 * Gives the version table a primary key made of two columns, and Down removes it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210723163141_ExtendPanelVersion")]
    public partial class ExtendPanelVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With a composite key, one version_uid may appear once for each module. Adding the
            // key fails if existing rows repeat a (version_uid, module) pair.
            migrationBuilder.AddPrimaryKey(
                name: "PK_version",
                table: "version",
                columns: new[] { "version_uid", "module" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Once the key is dropped, the table has no primary key and duplicate pairs are
            // allowed.
            migrationBuilder.DropPrimaryKey(
                name: "PK_version",
                table: "version");
        }
    }
}
