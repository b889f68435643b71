/*
 * Entity Framework Core migration for the GalnotoEntities context whose upgrade step deletes sound
 * system rows tagged with a fixed IP marker and port.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210728123428_RemoveManuallyAddedSoundSystem")]
    public partial class RemoveManuallyAddedSoundSystem : Migration
    {
        #region EFMigration

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A row must match both conditions; zero matching rows is not an error.
            migrationBuilder.Sql(@"DELETE FROM TblSoundSystems WHERE IP = ""manualAdded"" AND PORT = 4321");
        }
        /// <summary>
        /// Empty, so reverting this migration leaves the deleted rows gone.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        #endregion
    }
}
