/*
 * Changes a MySQL schema for the GalnotoEntities context through an Entity Framework Core
 * migration; Up applies the changes and Down reverts them. Up replaces ten single-column primary
 * keys with composite keys and remaps tinyint(1) flag columns from bool to byte with a default of
 * 0. It also edits two DeviceDisplay_MST column comments, removes the SiteId foreign key and index
 * from USR_Group_MST, and creates four tables, two of them joined by a cascading foreign key. Down
 * performs the inverse operations in reverse order. Operations run in the order they are added, so
 * each drop comes before the add that replaces it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before its supporting index IX_USR_Group_MST_SiteId,
            // because MySQL refuses to drop an index that a foreign key still needs.
            migrationBuilder.DropForeignKey(
                name: "FK_USR_Group_MST_Site_SiteId",
                table: "USR_Group_MST");

            // A table holds at most one primary key, so each old key is dropped here and its
            // composite replacement is added only after the column changes below. Between these
            // points the ten tables have no primary key at all.
            migrationBuilder.DropPrimaryKey(
                name: "PK_LargeDeviceDisplay_Settings_MST",
                table: "LargeDeviceDisplay_Settings_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupLoopSetupValue_MST",
                table: "GroupLoopSetupValue_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupDeviceDisplay_MST",
                table: "GroupDeviceDisplay_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GAS_Group_MST",
                table: "GAS_Group_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ENT_Group_MST",
                table: "ENT_Group_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DeviceDisplay_MST",
                table: "DeviceDisplay_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DemandResponse_MST",
                table: "DemandResponse_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DashBoardGroup_MST",
                table: "DashBoardGroup_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_CNT_Group_MST",
                table: "CNT_Group_MST");

            // The existing key on USR_Group_MST is named PK_Group_MST, so the drop must use that
            // name; it comes back further down as PK_USR_Group_MST.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Group_MST",
                table: "USR_Group_MST");

            // After Up, SiteId has neither this index nor its foreign key; Down recreates both
            // under the same names.
            migrationBuilder.DropIndex(
                name: "IX_USR_Group_MST_SiteId",
                table: "USR_Group_MST");

            // The SQL type stays tinyint(1); only the CLR mapping changes from bool to byte, so
            // the model reads the stored number instead of true or false. The added column default
            // means an insert that omits Compare stores 0.
            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "LargeDeviceDisplay_Settings_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "GroupLoopSetupValue_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            // ENT_Group_MST gets the same Compare remap, as do the DemandResponse_MST,
            // DashBoardGroup_MST, CNT_Group_MST, GAS_Group_MST and USR_Group_MST Compare columns
            // below.
            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "ENT_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            // Only the column comment changes here. Type, length 38, fixed width and nullability
            // are restated with their old values because MySQL's MODIFY COLUMN rewrites the whole
            // column definition.
            migrationBuilder.AlterColumn<string>(
                name: "UserId",
                table: "DeviceDisplay_MST",
                type: "char(38)",
                unicode: false,
                fixedLength: true,
                maxLength: 38,
                nullable: true,
                comment: "UserId is the owner of the device for which widget is created",
                oldClrType: typeof(string),
                oldType: "char(38)",
                oldUnicode: false,
                oldFixedLength: true,
                oldMaxLength: 38,
                oldNullable: true,
                oldComment: "ImageFile Id")
                .OldAnnotation("MySql:CharSet", "latin1");

            // Runs while DeviceDisplay_MST has no primary key, just before CreatedWidgetDeviceId
            // joins WidgetId in the composite key; the change itself only removes the column
            // comment.
            migrationBuilder.AlterColumn<int>(
                name: "CreatedWidgetDeviceId",
                table: "DeviceDisplay_MST",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "PRIMERY KEY OF THE CREATED WIDGET DEVICE");

            // HasError and IsSystemDevice get the same bool-to-byte remap as Compare, with 0
            // stored for inserts that leave them out.
            migrationBuilder.AlterColumn<byte>(
                name: "HasError",
                table: "DeviceDisplay_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "IsSystemDevice",
                table: "DeviceDisplay_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "DemandResponse_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "DashBoardGroup_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "CNT_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "GAS_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            migrationBuilder.AlterColumn<byte>(
                name: "Compare",
                table: "USR_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: (byte)0,
                oldClrType: typeof(bool));

            // Each new key contains the old key column plus more columns, so rows that were unique
            // before stay unique and these adds cannot fail on duplicates. For example, no two
            // rows could share DeviceDisplayId 5 before, so every (DeviceDisplayId,
            // SettingSequence) pair is already distinct.
            migrationBuilder.AddPrimaryKey(
                name: "PK_LargeDeviceDisplay_Settings_MST",
                table: "LargeDeviceDisplay_Settings_MST",
                columns: new[] { "DeviceDisplayId", "SettingSequence" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupLoopSetupValue_MST",
                table: "GroupLoopSetupValue_MST",
                columns: new[] { "GroupGuid", "LoopSerialNumber" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupDeviceDisplay_MST",
                table: "GroupDeviceDisplay_MST",
                columns: new[] { "GroupGUID", "DeviceDisplayID" });

            // GAS_Group_MST, ENT_Group_MST and CNT_Group_MST share the shape (UserId, GroupName,
            // Guid). One UserId, formerly limited to a single row, may now appear in several rows
            // that differ by GroupName or Guid.
            migrationBuilder.AddPrimaryKey(
                name: "PK_GAS_Group_MST",
                table: "GAS_Group_MST",
                columns: new[] { "UserId", "GroupName", "Guid" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_ENT_Group_MST",
                table: "ENT_Group_MST",
                columns: new[] { "UserId", "GroupName", "Guid" });

            // CreatedWidgetDeviceId, altered above, becomes the second key column, so a WidgetId
            // may now repeat once per distinct CreatedWidgetDeviceId.
            migrationBuilder.AddPrimaryKey(
                name: "PK_DeviceDisplay_MST",
                table: "DeviceDisplay_MST",
                columns: new[] { "WidgetId", "CreatedWidgetDeviceId" });

            // DemandResponse_MST and DashBoardGroup_MST use GroupGuid rather than GroupName as the
            // middle key column.
            migrationBuilder.AddPrimaryKey(
                name: "PK_DemandResponse_MST",
                table: "DemandResponse_MST",
                columns: new[] { "UserId", "GroupGuid", "Guid" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_DashBoardGroup_MST",
                table: "DashBoardGroup_MST",
                columns: new[] { "UserId", "GroupGuid", "Guid" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_CNT_Group_MST",
                table: "CNT_Group_MST",
                columns: new[] { "UserId", "GroupName", "Guid" });

            // GUID, the sole key column under the old PK_Group_MST, is now the last of three.
            migrationBuilder.AddPrimaryKey(
                name: "PK_USR_Group_MST",
                table: "USR_Group_MST",
                columns: new[] { "UserId", "GroupName", "GUID" });

            // This table is created before SHL_DeviceIcons, so its IconID foreign key cannot be
            // declared among this table's constraints. It is added at the end of Up, once both
            // tables exist. The table defaults to utf8mb4 while several text columns override it
            // with latin1.
            migrationBuilder.CreateTable(
                name: "SHL_DeviceBinarySensorSetup",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConfigId = table.Column<long>(type: "bigint", nullable: false, comment: "COnfigId of created Sensor Device"),
                    DeviceDetailGUID = table.Column<string>(type: "char(38)", unicode: false, fixedLength: true, maxLength: 38, nullable: false, collation: "latin1_swedish_ci")
                        .Annotation("MySql:CharSet", "latin1"),
                    Key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ValueWhenON = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    ValueWhenOFF = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    Color = table.Column<string>(type: "char(6)", unicode: false, fixedLength: true, maxLength: 6, nullable: true, collation: "latin1_swedish_ci")
                        .Annotation("MySql:CharSet", "latin1"),
                    ColorWhenON = table.Column<string>(type: "char(6)", unicode: false, fixedLength: true, maxLength: 6, nullable: true, collation: "latin1_swedish_ci")
                        .Annotation("MySql:CharSet", "latin1"),
                    IconID = table.Column<int>(type: "int", nullable: true, comment: "FK from SHL_DeviceIcons"),
                    Icon = table.Column<string>(type: "longblob", nullable: true, collation: "latin1_swedish_ci")
                        .Annotation("MySql:CharSet", "latin1"),
                    CreatedDateTime = table.Column<DateTime>(type: "datetime", nullable: false, comment: "Date and time of setup created", defaultValueSql: "CURRENT_TIMESTAMP"),
                    UpdatedDateTime = table.Column<DateTime>(type: "datetime", nullable: true, comment: "New Updated Date and time")
                },
                constraints: table =>
                {
                    // ID uses the IdentityColumn strategy, so MySQL assigns it on insert.
                    // CreatedDateTime fills from CURRENT_TIMESTAMP when an insert omits it, and
                    // UpdatedDateTime stays null until written. Color and ColorWhenON hold at most
                    // six latin1 characters.
                    table.PrimaryKey("PK_SHL_DeviceBinarySensorSetup", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Icon lookup rows that SHL_DeviceBinarySensorSetup.IconID refers to. Every column is
            // non-nullable, so each row needs an IconType of up to 50 characters, a Value of up to
            // 20 and the Icons payload.
            migrationBuilder.CreateTable(
                name: "SHL_DeviceIcons",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IconType = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false, comment: "Type of the icons used--> DeviceIcon, TankIcon etc.")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, comment: "Holds Icon names saved in App")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Icons = table.Column<string>(type: "longblob", nullable: false, comment: "Icon is Base64 string which has to be written to a file", collation: "latin1_swedish_ci")
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // The auto-increment ID here is the principal column the IconID foreign key
                    // points at.
                    table.PrimaryKey("PK_SHL_DeviceIcons", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // No foreign key in this migration touches this table. Name and UserID are longtext,
            // and MySQL can index such columns only with a prefix length.
            migrationBuilder.CreateTable(
                name: "TBLT_GRP_UserGroup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UserID = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // Id uses the IdentityColumn strategy, so MySQL numbers new rows on insert.
                    table.PrimaryKey("PK_TBLT_GRP_UserGroup", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike TBLT_GRP_UserGroup, this Id has no identity annotation, so every insert must
            // supply its own Id, and the primary key rejects a repeated value.
            migrationBuilder.CreateTable(
                name: "TBLT_GRP_UserPreference",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Guid = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UserID = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Preference = table.Column<string>(type: "longtext", nullable: false, collation: "latin1_general_ci")
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // Only Preference uses latin1 with the latin1_general_ci collation; Guid and
                    // UserID stay utf8mb4.
                    table.PrimaryKey("PK_TBLT_GRP_UserPreference", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index on IconID is created ahead of the constraint, under EF Core's IX_ name, so
            // MySQL uses it for the foreign key instead of adding an index of its own.
            migrationBuilder.CreateIndex(
                name: "IX_SHL_DeviceBinarySensorSetup_IconID",
                table: "SHL_DeviceBinarySensorSetup",
                column: "IconID");

            // With Cascade, deleting a SHL_DeviceIcons row also deletes every setup row whose
            // IconID points at it. For example, removing icon 7 removes all setup rows with IconID
            // 7. Rows with a null IconID are not bound by the constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_SHL_DeviceBinarySensorSetup_SHL_DeviceIcons_IconID",
                table: "SHL_DeviceBinarySensorSetup",
                column: "IconID",
                principalTable: "SHL_DeviceIcons",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, so neither SHL table is still linked to the other when
            // they are dropped.
            migrationBuilder.DropForeignKey(
                name: "FK_SHL_DeviceBinarySensorSetup_SHL_DeviceIcons_IconID",
                table: "SHL_DeviceBinarySensorSetup");

            // Dropping the four new tables discards any rows stored in them; Down does not
            // preserve that data.
            migrationBuilder.DropTable(
                name: "SHL_DeviceBinarySensorSetup");

            migrationBuilder.DropTable(
                name: "SHL_DeviceIcons");

            migrationBuilder.DropTable(
                name: "TBLT_GRP_UserGroup");

            migrationBuilder.DropTable(
                name: "TBLT_GRP_UserPreference");

            // Down removes the composite keys by the names Up gave them, including
            // PK_USR_Group_MST, before putting the single-column keys back.
            migrationBuilder.DropPrimaryKey(
                name: "PK_USR_Group_MST",
                table: "USR_Group_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LargeDeviceDisplay_Settings_MST",
                table: "LargeDeviceDisplay_Settings_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupLoopSetupValue_MST",
                table: "GroupLoopSetupValue_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GroupDeviceDisplay_MST",
                table: "GroupDeviceDisplay_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_GAS_Group_MST",
                table: "GAS_Group_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ENT_Group_MST",
                table: "ENT_Group_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DeviceDisplay_MST",
                table: "DeviceDisplay_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DemandResponse_MST",
                table: "DemandResponse_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DashBoardGroup_MST",
                table: "DashBoardGroup_MST");

            migrationBuilder.DropPrimaryKey(
                name: "PK_CNT_Group_MST",
                table: "CNT_Group_MST");

            // Compare is mapped back from byte to bool. The tinyint(1) type is unchanged, and
            // giving oldDefaultValue with no new default removes the 0 default that Up added.
            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "LargeDeviceDisplay_Settings_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "GroupLoopSetupValue_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "ENT_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            // Swaps the UserId column comment back and restates the latin1 character set on the
            // column.
            migrationBuilder.AlterColumn<string>(
                name: "UserId",
                table: "DeviceDisplay_MST",
                type: "char(38)",
                unicode: false,
                fixedLength: true,
                maxLength: 38,
                nullable: true,
                comment: "ImageFile Id",
                oldClrType: typeof(string),
                oldType: "char(38)",
                oldUnicode: false,
                oldFixedLength: true,
                oldMaxLength: 38,
                oldNullable: true,
                oldComment: "UserId is the owner of the device for which widget is created")
                .Annotation("MySql:CharSet", "latin1");

            // Puts back the column comment that Up removed; type and nullability stay as they are.
            migrationBuilder.AlterColumn<int>(
                name: "CreatedWidgetDeviceId",
                table: "DeviceDisplay_MST",
                type: "int",
                nullable: false,
                comment: "PRIMERY KEY OF THE CREATED WIDGET DEVICE",
                oldClrType: typeof(int),
                oldType: "int");

            // HasError and IsSystemDevice return to bool and lose their 0 default, matching the
            // Compare columns.
            migrationBuilder.AlterColumn<bool>(
                name: "HasError",
                table: "DeviceDisplay_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "IsSystemDevice",
                table: "DeviceDisplay_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "DemandResponse_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "DashBoardGroup_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "CNT_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "GAS_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            migrationBuilder.AlterColumn<bool>(
                name: "Compare",
                table: "USR_Group_MST",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint(1)",
                oldDefaultValue: (byte)0);

            // The USR_Group_MST key returns under its old name PK_Group_MST and covers GUID alone.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Group_MST",
                table: "USR_Group_MST",
                column: "GUID");

            // The narrower keys reject data that the composite keys allowed. For example, two rows
            // with DeviceDisplayId 5 and SettingSequence 1 and 2 would make this add fail, and so
            // would two USR_Group_MST rows sharing a GUID.
            migrationBuilder.AddPrimaryKey(
                name: "PK_LargeDeviceDisplay_Settings_MST",
                table: "LargeDeviceDisplay_Settings_MST",
                column: "DeviceDisplayId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupLoopSetupValue_MST",
                table: "GroupLoopSetupValue_MST",
                column: "GroupGuid");

            migrationBuilder.AddPrimaryKey(
                name: "PK_GroupDeviceDisplay_MST",
                table: "GroupDeviceDisplay_MST",
                column: "GroupGUID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_GAS_Group_MST",
                table: "GAS_Group_MST",
                column: "UserId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ENT_Group_MST",
                table: "ENT_Group_MST",
                column: "UserId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DeviceDisplay_MST",
                table: "DeviceDisplay_MST",
                column: "WidgetId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DemandResponse_MST",
                table: "DemandResponse_MST",
                column: "UserId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DashBoardGroup_MST",
                table: "DashBoardGroup_MST",
                column: "UserId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_CNT_Group_MST",
                table: "CNT_Group_MST",
                column: "UserId");

            // The index is created before the foreign key, so the constraint uses it under the
            // same name that Up drops.
            migrationBuilder.CreateIndex(
                name: "IX_USR_Group_MST_SiteId",
                table: "USR_Group_MST",
                column: "SiteId");

            // Restores the SiteId link to Site.ID with cascade delete, so removing a Site row
            // removes the USR_Group_MST rows that reference it. Adding the constraint fails if any
            // existing SiteId has no matching Site.ID.
            migrationBuilder.AddForeignKey(
                name: "FK_USR_Group_MST_Site_SiteId",
                table: "USR_Group_MST",
                column: "SiteId",
                principalTable: "Site",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
