/*
 * Adds five optional VARCHAR(128) latin1 columns to knx_dev_hw_interface: four ipConfig slots and
 * knxSerialNumber. Down drops the same five columns, discarding whatever values they hold.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTableForCOTPConnectionMap : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing rows simply get NULL and the add succeeds on a
            // populated table; type and maxLength both say 128, so a 129-character value does not
            // fit.
            migrationBuilder.AddColumn<string>(
                name: "ipConfig1",
                table: "knx_dev_hw_interface",
                type: "VARCHAR(128)",
                maxLength: 128,
                nullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // ipConfig2 to ipConfig4 repeat ipConfig1's definition and differ only in the number
            // at the end of the name.
            migrationBuilder.AddColumn<string>(
                name: "ipConfig2",
                table: "knx_dev_hw_interface",
                type: "VARCHAR(128)",
                maxLength: 128,
                nullable: true)
                .Annotation("MySQL:Charset", "latin1");

            migrationBuilder.AddColumn<string>(
                name: "ipConfig3",
                table: "knx_dev_hw_interface",
                type: "VARCHAR(128)",
                maxLength: 128,
                nullable: true)
                .Annotation("MySQL:Charset", "latin1");

            migrationBuilder.AddColumn<string>(
                name: "ipConfig4",
                table: "knx_dev_hw_interface",
                type: "VARCHAR(128)",
                maxLength: 128,
                nullable: true)
                .Annotation("MySQL:Charset", "latin1");

            // knxSerialNumber uses the same type, length, nullability and charset as the ipConfig
            // columns.
            migrationBuilder.AddColumn<string>(
                name: "knxSerialNumber",
                table: "knx_dev_hw_interface",
                type: "VARCHAR(128)",
                maxLength: 128,
                nullable: true)
                .Annotation("MySQL:Charset", "latin1");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The names in Down must match Up exactly; the order of the five drops does not
            // matter, since this migration adds no index or key over these columns.
            migrationBuilder.DropColumn(
                name: "ipConfig1",
                table: "knx_dev_hw_interface");

            migrationBuilder.DropColumn(
                name: "ipConfig2",
                table: "knx_dev_hw_interface");

            migrationBuilder.DropColumn(
                name: "ipConfig3",
                table: "knx_dev_hw_interface");

            migrationBuilder.DropColumn(
                name: "ipConfig4",
                table: "knx_dev_hw_interface");

            migrationBuilder.DropColumn(
                name: "knxSerialNumber",
                table: "knx_dev_hw_interface");
        }
    }
}
