/*
 * Adds a non-nullable PreferLoudspeaker bit column to tblshldevice and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlPreferLoudspeaker : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing devices receive false, which the NOT NULL column needs when the table
            // already has rows.
            migrationBuilder.AddColumn<bool>(
                name: "PreferLoudspeaker",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back loses each device's stored preference.
            migrationBuilder.DropColumn(
                name: "PreferLoudspeaker",
                table: "tblshldevice");
        }
    }
}
