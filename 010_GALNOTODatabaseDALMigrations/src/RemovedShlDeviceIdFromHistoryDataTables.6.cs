/*
 * Entity Framework Core migration that drops the integer SHLDeviceID column from the ValueHistory
 * and TariffElementHistory tables in Up. Down adds both columns back with the same name and type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column deletes every stored device ID in ValueHistory; Down cannot
            // bring those values back.
            migrationBuilder.DropColumn(
                name: "SHLDeviceID",
                table: "ValueHistory");

            // The same drop on TariffElementHistory, which is independent of the first.
            migrationBuilder.DropColumn(
                name: "SHLDeviceID",
                table: "TariffElementHistory");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The restored column is non-nullable, so the default of 0 fills every existing row
            // instead of the original IDs.
            migrationBuilder.AddColumn<int>(
                name: "SHLDeviceID",
                table: "ValueHistory",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // TariffElementHistory gets the same int column, non-nullable with a default of 0, so
            // its rows also read 0 after a rollback.
            migrationBuilder.AddColumn<int>(
                name: "SHLDeviceID",
                table: "TariffElementHistory",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
