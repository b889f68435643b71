/*
 * Renames dipogroup to youvidipogroup and makes Latitude, DipoGroupNumber and Adress not null. Up
 * replaces the direct foreign key to slotsettings with a join table, youvislotgroup, and creates
 * buildingoverviewconfig linked to youvidipogroup. The primary key, index and foreign key of
 * dipogroup are dropped before the rename, and the key is added again under the new name
 * afterwards. Down reverses this: it drops the two new tables, renames the table back, makes the
 * columns nullable, sets row 1's location fields to null and restores the old index and cascade
 * foreign key.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class CreatedNewDipoGroupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key must go first, before the index it relies on is dropped and before
            // the table is renamed.
            migrationBuilder.DropForeignKey(
                name: "FK_dipogroup_slotsettings_SlotSettingsId",
                table: "dipogroup");

            // The key is dropped so it can be re-created after the rename under the name
            // PK_youvidipogroup.
            migrationBuilder.DropPrimaryKey(
                name: "PK_dipogroup",
                table: "dipogroup");

            // The index can be dropped only now that no foreign key needs it.
            migrationBuilder.DropIndex(
                name: "IX_dipogroup_SlotSettingsId",
                table: "dipogroup");

            // Renaming keeps every row and its Id, so the seed row 1 updated below is still there.
            migrationBuilder.RenameTable(
                name: "dipogroup",
                newName: "youvidipogroup");

            // Latitude becomes not null, with 0.0 as the default for inserts that supply no value.
            migrationBuilder.AlterColumn<double>(
                name: "Latitude",
                table: "youvidipogroup",
                type: "double",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "double",
                oldNullable: true);

            // DipoGroupNumber keeps its varchar(214) type and only loses nullability.
            migrationBuilder.AlterColumn<string>(
                name: "DipoGroupNumber",
                table: "youvidipogroup",
                type: "varchar(214)",
                maxLength: 214,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(214)",
                oldMaxLength: 214,
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Adress becomes a not-null longtext column with an empty-string default.
            migrationBuilder.AlterColumn<string>(
                name: "Adress",
                table: "youvidipogroup",
                type: "longtext",
                nullable: false,
                defaultValue: "")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The key on Id is restored under the new table's name.
            migrationBuilder.AddPrimaryKey(
                name: "PK_youvidipogroup",
                table: "youvidipogroup",
                column: "Id");

            // In buildingoverviewconfig, HightlightElementClass starts as varchar(0) until
            // AddResizeForBuildingOverviewConfig widens it. YouviDipoGroupId is nullable, so a
            // configuration row may exist without a group.
            migrationBuilder.CreateTable(
                name: "buildingoverviewconfig",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PluginId = table.Column<int>(type: "int", nullable: false),
                    PluginName = table.Column<string>(type: "longtext", nullable: false),
                    ElementDescription = table.Column<string>(type: "longtext", nullable: false),
                    HightlightElementGa = table.Column<string>(type: "varchar(110)", maxLength: 110, nullable: false, defaultValue: ""),
                    HightlightElementClass = table.Column<string>(type: "varchar(0)", maxLength: 0, nullable: false, defaultValue: ""),
                    Id2DComponent = table.Column<string>(type: "longtext", nullable: false),
                    SelectComponentClass = table.Column<string>(type: "longtext", nullable: false),
                    OverviewPluginConfigIndex = table.Column<short>(type: "smallint", nullable: false, defaultValue: (short)0),
                    YouviDipoGroupId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is on Id; the Id values are generated by the identity
                    // column.
                    table.PrimaryKey("PK_buildingoverviewconfig", x => x.Id);
                    // Restrict means a youvidipogroup row cannot be deleted while configuration
                    // rows still reference it.
                    table.ForeignKey(
                        name: "FK_BuildingOverviewConfig_YouviDipoGroup",
                        column: x => x.YouviDipoGroupId,
                        principalTable: "youvidipogroup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // youvislotgroup links groups to slots and takes over from the
            // dipogroup-to-slotsettings foreign key dropped above.
            migrationBuilder.CreateTable(
                name: "youvislotgroup",
                columns: table => new
                {
                    YouviDipoGroupId = table.Column<int>(type: "int", nullable: false),
                    SlotSettingsId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets each group-and-slot pair appear only once.
                    table.PrimaryKey("PK_youviSlotGroup", x => new { x.YouviDipoGroupId, x.SlotSettingsId });
                    // Making SlotSettingsId unique means a slot belongs to at most one group,
                    // while a group may hold many slots.
                    table.UniqueConstraint("AK_youviSlotGroup_SlotSettingsId", x => x.SlotSettingsId);
                    // Restrict on the group side: a group cannot be deleted while it still has
                    // slot links.
                    table.ForeignKey(
                        name: "FK_youviSlotGroup_DipoGroupId",
                        column: x => x.YouviDipoGroupId,
                        principalTable: "youvidipogroup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the slot side: a slot cannot be deleted while it is still linked
                    // to a group.
                    table.ForeignKey(
                        name: "FK_youviSlotGroup_SlotSettingsId",
                        column: x => x.SlotSettingsId,
                        principalTable: "slotsettings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Seed row 1 gets empty strings and zero coordinates, values the new not-null columns
            // accept.
            migrationBuilder.UpdateData(
                table: "youvidipogroup",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Adress", "DipoGroupNumber", "Latitude", "Longitude" },
                values: new object[] { "", "", 0.0, 0.0 });

            // This index serves lookups through the foreign key from configuration rows to their
            // group.
            migrationBuilder.CreateIndex(
                name: "IX_BuildingOverviewConfig_YouviDipoGroupId",
                table: "buildingoverviewconfig",
                column: "YouviDipoGroupId");

            // An extra named index on SlotSettingsId, next to the unique constraint on the same
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_youviSlotGroup_SlotSettingsId",
                table: "youvislotgroup",
                column: "SlotSettingsId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The new tables are dropped first because they reference youvidipogroup and
            // slotsettings. The slot links stored in youvislotgroup are lost.
            migrationBuilder.DropTable(
                name: "buildingoverviewconfig");

            migrationBuilder.DropTable(
                name: "youvislotgroup");

            // The key is dropped before the rename so it can be re-created under its old name.
            migrationBuilder.DropPrimaryKey(
                name: "PK_youvidipogroup",
                table: "youvidipogroup");

            migrationBuilder.RenameTable(
                name: "youvidipogroup",
                newName: "dipogroup");

            // Latitude becomes nullable again.
            migrationBuilder.AlterColumn<double>(
                name: "Latitude",
                table: "dipogroup",
                type: "double",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "double");

            // DipoGroupNumber is nullable again and keeps its varchar(214) type.
            migrationBuilder.AlterColumn<string>(
                name: "DipoGroupNumber",
                table: "dipogroup",
                type: "varchar(214)",
                maxLength: 214,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(214)",
                oldMaxLength: 214)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Adress is nullable again, so the null written below is accepted.
            migrationBuilder.AlterColumn<string>(
                name: "Adress",
                table: "dipogroup",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // The key on Id is restored under the old table's name.
            migrationBuilder.AddPrimaryKey(
                name: "PK_dipogroup",
                table: "dipogroup",
                column: "Id");

            // This runs after the AlterColumn steps, so Latitude, DipoGroupNumber and Adress
            // accept null by now.
            migrationBuilder.UpdateData(
                table: "dipogroup",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Adress", "DipoGroupNumber", "Latitude", "Longitude" },
                values: new object[] { null, null, null, null });

            // The index is restored before the foreign key that relies on it.
            migrationBuilder.CreateIndex(
                name: "IX_dipogroup_SlotSettingsId",
                table: "dipogroup",
                column: "SlotSettingsId");

            // As before Up, deleting a slotsettings row again deletes the dipogroup rows that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_dipogroup_slotsettings_SlotSettingsId",
                table: "dipogroup",
                column: "SlotSettingsId",
                principalTable: "slotsettings",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
