/*
 * Adds client grouping: a clientGroups table, a clientClientGroups join table linking panelClient
 * rows to groups, and a nullable clientGroupId column on entityGrants. Up drops the unique grant
 * index, adds the column, creates both tables, and then recreates the index with clientGroupId as
 * a fourth key column. Down undoes these steps in reverse order. Each direction also writes an iOS
 * app version into panelGeneral row 1.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddClientGroups : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is recreated below under the same name with a different column set, so the
            // old one has to be removed before that CreateIndex call.
            migrationBuilder.DropIndex(
                name: "IX_entityGrants_grantedTo_accessToEntityType_accessToEntityId",
                table: "entityGrants");

            // Nullable, so grant rows that already exist keep a null value and need no default.
            migrationBuilder.AddColumn<int>(
                name: "clientGroupId",
                table: "entityGrants",
                nullable: true);

            // ClientGroupId is an autoincrement key. Name is required and Remarks is optional.
            migrationBuilder.CreateTable(
                name: "clientGroups",
                columns: table => new
                {
                    ClientGroupId = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(nullable: false),
                    Remarks = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_clientGroups", x => x.ClientGroupId);
                });

            migrationBuilder.CreateTable(
                name: "clientClientGroups",
                columns: table => new
                {
                    ClientId = table.Column<int>(nullable: false),
                    ClientGroupId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets a client belong to many groups but to each group only
                    // once.
                    table.PrimaryKey("PK_clientClientGroups", x => new { x.ClientId, x.ClientGroupId });
                    // Cascade: deleting a group also deletes its membership rows, but not the
                    // clients themselves.
                    table.ForeignKey(
                        name: "FK_clientClientGroups_clientGroups_ClientGroupId",
                        column: x => x.ClientGroupId,
                        principalTable: "clientGroups",
                        principalColumn: "ClientGroupId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a panelClient row likewise removes all of its memberships. The
                    // principal column here is the lowercase clientId.
                    table.ForeignKey(
                        name: "FK_clientClientGroups_panelClient_ClientId",
                        column: x => x.ClientId,
                        principalTable: "panelClient",
                        principalColumn: "clientId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Only iOSAppVersion changes ("22.0.0" to "22.0.1"). iOSAppVersionCode is written as
            // 25 in both Up and Down.
            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                columns: new[] { "iOSAppVersion", "iOSAppVersionCode" },
                values: new object[] { "22.0.1", 25 });

            // This runs after clientGroupId exists. With four key columns, two grants that share
            // grantedTo, entity type and entity id but carry clientGroupId 3 and 4 are now both
            // allowed.
            migrationBuilder.CreateIndex(
                name: "IX_entityGrants_grantedTo_accessToEntityType_accessToEntityId",
                table: "entityGrants",
                columns: new[] { "grantedTo", "accessToEntityType", "accessToEntityId", "clientGroupId" },
                unique: true);

            // The primary key leads with ClientId, so this index serves lookups of members by
            // group.
            migrationBuilder.CreateIndex(
                name: "IX_clientClientGroups_ClientGroupId",
                table: "clientClientGroups",
                column: "ClientGroupId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The join table goes first because its foreign key references clientGroups.
            migrationBuilder.DropTable(
                name: "clientClientGroups");

            migrationBuilder.DropTable(
                name: "clientGroups");

            // The index covers clientGroupId, so it must be dropped before the column.
            migrationBuilder.DropIndex(
                name: "IX_entityGrants_grantedTo_accessToEntityType_accessToEntityId",
                table: "entityGrants");

            migrationBuilder.DropColumn(
                name: "clientGroupId",
                table: "entityGrants");

            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                columns: new[] { "iOSAppVersion", "iOSAppVersionCode" },
                values: new object[] { "22.0.0", 25 });

            // If rows differ only in their former clientGroupId, they are now duplicates, and
            // creating this three-column unique index fails.
            migrationBuilder.CreateIndex(
                name: "IX_entityGrants_grantedTo_accessToEntityType_accessToEntityId",
                table: "entityGrants",
                columns: new[] { "grantedTo", "accessToEntityType", "accessToEntityId" },
                unique: true);
        }
    }
}
