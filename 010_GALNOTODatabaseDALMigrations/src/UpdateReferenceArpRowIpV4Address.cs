/*
 * Adds a nullable ams_net_id column to arp_table, then links arp_table.ipv4_address_id to
 * ipv4_address.address through an index and a foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateReferenceArpRowIpV4Address : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            mb.AddColumn<string>(
                name: "ams_net_id",
                table: "arp_table",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true);

            // The index shares the foreign key's name and is created first, so MySQL uses it for
            // the constraint instead of building its own.
            mb.CreateIndex(
                name: "fk_arp_table_ipv4_address1",
                table: "arp_table",
                column: "ipv4_address_id");

            // Deleting an ipv4_address row deletes the arp_table rows that reference its address.
            // Every existing ipv4_address_id must already match an address, or adding the
            // constraint fails.
            mb.AddForeignKey(
                name: "fk_arp_table_ipv4_address1",
                table: "arp_table",
                column: "ipv4_address_id",
                principalTable: "ipv4_address",
                principalColumn: "address",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
