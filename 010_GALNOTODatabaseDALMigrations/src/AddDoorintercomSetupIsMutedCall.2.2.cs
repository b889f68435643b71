/*
 * Describes one EF Core schema migration for a MySQL database. Up adds IsMutedCallCurrently to
 * CmsGuiUserSettings, makes CmsCallHistory.RtpSessionId nullable, creates three tables, rewrites
 * Rowguid on eight seeded CmsGuiUserSettings rows, adds three indexes and then a long list of
 * foreign keys. Down undoes this in reverse dependency order: it drops the keys before the tables
 * and indexes, then removes the column, restores the earlier Rowguid values and makes RtpSessionId
 * non-nullable again. The builder calls only queue operations, and the migrator turns them into
 * SQL and runs them in the order queued, so the order of calls is the order of statements. The
 * other part of this partial class carries the attributes that bind it to the YouviEntities
 * context and give it its migration id.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        /// <summary>
        /// Called by the migrator when this migration is applied. Because the queued operations run
        /// in call order, everything a later step depends on must come first: tables and indexes
        /// are created before the foreign keys that use them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a NOT NULL column to a table that already holds rows needs a value for those
            // rows. defaultValue false fills every existing row and also becomes the column
            // default for inserts that omit it. tinyint(1) is MySQL's usual storage for a .NET
            // bool, holding 0 or 1.
            migrationBuilder.AddColumn<bool>(
                name: "IsMutedCallCurrently",
                table: "CmsGuiUserSettings",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Relaxes RtpSessionId from NOT NULL to nullable. The old* arguments record the
            // previous definition (same CLR and store type, not nullable) so the provider can
            // build the ALTER statement. Only nullability changes, so existing values are kept,
            // and Down reverses this step.
            migrationBuilder.AlterColumn<uint>(
                name: "RtpSessionId",
                table: "CmsCallHistory",
                type: "int unsigned",
                nullable: true,
                oldClrType: typeof(uint),
                oldType: "int unsigned");

            // Holds one row per DvcInst. The primary key has no value-generation annotation, so
            // inserts must supply it, and a second insert for the same DvcInst fails with a
            // duplicate key. LastError is NOT NULL, so writers must supply a value even when a
            // check had no error.
            migrationBuilder.CreateTable(
                name: "CmsDevicesUpdateChecks",
                columns: table => new
                {
                    DvcInst = table.Column<int>(type: "int", nullable: false),
                    UpdateNeeded = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CheckedOnDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    LastError = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // No foreign key is declared for DvcInst here, so the database does not
                    // require a matching device row.
                    table.PrimaryKey("PK_CmsDevicesUpdateChecks", x => x.DvcInst);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // StatusSetInst carries the IdentityColumn strategy, so MySQL generates it with
            // AUTO_INCREMENT and inserts normally leave it out. UserDataFrontendItemCode is
            // limited to 15 characters; a longer value is rejected in strict SQL mode and
            // truncated with a warning otherwise.
            migrationBuilder.CreateTable(
                name: "CmsGuiUserSettingsStatusSets",
                columns: table => new
                {
                    StatusSetInst = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserDataFrontendItemCode = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FirmwareUpgradesNotificationDeactivated = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DemoMailsNotificationDeactivated = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NewCompatibilityNotificationDeactivated = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is on the generated id only, so nothing here stops several rows from
                    // sharing the same UserDataFrontendItemCode.
                    table.PrimaryKey("PK_CmsGuiUserSettingsStatusSets", x => x.StatusSetInst);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds a single DoorAllocation byte per dependent, in the range 0 to 255 (tinyint
            // unsigned).
            migrationBuilder.CreateTable(
                name: "CmsPersonnelDependantsRelations",
                columns: table => new
                {
                    PtcInstId = table.Column<uint>(type: "int unsigned", nullable: false),
                    DoorAllocation = table.Column<byte>(type: "tinyint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is also the foreign key column. Each CmsPersonnelDependents
                    // row can therefore have at most one relation row, and a relation row cannot
                    // exist without its dependent.
                    table.PrimaryKey("PK_CmsPersonnelDependantsRelations", x => x.PtcInstId);
                    // Cascade deletes the relation row when its CmsPersonnelDependents row is
                    // deleted. Down drops the whole table, which removes this constraint with it,
                    // so the key has no DropForeignKey of its own.
                    table.ForeignKey(
                        name: "FK_CmsPersonnelDependantsRelations_CmsPersonnelDependents_Pt~",
                        column: x => x.PtcInstId,
                        principalTable: "CmsPersonnelDependents",
                        principalColumn: "PtcInst",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // UpdateData emits an UPDATE of Rowguid for the row whose UdfiCode equals the key
            // value; if no such row exists, nothing changes and no error is raised. The eight new
            // values share one prefix and differ only in the final hex digit, so each code gets a
            // distinct, predictable value. Down writes the earlier values back.
            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_ASSIGN",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f280"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_CAPTURE",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f281"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_DLIST",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f282"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_ENROLL",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f283"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_INIT",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f284"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_INST",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f285"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_READER_CONFIG",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f286"));

            // This is the last of the eight seeded codes. A code that should follow the same
            // Rowguid pattern needs its own update here and a matching restore in Down.
            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_REGISTRATN",
                column: "Rowguid",
                value: new Guid("c75abb00-0000-0004-0001-ad295a00f287"));

            // InnoDB needs an index on the referencing columns of a foreign key and creates one
            // itself if none exists. Creating named indexes before the AddForeignKey calls below
            // lets those constraints use them. This index covers ApnInst for
            // FK_AclAccessLevelSched_APNs.
            migrationBuilder.CreateIndex(
                name: "FK_AclAccessLevelSched",
                table: "AclAccessLevelSched",
                column: "ApnInst");

            // Shares its name with the constraint on AclInstId added below. Indexes and foreign
            // keys are separate objects, so the shared name is allowed, and Down drops the key
            // before this index.
            migrationBuilder.CreateIndex(
                name: "FK_AclAccessLevelSched_AclAccessProfiles",
                table: "AclAccessLevelSched",
                column: "AclInstId");

            // Covers AclTzInstId for FK_AclAccessProfiles_TimeZones.
            migrationBuilder.CreateIndex(
                name: "FK_AclAccessProfiles",
                table: "AclAccessProfiles",
                column: "AclTzInstId");

            // Each AddForeignKey checks existing rows while foreign key checks are enabled. A row
            // whose column value has no match in the principal column makes the statement fail, so
            // orphaned data must be cleaned up first. InnoDB treats NoAction like RESTRICT, so
            // deleting an AclAccessProfiles row that is still referenced here fails.
            migrationBuilder.AddForeignKey(
                name: "FK_AclAccessLevelSched_AclAccessProfiles",
                table: "AclAccessLevelSched",
                column: "AclInstId",
                principalTable: "AclAccessProfiles",
                principalColumn: "AclInst",
                onDelete: ReferentialAction.NoAction);

            // Several tables reference Apns.ApnInst with different delete rules. This key,
            // AclPersonnelAccessLevelSched and AclReaders block deletion of a referenced Apns row,
            // while AclGuestReaders and WorkTime rows are deleted along with it. Deleting an Apns
            // row therefore succeeds only once no blocking rows remain.
            migrationBuilder.AddForeignKey(
                name: "FK_AclAccessLevelSched_APNs",
                table: "AclAccessLevelSched",
                column: "ApnInst",
                principalTable: "Apns",
                principalColumn: "ApnInst",
                onDelete: ReferentialAction.NoAction);

            // Deleting a TimeZones row is refused while any access profile points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_AclAccessProfiles_TimeZones",
                table: "AclAccessProfiles",
                column: "AclTzInstId",
                principalTable: "TimeZones",
                principalColumn: "TzInst",
                onDelete: ReferentialAction.NoAction);

            // AclGuestReaders is cascaded from both sides, so deleting a guest or an Apns row
            // removes the matching reader rows.
            migrationBuilder.AddForeignKey(
                name: "FK_AclGuestReaders_AclGuests",
                table: "AclGuestReaders",
                column: "AgstInst",
                principalTable: "AclGuests",
                principalColumn: "AgstInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_AclGuestReaders_APNs",
                table: "AclGuestReaders",
                column: "ApnInst",
                principalTable: "Apns",
                principalColumn: "ApnInst",
                onDelete: ReferentialAction.Cascade);

            // Guests reference CmsPersonnelDependents with NoAction, so a dependent cannot be
            // deleted while guest rows point to it. Its CmsPersonnelDependantsRelations row, by
            // contrast, cascades.
            migrationBuilder.AddForeignKey(
                name: "FK_AclGuests_CmsPersonnelDependents",
                table: "AclGuests",
                column: "PtcInst",
                principalTable: "CmsPersonnelDependents",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_AclPersonnelAccessLevelSched_APNs",
                table: "AclPersonnelAccessLevelSched",
                column: "ApnInst",
                principalTable: "Apns",
                principalColumn: "ApnInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_AclPersonnelAccessLevelSched_CmsPersonnels",
                table: "AclPersonnelAccessLevelSched",
                column: "PtcInst",
                principalTable: "CmsPersonnels",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            // AclReaders has four NoAction keys (Apns, AreaAdgMaps, AreaAdoMaps, ClmConnections),
            // so none of those referenced rows can be deleted while a reader points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_AclReaders_Apns",
                table: "AclReaders",
                column: "ApnInst",
                principalTable: "Apns",
                principalColumn: "ApnInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_AclReaders_AreaAdgMaps",
                table: "AclReaders",
                column: "AadgInst",
                principalTable: "AreaAdgMaps",
                principalColumn: "AadgInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_AclReaders_AreaAdoMaps",
                table: "AclReaders",
                column: "AadcInst",
                principalTable: "AreaAdoMaps",
                principalColumn: "AadcInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_AclReaders_ClmConnections",
                table: "AclReaders",
                column: "ConnInst",
                principalTable: "ClmConnections",
                principalColumn: "ConnInst",
                onDelete: ReferentialAction.NoAction);

            // Deletes chain through the two reader-settings keys. Removing an AclReaders row
            // cascades to its AclReaderSettingsData rows, but this NoAction key refuses to delete
            // a data row still referenced by AclReaderSettings.RcNumber. The whole delete fails
            // until those settings rows are removed first.
            migrationBuilder.AddForeignKey(
                name: "FK_AclReaderSettings_AclReaderSettingsdata",
                table: "AclReaderSettings",
                column: "RcNumber",
                principalTable: "AclReaderSettingsData",
                principalColumn: "AccessRcInstId",
                onDelete: ReferentialAction.NoAction);

            // The references run in opposite directions: the settings data points at the reader,
            // while the settings table points at the data.
            migrationBuilder.AddForeignKey(
                name: "FK_AclReaderSettingsData_AclReaders",
                table: "AclReaderSettingsData",
                column: "ReaderAccessId",
                principalTable: "AclReaders",
                principalColumn: "AccessRdrInstId",
                onDelete: ReferentialAction.Cascade);

            // Card holders block deletion of their CmsPersonnels row.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsCardHolders_CmsPersonnels",
                table: "CmsCardHolders",
                column: "PtcInstId",
                principalTable: "CmsPersonnels",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            // Rows owned by a CmsUsers row are cascaded here and in the user tables below.
            // Deleting one user removes its connection maps, clients, licenses, device licenses,
            // local GUI settings, assigned readers, status sets and area bookings, and through
            // those bookings their status rows.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsConnUserMaps_CmsUsers",
                table: "CmsConnUserMaps",
                column: "UserInstIdGui",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            // CmsPersonnelDependants links two rows: PtcInstDependant points into
            // CmsPersonnelDependents and PtcInst points into CmsPersonnels. Both keys use
            // NoAction, so neither side can be deleted while a link row exists.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnelDependants",
                table: "CmsPersonnelDependants",
                column: "PtcInstDependant",
                principalTable: "CmsPersonnelDependents",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnelDependants_CmsPersonnels",
                table: "CmsPersonnelDependants",
                column: "PtcInst",
                principalTable: "CmsPersonnels",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            // Dependents and personnel both reference CmsPersonnelCustomers with NoAction, so a
            // customer can be deleted only after its personnel and dependents are gone.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnelDependents",
                table: "CmsPersonnelDependents",
                column: "CpcInstId",
                principalTable: "CmsPersonnelCustomers",
                principalColumn: "CpcInstId",
                onDelete: ReferentialAction.NoAction);

            // Relations are owned by their CmsPersonnels row and are deleted with it. The card
            // holders, access schedules and dependant links above instead hold that row in place.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnelRelations_CmsPersonnels",
                table: "CmsPersonnelRelations",
                column: "PtcInst",
                principalTable: "CmsPersonnels",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnels",
                table: "CmsPersonnels",
                column: "CpcInstId",
                principalTable: "CmsPersonnelCustomers",
                principalColumn: "CpcInstId",
                onDelete: ReferentialAction.NoAction);

            // Same column, principal and delete rule as FK_CmsPersonnels just above. Each named
            // constraint is its own object and is enforced on its own, and Down drops both by
            // name.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsPersonnels_CmsPersonnelCustomers",
                table: "CmsPersonnels",
                column: "CpcInstId",
                principalTable: "CmsPersonnelCustomers",
                principalColumn: "CpcInstId",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserClients_CmsUsers",
                table: "CmsUserClients",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserLicenses_CmsUsers",
                table: "CmsUserLicenses",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            // Device licenses follow the same cascade from CmsUsers as the user licenses above.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserLicensesOfDevices_CmsUsers",
                table: "CmsUserLicensesOfDevices",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserLocalGuiSettings_CmsUsers",
                table: "CmsUserLocalGuiSettings",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            // Likewise a second named constraint over the same column and principal, which Down
            // drops separately.
            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserLocalGuiSettings_CmsUsers1",
                table: "CmsUserLocalGuiSettings",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUsersAssignedReaders1",
                table: "CmsUsersAssignedReaders",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserStatusSets",
                table: "CmsUserStatusSets",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_CmsUserStatusSets_CmsUsers",
                table: "CmsUserStatusSets",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            // DevicesDcdaResultsContainer is cascaded from both DevDevices and DevicesDcdaResults,
            // so its rows are deleted when either referenced row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_DevicesDcdaResultsContainer",
                table: "DevicesDcdaResultsContainer",
                column: "DvcInst",
                principalTable: "DevDevices",
                principalColumn: "DvcInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_DevicesDcdaResultsContainer_DevicesDcdaResults",
                table: "DevicesDcdaResultsContainer",
                column: "DevicesDcdaResultsInst",
                principalTable: "DevicesDcdaResults",
                principalColumn: "DevicesDcdaResultsInst",
                onDelete: ReferentialAction.Cascade);

            // Device-group membership rows are deleted when either the device or the group is
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_DevGroupsDevices_DevDevices",
                table: "DevGroupsDevices",
                column: "DvcInst",
                principalTable: "DevDevices",
                principalColumn: "DvcInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_DevGroupsDevices_DevGroups",
                table: "DevGroupsDevices",
                column: "DvgInst",
                principalTable: "DevGroups",
                principalColumn: "DvgInst",
                onDelete: ReferentialAction.Cascade);

            // TdiAreas and TISalaryAreaPersons both hold their CmsAreaPersons rows in place with
            // NoAction.
            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreas_CmsAreaPersons",
                table: "TdiAreas",
                column: "NkmPersInvolvedPersonInst",
                principalTable: "CmsAreaPersons",
                principalColumn: "PerInst",
                onDelete: ReferentialAction.NoAction);

            // Deleting a device cascades to its bookings and, through
            // FK_TdiAreasBookingStatus_TdiAreasBooking, to their status rows. Deleting an area
            // does the same. Deleting a CmsAreaPersons row is refused while a TdiAreas row
            // references it, so that path never reaches the bookings.
            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreasBooking_DevDevices",
                table: "TdiAreasBooking",
                column: "DvcInst",
                principalTable: "DevDevices",
                principalColumn: "DvcInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreasBooking_TdiAreas",
                table: "TdiAreasBooking",
                column: "NkmAreasAreaInst",
                principalTable: "TdiAreas",
                principalColumn: "NkmAreasAreaInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreasBooking_UserInst",
                table: "TdiAreasBooking",
                column: "UserInstId",
                principalTable: "CmsUsers",
                principalColumn: "UserInstId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreasBookingStatus_TdiAreasBooking",
                table: "TdiAreasBookingStatus",
                column: "NkmAreasAreaBookingInst",
                principalTable: "TdiAreasBooking",
                principalColumn: "NkmAreasAreaBookingInst",
                onDelete: ReferentialAction.Cascade);

            // Area guests point to CmsGuests.PtcInst rather than to CmsPersonnels.
            migrationBuilder.AddForeignKey(
                name: "FK_TdiAreasGuests",
                table: "TdiAreasGuests",
                column: "NkmPersInvolvedPersonInst",
                principalTable: "CmsGuests",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_TISalaryAreaPersons",
                table: "TISalaryAreaPersons",
                column: "NkmPersInvolvedPersonInst",
                principalTable: "CmsAreaPersons",
                principalColumn: "PerInst",
                onDelete: ReferentialAction.NoAction);

            // The child column TsatrInst refers to the parent's TersInst, and status rows are
            // deleted with their parent.
            migrationBuilder.AddForeignKey(
                name: "FK_TISalaryAreaPersonStatuses_TISalaryAreaPersons",
                table: "TISalaryAreaPersonStatuses",
                column: "TsatrInst",
                principalTable: "TISalaryAreaPersons",
                principalColumn: "TersInst",
                onDelete: ReferentialAction.Cascade);

            // Warning list entries belong to their report and are deleted with it.
            migrationBuilder.AddForeignKey(
                name: "FK_WarningList_WarningListReport",
                table: "WarningList",
                column: "WarningListReportInst",
                principalTable: "WarningListReport",
                principalColumn: "WarningListReportInst",
                onDelete: ReferentialAction.Cascade);

            // WorkTime rows are removed when either their Apns row or the CmsPersonnelDependants
            // row with the matching PtcInst is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_WorkTime_ApnInst",
                table: "WorkTime",
                column: "ApnInst",
                principalTable: "Apns",
                principalColumn: "ApnInst",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_WorkTime_PtcInst",
                table: "WorkTime",
                column: "PtcInst",
                principalTable: "CmsPersonnelDependants",
                principalColumn: "PtcInst",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Called by the migrator to revert this migration. Each Up step is reversed, with foreign
        /// keys dropped before the tables and indexes they rely on, and then the column and data
        /// state that Up changed is restored.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keys go first because MySQL refuses to drop an index that a foreign key still needs.
            // The three indexes created in Up can only be dropped once the three Acl keys on those
            // columns are gone. Each name must match Up exactly, or the drop fails.
            migrationBuilder.DropForeignKey(
                name: "FK_AclAccessLevelSched_AclAccessProfiles",
                table: "AclAccessLevelSched");

            migrationBuilder.DropForeignKey(
                name: "FK_AclAccessLevelSched_APNs",
                table: "AclAccessLevelSched");

            migrationBuilder.DropForeignKey(
                name: "FK_AclAccessProfiles_TimeZones",
                table: "AclAccessProfiles");

            migrationBuilder.DropForeignKey(
                name: "FK_AclGuestReaders_AclGuests",
                table: "AclGuestReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclGuestReaders_APNs",
                table: "AclGuestReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclGuests_CmsPersonnelDependents",
                table: "AclGuests");

            migrationBuilder.DropForeignKey(
                name: "FK_AclPersonnelAccessLevelSched_APNs",
                table: "AclPersonnelAccessLevelSched");

            migrationBuilder.DropForeignKey(
                name: "FK_AclPersonnelAccessLevelSched_CmsPersonnels",
                table: "AclPersonnelAccessLevelSched");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaders_Apns",
                table: "AclReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaders_AreaAdgMaps",
                table: "AclReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaders_AreaAdoMaps",
                table: "AclReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaders_ClmConnections",
                table: "AclReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaderSettings_AclReaderSettingsdata",
                table: "AclReaderSettings");

            migrationBuilder.DropForeignKey(
                name: "FK_AclReaderSettingsData_AclReaders",
                table: "AclReaderSettingsData");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsCardHolders_CmsPersonnels",
                table: "CmsCardHolders");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsConnUserMaps_CmsUsers",
                table: "CmsConnUserMaps");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnelDependants",
                table: "CmsPersonnelDependants");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnelDependants_CmsPersonnels",
                table: "CmsPersonnelDependants");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnelDependents",
                table: "CmsPersonnelDependents");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnelRelations_CmsPersonnels",
                table: "CmsPersonnelRelations");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnels",
                table: "CmsPersonnels");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsPersonnels_CmsPersonnelCustomers",
                table: "CmsPersonnels");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserClients_CmsUsers",
                table: "CmsUserClients");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserLicenses_CmsUsers",
                table: "CmsUserLicenses");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserLicensesOfDevices_CmsUsers",
                table: "CmsUserLicensesOfDevices");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserLocalGuiSettings_CmsUsers",
                table: "CmsUserLocalGuiSettings");

            // Both constraints on CmsUserLocalGuiSettings.UserInstId are dropped one by one, as
            // they were added one by one.
            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserLocalGuiSettings_CmsUsers1",
                table: "CmsUserLocalGuiSettings");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUsersAssignedReaders1",
                table: "CmsUsersAssignedReaders");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserStatusSets",
                table: "CmsUserStatusSets");

            migrationBuilder.DropForeignKey(
                name: "FK_CmsUserStatusSets_CmsUsers",
                table: "CmsUserStatusSets");

            migrationBuilder.DropForeignKey(
                name: "FK_DevicesDcdaResultsContainer",
                table: "DevicesDcdaResultsContainer");

            migrationBuilder.DropForeignKey(
                name: "FK_DevicesDcdaResultsContainer_DevicesDcdaResults",
                table: "DevicesDcdaResultsContainer");

            migrationBuilder.DropForeignKey(
                name: "FK_DevGroupsDevices_DevDevices",
                table: "DevGroupsDevices");

            migrationBuilder.DropForeignKey(
                name: "FK_DevGroupsDevices_DevGroups",
                table: "DevGroupsDevices");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreas_CmsAreaPersons",
                table: "TdiAreas");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreasBooking_DevDevices",
                table: "TdiAreasBooking");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreasBooking_TdiAreas",
                table: "TdiAreasBooking");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreasBooking_UserInst",
                table: "TdiAreasBooking");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreasBookingStatus_TdiAreasBooking",
                table: "TdiAreasBookingStatus");

            migrationBuilder.DropForeignKey(
                name: "FK_TdiAreasGuests",
                table: "TdiAreasGuests");

            migrationBuilder.DropForeignKey(
                name: "FK_TISalaryAreaPersons",
                table: "TISalaryAreaPersons");

            migrationBuilder.DropForeignKey(
                name: "FK_TISalaryAreaPersonStatuses_TISalaryAreaPersons",
                table: "TISalaryAreaPersonStatuses");

            migrationBuilder.DropForeignKey(
                name: "FK_WarningList_WarningListReport",
                table: "WarningList");

            migrationBuilder.DropForeignKey(
                name: "FK_WorkTime_ApnInst",
                table: "WorkTime");

            // After this step, the tables that existed before Up no longer carry any of the
            // constraints Up added to them.
            migrationBuilder.DropForeignKey(
                name: "FK_WorkTime_PtcInst",
                table: "WorkTime");

            // The three tables Up created are dropped with all their rows, so data written to them
            // since Up ran is lost. The charset annotation mirrors the one given at creation.
            migrationBuilder.DropTable(
                name: "CmsDevicesUpdateChecks")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.DropTable(
                name: "CmsGuiUserSettingsStatusSets")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Dropping this table also removes its cascade key to CmsPersonnelDependents.
            migrationBuilder.DropTable(
                name: "CmsPersonnelDependantsRelations")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Possible only now that the keys using these indexes are dropped; InnoDB would
            // otherwise still need them.
            migrationBuilder.DropIndex(
                name: "FK_AclAccessLevelSched",
                table: "AclAccessLevelSched");

            migrationBuilder.DropIndex(
                name: "FK_AclAccessLevelSched_AclAccessProfiles",
                table: "AclAccessLevelSched");

            migrationBuilder.DropIndex(
                name: "FK_AclAccessProfiles",
                table: "AclAccessProfiles");

            // Removes the column and every stored IsMutedCallCurrently value with it.
            migrationBuilder.DropColumn(
                name: "IsMutedCallCurrently",
                table: "CmsGuiUserSettings");

            // Writes back the Rowguid value each seeded row had before Up, matched by UdfiCode as
            // in Up. Rows without a matching code are left untouched.
            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_ASSIGN",
                column: "Rowguid",
                value: new Guid("763f2e41-d7fc-4e47-b6fc-f47f16331c23"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_CAPTURE",
                column: "Rowguid",
                value: new Guid("e311f1b8-1e2f-424e-ba8e-7eee66054e24"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_DLIST",
                column: "Rowguid",
                value: new Guid("6f503d28-c57f-4ae4-8da0-a9fd7869e4d1"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_ENROLL",
                column: "Rowguid",
                value: new Guid("2873536e-d416-43b7-b4a7-fe76efa0c654"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_INIT",
                column: "Rowguid",
                value: new Guid("1d2a4038-9747-4ff3-898d-f86b94a4b414"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_INST",
                column: "Rowguid",
                value: new Guid("3f7ddad5-deeb-4420-8ec4-92aba6bdd16c"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_READER_CONFIG",
                column: "Rowguid",
                value: new Guid("cdc5f0b8-98d5-4437-8ba3-dd0a9e850920"));

            migrationBuilder.UpdateData(
                table: "CmsGuiUserSettings",
                keyColumn: "UdfiCode",
                keyValue: "CRDS_REGISTRATN",
                column: "Rowguid",
                value: new Guid("b0fab98d-abaa-483e-aa29-672871675f6f"));

            // Makes RtpSessionId NOT NULL again, with a column default of 0 for inserts that omit
            // it; oldNullable records that the column is nullable at this point. If any row stored
            // NULL while the migration was applied, strict SQL mode rejects the change, and
            // otherwise MySQL sets those rows to 0.
            migrationBuilder.AlterColumn<uint>(
                name: "RtpSessionId",
                table: "CmsCallHistory",
                type: "int unsigned",
                nullable: false,
                defaultValue: 0u,
                oldClrType: typeof(uint),
                oldType: "int unsigned",
                oldNullable: true);
        }
    }
}
