/*
 * Inserts two rows into DeviceEventIconMapping when Entity Framework Core applies this migration
 * to the GalnotoEntities database, giving device type 33 an icon for event values 5 and 6.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251112103600_AddedIconsForSocketTV")]
    public partial class AddedIconsForSocketTV : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row's values follow the columns array order, so in the first row 55 fills
            // DeviceEventIconMappingID, 33 DeviceType, 5 EventValueID and the string Icon.
            migrationBuilder.InsertData(
                table: "DeviceEventIconMapping",
                columns: new[] { "DeviceEventIconMappingID", "DeviceType", "EventValueID", "Icon" },
                values: new object[,]
                {
                    { 55, 33, 5, "socket_24dp_8169E1" },
                    { 56, 33, 6, "socket_24dp_E91E63" }
                });

        }
    }
}
