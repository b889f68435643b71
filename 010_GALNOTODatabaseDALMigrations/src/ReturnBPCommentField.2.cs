/*
 * An Entity Framework Core migration for a MySQL database, tied to the YouviEntities context and
 * ordered among the other migrations by its id, which EF sorts by the timestamp prefix. Up creates
 * eleven tables, then secondary indexes, then foreign keys. Several constraints point at tables it
 * never creates, such as TBL_User, MN_BpType, TBL_DeviceValueGroup, TBL_NotificationCenter,
 * TBL_Hardware and TBL_HardwareShl, so those tables must already exist when Up runs. Most foreign
 * keys here cascade, so deleting one device value row can remove change and context rows two
 * levels down.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827073628_ReturnBPCommentField")]
    public partial class ReturnBPCommentField : Migration
    {
     /// <summary>
     /// Creates every table in the declared order, then secondary indexes, then foreign keys added
     /// after the fact. Keys to a table created later in this same method (DeviceValueChange
     /// references TBL_DeviceValue, created further down) are among those added after the fact,
     /// because MySQL checks the referenced table when the constraint is declared.
     /// </summary>
     protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The "MySql:ValueGeneratedOnAdd" annotation has the MySQL provider declare Id as
            // AUTO_INCREMENT, so inserts can leave it out and the server fills it in.
            migrationBuilder.CreateTable(
                name: "SimpleTest",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 60, nullable: true)
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY no matter what name is given, so this
                    // name matches what the server reports for the key.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                });

            // The two nullable choices differ on purpose in the schema. Created must always be
            // set, while Bp_Date may be null. The smallint(6) columns map to C# short, so Pulse
            // and IsCharting hold values from -32768 to 32767. MN_BpTypeId and MN_UserId get their
            // indexes and foreign keys further down, after every table exists.
            migrationBuilder.CreateTable(
                name: "TBL_BloodPressure",
                columns: table => new
                {
                    MN_BloodPressureId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Created = table.Column<DateTime>(type: "datetime", nullable: false),
                    MN_UserId = table.Column<int>(nullable: false),
                    Bp_Date = table.Column<DateTime>(type: "datetime", nullable: true),
                    MN_BpTypeId = table.Column<int>(nullable: false),
                    High = table.Column<int>(nullable: false),
                    Low = table.Column<int>(nullable: false),
                    Pulse = table.Column<short>(type: "smallint(6)", nullable: false),
                    Comment = table.Column<string>(maxLength: 511, nullable: true),
                    IsCharting = table.Column<short>(type: "smallint(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MN_BloodPressureId);
                });

            // TBL_Device is created before TBL_RelDeviceValueGroup because that table declares an
            // inline foreign key to it. Moving this call below would make that CreateTable fail.
            migrationBuilder.CreateTable(
                name: "TBL_Device",
                columns: table => new
                {
                    MN_DeviceId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Uid = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MN_DeviceId);
                });

            // Nothing in this migration references TBL_DeviceType and it references nothing, so
            // its position in the order does not matter. Deleted is a plain int, not a boolean.
            migrationBuilder.CreateTable(
                name: "TBL_DeviceType",
                columns: table => new
                {
                    MN_DeviceTypeID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Deleted = table.Column<int>(nullable: false),
                    KeyDeviceType = table.Column<int>(nullable: false),
                    ServerType = table.Column<string>(maxLength: 100, nullable: true),
                    ClientType = table.Column<string>(maxLength: 256, nullable: true),
                    ClientType2 = table.Column<string>(maxLength: 256, nullable: true),
                    ClientType3 = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MN_DeviceTypeID);
                });

            // MN_DeviceValueChangeId is auto-incremented but is not the primary key. Rows are
            // keyed by group and point instead.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    MN_DeviceValueChangeId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    MN_DeviceValueGroupId = table.Column<int>(nullable: false),
                    CSV_PointId = table.Column<int>(nullable: false),
                    OPC = table.Column<string>(maxLength: 60, nullable: true),
                    DeviceValueProfile = table.Column<string>(maxLength: 20, nullable: true),
                    DeviceValueIdDef = table.Column<int>(nullable: false),
                    Position = table.Column<int>(nullable: false),
                    InLastValueDevice = table.Column<short>(type: "smallint(6)", nullable: false),
                    Registercommand = table.Column<string>(maxLength: 256, nullable: true),
                    DataType = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The composite key allows at most one change row per (MN_DeviceValueGroupId,
                    // CSV_PointId) pair. For example, a second row for group 3, point 7 is
                    // rejected.
                    table.PrimaryKey("PRIMARY", x => new { x.MN_DeviceValueGroupId, x.CSV_PointId });
                    // No onDelete is given, so the migration builder's default of NoAction
                    // applies. A referenced group row cannot be deleted while change rows still
                    // point at it.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_DeviceValueGroup",
                        column: x => x.MN_DeviceValueGroupId,
                        principalTable: "DeviceValueGroup",
                        principalColumn: "MN_DeviceValueGroupId");
                });

            // A link table with its own surrogate key and no foreign keys or unique constraint on
            // (MN_BatControlId, MN_UserRoleId). The same control and role pair can be inserted
            // more than once.
            migrationBuilder.CreateTable(
                name: "TBL_BatControl2UserRole",
                columns: table => new
                {
                    MN_BatControl2UserRoleId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Position = table.Column<int>(nullable: false),
                    MN_BatControlId = table.Column<int>(nullable: false),
                    MN_UserRoleId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MN_BatControl2UserRoleId);
                });

            migrationBuilder.CreateTable(
                name: "TBL_DeviceValueGroupContext",
                columns: table => new
                {
                    MN_DeviceValueGroupContextId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    MN_DeviceContextId = table.Column<int>(nullable: false),
                    MN_DeviceValueGroupId = table.Column<int>(nullable: false),
                    CSV_PointId = table.Column<int>(nullable: false),
                    Position = table.Column<short>(type: "smallint(6)", nullable: false),
                    MN_DeviceId = table.Column<int>(nullable: false),
                    DeviceValue_Profile = table.Column<string>(maxLength: 20, nullable: true),
                    DeviceValue_Viewmode = table.Column<int>(nullable: false),
                    DeviceValue_Binpos = table.Column<int>(nullable: false),
                    Color = table.Column<int>(nullable: true),
                    Deleted = table.Column<int>(nullable: false),
                    MinimumScale = table.Column<int>(nullable: true),
                    MaximumScale = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // A row is identified only by all five columns together. The leading
                    // MN_DeviceValueGroupContextId column is what
                    // FK_DeviceValueChangeContext_DeviceValueGroupContext references, and InnoDB
                    // accepts that because it is the leftmost column of an index.
                    table.PrimaryKey("PRIMARY", x => new { x.MN_DeviceValueGroupContextId, x.MN_DeviceContextId, x.MN_DeviceValueGroupId, x.CSV_PointId, x.MN_DeviceId });
                    // Deleting a TBL_DeviceValueGroup row deletes its context rows. That delete
                    // then cascades on into DeviceValueChangeContext through
                    // FK_DeviceValueChangeContext_DeviceValueGroupContext.
                    table.ForeignKey(
                        name: "FK_DeviceValueGroupContext_TBL_DeviceValueGroup",
                        column: x => x.MN_DeviceValueGroupId,
                        principalTable: "TBL_DeviceValueGroup",
                        principalColumn: "MN_DeviceValueGroupId",
                        onDelete: ReferentialAction.Cascade);
                });

            // A pure join table with no surrogate key. Its rows exist only as long as both the
            // device and the group exist.
            migrationBuilder.CreateTable(
                name: "TBL_RelDeviceValueGroup",
                columns: table => new
                {
                    MN_DeviceId = table.Column<int>(nullable: false),
                    MN_DeviceValueGroupId = table.Column<int>(nullable: false),
                    Position = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Position is part of the key, so one device and group pair may appear at
                    // several positions. For example, (1, 5, 0) and (1, 5, 1) can both be stored,
                    // but a second (1, 5, 0) is rejected.
                    table.PrimaryKey("PRIMARY", x => new { x.MN_DeviceId, x.MN_DeviceValueGroupId, x.Position });
                    // Both foreign keys cascade, so deleting either the device or the group
                    // removes the link rows without a separate cleanup step.
                    table.ForeignKey(
                        name: "FK_TBL_RelDeviceValueGroup_TBL_Device",
                        column: x => x.MN_DeviceId,
                        principalTable: "TBL_Device",
                        principalColumn: "MN_DeviceId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_TBL_RelDeviceValueGroup_TBL_DeviceValueGroup",
                        column: x => x.MN_DeviceValueGroupId,
                        principalTable: "TBL_DeviceValueGroup",
                        principalColumn: "MN_DeviceValueGroupId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "TBL_Temperature",
                columns: table => new
                {
                    MN_TemperatureId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Tmp_Date = table.Column<DateTime>(type: "datetime", nullable: true),
                    MN_UserId = table.Column<int>(nullable: false),
                    Degree = table.Column<decimal>(type: "decimal(18,18)", nullable: false),
                    Created = table.Column<DateTime>(type: "datetime", nullable: false),
                    Altitude = table.Column<int>(nullable: false),
                    Area = table.Column<string>(maxLength: 50, nullable: true),
                    Comment = table.Column<string>(maxLength: 50, nullable: true),
                    IsCharting = table.Column<short>(type: "smallint(6)", nullable: false),
                    MN_NotificationCenterId = table.Column<int>(nullable: true),
                    MN_ViewEntriesID = table.Column<int>(nullable: false),
                    Latitude = table.Column<double>(nullable: true),
                    Longitude = table.Column<double>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MN_TemperatureId);
                    // Restrict blocks deleting a notification center while temperature rows
                    // reference it. Rows whose MN_NotificationCenterId is null are not checked
                    // against the parent at all.
                    table.ForeignKey(
                        name: "FK_Temperature_NotificationCenter",
                        column: x => x.MN_NotificationCenterId,
                        principalTable: "TBL_NotificationCenter",
                        principalColumn: "MN_NotificationCenterId",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table has no auto-increment column. Callers must supply both
            // MN_DeviceValueGroupId and CSV_PointId. The pair is the target of the three composite
            // foreign keys added at the end of Up.
            migrationBuilder.CreateTable(
                name: "TBL_DeviceValue",
                columns: table => new
                {
                    MN_DeviceValueGroupId = table.Column<int>(nullable: false),
                    CSV_PointId = table.Column<int>(nullable: false),
                    OPC = table.Column<string>(maxLength: 60, nullable: true),
                    DeviceValue_Profile = table.Column<string>(maxLength: 60, nullable: true),
                    Position = table.Column<int>(nullable: false),
                    MN_DeviceValueIDDef = table.Column<int>(nullable: false),
                    Registercommand = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => new { x.MN_DeviceValueGroupId, x.CSV_PointId });
                    // Unlike the cascading keys on the context and relation tables, Restrict here
                    // makes deleting a group fail while it still has device value rows, even
                    // though its other dependents would cascade.
                    table.ForeignKey(
                        name: "FK_DeviceValue_DeviceValueGroup",
                        column: x => x.MN_DeviceValueGroupId,
                        principalTable: "TBL_DeviceValueGroup",
                        principalColumn: "MN_DeviceValueGroupId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "DeviceValueChangeContext",
                columns: table => new
                {
                    MN_DeviceValueChangeContextId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    MN_DeviceValueGroupContextId = table.Column<int>(nullable: false),
                    MN_DeviceValueChangeId = table.Column<int>(nullable: false),
                    MN_DeviceValueGroupId = table.Column<int>(nullable: false),
                    CSV_PointId = table.Column<int>(nullable: false),
                    Position = table.Column<int>(nullable: false),
                    MN_DeviceId = table.Column<int>(nullable: false),
                    MinimumScale = table.Column<int>(nullable: true),
                    MaximumScale = table.Column<int>(nullable: true),
                    Color = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key spans three columns, so the same group context and change may repeat
                    // with different MN_DeviceValueChangeContextId values.
                    table.PrimaryKey("PRIMARY", x => new { x.MN_DeviceValueChangeContextId, x.MN_DeviceValueGroupContextId, x.MN_DeviceValueChangeId });
                    // Cascade means that removing a group context also removes its change
                    // contexts.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeContext_DeviceValueGroupContext",
                        column: x => x.MN_DeviceValueGroupContextId,
                        principalTable: "TBL_DeviceValueGroupContext",
                        principalColumn: "MN_DeviceValueGroupContextId",
                        onDelete: ReferentialAction.Cascade);
                    // The dependent and principal column lists are paired by position:
                    // MN_DeviceValueChangeId to MN_DeviceValueChangeId, then group to group, then
                    // point to point. Reordering one array without the other would pair the wrong
                    // columns.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeContext_DeviceValueChange",
                        columns: x => new { x.MN_DeviceValueChangeId, x.MN_DeviceValueGroupId, x.CSV_PointId },
                        principalTable: "DeviceValueChange",
                        principalColumns: new[] { "MN_DeviceValueChangeId", "MN_DeviceValueGroupId", "CSV_PointId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // The indexes are created before the AddForeignKey calls. InnoDB can then use these
            // named indexes for the constraints instead of creating its own unnamed ones.
            migrationBuilder.CreateIndex(
                name: "IX_BloodPressure_BpType",
                table: "TBL_BloodPressure",
                column: "MN_BpTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_BloodPressure_User",
                table: "TBL_BloodPressure",
                column: "MN_UserId");

            // Covers the two columns that FK_DeviceValueChange_DeviceValue uses to reach
            // TBL_DeviceValue.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueGroup_CSV_PointId",
                table: "DeviceValueChange",
                columns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" });

            // Lets lookups of contexts by group, and the cascade from TBL_DeviceValueGroup, find
            // matching rows without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueGroupContext_DeviceValueGroup",
                table: "TBL_DeviceValueGroupContext",
                column: "MN_DeviceValueGroupId");

            // MN_DeviceValueGroupId is the second column of this table's primary key, not the
            // leading one. The key to TBL_DeviceValueGroup therefore needs this separate index.
            migrationBuilder.CreateIndex(
                name: "IX_TBL_RelDeviceValueGroup_DeviceValueGroupId",
                table: "TBL_RelDeviceValueGroup",
                column: "MN_DeviceValueGroupId");

            // Both temperature indexes cover the nullable notification center link and the
            // per-user lookups. The user column has an index but no foreign key here.
            migrationBuilder.CreateIndex(
                name: "IX_Temperature_Notificationcenter",
                table: "TBL_Temperature",
                column: "MN_NotificationCenterId");

            migrationBuilder.CreateIndex(
                name: "IX_Temperature_User",
                table: "TBL_Temperature",
                column: "MN_UserId");

            migrationBuilder.CreateIndex(
                name: "IX_TBL_DeviceValue_DeviceValueGroupId",
                table: "TBL_DeviceValue",
                column: "MN_DeviceValueGroupId");

            // TBL_HardwareShl is not created in this migration, so this call needs the table and
            // its MN_DeviceHardwareId column to exist already. The index precedes the foreign key
            // on the same column.
            migrationBuilder.CreateIndex(
                name: "IX_TBL_HardwareShl_MN_DeviceHardwareId",
                table: "TBL_HardwareShl",
                column: "MN_DeviceHardwareId");

            // Cascade means that deleting a row from MN_BpType deletes every blood pressure
            // reading of that type.
            migrationBuilder.AddForeignKey(
                name: "FK_BloodPressure_BpType",
                table: "TBL_BloodPressure",
                column: "MN_BpTypeId",
                principalTable: "MN_BpType",
                principalColumn: "MN_BpTypeId",
                onDelete: ReferentialAction.Cascade);

            // Deleting a TBL_User row likewise deletes all of that user's blood pressure readings.
            migrationBuilder.AddForeignKey(
                name: "FK_BloodPressure_User",
                table: "TBL_BloodPressure",
                column: "MN_UserId",
                principalTable: "TBL_User",
                principalColumn: "MN_UserId",
                onDelete: ReferentialAction.Cascade);

            // The composite key pairs group with group and point with point. It targets the same
            // two columns that form TBL_DeviceValue's primary key.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceValueChangeContext_DeviceValue",
                table: "TBL_DeviceValueChangeContext",
                columns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                principalTable: "TBL_DeviceValue",
                principalColumns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                onDelete: ReferentialAction.Cascade);

            // Deleting a TBL_DeviceValue row removes its DeviceValueChange rows. Those deletes
            // cascade again into DeviceValueChangeContext through
            // FK_DeviceValueChangeContext_DeviceValueChange.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceValueChange_DeviceValue",
                table: "DeviceValueChange",
                columns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                principalTable: "TBL_DeviceValue",
                principalColumns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                onDelete: ReferentialAction.Cascade);

            // Ties each group context to an existing device value for the same group and point. A
            // context row cannot name a point that TBL_DeviceValue lacks.
            migrationBuilder.AddForeignKey(
                name: "FK_TBL_DeviceValueGroupContext_TBL_DeviceValue",
                table: "TBL_DeviceValueGroupContext",
                columns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                principalTable: "TBL_DeviceValue",
                principalColumns: new[] { "MN_DeviceValueGroupId", "CSV_PointId" },
                onDelete: ReferentialAction.Cascade);

            // zu_MN_HardwareID on TBL_Hardware is used as it stands. Both that table and
            // TBL_DeviceHardware must exist before Up runs.
            migrationBuilder.AddForeignKey(
                name: "FK_TBL_Hardware_TBL_DeviceHardware",
                table: "TBL_Hardware",
                column: "zu_MN_HardwareID",
                principalTable: "TBL_DeviceHardware",
                principalColumn: "MN_DeviceHardwareId",
                onDelete: ReferentialAction.Cascade);

            // Deleting a TBL_DeviceHardware row cascades to its TBL_HardwareShl rows.
            migrationBuilder.AddForeignKey(
                name: "FK_TBL_HardwareShl_TBL_DeviceHardware",
                table: "TBL_HardwareShl",
                column: "MN_DeviceHardwareId",
                principalTable: "TBL_DeviceHardware",
                principalColumn: "MN_DeviceHardwareId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Removes the foreign key that Up added to TBL_DeviceValueChangeContext, then drops the
        /// tables created in Up, dependents before the tables they reference. The other constraints
        /// added in Up to tables this migration does not create are not removed here, and neither
        /// are the indexes on them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name and table here must match the AddForeignKey call in Up exactly, or this
            // drop fails.
            migrationBuilder.DropForeignKey(
                name: "FK_DeviceValueChangeContext_DeviceValue",
                table: "TBL_DeviceValueChangeContext");

            // Dropped first because it holds foreign keys to DeviceValueChange and
            // TBL_DeviceValueGroupContext. MySQL refuses to drop a table that another table's
            // foreign key still references.
            migrationBuilder.DropTable(
                name: "DeviceValueChangeContext");

            // SimpleTest has no foreign keys in either direction, so its place in the order is
            // free.
            migrationBuilder.DropTable(
                name: "SimpleTest");

            // Dropping TBL_BloodPressure also removes its indexes and its two foreign keys to
            // TBL_User and MN_BpType.
            migrationBuilder.DropTable(
                name: "TBL_BloodPressure");

            migrationBuilder.DropTable(
                name: "TBL_DeviceType");

            // DeviceValueChange goes after DeviceValueChangeContext, which referenced it, and
            // before TBL_DeviceValue, which it references.
            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            migrationBuilder.DropTable(
                name: "TBL_BatControl2UserRole");

            // TBL_DeviceValueGroupContext is dropped only once DeviceValueChangeContext is gone.
            // It must also go before TBL_DeviceValue, which its composite foreign key references.
            migrationBuilder.DropTable(
                name: "TBL_DeviceValueGroupContext");

            // The relation table goes before TBL_Device because its cascading key points at that
            // table.
            migrationBuilder.DropTable(
                name: "TBL_RelDeviceValueGroup");

            migrationBuilder.DropTable(
                name: "TBL_Device");

            // Dropping TBL_Temperature removes its Restrict key to TBL_NotificationCenter along
            // with it.
            migrationBuilder.DropTable(
                name: "TBL_Temperature");

            // The foreign key on TBL_DeviceValueChangeContext added in Up was dropped above, so it
            // no longer references TBL_DeviceValue here.
            migrationBuilder.DropTable(
                name: "TBL_DeviceValue");
        }
    }
}
