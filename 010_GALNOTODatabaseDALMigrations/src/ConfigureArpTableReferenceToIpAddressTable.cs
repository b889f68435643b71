/*
 * Removes the PollStateFail column from ipv4_address, which discards every value stored in it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ConfigureArpTableReferenceToIpAddressTable : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            mb.DropColumn(
                name: "PollStateFail",
                table: "ipv4_address");
        }
    }
}
