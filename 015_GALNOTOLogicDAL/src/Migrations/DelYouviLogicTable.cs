/*
 * Drops the YOUVILOGIC table on upgrade; because Down is empty, reverting this migration does not
 * restore the table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DelYouviLogicTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable("YOUVILOGIC");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
