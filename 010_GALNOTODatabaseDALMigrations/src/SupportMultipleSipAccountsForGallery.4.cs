/*
 * Adds a nullable integer column, SipAccountIdBran, with an index to the DeviceTypeBrandGallery
 * table, and removes both on rollback. Up creates the column and then its index; Down undoes them
 * in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084527_SupportMultipleSipAccountsForGallery")]
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing gallery rows get NULL and no default value is
            // needed.
            migrationBuilder.AddColumn<int>(
                name: "SipAccountIdBran",
                table: "DeviceTypeBrandGallery",
                type: "int",
                nullable: true);

            // The plain index on the new column speeds lookups by it; no foreign key constraint is
            // declared here.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceTypeBrandGallery_SipAccountIdBran",
                table: "DeviceTypeBrandGallery",
                column: "SipAccountIdBran");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index depends on the column, so it is dropped first, reversing the order used in
            // Up.
            migrationBuilder.DropIndex(
                name: "IX_DeviceTypeBrandGallery_SipAccountIdBran",
                table: "DeviceTypeBrandGallery");

            // Dropping the column discards any values stored in it, so rolling back loses those
            // values.
            migrationBuilder.DropColumn(
                name: "SipAccountIdBran",
                table: "DeviceTypeBrandGallery");
        }
    }
}
