/*
 * Reworks foreign keys across the MySQL schema of the YouviEntities context and adds one lookup
 * table, TblMediaSourceType. Up drops the affected constraints, creates the new table, then
 * re-creates the constraints: all but three use cascade delete, several get src_media, src_device
 * or table-prefixed names, src_media.ConferenceID moves from conferencesystem_source to
 * ConferenceEntries, and src_media gains a link to TblMediaSourceType. Down drops what Up added,
 * drops the table, and re-creates every constraint name Up had dropped, each with Restrict on
 * delete. In both directions every drop runs before any add, because a constraint name can be
 * re-used only once the old constraint is gone, and src_media can reference TblMediaSourceType
 * only while that table exists. EF Core's migrator finds this class for the YouviEntities context
 * through its attributes and calls Up or Down with a MigrationBuilder that turns these calls into
 * MySQL DDL.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL requires foreign key names to be unique within a database and cannot change a
            // constraint's ON DELETE rule in place, so each constraint whose rule or name changes
            // is dropped here and added again further down. Dropping a constraint leaves its
            // column, its data and the index MySQL built for it in place. MySQL commits each DDL
            // statement on its own, so if an add below fails, the drops already run stay applied
            // and the schema is left between the two states.
            migrationBuilder.DropForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_source_source_id",
                table: "conferencesystem_media");

            // conferencesystem_media carries one constraint per parent table, and both come back
            // below with cascade delete, so a media row will disappear when either its source row
            // or its data row is deleted.
            migrationBuilder.DropForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_data_data_id",
                table: "conferencesystem_media");

            // Both WebServicesConfiguration constraints are re-created under the same names with a
            // new delete rule. Their order among the drops has no effect, since a drop only needs
            // the constraint to exist.
            migrationBuilder.DropForeignKey(
                name: "FK_WebServicesConfiguration_mmtypes_MMTypeID",
                table: "WebServicesConfiguration");

            migrationBuilder.DropForeignKey(
                name: "FK_WebServicesConfiguration_WebServicesCfgTypes_WebServicesCfgTypeID",
                table: "WebServicesConfiguration");

            // UserGroupDevice is the first of several tables whose link to TblDevice.Id is
            // replaced here. After Up, deleting a device reaches each of these tables through
            // cascades.
            migrationBuilder.DropForeignKey(
                name: "FK_UserGroupDevice_TblDevice_ShlDeviceID",
                table: "UserGroupDevice");

            // TblVideoWall loses all three of its outgoing constraints here. Each returns with
            // cascade, so a wall row lives only as long as its matrix output, its cron setting and
            // its wall type row.
            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_shlmatrixmatrixoutputs_ShlMatrixOutputsID",
                table: "TblVideoWall");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_TblCronSetting_CronSettingId",
                table: "TblVideoWall");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_TblVideoWallType_TypeId",
                table: "TblVideoWall");

            // The link from TblVideoWallInstance to TblVideoWall is dropped in the same pass as
            // the wall's own constraints. The drops do not depend on one another, unlike the adds,
            // each of which checks existing rows.
            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWallInstance_TblVideoWall_VideoWallId",
                table: "TblVideoWallInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoGroupInstance_TblCronSetting_CronSettingId",
                table: "TblVideoGroupInstance");

            // Both ShlLicenseFeature links, from TblStreams and from TblStreamGroup, are replaced
            // so that removing a license feature row later also removes the streams and stream
            // groups that name it.
            migrationBuilder.DropForeignKey(
                name: "FK_TblStreams_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreams");

            migrationBuilder.DropForeignKey(
                name: "FK_TblStreamGroup_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreamGroup");

            // TblCronSetting is the principal for six of the constraints handled here: video
            // walls, video group instances, showcase instances, showcases, playlists and layouts.
            // This drop and its neighbours free those names for their cascade re-adds.
            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcaseInstance_TblCronSetting_CronSettingId",
                table: "TblShowcaseInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcase_TblCronSetting_CronSettingId",
                table: "TblShowcase");

            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcase_ShlMatrixMatrixOutputs_ShlMatrixOutputsId",
                table: "TblShowcase");

            // This name does not include a principal table. The re-add keeps the exact string,
            // because Down looks the constraint up by name.
            migrationBuilder.DropForeignKey(
                name: "FK_TblScreenSetup_ShlDeviceID",
                table: "TblScreenSetup");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreenSetup_shltabletype_ShlMatrixOutputsTableTypeID",
                table: "TblScreenSetup");

            // Of the four TblScreens constraints dropped here, the ones on ShlMatrixOutputsID and
            // ScreenSetupID return with cascade. The ones on VideoWallID and VideoWallInstanceID
            // return with no delete rule given.
            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_ShlMatrixOutputsID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblScreenSetup_ScreenSetupID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblVideoWall_VideoWallID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblVideoWallInstance_VideoWallInstanceID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblPlaylist_TblCronSetting_CronSettingId",
                table: "TblPlaylist");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayout_TblCronSetting_CronSettingId",
                table: "TblLayout");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayout_ShlVerticalMatrixOutputs_ShlVerticalMatrixOutputsId",
                table: "TblLayout");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayoutInstance_TblLayout_LayoutId",
                table: "TblLayoutInstance");

            // Three TblDevice constraints on lookup tables (connection type, device model, device
            // type) are replaced in a row. More TblDevice constraints follow lower in this list,
            // and all of them are dropped before any TblDevice constraint is re-added.
            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlConnectionType_ConnectionTypeId",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_TblDeviceModel_DeviceModelId",
                table: "TblDevice");

            // The constraint on TblDevice.ShlDeviceTypeID keeps its shldevice_ name. A second
            // constraint, on the column spelled ShlDeviceTypeId, is dropped further down. Both are
            // re-added as separate constraints under their own names.
            migrationBuilder.DropForeignKey(
                name: "FK_shldevice_shldevicetype1_ShlDeviceTypeID",
                table: "TblDevice");

            // Conference instances and the Tbl_Conference_Streams link rows are freed here so they
            // can come back tied by cascade to their TblConference and TblStreams parents.
            migrationBuilder.DropForeignKey(
                name: "FK_TblConferenceInstance_TblConference_ConferenceId",
                table: "TblConferenceInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_Tbl_Conference_Streams_TblConference_ConferenceId",
                table: "Tbl_Conference_Streams");

            migrationBuilder.DropForeignKey(
                name: "FK_Tbl_Conference_Streams_TblStreams_StreamsId",
                table: "Tbl_Conference_Streams");

            // Up does not re-create the two src_media constraints with the shlmediaource prefix.
            // Their columns get new constraints named with the src_media prefix instead.
            migrationBuilder.DropForeignKey(
                name: "FK_shlmediaource_conferencesystem_source_ConferenceSystemID",
                table: "src_media");

            // As Down re-creates it, this constraint ties src_media.ConferenceID to
            // conferencesystem_source.source_id. It must be gone before ConferenceID can point at
            // ConferenceEntries; otherwise both checks would apply to the same column.
            migrationBuilder.DropForeignKey(
                name: "FK_shlmediaource_conferencesystem_source_ShlConferenceID",
                table: "src_media");

            // ShlSourceDevice references its own table through NextConferenceSystemID. The
            // constraint is dropped and re-added like the others and returns with cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlSourceDevice_shlsourcedevice_NextConferenceSystemID",
                table: "ShlSourceDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlSourceDevice_ShlSrcDeviceType_ShlSrcDeviceTypeID",
                table: "ShlSourceDevice");

            // shldevices2inputs.ShlDeviceId carries two constraints: this one and the
            // shldevice2inputs-named one dropped further down. Up re-creates only this name, so
            // the column has a single constraint afterwards.
            migrationBuilder.DropForeignKey(
                name: "FK_shldevices2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceUser_TblDevice_ShlDeviceID",
                table: "DeviceUser");

            // TblDevice.ShlSourceGroupId refers to ShlSourceDevice rows. This drop, together with
            // the src_device and shlsource2state drops that follow, clears the constraints that
            // point into ShlSourceDevice.
            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlSourceDevice_ShlSourceGroupId",
                table: "TblDevice");

            // The src_device constraints still carry the shlsource prefix. Up re-adds them on the
            // same columns with src_device names, so Down must drop the new names and restore
            // these.
            migrationBuilder.DropForeignKey(
                name: "FK_shlsource_ShlSourceDevice_ShlSourceDeviceID",
                table: "src_device");

            migrationBuilder.DropForeignKey(
                name: "FK_shlsource2state_ShlSourceDevice_SourceID",
                table: "shlsource2state");

            migrationBuilder.DropForeignKey(
                name: "FK_shlsource_TblDevice_DeviceID",
                table: "src_device");

            // Up re-creates this one on the column written ShlUiTableSourceID against
            // ShlUiTableSource. Down restores this name on that same column and principal.
            migrationBuilder.DropForeignKey(
                name: "FK_shlsource_shltablesource_ShlUiTablesourcesID",
                table: "src_device");

            // shllocationstate is the principal for both shlsource2state.StateID and
            // shldevice2state.ShlLocationStateID. Both constraints are replaced, so removing a
            // location state later removes the link rows in both tables.
            migrationBuilder.DropForeignKey(
                name: "FK_shlsource2state_shllocationstate_StateID",
                table: "shlsource2state");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlUiTablesources_UiTablesourcesId",
                table: "TblDevice");

            // shldevice2state links TblDevice rows to location states. Its two constraints are
            // dropped as a pair and come back as a pair.
            migrationBuilder.DropForeignKey(
                name: "FK_shldevice2state_TblDevice_DeviceID",
                table: "shldevice2state");

            migrationBuilder.DropForeignKey(
                name: "FK_shldevice2state_shllocationstate_ShlLocationStateID",
                table: "shldevice2state");

            // This is the second constraint on shldevices2inputs.ShlDeviceId. It is dropped here
            // and has no counterpart among Up's adds, but Down re-creates it.
            migrationBuilder.DropForeignKey(
                name: "FK_shldevice2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs");

            // The ShlVerticalMatrixInputs constraints still use the VerticalMatrixDevices prefix.
            // Up re-adds them named after the table, on the same columns and principals.
            migrationBuilder.DropForeignKey(
                name: "FK_VerticalMatrixDevices_TblDevice_ShlDeviceID",
                table: "ShlVerticalMatrixInputs");

            migrationBuilder.DropForeignKey(
                name: "FK_VerticalMatrixDevices_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "ShlVerticalMatrixInputs");

            // shlverticalmatrixusers2 has two constraints with the VerticalMatrix_Users prefix.
            // Their replacements use the ShlVerticalMatrixUsers2Outputs prefix.
            migrationBuilder.DropForeignKey(
                name: "FK_VerticalMatrix_Users_ShlVerticalCrosspointID",
                table: "shlverticalmatrixusers2");

            migrationBuilder.DropForeignKey(
                name: "FK_VerticalMatrix_Users_TblVerticalMatrixUsersID",
                table: "shlverticalmatrixusers2");

            // TblDevice.ShlVerticalMatrixID and DeviceUser.TblVerticalMatrixUsersID keep their
            // names across this migration; only their delete rule changes.
            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceUser_TblVerticalMatrixUsers_TblVerticalMatrixUsersID",
                table: "DeviceUser");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_shldevicetype1_ShlDeviceTypeId",
                table: "TblDevice");

            // TblDevice points at ShlConferenceModerator, and ShlConferenceModeratorStacks points
            // at both TblDevice and ShlConferenceModerator. All three constraints are cleared
            // before any of them returns.
            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlConferenceModerator_ConferenceModeratorId",
                table: "TblDevice");

            // Up renames both ShlConferenceModeratorStacks constraints to names built from the
            // table, the principal and the column.
            migrationBuilder.DropForeignKey(
                name: "FK_ConferenceModerator_Devices_ShlDeviceId",
                table: "ShlConferenceModeratorStacks");

            migrationBuilder.DropForeignKey(
                name: "FK_ConferenceModerator_Stacks_ShlConferenceModeratorStackId",
                table: "ShlConferenceModeratorStacks");

            // The TblInstructions constraints are the last drops, and their replacements take the
            // TblInstructions prefix. Once they are gone, all drops are done and the create and
            // the adds can run.
            migrationBuilder.DropForeignKey(
                name: "FK_Instructions_Themes_InstructionModalTheme_Id",
                table: "TblInstructions");

            migrationBuilder.DropForeignKey(
                name: "FK_Instructions_ShlInstructionIcons_ShlInstructionIcon_Id",
                table: "TblInstructions");

            // TblMediaSourceType is created after the drops and before the adds because the
            // src_media constraint on MediaSourceTypeId, added below, names it as principal and
            // would fail if the table did not exist yet. Id is AUTO_INCREMENT through the MySQL
            // provider's IdentityColumn strategy. Name holds at most 80 characters in utf8mb3,
            // which is up to 240 bytes, and utf8mb3 cannot store four-byte characters such as
            // emoji. CreationDate and ModifiedDate are non-null MySQL timestamp columns with no
            // declared default, and timestamp covers a narrower range than DateTime.
            migrationBuilder.CreateTable(
                name: "TblMediaSourceType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(80) CHARACTER SET utf8mb3", maxLength: 80, nullable: false),
                    CreationDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    ModifiedDate = table.Column<DateTime>(type: "timestamp", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    LinkedTo = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key also provides the index MySQL requires on an AUTO_INCREMENT
                    // column; without a key on Id the create would be refused.
                    table.PrimaryKey("PK_TblMediaSourceType", x => x.Id);
                    // CreatedBy is nullable, so a type row may have no creator. No onDelete is
                    // given, so the rule is NoAction, which MySQL enforces like Restrict. If user
                    // 5 is the CreatedBy of any type row, deleting user 5 fails until that value
                    // is cleared or changed.
                    table.ForeignKey(
                        name: "FK_TblMediaSourceType_TblUser_CreatedBy",
                        column: x => x.CreatedBy,
                        principalTable: "TblUser",
                        principalColumn: "Id");
                    // ModifiedBy links to the same TblUser.Id as CreatedBy, so one row can hold
                    // two references to a single user, and that user can be deleted only when
                    // neither column names it. Both constraints go away with the table when Down
                    // drops it.
                    table.ForeignKey(
                        name: "FK_TblMediaSourceType_TblUser_ModifiedBy",
                        column: x => x.ModifiedBy,
                        principalTable: "TblUser",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each constraint is re-created from here on. MySQL checks existing rows when a
            // constraint is added, so any non-null column value with no matching principal makes
            // that add fail. With cascade, deleting the conferencesystem_source row with source_id
            // 7 also deletes every conferencesystem_media row whose source_id is 7, in the same
            // statement.
            migrationBuilder.AddForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_source_source_id",
                table: "conferencesystem_media",
                column: "source_id",
                principalTable: "conferencesystem_source",
                principalColumn: "source_id",
                onDelete: ReferentialAction.Cascade);

            // With two cascading parents, a conferencesystem_media row is removed by whichever of
            // its source row or data row is deleted first.
            migrationBuilder.AddForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_data_data_id",
                table: "conferencesystem_media",
                column: "data_id",
                principalTable: "conferencesystem_data",
                principalColumn: "data_id",
                onDelete: ReferentialAction.Cascade);

            // Deleting an mmtypes row now removes every WebServicesConfiguration row whose
            // MMTypeID names it, where Down's Restrict would refuse the delete.
            migrationBuilder.AddForeignKey(
                name: "FK_WebServicesConfiguration_mmtypes_MMTypeID",
                table: "WebServicesConfiguration",
                column: "MMTypeID",
                principalTable: "mmtypes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This is WebServicesConfiguration's second cascading parent: deleting either parent
            // removes the configuration row.
            migrationBuilder.AddForeignKey(
                name: "FK_WebServicesConfiguration_WebServicesCfgTypes_WebServicesCfgTypeID",
                table: "WebServicesConfiguration",
                column: "WebServicesCfgTypeID",
                principalTable: "WebServicesCfgTypes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This is the first of eight cascades from TblDevice.Id added here, into
            // UserGroupDevice, TblScreenSetup, shldevices2inputs, DeviceUser, src_device,
            // shldevice2state, ShlVerticalMatrixInputs and ShlConferenceModeratorStacks. Deleting
            // one device removes its rows in all of them in one statement.
            migrationBuilder.AddForeignKey(
                name: "FK_UserGroupDevice_TblDevice_ShlDeviceID",
                table: "UserGroupDevice",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // shlmatrixmatrixoutputs is the principal for both TblVideoWall and TblScreens
            // (through ShlMatrixOutputsID), so deleting an output removes its walls and its
            // screens directly. Each wall deletion is then checked against the
            // TblScreens.VideoWallID constraint, which does not cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_shlmatrixmatrixoutputs_ShlMatrixOutputsID",
                table: "TblVideoWall",
                column: "ShlMatrixOutputsID",
                principalTable: "shlmatrixmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // TblCronSetting is the principal for six cascades added in this method: TblVideoWall,
            // TblVideoGroupInstance, TblShowcaseInstance, TblShowcase, TblPlaylist and TblLayout.
            // Deleting one cron setting can therefore spread widely; for example, its layouts go,
            // and their TblLayoutInstance rows follow through the layout cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_TblCronSetting_CronSettingId",
                table: "TblVideoWall",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a TblVideoWallType row cascades into TblVideoWall. If wall 4 has that type
            // and screen 20 has VideoWallID 4, the TblScreens constraint with no delete rule
            // refuses the wall delete, and the whole type delete fails with it.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_TblVideoWallType_TypeId",
                table: "TblVideoWall",
                column: "TypeId",
                principalTable: "TblVideoWallType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Wall instances follow their wall by cascade. A screen that points at an instance
            // through VideoWallInstanceID blocks that step, so a wall whose instance is still used
            // by a screen cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWallInstance_TblVideoWall_VideoWallId",
                table: "TblVideoWallInstance",
                column: "VideoWallId",
                principalTable: "TblVideoWall",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a cron setting deletes the video group instances that name it.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoGroupInstance_TblCronSetting_CronSettingId",
                table: "TblVideoGroupInstance",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlLicenseFeature cascades into TblStreams, and TblStreams cascades into
            // Tbl_Conference_Streams. Removing one license feature therefore removes its streams
            // and then those streams' conference links, a two-step chain.
            migrationBuilder.AddForeignKey(
                name: "FK_TblStreams_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreams",
                column: "ShlLicenseFeatureID",
                principalTable: "ShlLicenseFeature",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Stream groups are tied to the same license feature table, so both removals happen in
            // the one delete of the feature row.
            migrationBuilder.AddForeignKey(
                name: "FK_TblStreamGroup_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreamGroup",
                column: "ShlLicenseFeatureID",
                principalTable: "ShlLicenseFeature",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Showcase instances reference TblCronSetting directly, as showcases do in the next
            // constraint. Each is removed when its own cron setting row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcaseInstance_TblCronSetting_CronSettingId",
                table: "TblShowcaseInstance",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcase_TblCronSetting_CronSettingId",
                table: "TblShowcase",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Showcases also cascade from their matrix output, so a showcase goes when either its
            // cron setting or its output row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcase_ShlMatrixMatrixOutputs_ShlMatrixOutputsId",
                table: "TblShowcase",
                column: "ShlMatrixOutputsId",
                principalTable: "ShlMatrixMatrixOutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Devices cascade into screen setups, and screen setups cascade into TblScreens
            // through ScreenSetupID. For example, if device 3 owns setup 10, which has screens 100
            // and 101, deleting device 3 removes setup 10 and both screens.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreenSetup_ShlDeviceID",
                table: "TblScreenSetup",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlTabletype rows now cascade into the screen setups that use them, and from there
            // into those setups' screens.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreenSetup_shltabletype_ShlMatrixOutputsTableTypeID",
                table: "TblScreenSetup",
                column: "ShlMatrixOutputsTableTypeID",
                principalTable: "ShlTabletype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // A screen cascades from its matrix output as well as from its screen setup, which
            // gives two cascade paths into TblScreens. MySQL accepts this, and a screen is removed
            // by whichever parent is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_ShlMatrixOutputsID",
                table: "TblScreens",
                column: "ShlMatrixOutputsID",
                principalTable: "shlmatrixmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblScreenSetup_ScreenSetupID",
                table: "TblScreens",
                column: "ScreenSetupID",
                principalTable: "TblScreenSetup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so EF Core uses NoAction, which MySQL enforces like Restrict:
            // a TblVideoWall row cannot be deleted while a screen's VideoWallID names it. This
            // also applies when the wall delete comes from a cascade out of TblCronSetting,
            // TblVideoWallType or shlmatrixmatrixoutputs, and then the original delete fails as a
            // whole.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblVideoWall_VideoWallID",
                table: "TblScreens",
                column: "VideoWallID",
                principalTable: "TblVideoWall",
                principalColumn: "Id");

            // VideoWallInstanceID gets the same NoAction rule. Because instances cascade from
            // their wall, screen 21 with VideoWallInstanceID 9 blocks deletion of instance 9 and,
            // through it, of the wall that owns instance 9.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblVideoWallInstance_VideoWallInstanceID",
                table: "TblScreens",
                column: "VideoWallInstanceID",
                principalTable: "TblVideoWallInstance",
                principalColumn: "Id");

            // Playlists are removed with their cron setting.
            migrationBuilder.AddForeignKey(
                name: "FK_TblPlaylist_TblCronSetting_CronSettingId",
                table: "TblPlaylist",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // TblLayout cascades from two parents, its cron setting and its vertical matrix
            // output, and each layout in turn cascades into TblLayoutInstance, so deleting either
            // parent reaches the layout instances.
            migrationBuilder.AddForeignKey(
                name: "FK_TblLayout_TblCronSetting_CronSettingId",
                table: "TblLayout",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TblLayout_ShlVerticalMatrixOutputs_ShlVerticalMatrixOutputsId",
                table: "TblLayout",
                column: "ShlVerticalMatrixOutputsId",
                principalTable: "shlverticalmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TblLayoutInstance_TblLayout_LayoutId",
                table: "TblLayoutInstance",
                column: "LayoutId",
                principalTable: "TblLayout",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // TblDevice itself cascades from its lookup rows. Deleting one ShlConnectionType row
            // removes every device with that ConnectionTypeId and, through the eight TblDevice
            // cascades, those devices' rows in the linked tables.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlConnectionType_ConnectionTypeId",
                table: "TblDevice",
                column: "ConnectionTypeId",
                principalTable: "ShlConnectionType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Device models work the same way: deleting one TblDeviceModel row can remove many
            // devices and their dependents.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_TblDeviceModel_DeviceModelId",
                table: "TblDevice",
                column: "DeviceModelId",
                principalTable: "TblDeviceModel",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlDevicetype is the principal for two TblDevice columns, ShlDeviceTypeID here and
            // ShlDeviceTypeId under another name further down. A device row is deleted when the
            // type named by either column is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevice_shldevicetype1_ShlDeviceTypeID",
                table: "TblDevice",
                column: "ShlDeviceTypeID",
                principalTable: "ShlDevicetype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // A conference's instances are deleted with it.
            migrationBuilder.AddForeignKey(
                name: "FK_TblConferenceInstance_TblConference_ConferenceId",
                table: "TblConferenceInstance",
                column: "ConferenceId",
                principalTable: "TblConference",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Tbl_Conference_Streams cascades from both TblConference and TblStreams, so a link
            // row is removed when either its conference or its stream is deleted. Under Down's
            // Restrict, both deletes are refused while link rows remain.
            migrationBuilder.AddForeignKey(
                name: "FK_Tbl_Conference_Streams_TblConference_ConferenceId",
                table: "Tbl_Conference_Streams",
                column: "ConferenceId",
                principalTable: "TblConference",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Tbl_Conference_Streams_TblStreams_StreamsId",
                table: "Tbl_Conference_Streams",
                column: "StreamsId",
                principalTable: "TblStreams",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ConferenceID now references ConferenceEntries.Id instead of
            // conferencesystem_source.source_id. Because MySQL validates existing rows, every
            // non-null src_media.ConferenceID must already match a ConferenceEntries.Id when Up
            // runs; a value of 12 with no ConferenceEntries row 12 makes this add fail.
            // Afterwards, deleting a conference entry deletes its src_media rows.
            migrationBuilder.AddForeignKey(
                name: "FK_src_media_ConferenceEntries_ConferenceID",
                table: "src_media",
                column: "ConferenceID",
                principalTable: "ConferenceEntries",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so the rule is NoAction: a conferencesystem_source row
            // referenced by any src_media.ConferenceSystemID cannot be deleted, even though its
            // conferencesystem_media rows would cascade. The delete fails as a whole until
            // src_media stops referencing that row.
            migrationBuilder.AddForeignKey(
                name: "FK_src_media_conferencesystem_source_ConferenceSystemID",
                table: "src_media",
                column: "ConferenceSystemID",
                principalTable: "conferencesystem_source",
                principalColumn: "source_id");

            // The MediaSourceTypeId column must already exist on src_media, because this migration
            // creates only the principal table. TblMediaSourceType is empty right after it is
            // created, so this add succeeds only if no src_media row holds a non-null
            // MediaSourceTypeId; a single row holding 1 makes it fail. Later, deleting a media
            // source type deletes the src_media rows that use it.
            migrationBuilder.AddForeignKey(
                name: "FK_src_media_TblMediaSourceType_MediaSourceTypeId",
                table: "src_media",
                column: "MediaSourceTypeId",
                principalTable: "TblMediaSourceType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // NextConferenceSystemID points from one ShlSourceDevice row to another, and with
            // cascade, deletes follow the chain backwards. If C points at B and B points at A,
            // deleting A deletes B, and deleting B deletes C.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlSourceDevice_shlsourcedevice_NextConferenceSystemID",
                table: "ShlSourceDevice",
                column: "NextConferenceSystemID",
                principalTable: "shlsourcedevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Source-device types cascade into ShlSourceDevice rows, so deleting a type also sets
            // off the NextConferenceSystemID chains of each source device it removes.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlSourceDevice_ShlSrcDeviceType_ShlSrcDeviceTypeID",
                table: "ShlSourceDevice",
                column: "ShlSrcDeviceTypeID",
                principalTable: "ShlSrcDeviceType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Only this constraint returns on shldevices2inputs.ShlDeviceId; only Down re-creates
            // the other name dropped above.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevices2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs",
                column: "ShlDeviceId",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // DeviceUser cascades from TblDevice here and from shlverticalmatrixusers further
            // down, so a device-user row is removed when either its device or its matrix user is
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceUser_TblDevice_ShlDeviceID",
                table: "DeviceUser",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlSourceDevice now cascades into TblDevice through ShlSourceGroupId, which joins
            // the source-device chain to the device cascades. Deleting one source device can
            // remove other source devices, every device grouped under any of them, and all of
            // those devices' dependent rows.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlSourceDevice_ShlSourceGroupId",
                table: "TblDevice",
                column: "ShlSourceGroupId",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // src_device cascades from ShlSourceDevice here and from TblDevice below. Since
            // devices themselves cascade from ShlSourceDevice, one delete can reach a src_device
            // row by two paths, which MySQL permits.
            migrationBuilder.AddForeignKey(
                name: "FK_src_device_ShlSourceDevice_ShlSourceDeviceID",
                table: "src_device",
                column: "ShlSourceDeviceID",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // shlsource2state cascades from ShlSourceDevice through SourceID and from
            // shllocationstate through StateID, so a link row is deleted with either end.
            migrationBuilder.AddForeignKey(
                name: "FK_shlsource2state_ShlSourceDevice_SourceID",
                table: "shlsource2state",
                column: "SourceID",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_src_device_TblDevice_DeviceID",
                table: "src_device",
                column: "DeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This constraint uses the column spelled ShlUiTableSourceID and the principal
            // ShlUiTableSource, the same pair that Down restores under the shlsource name; only
            // the name and the delete rule change.
            migrationBuilder.AddForeignKey(
                name: "FK_src_device_ShlUiTableSource_ShlUiTableSourceID",
                table: "src_device",
                column: "ShlUiTableSourceID",
                principalTable: "ShlUiTableSource",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a location state now removes its shlsource2state rows here and its
            // shldevice2state rows through the ShlLocationStateID constraint below.
            migrationBuilder.AddForeignKey(
                name: "FK_shlsource2state_shllocationstate_StateID",
                table: "shlsource2state",
                column: "StateID",
                principalTable: "shllocationstate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Devices also cascade from the ShlUiTablesources row named by UiTablesourcesId.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlUiTablesources_UiTablesourcesId",
                table: "TblDevice",
                column: "UiTablesourcesId",
                principalTable: "ShlUiTablesources",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_shldevice2state_TblDevice_DeviceID",
                table: "shldevice2state",
                column: "DeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_shldevice2state_shllocationstate_ShlLocationStateID",
                table: "shldevice2state",
                column: "ShlLocationStateID",
                principalTable: "shllocationstate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Vertical matrix inputs cascade from their device and, in the next constraint, from
            // their matrix through the column ShlVerticalmatrixshlverticalmatrixID. The names now
            // follow the table instead of the VerticalMatrixDevices prefix.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlVerticalMatrixInputs_TblDevice_ShlDeviceID",
                table: "ShlVerticalMatrixInputs",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlVerticalMatrixInputs_ShlVerticalmatrixshlverticalmatrixID",
                table: "ShlVerticalMatrixInputs",
                column: "ShlVerticalmatrixshlverticalmatrixID",
                principalTable: "shlverticalmatrix",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // shlverticalmatrixusers2 rows cascade from a crosspoint and from a matrix user.
            // Deleting one shlverticalmatrixusers row therefore removes its
            // shlverticalmatrixusers2 rows and, through the DeviceUser constraint below, its
            // DeviceUser rows.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlVerticalMatrixUsers2Outputs_ShlVerticalMatrixCrosspoint_ShlVerticalCrosspointID",
                table: "shlverticalmatrixusers2",
                column: "ShlVerticalCrosspointID",
                principalTable: "ShlVerticalMatrixCrosspoint",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlVerticalMatrixUsers2Outputs_shlverticalmatrixusers_TblVerticalMatrixUsersID",
                table: "shlverticalmatrixusers2",
                column: "TblVerticalMatrixUsersID",
                principalTable: "shlverticalmatrixusers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // TblDevice cascades from ShlVerticalMatrix via ShlVerticalMatrixID, so deleting a
            // matrix removes its devices and then those devices' inputs, states, users and other
            // dependents.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "TblDevice",
                column: "ShlVerticalMatrixID",
                principalTable: "ShlVerticalMatrix",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceUser_TblVerticalMatrixUsers_TblVerticalMatrixUsersID",
                table: "DeviceUser",
                column: "TblVerticalMatrixUsersID",
                principalTable: "shlverticalmatrixusers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This is the second ShlDevicetype constraint on TblDevice, on the column spelled
            // ShlDeviceTypeId; it keeps its own name in both directions.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_shldevicetype1_ShlDeviceTypeId",
                table: "TblDevice",
                column: "ShlDeviceTypeId",
                principalTable: "ShlDevicetype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // ShlConferenceModerator cascades into TblDevice here and into
            // ShlConferenceModeratorStacks two constraints down. Deleting a moderator removes its
            // stacks directly and also its devices, whose own stack rows then go through the
            // TblDevice cascade; that makes two paths into the same table in one statement.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlConferenceModerator_ConferenceModeratorId",
                table: "TblDevice",
                column: "ConferenceModeratorId",
                principalTable: "ShlConferenceModerator",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlConferenceModeratorStacks_TblDevice_ShlDeviceId",
                table: "ShlConferenceModeratorStacks",
                column: "ShlDeviceId",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlConferenceModeratorStacks_ShlConferenceModerator_ShlConferenceModeratorStackId",
                table: "ShlConferenceModeratorStacks",
                column: "ShlConferenceModeratorStackId",
                principalTable: "ShlConferenceModerator",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // TblInstructions rows cascade from their theme and from their instruction icon, so
            // deleting a Themes row removes every instruction that uses it as
            // InstructionModalTheme_Id.
            migrationBuilder.AddForeignKey(
                name: "FK_TblInstructions_Themes_InstructionModalTheme_Id",
                table: "TblInstructions",
                column: "InstructionModalTheme_Id",
                principalTable: "Themes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This is the last add of Up. Up adds 59 constraints to match the 59 it dropped, plus
            // the two TblUser links inside TblMediaSourceType. The counts match because the new
            // MediaSourceTypeId link takes the place of the shldevices2inputs constraint that is
            // not re-created.
            migrationBuilder.AddForeignKey(
                name: "FK_TblInstructions_ShlInstructionIcons_ShlInstructionIcon_Id",
                table: "TblInstructions",
                column: "ShlInstructionIcon_Id",
                principalTable: "shlinstructionicon",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in the same three phases: drop the constraints Up added, drop
            // TblMediaSourceType, then re-create the other constraints with Restrict. Restrict
            // makes MySQL refuse to delete a principal row while any dependent row references it,
            // so after Down the deletes that Up let cascade fail instead. Drops come first here
            // too, because most restored names are the same strings Up used and could not be added
            // while Up's constraints still exist.
            migrationBuilder.DropForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_source_source_id",
                table: "conferencesystem_media");

            migrationBuilder.DropForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_data_data_id",
                table: "conferencesystem_media");

            migrationBuilder.DropForeignKey(
                name: "FK_WebServicesConfiguration_mmtypes_MMTypeID",
                table: "WebServicesConfiguration");

            migrationBuilder.DropForeignKey(
                name: "FK_WebServicesConfiguration_WebServicesCfgTypes_WebServicesCfgTypeID",
                table: "WebServicesConfiguration");

            migrationBuilder.DropForeignKey(
                name: "FK_UserGroupDevice_TblDevice_ShlDeviceID",
                table: "UserGroupDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_shlmatrixmatrixoutputs_ShlMatrixOutputsID",
                table: "TblVideoWall");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_TblCronSetting_CronSettingId",
                table: "TblVideoWall");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWall_TblVideoWallType_TypeId",
                table: "TblVideoWall");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoWallInstance_TblVideoWall_VideoWallId",
                table: "TblVideoWallInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblVideoGroupInstance_TblCronSetting_CronSettingId",
                table: "TblVideoGroupInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblStreams_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreams");

            migrationBuilder.DropForeignKey(
                name: "FK_TblStreamGroup_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreamGroup");

            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcaseInstance_TblCronSetting_CronSettingId",
                table: "TblShowcaseInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcase_TblCronSetting_CronSettingId",
                table: "TblShowcase");

            migrationBuilder.DropForeignKey(
                name: "FK_TblShowcase_ShlMatrixMatrixOutputs_ShlMatrixOutputsId",
                table: "TblShowcase");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreenSetup_ShlDeviceID",
                table: "TblScreenSetup");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreenSetup_shltabletype_ShlMatrixOutputsTableTypeID",
                table: "TblScreenSetup");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_ShlMatrixOutputsID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblScreenSetup_ScreenSetupID",
                table: "TblScreens");

            // Down drops the two TblScreens constraints that Up left without a delete rule like
            // the rest. Down gives them Restrict, which MySQL enforces the same way as NoAction.
            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblVideoWall_VideoWallID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblScreens_TblVideoWallInstance_VideoWallInstanceID",
                table: "TblScreens");

            migrationBuilder.DropForeignKey(
                name: "FK_TblPlaylist_TblCronSetting_CronSettingId",
                table: "TblPlaylist");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayout_TblCronSetting_CronSettingId",
                table: "TblLayout");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayout_ShlVerticalMatrixOutputs_ShlVerticalMatrixOutputsId",
                table: "TblLayout");

            migrationBuilder.DropForeignKey(
                name: "FK_TblLayoutInstance_TblLayout_LayoutId",
                table: "TblLayoutInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlConnectionType_ConnectionTypeId",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_TblDeviceModel_DeviceModelId",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_shldevice_shldevicetype1_ShlDeviceTypeID",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_TblConferenceInstance_TblConference_ConferenceId",
                table: "TblConferenceInstance");

            migrationBuilder.DropForeignKey(
                name: "FK_Tbl_Conference_Streams_TblConference_ConferenceId",
                table: "Tbl_Conference_Streams");

            migrationBuilder.DropForeignKey(
                name: "FK_Tbl_Conference_Streams_TblStreams_StreamsId",
                table: "Tbl_Conference_Streams");

            // Down drops the src_media-prefixed names Up created, so the ConferenceID link to
            // ConferenceEntries is gone before the older link to conferencesystem_source is
            // restored.
            migrationBuilder.DropForeignKey(
                name: "FK_src_media_ConferenceEntries_ConferenceID",
                table: "src_media");

            migrationBuilder.DropForeignKey(
                name: "FK_src_media_conferencesystem_source_ConferenceSystemID",
                table: "src_media");

            // This constraint must be removed before TblMediaSourceType is dropped, because MySQL
            // will not drop a table that another table's foreign key still references.
            migrationBuilder.DropForeignKey(
                name: "FK_src_media_TblMediaSourceType_MediaSourceTypeId",
                table: "src_media");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlSourceDevice_shlsourcedevice_NextConferenceSystemID",
                table: "ShlSourceDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlSourceDevice_ShlSrcDeviceType_ShlSrcDeviceTypeID",
                table: "ShlSourceDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_shldevices2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceUser_TblDevice_ShlDeviceID",
                table: "DeviceUser");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlSourceDevice_ShlSourceGroupId",
                table: "TblDevice");

            // The src_device names go next; their shlsource names come back in the add phase.
            migrationBuilder.DropForeignKey(
                name: "FK_src_device_ShlSourceDevice_ShlSourceDeviceID",
                table: "src_device");

            migrationBuilder.DropForeignKey(
                name: "FK_shlsource2state_ShlSourceDevice_SourceID",
                table: "shlsource2state");

            migrationBuilder.DropForeignKey(
                name: "FK_src_device_TblDevice_DeviceID",
                table: "src_device");

            migrationBuilder.DropForeignKey(
                name: "FK_src_device_ShlUiTableSource_ShlUiTableSourceID",
                table: "src_device");

            migrationBuilder.DropForeignKey(
                name: "FK_shlsource2state_shllocationstate_StateID",
                table: "shlsource2state");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlUiTablesources_UiTablesourcesId",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_shldevice2state_TblDevice_DeviceID",
                table: "shldevice2state");

            migrationBuilder.DropForeignKey(
                name: "FK_shldevice2state_shllocationstate_ShlLocationStateID",
                table: "shldevice2state");

            // The ShlVerticalMatrixInputs and ShlVerticalMatrixUsers2Outputs names are dropped so
            // the VerticalMatrixDevices and VerticalMatrix_Users names can return on the same
            // columns.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlVerticalMatrixInputs_TblDevice_ShlDeviceID",
                table: "ShlVerticalMatrixInputs");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlVerticalMatrixInputs_ShlVerticalmatrixshlverticalmatrixID",
                table: "ShlVerticalMatrixInputs");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlVerticalMatrixUsers2Outputs_ShlVerticalMatrixCrosspoint_ShlVerticalCrosspointID",
                table: "shlverticalmatrixusers2");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlVerticalMatrixUsers2Outputs_shlverticalmatrixusers_TblVerticalMatrixUsersID",
                table: "shlverticalmatrixusers2");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceUser_TblVerticalMatrixUsers_TblVerticalMatrixUsersID",
                table: "DeviceUser");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_shldevicetype1_ShlDeviceTypeId",
                table: "TblDevice");

            migrationBuilder.DropForeignKey(
                name: "FK_TblDevice_ShlConferenceModerator_ConferenceModeratorId",
                table: "TblDevice");

            // Down removes the ShlConferenceModeratorStacks names Up chose here and later restores
            // the ConferenceModerator-prefixed names.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlConferenceModeratorStacks_TblDevice_ShlDeviceId",
                table: "ShlConferenceModeratorStacks");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlConferenceModeratorStacks_ShlConferenceModerator_ShlConferenceModeratorStackId",
                table: "ShlConferenceModeratorStacks");

            migrationBuilder.DropForeignKey(
                name: "FK_TblInstructions_Themes_InstructionModalTheme_Id",
                table: "TblInstructions");

            // This is the final drop before the table goes; after it, no constraint in this
            // migration references TblMediaSourceType.
            migrationBuilder.DropForeignKey(
                name: "FK_TblInstructions_ShlInstructionIcons_ShlInstructionIcon_Id",
                table: "TblInstructions");

            // Dropping the table also removes its primary key, its CreatedBy and ModifiedBy links
            // to TblUser, and all of its rows. Down does not touch src_media.MediaSourceTypeId, so
            // that column keeps its values with no constraint behind them.
            migrationBuilder.DropTable(
                name: "TblMediaSourceType");

            // The add phase restores every name Up dropped, in the same order and all with
            // Restrict. With this constraint in place, deleting conferencesystem_source row 7
            // while a conferencesystem_media row has source_id 7 fails, where under Up it would
            // have removed that media row.
            migrationBuilder.AddForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_source_source_id",
                table: "conferencesystem_media",
                column: "source_id",
                principalTable: "conferencesystem_source",
                principalColumn: "source_id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_conferencesystem_media_conferencesystem_data_data_id",
                table: "conferencesystem_media",
                column: "data_id",
                principalTable: "conferencesystem_data",
                principalColumn: "data_id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_WebServicesConfiguration_mmtypes_MMTypeID",
                table: "WebServicesConfiguration",
                column: "MMTypeID",
                principalTable: "mmtypes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_WebServicesConfiguration_WebServicesCfgTypes_WebServicesCfgTypeID",
                table: "WebServicesConfiguration",
                column: "WebServicesCfgTypeID",
                principalTable: "WebServicesCfgTypes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_UserGroupDevice_TblDevice_ShlDeviceID",
                table: "UserGroupDevice",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // As in Up, MySQL checks existing rows on each add, so Down stops at the first
            // constraint whose column holds a value with no principal row.
            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_shlmatrixmatrixoutputs_ShlMatrixOutputsID",
                table: "TblVideoWall",
                column: "ShlMatrixOutputsID",
                principalTable: "shlmatrixmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_TblCronSetting_CronSettingId",
                table: "TblVideoWall",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWall_TblVideoWallType_TypeId",
                table: "TblVideoWall",
                column: "TypeId",
                principalTable: "TblVideoWallType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoWallInstance_TblVideoWall_VideoWallId",
                table: "TblVideoWallInstance",
                column: "VideoWallId",
                principalTable: "TblVideoWall",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblVideoGroupInstance_TblCronSetting_CronSettingId",
                table: "TblVideoGroupInstance",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblStreams_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreams",
                column: "ShlLicenseFeatureID",
                principalTable: "ShlLicenseFeature",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblStreamGroup_ShlLicenseFeature_ShlLicenseFeatureID",
                table: "TblStreamGroup",
                column: "ShlLicenseFeatureID",
                principalTable: "ShlLicenseFeature",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcaseInstance_TblCronSetting_CronSettingId",
                table: "TblShowcaseInstance",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcase_TblCronSetting_CronSettingId",
                table: "TblShowcase",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblShowcase_ShlMatrixMatrixOutputs_ShlMatrixOutputsId",
                table: "TblShowcase",
                column: "ShlMatrixOutputsId",
                principalTable: "ShlMatrixMatrixOutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreenSetup_ShlDeviceID",
                table: "TblScreenSetup",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreenSetup_shltabletype_ShlMatrixOutputsTableTypeID",
                table: "TblScreenSetup",
                column: "ShlMatrixOutputsTableTypeID",
                principalTable: "ShlTabletype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_ShlMatrixOutputsID",
                table: "TblScreens",
                column: "ShlMatrixOutputsID",
                principalTable: "shlmatrixmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblScreenSetup_ScreenSetupID",
                table: "TblScreens",
                column: "ScreenSetupID",
                principalTable: "TblScreenSetup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // In MySQL, Restrict on VideoWallID behaves like the NoAction Up left on this
            // constraint; only the rule recorded in the schema differs.
            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblVideoWall_VideoWallID",
                table: "TblScreens",
                column: "VideoWallID",
                principalTable: "TblVideoWall",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblScreens_TblVideoWallInstance_VideoWallInstanceID",
                table: "TblScreens",
                column: "VideoWallInstanceID",
                principalTable: "TblVideoWallInstance",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblPlaylist_TblCronSetting_CronSettingId",
                table: "TblPlaylist",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblLayout_TblCronSetting_CronSettingId",
                table: "TblLayout",
                column: "CronSettingId",
                principalTable: "TblCronSetting",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblLayout_ShlVerticalMatrixOutputs_ShlVerticalMatrixOutputsId",
                table: "TblLayout",
                column: "ShlVerticalMatrixOutputsId",
                principalTable: "shlverticalmatrixoutputs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblLayoutInstance_TblLayout_LayoutId",
                table: "TblLayoutInstance",
                column: "LayoutId",
                principalTable: "TblLayout",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlConnectionType_ConnectionTypeId",
                table: "TblDevice",
                column: "ConnectionTypeId",
                principalTable: "ShlConnectionType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_TblDeviceModel_DeviceModelId",
                table: "TblDevice",
                column: "DeviceModelId",
                principalTable: "TblDeviceModel",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shldevice_shldevicetype1_ShlDeviceTypeID",
                table: "TblDevice",
                column: "ShlDeviceTypeID",
                principalTable: "ShlDevicetype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblConferenceInstance_TblConference_ConferenceId",
                table: "TblConferenceInstance",
                column: "ConferenceId",
                principalTable: "TblConference",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Tbl_Conference_Streams_TblConference_ConferenceId",
                table: "Tbl_Conference_Streams",
                column: "ConferenceId",
                principalTable: "TblConference",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Tbl_Conference_Streams_TblStreams_StreamsId",
                table: "Tbl_Conference_Streams",
                column: "StreamsId",
                principalTable: "TblStreams",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The next two adds restore the shlmediaource names. Re-adding the ConferenceID
            // constraint checks existing rows against conferencesystem_source.source_id, so any
            // ConferenceID value written against ConferenceEntries after Up must also exist as a
            // source_id, or Down stops there.
            migrationBuilder.AddForeignKey(
                name: "FK_shlmediaource_conferencesystem_source_ConferenceSystemID",
                table: "src_media",
                column: "ConferenceSystemID",
                principalTable: "conferencesystem_source",
                principalColumn: "source_id",
                onDelete: ReferentialAction.Restrict);

            // This restores the second earlier name, putting ConferenceID against
            // conferencesystem_source.source_id.
            migrationBuilder.AddForeignKey(
                name: "FK_shlmediaource_conferencesystem_source_ShlConferenceID",
                table: "src_media",
                column: "ConferenceID",
                principalTable: "conferencesystem_source",
                principalColumn: "source_id",
                onDelete: ReferentialAction.Restrict);

            // The self-reference returns with Restrict, so a ShlSourceDevice row named by another
            // row's NextConferenceSystemID cannot be deleted until that reference is cleared.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlSourceDevice_shlsourcedevice_NextConferenceSystemID",
                table: "ShlSourceDevice",
                column: "NextConferenceSystemID",
                principalTable: "shlsourcedevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlSourceDevice_ShlSrcDeviceType_ShlSrcDeviceTypeID",
                table: "ShlSourceDevice",
                column: "ShlSrcDeviceTypeID",
                principalTable: "ShlSrcDeviceType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Down restores both constraints on shldevices2inputs.ShlDeviceId, this one and the
            // shldevice2inputs-named one further down, because Up had dropped both.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevices2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs",
                column: "ShlDeviceId",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceUser_TblDevice_ShlDeviceID",
                table: "DeviceUser",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlSourceDevice_ShlSourceGroupId",
                table: "TblDevice",
                column: "ShlSourceGroupId",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The src_device constraints come back under the shlsource names, on the same columns
            // and principals that Up used under the src_device names.
            migrationBuilder.AddForeignKey(
                name: "FK_shlsource_ShlSourceDevice_ShlSourceDeviceID",
                table: "src_device",
                column: "ShlSourceDeviceID",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shlsource2state_ShlSourceDevice_SourceID",
                table: "shlsource2state",
                column: "SourceID",
                principalTable: "ShlSourceDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shlsource_TblDevice_DeviceID",
                table: "src_device",
                column: "DeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shlsource_shltablesource_ShlUiTablesourcesID",
                table: "src_device",
                column: "ShlUiTableSourceID",
                principalTable: "ShlUiTableSource",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shlsource2state_shllocationstate_StateID",
                table: "shlsource2state",
                column: "StateID",
                principalTable: "shllocationstate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlUiTablesources_UiTablesourcesId",
                table: "TblDevice",
                column: "UiTablesourcesId",
                principalTable: "ShlUiTablesources",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shldevice2state_TblDevice_DeviceID",
                table: "shldevice2state",
                column: "DeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_shldevice2state_shllocationstate_ShlLocationStateID",
                table: "shldevice2state",
                column: "ShlLocationStateID",
                principalTable: "shllocationstate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This is the second constraint on shldevices2inputs.ShlDeviceId. With Restrict on
            // both, a device that has input rows cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevice2inputs_TblDevice_ShlDeviceId",
                table: "shldevices2inputs",
                column: "ShlDeviceId",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The VerticalMatrixDevices names return on ShlVerticalMatrixInputs, on the same
            // columns that Up's table-prefixed names used.
            migrationBuilder.AddForeignKey(
                name: "FK_VerticalMatrixDevices_TblDevice_ShlDeviceID",
                table: "ShlVerticalMatrixInputs",
                column: "ShlDeviceID",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_VerticalMatrixDevices_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "ShlVerticalMatrixInputs",
                column: "ShlVerticalmatrixshlverticalmatrixID",
                principalTable: "shlverticalmatrix",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The VerticalMatrix_Users names return on shlverticalmatrixusers2, replacing the
            // ShlVerticalMatrixUsers2Outputs names dropped above.
            migrationBuilder.AddForeignKey(
                name: "FK_VerticalMatrix_Users_ShlVerticalCrosspointID",
                table: "shlverticalmatrixusers2",
                column: "ShlVerticalCrosspointID",
                principalTable: "ShlVerticalMatrixCrosspoint",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_VerticalMatrix_Users_TblVerticalMatrixUsersID",
                table: "shlverticalmatrixusers2",
                column: "TblVerticalMatrixUsersID",
                principalTable: "shlverticalmatrixusers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlVerticalMatrix_ShlVerticalMatrixID",
                table: "TblDevice",
                column: "ShlVerticalMatrixID",
                principalTable: "ShlVerticalMatrix",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceUser_TblVerticalMatrixUsers_TblVerticalMatrixUsersID",
                table: "DeviceUser",
                column: "TblVerticalMatrixUsersID",
                principalTable: "shlverticalmatrixusers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_shldevicetype1_ShlDeviceTypeId",
                table: "TblDevice",
                column: "ShlDeviceTypeId",
                principalTable: "ShlDevicetype",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // With Restrict, deleting a moderator fails while any device or stack row references
            // it, where Up removed those rows.
            migrationBuilder.AddForeignKey(
                name: "FK_TblDevice_ShlConferenceModerator_ConferenceModeratorId",
                table: "TblDevice",
                column: "ConferenceModeratorId",
                principalTable: "ShlConferenceModerator",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // The ConferenceModerator-prefixed names return on ShlConferenceModeratorStacks.
            migrationBuilder.AddForeignKey(
                name: "FK_ConferenceModerator_Devices_ShlDeviceId",
                table: "ShlConferenceModeratorStacks",
                column: "ShlDeviceId",
                principalTable: "TblDevice",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ConferenceModerator_Stacks_ShlConferenceModeratorStackId",
                table: "ShlConferenceModeratorStacks",
                column: "ShlConferenceModeratorStackId",
                principalTable: "ShlConferenceModerator",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Instructions_Themes_InstructionModalTheme_Id",
                table: "TblInstructions",
                column: "InstructionModalTheme_Id",
                principalTable: "Themes",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This is the last restore. Down cannot bring back rows that cascades removed while
            // Up's rules applied, nor the TblMediaSourceType rows dropped with the table.
            migrationBuilder.AddForeignKey(
                name: "FK_Instructions_ShlInstructionIcons_ShlInstructionIcon_Id",
                table: "TblInstructions",
                column: "ShlInstructionIcon_Id",
                principalTable: "shlinstructionicon",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
