using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// A project stores its group address style as the code gives it (the AddressStyle numbers 2 and 3 of an ETS
    /// project), which are not the ids seeded in knx$address_style: the column keeps no key on that table.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20261213143000_ProjectAddressStyleNumbers")]
    public partial class ProjectAddressStyleNumbers : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_youvi$project_knx$address_style_KnxAddressStyleId",
                table: "youvi$project");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddForeignKey(
                name: "FK_youvi$project_knx$address_style_KnxAddressStyleId",
                table: "youvi$project",
                column: "KnxAddressStyleId",
                principalTable: "knx$address_style",
                principalColumn: "Id");
        }
    }
}
