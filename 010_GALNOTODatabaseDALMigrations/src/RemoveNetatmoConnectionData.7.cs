/*
 * Tied to the YouviEntities context by its DbContext and Migration attributes. It deletes one
 * NetatmoConnection row, changes the DevEui column and seeds two Postcodes rows, in that order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20220923091019_RemoveNetatmoConnectionData")]
    public partial class RemoveNetatmoConnectionData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the row with ID 1. If no such row exists, nothing is deleted.
            migrationBuilder.DeleteData(
                table: "NetatmoConnection",
                keyColumn: "ID",
                keyValue: 1);

            // Narrows DevEui from varchar(255) to varchar(178) and allows NULL. Existing values
            // longer than 178 characters are cut or rejected, depending on the MySQL SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "DevEui",
                table: "NetatmoConnection",
                type: "varchar(178)",
                maxLength: 178,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255)
                .OldAnnotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:Collation", "utf8mb4_general_ci");

            // Inserts postcode rows with IDs 3 and 4, with State passed as short.
            migrationBuilder.InsertData(
                table: "Postcodes",
                columns: new[] { "ID", "City", "Postcode", "State" },
                values: new object[,]
                {
                    { 3, "Dresden", 1031, (short)14 },
                    { 4, "Dresden", 1033, (short)14 }
                });
        }
    }
}
