/*
 * Adds a non-nullable integer ClientWindowsVersion column to the Device table and switches
 * Connection.PollingCycleInSeconds from unsigned to signed int, dropping its default of 1 and its
 * comment. Down reverses both changes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 gives every existing Device row a value, which a non-nullable
            // column needs.
            migrationBuilder.AddColumn<int>(
                name: "ClientWindowsVersion",
                table: "Device",
                type: "INT",
                nullable: false,
                defaultValue: 0);

            // No defaultValue or comment is passed here, so the column keeps neither after the
            // change.
            migrationBuilder.AlterColumn<int>(
                name: "PollingCycleInSeconds",
                table: "Connection",
                type: "int",
                nullable: false,
                oldClrType: typeof(uint),
                oldType: "int unsigned",
                oldDefaultValue: 1u,
                oldComment: "Default: 1");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored ClientWindowsVersion value.
            migrationBuilder.DropColumn(
                name: "ClientWindowsVersion",
                table: "Device");

            // Restores the unsigned type along with its default of 1 and its comment.
            migrationBuilder.AlterColumn<uint>(
                name: "PollingCycleInSeconds",
                table: "Connection",
                type: "int unsigned",
                nullable: false,
                defaultValue: 1u,
                comment: "Default: 1",
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}
