/*
 * Migration pairing a create script with a delete script: Up runs tb_logos.sql and Down runs
 * tb_logos_delete.sql, each loaded from disk relative to the current directory when the migration
 * is built.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddLogos : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_logos.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(System.IO.File.ReadAllText("./Migrations/Tables/tb_logos_delete.sql"));
        }
    }
}
