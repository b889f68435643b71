/*
 * Removes the TRIGGER_YOUVILOGIC_OnDelete trigger with raw SQL; because Down is empty, reverting
 * this migration does not recreate it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DropOnDelAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IF EXISTS keeps the statement from failing when the trigger is already absent.
            migrationBuilder.Sql("DROP TRIGGER IF EXISTS TRIGGER_YOUVILOGIC_OnDelete;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
