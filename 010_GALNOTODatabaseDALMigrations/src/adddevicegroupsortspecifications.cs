/*
 * Creates the devicegroupsortspecification table, where each row holds a device group ID, a
 * sort-order name and a binary read specification. Down drops the table and its rows.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class adddevicegroupsortspecifications : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeviceGroupId has no foreign key here, so rows are not tied to any group table.
            // SortOrder holds up to 30 latin1 characters, and a MySQL blob column holds at most
            // 65,535 bytes.
            migrationBuilder.CreateTable(
                name: "devicegroupsortspecification",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceGroupId = table.Column<int>(type: "int", nullable: false),
                    SortOrder = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false),
                    ProtobufReadSpecification = table.Column<byte[]>(type: "blob", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicegroupsortspecification", x => x.ID);
                })
                .Annotation("MySql:CharSet", "latin1");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "devicegroupsortspecification");
        }
    }
}
