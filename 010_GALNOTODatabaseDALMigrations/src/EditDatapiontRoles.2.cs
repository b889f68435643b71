/*
 * An Entity Framework Core migration for a MySQL database that adds datapoint roles, role groups
 * and group-address icons to the schema. Up first adds a DatapointRoleId column to two existing
 * tables, then creates and seeds the DatapointRole table, then creates the group, link, mapping
 * and icon tables. It creates each principal table before any table whose foreign key points to
 * it, and inserts seed rows only after their referenced rows exist. Down removes everything Up
 * added in the reverse dependency order, dependents before the tables they reference.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20220526130337_EditDatapiontRoles")]
public partial class EditDatapiontRoles : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Existing rows receive 0, which matches the role row with Id 0 seeded below.
        migrationBuilder.AddColumn<int>(
            name: "DatapointRoleId",
            table: "DeviceValueChange",
            type: "int",
            nullable: false,
            defaultValue: 0);

        // As above, existing DataTelegram rows get 0.
        migrationBuilder.AddColumn<int>(
            name: "DatapointRoleId",
            table: "DataTelegram",
            type: "int",
            nullable: false,
            defaultValue: 0);

        // Created before the link and mapping tables, whose foreign keys reference its Id.
        migrationBuilder.CreateTable(
            name: "DatapointRole",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DatapointRole", x => x.Id);
            });

        // The current session mode is saved in a session variable so it can be put back after the
        // seed insert.
        migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode;");
        // Normally MySQL treats an inserted 0 in an auto-increment column as a request for the
        // next value; NO_AUTO_VALUE_ON_ZERO stores the 0 as given. NULLIF turns an empty mode into
        // NULL, which CONCAT_WS skips, so '' becomes 'NO_AUTO_VALUE_ON_ZERO' with no leading
        // comma, while 'STRICT_TRANS_TABLES' becomes 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'.
        migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
        // Ids are set explicitly and are not consecutive (0, 1, 4, 13); the link rows seeded
        // further down refer to 1, 4 and 13 by these exact values. Names are read from
        // ResourceReadWrite members when Up runs.
        migrationBuilder.InsertData(
            table: "DatapointRole",
            columns: new[] { "Id", "Name" },
            values: new object[,]
            {
                    { 0, ResourceReadWrite.Unknown },
                    { 1, ResourceReadWrite.DRI_Display },
                    { 4, ResourceReadWrite.DRI_State },
                    { 13, ResourceReadWrite.DRI_WriteUpdate }
            });
        // Must come after the insert; without it every later statement on this session would keep
        // the changed mode.
        migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

        // Nullable, so existing rows get NULL and no default value is needed.
        migrationBuilder.AddColumn<string>(
            name: "ColorDarkRgb",
            table: "ColorMappingType",
            type: "varchar(178)",
            maxLength: 178,
            nullable: true);

        // MinCount is required, while MaxCount and IsReadWriteGroup may be NULL. The seeded group
        // below fills both count columns with 1.
        migrationBuilder.CreateTable(
            name: "DatapointRoleGroup",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Name = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                Requirements = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                MinCount = table.Column<int>(type: "int", nullable: false),
                MaxCount = table.Column<int>(type: "int", nullable: true),
                IsReadWriteGroup = table.Column<bool>(type: "tinyint(1)", nullable: true),
                IsDefault = table.Column<bool>(type: "tinyint(1)", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DatapointRoleGroup", x => x.Id);
            });

        // Links groups to roles through its own surrogate Id; no unique constraint covers the
        // (group, role) pair, so the same pair can be stored more than once.
        migrationBuilder.CreateTable(
            name: "DatapointRoleGroupDR",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DatapointRoleGroupId = table.Column<int>(type: "int", nullable: false),
                DatapointRoleId = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DatapointRoleGroupDR", x => x.Id);
                // Deleting a role removes its link rows, and through the cascade on
                // DatapointRoleMapping also the mappings that point at those rows.
                table.ForeignKey(
                    name: "FK_DatapointRoleGroupDR_DatapointRole_DatapointRoleId",
                    column: x => x.DatapointRoleId,
                    principalTable: "DatapointRole",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Deleting a group likewise removes its link rows.
                table.ForeignKey(
                    name: "FK_DatapointRoleGroupDR_DatapointRoleGroup_DatapointRoleGroupId",
                    column: x => x.DatapointRoleGroupId,
                    principalTable: "DatapointRoleGroup",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        migrationBuilder.CreateTable(
            name: "DatapointRoleGroupPlugin",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DatapointRoleGroupId = table.Column<int>(type: "int", nullable: false),
                PluginId = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DatapointRoleGroupPlugin", x => x.Id);
                // No onDelete is given, so the builder default NoAction applies; in MySQL this
                // behaves like RESTRICT, so a group still referenced here cannot be deleted. The
                // name ends in '~' because it is cut to MySQL's 64-character identifier limit.
                table.ForeignKey(
                    name: "FK_DatapointRoleGroupPlugin_DatapointRoleGroup_DatapointRoleGro~",
                    column: x => x.DatapointRoleGroupId,
                    principalTable: "DatapointRoleGroup",
                    principalColumn: "Id");
                // Requires the Plugin table to exist already; deleting a plugin removes its rows
                // here.
                table.ForeignKey(
                    name: "FK_DatapointRoleGroupPlugin_Plugin_PluginId",
                    column: x => x.PluginId,
                    principalTable: "Plugin",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Created before GroupAddressIcon, which references it.
        migrationBuilder.CreateTable(
            name: "IconFolder",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Name = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_IconFolder", x => x.Id);
            });

        // Holds both a GroupAddress text column and a GroupAddressId key; only the Id column
        // carries a foreign key. Requires DatapointRoleGroupDR, created above, and the
        // GroupAddress table to exist.
        migrationBuilder.CreateTable(
            name: "DatapointRoleMapping",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                GroupAddress = table.Column<string>(type: "varchar(163)", maxLength: 163, nullable: false),
                GroupAddressId = table.Column<int>(type: "int", nullable: false),
                DatapointRoleGroupDRId = table.Column<int>(type: "int", nullable: false),
                DatapointRoleId = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DatapointRoleMapping", x => x.Id);
                // Deleting a link row removes the mappings that point to it.
                table.ForeignKey(
                    name: "FK_DatapointRoleMapping_DatapointRoleGroupDR_DatapointRoleGroup~",
                    column: x => x.DatapointRoleGroupDRId,
                    principalTable: "DatapointRoleGroupDR",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Deleting a role removes its mappings directly as well.
                table.ForeignKey(
                    name: "FK_DatapointRoleMapping_DatapointRole_DatapointRoleId",
                    column: x => x.DatapointRoleId,
                    principalTable: "DatapointRole",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Deleting a group address removes its mappings.
                table.ForeignKey(
                    name: "FK_DatapointRoleMapping_GroupAddress_GroupAddressId",
                    column: x => x.GroupAddressId,
                    principalTable: "GroupAddress",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        migrationBuilder.CreateTable(
            name: "GroupAddressIcon",
            columns: table => new
            {
                GroupAddressId = table.Column<int>(type: "int", nullable: false),
                ProjectId = table.Column<int>(type: "int", nullable: false),
                Name = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                Path = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                IconFolderId = table.Column<int>(type: "int", nullable: false),
                GroupAddressId1 = table.Column<int>(type: "int", nullable: true)
            },
            constraints: table =>
            {
                // The composite key allows at most one icon row per group address and project
                // pair.
                table.PrimaryKey("PK_GroupAddressIcon", x => new { x.GroupAddressId, x.ProjectId });
                // The link to GroupAddress goes through the nullable GroupAddressId1, not the key
                // column GroupAddressId. With no onDelete given it is NoAction, so a group address
                // still referenced here cannot be deleted, while rows with NULL are unaffected.
                table.ForeignKey(
                    name: "FK_GroupAddressIcon_GroupAddress_GroupAddressId1",
                    column: x => x.GroupAddressId1,
                    principalTable: "GroupAddress",
                    principalColumn: "Id");
                // Deleting a folder removes its icon rows.
                table.ForeignKey(
                    name: "FK_GroupAddressIcon_IconFolder_IconFolderId",
                    column: x => x.IconFolderId,
                    principalTable: "IconFolder",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Seeds one default group with Id 1 whose count range is exactly 1 to 1 and whose
        // IsReadWriteGroup is NULL. The Id is non-zero, so no session mode change is needed.
        migrationBuilder.InsertData(
            table: "DatapointRoleGroup",
            columns: new[] { "Id", "Description", "IsDefault", "IsReadWriteGroup", "MaxCount", "MinCount", "Name", "Requirements" },
            values: new object[,]
            {
                    { 1, ResourceReadWrite.DRDesc_MainValue, true, null, 1, 1, ResourceReadWrite.DR_MainValue, ResourceReadWrite.Bit16SigFigComFloatNormalApplicationReadWrite }
            });

        // Links group 1 to roles 1, 4 and 13. It must follow both seed inserts, because both
        // foreign keys on this table require the referenced rows to exist.
        migrationBuilder.InsertData(
            table: "DatapointRoleGroupDR",
            columns: new[] { "Id", "DatapointRoleGroupId", "DatapointRoleId" },
            values: new object[,]
            {
                    { 1, 1, 1 },
                    { 2, 1, 4 },
                    { 3, 1, 13 }
            });

        // This and the following indexes cover the foreign-key columns and give each index an
        // explicit name.
        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleGroupDR_DatapointRoleId",
            table: "DatapointRoleGroupDR",
            column: "DatapointRoleId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleGroupDR_DatapointRoleGroupId",
            table: "DatapointRoleGroupDR",
            column: "DatapointRoleGroupId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleGroupPlugin_DatapointRoleGroupId",
            table: "DatapointRoleGroupPlugin",
            column: "DatapointRoleGroupId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleGroupPlugin_PluginId",
            table: "DatapointRoleGroupPlugin",
            column: "PluginId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleMapping_DatapointRoleGroupDRId",
            table: "DatapointRoleMapping",
            column: "DatapointRoleGroupDRId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleMapping_DatapointRoleId",
            table: "DatapointRoleMapping",
            column: "DatapointRoleId");

        migrationBuilder.CreateIndex(
            name: "IX_DatapointRoleMapping_GroupAddressId",
            table: "DatapointRoleMapping",
            column: "GroupAddressId");

        migrationBuilder.CreateIndex(
            name: "IX_GroupAddressIcon_GroupAddressId1",
            table: "GroupAddressIcon",
            column: "GroupAddressId1");

        migrationBuilder.CreateIndex(
            name: "IX_GroupAddressIcon_IconFolderId",
            table: "GroupAddressIcon",
            column: "IconFolderId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Tables that hold foreign keys are dropped first: plugin links, mappings and icons go
        // before the link table, folders, roles and groups they reference.
        migrationBuilder.DropTable(
            name: "DatapointRoleGroupPlugin");

        migrationBuilder.DropTable(
            name: "DatapointRoleMapping");

        migrationBuilder.DropTable(
            name: "GroupAddressIcon");

        // Dropped only after DatapointRoleMapping, whose foreign key points to this table.
        migrationBuilder.DropTable(
            name: "DatapointRoleGroupDR");

        migrationBuilder.DropTable(
            name: "IconFolder");

        // Dropping the table also removes the rows seeded under NO_AUTO_VALUE_ON_ZERO, so no
        // separate delete is needed.
        migrationBuilder.DropTable(
            name: "DatapointRole");

        migrationBuilder.DropTable(
            name: "DatapointRoleGroup");

        // Any role ids stored in this column are lost when it is dropped.
        migrationBuilder.DropColumn(
            name: "DatapointRoleId",
            table: "DeviceValueChange");

        migrationBuilder.DropColumn(
            name: "DatapointRoleId",
            table: "DataTelegram");

        // Dropping the column discards any stored dark colour values.
        migrationBuilder.DropColumn(
            name: "ColorDarkRgb",
            table: "ColorMappingType");
    }
}
