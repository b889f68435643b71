/*
 * Creates tblsipaccountsetup, keyed by a door intercom setup id plus a client id, and
 * tblsipaccount, whose rows each belong to one setup row through that same pair. The DbContext and
 * Migration attributes register the class with EF Core, and BuildTargetModel supplies its target
 * model. Down drops the child table before the parent, so the foreign key never blocks the drop.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124124625_AddSipAccountSetup")]
    public partial class AddSipAccountSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table is created first because the foreign key on tblsipaccount needs this
            // composite key to exist.
            migrationBuilder.CreateTable(
                name: "tblsipaccountsetup",
                columns: table => new
                {
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<ushort>(type: "smallint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // One row per pair: for example, setup 3 may appear once for client 1 and
                    // again for client 2.
                    table.PrimaryKey("PK_tblsipaccountsetup", x => new { x.DoorIntercomDeviceSetupId, x.ClientId });
                });

            migrationBuilder.CreateTable(
                name: "tblsipaccount",
                columns: table => new
                {
                    SipAccountIndex = table.Column<int>(type: "int", nullable: false),
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<ushort>(type: "smallint unsigned", nullable: false),
                    SipUsername = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    SipPassword = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    Enable = table.Column<int>(type: "int", nullable: false),
                    ForwardToLoudspeaker = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // SipAccountIndex alone is the key and has no value-generation annotation, so
                    // the database does not assign it.
                    table.PrimaryKey("PK_tblsipaccount", x => x.SipAccountIndex);
                    // Deleting a setup row cascades to its accounts. Any later drop of this
                    // constraint must quote the exact name, trailing tilde included.
                    table.ForeignKey(
                        name: "FK_tblsipaccount_tblsipaccountsetup_DoorIntercomDeviceSetupId_~",
                        columns: x => new { x.DoorIntercomDeviceSetupId, x.ClientId },
                        principalTable: "tblsipaccountsetup",
                        principalColumns: new[] { "DoorIntercomDeviceSetupId", "ClientId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // The index on the foreign-key pair serves lookups of a setup's accounts.
            migrationBuilder.CreateIndex(
                name: "IX_tblsipaccount_DoorIntercomDeviceSetupId_ClientId",
                table: "tblsipaccount",
                columns: new[] { "DoorIntercomDeviceSetupId", "ClientId" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table goes first, because tblsipaccountsetup cannot be dropped while this
            // foreign key still references it.
            migrationBuilder.DropTable(
                name: "tblsipaccount");

            migrationBuilder.DropTable(
                name: "tblsipaccountsetup");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618

            // Only the product version annotation is recorded, so the target model lists no
            // entities.
            modelBuilder.HasAnnotation("ProductVersion", "3.1.28");
#pragma warning restore 612, 618
        }
    }
}
