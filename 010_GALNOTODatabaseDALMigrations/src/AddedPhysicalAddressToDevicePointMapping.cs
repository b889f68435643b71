/*
 * Adds an optional physicalAddress text column of up to nine characters to device_point_mapping,
 * and Down drops it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedPhysicalAddressToDevicePointMapping : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get NULL here, and any value longer than nine characters will not fit
            // the varchar(9) type.
            migrationBuilder.AddColumn<string>(
                name: "physicalAddress",
                table: "device_point_mapping",
                type: "varchar(9)",
                maxLength: 9,
                nullable: true,
                defaultValueSql: "NULL",
                comment: "12.12.254")
                .Annotation("MySql:CharSet", "utf8");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every address stored in it.
            migrationBuilder.DropColumn(
                name: "physicalAddress",
                table: "device_point_mapping");
        }
    }
}
