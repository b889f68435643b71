/*
 * An Entity Framework Core migration that reshapes the youviEventHistory table in a MySQL
 * database. Up drops the surrogate id key and the mqttClientId link, and makes five int columns
 * nullable. It then adds a nullable panelId column that references panels, makes eventId the
 * primary key, and re-creates three foreign keys without a cascade rule. Down reverses each step:
 * it removes panelId, makes those columns non-null with default 0, and restores id as an identity
 * key, mqttClientId and cascade deletes. In both directions, constraints and indexes are dropped
 * before the columns they cover and re-created only after the columns exist.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20221010114328_AddPanelIdInYouviEventHistoryTable")]
    public partial class AddPanelIdInYouviEventHistoryTable : Migration {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All four foreign keys are dropped before any column changes, so the referencing
            // columns can be altered or removed. The three that survive are added back at the end
            // with a different delete rule.
            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_mqtt_client_mqttClientId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_shl_devices_shlDeviceId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_youviConnections_youviConnectionId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_youviUsers_youviUserId",
                table: "youviEventHistory");

            // The old primary key sits on id and must go before id can be dropped. The new key on
            // eventId is added further down, after the column changes.
            migrationBuilder.DropPrimaryKey(
                name: "PK_youviEventHistory",
                table: "youviEventHistory");

            // This index covers mqttClientId, so it has to be removed before that column is
            // dropped.
            migrationBuilder.DropIndex(
                name: "IX_youviEventHistory_mqttClientId",
                table: "youviEventHistory");

            // Dropping id discards its stored values, and Down cannot bring them back.
            migrationBuilder.DropColumn(
                name: "id",
                table: "youviEventHistory");

            migrationBuilder.DropColumn(
                name: "mqttClientId",
                table: "youviEventHistory");

            // The new definition matches the old one in type, length, unicode flag and
            // nullability, so the column's shape does not change.
            migrationBuilder.AlterColumn<string>(
                name: "eventType",
                table: "youviEventHistory",
                type: "varchar(140)",
                maxLength: 140,
                unicode: false,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(140)",
                oldMaxLength: 140,
                oldNullable: true,
                oldUnicode: false);

            // youviUserId becomes nullable and existing values are kept. Down turns it back to
            // non-null with default 0.
            migrationBuilder.AlterColumn<int>(
                name: "youviUserId",
                table: "youviEventHistory",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<int>(
                name: "youviConnectionId",
                table: "youviEventHistory",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // permissionIdOnEvent and the two columns after it are relaxed to nullable in the same
            // way. Rows written after this migration may leave them empty.
            migrationBuilder.AlterColumn<int>(
                name: "permissionIdOnEvent",
                table: "youviEventHistory",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<int>(
                name: "method",
                table: "youviEventHistory",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<int>(
                name: "jsonrpcId",
                table: "youviEventHistory",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Like eventType, jsonrpcError keeps its varchar(184) non-unicode nullable shape in
            // both old and new form.
            migrationBuilder.AlterColumn<string>(
                name: "jsonrpcError",
                table: "youviEventHistory",
                type: "varchar(184)",
                maxLength: 184,
                unicode: false,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(184)",
                oldMaxLength: 184,
                oldNullable: true,
                oldUnicode: false);

            // panelId is nullable, so existing rows get NULL and no default value is needed.
            migrationBuilder.AddColumn<int>(
                name: "panelId",
                table: "youviEventHistory",
                type: "int",
                nullable: true);

            // eventId becomes the key, so the migration fails if existing rows hold duplicate
            // eventId values. The column must also be usable as a key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_youviEventHistory",
                table: "youviEventHistory",
                column: "eventId");

            // The index is created under a fixed name before the panels foreign key that uses it,
            // so Down can drop it by that name.
            migrationBuilder.CreateIndex(
                name: "IX_youviEventHistory_panelId",
                table: "youviEventHistory",
                column: "panelId");

            // No onDelete is passed here, so the library's default referential action applies
            // instead of Cascade. Rows with a NULL panelId satisfy the constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_panels_panelId",
                table: "youviEventHistory",
                column: "panelId",
                principalTable: "panels",
                principalColumn: "id");

            // This key is re-created without the Cascade rule that Down gives it. Deleting a
            // shl_devices row no longer removes its history rows through this key.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_shl_devices_shlDeviceId",
                table: "youviEventHistory",
                column: "shlDeviceId",
                principalTable: "shl_devices",
                principalColumn: "id");

            // The youviConnectionId column can now be NULL, and the key is re-created without
            // Cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_youviConnections_youviConnectionId",
                table: "youviEventHistory",
                column: "youviConnectionId",
                principalTable: "youviConnections",
                principalColumn: "id");

            // Same as the other two re-created keys: the default delete action applies, and NULL
            // youviUserId values are allowed.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_youviUsers_youviUserId",
                table: "youviEventHistory",
                column: "youviUserId",
                principalTable: "youviUsers",
                principalColumn: "id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up step by step: it removes the keys first, then the primary key and
            // index, and then the columns.
            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_panels_panelId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_shl_devices_shlDeviceId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_youviConnections_youviConnectionId",
                table: "youviEventHistory");

            migrationBuilder.DropForeignKey(
                name: "FK_youviEventHistory_youviUsers_youviUserId",
                table: "youviEventHistory");

            migrationBuilder.DropPrimaryKey(
                name: "PK_youviEventHistory",
                table: "youviEventHistory");

            // The panelId index is dropped only after the foreign key that used it is gone.
            migrationBuilder.DropIndex(
                name: "IX_youviEventHistory_panelId",
                table: "youviEventHistory");

            // Any panel references stored since Up ran are lost here.
            migrationBuilder.DropColumn(
                name: "panelId",
                table: "youviEventHistory");

            // Type, length and nullability stay the same. The OldAnnotation records that the
            // column currently carries the utf8mb4 charset annotation.
            migrationBuilder.AlterColumn<string>(
                name: "eventType",
                table: "youviEventHistory",
                type: "varchar(140)",
                maxLength: 140,
                unicode: false,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(140)",
                oldMaxLength: 140,
                oldNullable: true,
                oldUnicode: false)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The column is made non-null again, with 0 as its declared default.
            migrationBuilder.AlterColumn<int>(
                name: "youviUserId",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // youviConnectionId is handled the same way as youviUserId: it becomes non-null with
            // default 0.
            migrationBuilder.AlterColumn<int>(
                name: "youviConnectionId",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // permissionIdOnEvent, method and jsonrpcId follow the same non-null, default 0
            // pattern.
            migrationBuilder.AlterColumn<int>(
                name: "permissionIdOnEvent",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "method",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "jsonrpcId",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // jsonrpcError keeps its varchar(184) definition. Like eventType, it only records the
            // charset annotation as the old state.
            migrationBuilder.AlterColumn<string>(
                name: "jsonrpcError",
                table: "youviEventHistory",
                type: "varchar(184)",
                maxLength: 184,
                unicode: false,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(184)",
                oldMaxLength: 184,
                oldNullable: true,
                oldUnicode: false)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // id is re-added as a MySQL identity column. Values are generated by the database, so
            // they do not reproduce the ids dropped by Up.
            migrationBuilder.AddColumn<int>(
                name: "id",
                table: "youviEventHistory",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // mqttClientId comes back nullable and empty, because the links removed by Up were not
            // kept.
            migrationBuilder.AddColumn<int>(
                name: "mqttClientId",
                table: "youviEventHistory",
                type: "int",
                nullable: true);

            // The primary key moves back from eventId to id, once id exists again.
            migrationBuilder.AddPrimaryKey(
                name: "PK_youviEventHistory",
                table: "youviEventHistory",
                column: "id");

            // The index is recreated before the mqtt_client foreign key, under the name Up drops.
            migrationBuilder.CreateIndex(
                name: "IX_youviEventHistory_mqttClientId",
                table: "youviEventHistory",
                column: "mqttClientId");

            // No onDelete is given for this key, so the default action applies. The three keys
            // after it use Cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_mqtt_client_mqttClientId",
                table: "youviEventHistory",
                column: "mqttClientId",
                principalTable: "mqtt_client",
                principalColumn: "id");

            // Cascade means that deleting a shl_devices row also deletes the history rows that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_shl_devices_shlDeviceId",
                table: "youviEventHistory",
                column: "shlDeviceId",
                principalTable: "shl_devices",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Cascade comes back for youviConnections as well: removing a connection removes its
            // history rows.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_youviConnections_youviConnectionId",
                table: "youviEventHistory",
                column: "youviConnectionId",
                principalTable: "youviConnections",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Cascade is also restored for youviUsers, so deleting a user deletes that user's
            // event history.
            migrationBuilder.AddForeignKey(
                name: "FK_youviEventHistory_youviUsers_youviUserId",
                table: "youviEventHistory",
                column: "youviUserId",
                principalTable: "youviUsers",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
