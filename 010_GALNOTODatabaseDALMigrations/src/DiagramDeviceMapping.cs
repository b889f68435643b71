/*
 * Creates the devicePoint table, keyed by device address, system identifier and point identifier
 * together, with an optional link to io_shl_device, and seeds point classification group 5. Down
 * removes both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DiagramDeviceMapping : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // deviceIPAddress allows 15 characters, exactly the length of a dotted IPv4 address
            // such as 255.255.255.255.
            migrationBuilder.CreateTable(
                name: "devicePoint",
                columns: table => new
                {
                    deviceIPAddress = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    sysIdentifier = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    pointIdentifier = table.Column<string>(type: "varchar(128)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    ioShlId = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "NULL"),
                    channelId = table.Column<string>(type: "varchar(145)", maxLength: 145, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // Because of the three-part key, the same point identifier can repeat across
                    // systems or devices, but each combination can appear only once.
                    table.PrimaryKey("PRIMARY", x => new { x.deviceIPAddress, x.sysIdentifier, x.pointIdentifier });
                    // ioShlId may be NULL, so a point need not belong to a device. No delete
                    // action is given, so an io_shl_device row cannot be deleted while devicePoint
                    // rows still refer to it.
                    table.ForeignKey(
                        name: "fk_IOShlId_1",
                        column: x => x.ioShlId,
                        principalTable: "io_shl_device",
                        principalColumn: "idshldevice");
                })
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // The id 5 is set explicitly, so the insert fails if point_classification_group
            // already holds that key or the name Shl_Datapoint, which is unique there.
            migrationBuilder.InsertData(
                table: "point_classification_group",
                columns: new[] { "idint", "description", "name" },
                values: new object[] { 5, "", "Shl_Datapoint" });

            migrationBuilder.CreateIndex(
                name: "fk_ioShlId_idx",
                table: "devicePoint",
                column: "ioShlId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "devicePoint");

            migrationBuilder.DeleteData(
                table: "point_classification_group",
                keyColumn: "idint",
                keyValue: 5);
        }
    }
}
