/*
 * Adds a PluginDeviceSetup table and a PluginDeviceSetupDetail table to a MySQL schema, links
 * every Device row to a setup row, and seeds setup rows with IDs 0, 1 and 2. Up adds the Device
 * column with default 0, creates both tables, seeds row 1, and indexes the column. It then seeds
 * row 0 under a temporary session sql_mode, so that existing devices have a matching row before
 * the Device foreign key is added. Down undoes the schema changes in reverse dependency order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201007082055_AddPluginDeviceSetup")]
    public partial class AddPluginDeviceSetup : Migration
    {
        /// <summary>
        /// Order matters here: the Device column and its default come first, row 0 is seeded next,
        /// and only then is the Device foreign key added, because MySQL checks the constraint
        /// against the rows already in Device.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing Device row receives 0 here, so a PluginDeviceSetup row with ID 0 has
            // to exist before the foreign key to it is created.
            migrationBuilder.AddColumn<int>(
                name: "PluginDeviceSetupID",
                table: "Device",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateTable(
                name: "PluginDeviceSetup",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IsActive = table.Column<bool>(nullable: true),
                    GUID = table.Column<string>(nullable: true),
                    IsDeleted = table.Column<bool>(nullable: false),
                    CreationDate = table.Column<string>(nullable: true),
                    ActionDate = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PluginDeviceSetup", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "PluginDeviceSetupDetail",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IsActive = table.Column<bool>(nullable: true),
                    GUID = table.Column<string>(nullable: true),
                    IsDeleted = table.Column<bool>(nullable: false),
                    CreationDate = table.Column<string>(nullable: true),
                    ActionDate = table.Column<string>(nullable: true),
                    PluginDeviceSetupID = table.Column<int>(nullable: true),
                    ActionName = table.Column<string>(nullable: true),
                    ActionStatus = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PluginDeviceSetupDetail", x => x.ID);
                    // Restrict blocks deleting a setup row while detail rows still point at it; a
                    // null PluginDeviceSetupID is allowed and references nothing.
                    table.ForeignKey(
                        name: "FK_PluginDeviceSetupDetail_PluginDeviceSetup_PluginDeviceSetupID",
                        column: x => x.PluginDeviceSetupID,
                        principalTable: "PluginDeviceSetup",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                });
            // A nonzero explicit value in an auto-increment column is stored as given, so this row
            // needs no sql_mode change.
            migrationBuilder.InsertData(
                table: "PluginDeviceSetup",
                columns: new[] { "ID", "GUID", "IsDeleted" },
                values: new object[] { 1, "16677cf8-5518-4ec2-8c1d-36abc2f742dc", false });

            migrationBuilder.CreateIndex(
                name: "IX_Device_PluginDeviceSetupID",
                table: "Device",
                column: "PluginDeviceSetupID");
            // This is the row with ID 0 that the Device column default points at. It must be
            // inserted before the foreign key below.
            migrationBuilder.Sql("SET @old_sql_mode = @@SESSION.sql_mode; SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            // Without the NO_AUTO_VALUE_ON_ZERO mode set just above, MySQL treats an inserted 0 in
            // an auto-increment column as a request for the next generated value, so this row
            // would not get ID 0. NULLIF keeps CONCAT_WS from adding a leading comma when the
            // current mode is empty.
            migrationBuilder.InsertData(
                table: "PluginDeviceSetup",
                columns: new[] { "ID", "GUID", "IsDeleted" },
                values: new object[] { 0, "9f53f834-a344-495c-9fbb-1f049255b465", false });
            // Restores the mode saved in @old_sql_mode, so later statements on this connection
            // again treat an inserted 0 as generate-next.
            migrationBuilder.Sql("SET SESSION sql_mode = @old_sql_mode;");

            // With Cascade, deleting a PluginDeviceSetup row also deletes every Device row
            // referencing it, including all devices still on the default 0.
            migrationBuilder.AddForeignKey(
                name: "FK_Device_PluginDeviceSetup_PluginDeviceSetupID",
                table: "Device",
                column: "PluginDeviceSetupID",
                principalTable: "PluginDeviceSetup",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
            // No Device row references ID 2 at this point, so inserting it after the constraint
            // needs no special handling.
            migrationBuilder.InsertData(
                table: "PluginDeviceSetup",
                columns: new[] { "ID", "GUID", "IsDeleted" },
                values: new object[] { 2, "2a649528-8e18-4bce-ba79-7fff5a06cdb3", false });
        }

        /// <summary>
        /// Reverses Up. The Device foreign key is dropped before its index and column, and
        /// PluginDeviceSetupDetail is dropped before PluginDeviceSetup because the detail table's
        /// foreign key references the setup table. The seeded rows go with the dropped table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Device_PluginDeviceSetup_PluginDeviceSetupID",
                table: "Device");

            migrationBuilder.DropIndex(
                name: "IX_Device_PluginDeviceSetupID",
                table: "Device");

            migrationBuilder.DropColumn(
                name: "PluginDeviceSetupID",
                table: "Device");

            migrationBuilder.DropTable(
                name: "PluginDeviceSetupDetail");

            migrationBuilder.DropTable(
                name: "PluginDeviceSetup");
        }
    }
}
