/*
 * Creates the SIP tables tblSip and tblSipAccount and re-links tblUiConfiguration to door setups
 * through a (ClientId, Id) pair. The order matters. tblUiConfiguration first gets a ClientId
 * column, which is then filled from each row's setup. Only after that is the composite foreign key
 * added, because rows still holding 0 could fail it. The same steps add a DisableSipCalls flag to
 * setups.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddSipSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the link from tblsipaccountsetup to the setup table. No step here adds it
            // back.
            migrationBuilder.DropForeignKey("FK_tblsipaccountsetup_tbldoorintercomdevicesetup_DoorIntercomD~",
                "tblsipaccountsetup");

            // NOT NULL with a default of 0, so existing rows stay valid. The UPDATE below replaces
            // the 0s.
            migrationBuilder.AddColumn<ushort>(
                name: "ClientId",
                table: "tblUiConfiguration",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: (ushort)0);

            // Copies ClientId through the join on Id. For example, a row with
            // DoorIntercomDeviceSetupId 7 takes the ClientId of setup 7. Rows whose setup does not
            // exist keep 0.
            migrationBuilder.Sql("UPDATE tblUiConfiguration u JOIN tbldoorintercomdevicesetup d ON d.Id = u.DoorIntercomDeviceSetupId SET u.ClientId = d.ClientId");

            // The old single-column key is dropped so its name can be reused for the composite key
            // added near the end.
            migrationBuilder.DropForeignKey("FK_tblUiConfiguration_tbldoorintercomdevicesetup_DoorIntercomDevice~",
                "tblUiConfiguration");

            // Existing setups get DisableSipCalls 0.
            migrationBuilder.AddColumn<byte>(
                name: "DisableSipCalls",
                table: "tbldoorintercomdevicesetup",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.CreateTable(
                name: "tblSip",
                columns: table => new
                {
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<ushort>(type: "smallint unsigned", nullable: false),
                    SipIpBasePort = table.Column<int>(type: "int", nullable: false),
                    SipTlsBasePort = table.Column<int>(type: "int", nullable: false),
                    RegistrationDuration = table.Column<int>(type: "int", nullable: false),
                    RefreshTime = table.Column<int>(type: "int", nullable: false),
                    LocalFreeTime = table.Column<int>(type: "int", nullable: false),
                    SipFederalCert = table.Column<string>(type: "varchar(2048)", maxLength: 2048, nullable: true),
                    SipFederalKey = table.Column<string>(type: "varchar(4096)", maxLength: 4096, nullable: true)
                },
                constraints: table =>
                {
                    // Keyed by the setup id alone, so each setup has at most one tblSip row.
                    table.PrimaryKey("PK_tblSip", x => x.DoorIntercomDeviceSetupId);
                    // This alternate key gives the two-column foreign key on tblSipAccount a
                    // unique target, which the one-column primary key cannot provide.
                    table.UniqueConstraint("AK_tblSip_DoorIntercomDeviceSetupId_ClientId", x => new { x.DoorIntercomDeviceSetupId, x.ClientId });
                });

            // SipAccountIndex is an identity column, so the database assigns it on insert.
            migrationBuilder.CreateTable(
                name: "tblSipAccount",
                columns: table => new
                {
                    SipAccountIndex = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DoorIntercomDeviceSetupId = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<ushort>(type: "smallint unsigned", nullable: false),
                    SipUsername = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    SipPassword = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    Enable = table.Column<int>(type: "int", nullable: false),
                    ForwardToLoudspeaker = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblSipAccount", x => x.SipAccountIndex);
                    // Deleting a tblSip row deletes its accounts.
                    table.ForeignKey(
                        name: "FK_tblSipAccount_tblSip_DoorIntercomDeviceSetupId_~",
                        columns: x => new { x.DoorIntercomDeviceSetupId, x.ClientId },
                        principalTable: "tblSip",
                        principalColumns: new[] { "DoorIntercomDeviceSetupId", "ClientId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Every (ClientId, DoorIntercomDeviceSetupId) in tblUiConfiguration must now match a
            // setup's (ClientId, Id), and adding the key fails if any row does not. NoAction
            // refuses to delete a setup that is still referenced.
            migrationBuilder.AddForeignKey(
                name: "FK_tblUiConfiguration_tbldoorintercomdevicesetup_DoorIntercomDevice~",
                table: "tblUiConfiguration",
                columns: new[] { "ClientId", "DoorIntercomDeviceSetupId" },
                principalTable: "tbldoorintercomdevicesetup",
                principalColumns: new[] { "ClientId", "Id" },
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.CreateIndex(
                name: "IX_tblSipAccount_DoorIntercomDeviceSetupId_ClientId",
                table: "tblSipAccount",
                columns: new[] { "DoorIntercomDeviceSetupId", "ClientId" });
        }
    }
}
