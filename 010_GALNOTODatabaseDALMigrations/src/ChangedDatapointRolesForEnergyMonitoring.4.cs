/*
 * Holds reusable schema steps for a MySQL database, each a protected method that adds operations
 * to the MigrationBuilder it is given; the Up and Down overrides add none themselves. Most of
 * these methods pair up as opposite changes to the same columns: making a column NOT NULL and
 * nullable again, removing and restoring auto-increment, creating tables with seed rows and
 * dropping them. They share no state, but some must run in a set order: the lookup table and its
 * rows come before the foreign key that points at them, and each foreign key is dropped before the
 * table it references.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    /// <inheritdoc />
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Tightens tblProduct_Setting.fkProduct_Setting_Source from nullable to NOT NULL;
        /// UpdateProductSettings2 is its exact reverse.
        /// </summary>
        protected void UpdateProductSettings1(MigrationBuilder migrationBuilder)
        {
            // The comment text is the same before and after, so nullability is the only change.
            // Any row that holds NULL in this column conflicts with the new NOT NULL rule.
            migrationBuilder.AlterColumn<int>(
                name: "fkProduct_Setting_Source",
                table: "tblProduct_Setting",
                type: "int",
                nullable: false,
                comment: "Source of Setting Definition (DeviceInternal, ManagementServer ...)",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Source of Setting Definition (DeviceInternal, ManagementServer ...)");
        }

        /// <summary>
        /// Reverts UpdateProductSettings1 and makes the column nullable again with the same
        /// comment.
        /// </summary>
        protected void UpdateProductSettings2(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "fkProduct_Setting_Source",
                table: "tblProduct_Setting",
                type: "int",
                nullable: true,
                comment: "Source of Setting Definition (DeviceInternal, ManagementServer ...)",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "Source of Setting Definition (DeviceInternal, ManagementServer ...)");
        }

        /// <summary>
        /// Creates the lookup table that fkProduct_Setting_Source values refer to and seeds its
        /// three rows. It must run before ProductSettingSourceConstraint, because that foreign key
        /// needs both the table and its rows.
        /// </summary>
        protected void ProductSettingSourceEnum(MigrationBuilder migrationBuilder)
        {
            // The key column has no value-generation annotation, so ids are not generated and
            // every row must bring its own id, as the InsertData below does.
            migrationBuilder.CreateTable(
                name: "tblProduct_Setting_Source",
                columns: table => new
                {
                    pkProduct_Setting_Source = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on pkProduct_Setting_Source keeps each id unique, so a
                    // second seed with the same id would fail.
                    table.PrimaryKey("PK_tblProduct_Setting_Source", x => x.pkProduct_Setting_Source);
                }).Annotation("MySql:CharSet", "utf8mb4");

            // Ids 0 to 2 are the only values a setting's source can hold once the foreign key
            // exists. For example, a tblProduct_Setting row with fkProduct_Setting_Source = 2 then
            // refers to "ManagementServer", and a row with 3 would be refused.
            migrationBuilder.InsertData(
                table: "tblProduct_Setting_Source",
                columns: new[] { "pkProduct_Setting_Source", "Description" },
                values: new object[,]
                {
                    { 0, "Unknown" },
                    { 1, "DeviceInternal" },
                    { 2, "ManagementServer" }
                });
        }

        /// <summary>
        /// Links tblProduct_Setting.fkProduct_Setting_Source to the lookup table. It fails if any
        /// existing setting holds a non-NULL value that has no matching pkProduct_Setting_Source.
        /// </summary>
        protected void ProductSettingSourceConstraint(MigrationBuilder migrationBuilder)
        {
            // With Restrict, deleting a lookup row that any setting still references is refused,
            // so lookup rows stay in place while they are used.
            migrationBuilder.AddForeignKey(
                name: "FK_tblProductSetting_tblProductSetting_Source",
                table: "tblProduct_Setting",
                column: "fkProduct_Setting_Source",
                principalTable: "tblProduct_Setting_Source",
                principalColumn: "pkProduct_Setting_Source",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Removes the foreign key added by ProductSettingSourceConstraint. It has to run before
        /// DropProductSettingSourceEnum, because a table that a foreign key still references cannot
        /// be dropped.
        /// </summary>
        protected void DropProductSettingConstraint(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_tblProductSetting_tblProductSetting_Source",
                table: "tblProduct_Setting");
        }

        /// <summary>
        /// Drops the lookup table and its seeded rows. It is only valid after
        /// DropProductSettingConstraint has removed the reference from tblProduct_Setting.
        /// </summary>
        protected void DropProductSettingSourceEnum(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "tblProduct_Setting_Source");
        }

        /// <summary>
        /// Applies the same change to four type tables: each primary key becomes NOT NULL and loses
        /// auto-increment. After this, new rows in these tables need explicit ids, like the seeded
        /// lookup table above.
        /// </summary>
        protected void UpdateEnumPeriodTypes1(MigrationBuilder migrationBuilder)
        {
            // The identity strategy appears only as OldAnnotation and no new Annotation is given,
            // so the altered column no longer generates its own values. The comment text stays the
            // same.
            migrationBuilder.AlterColumn<int>(
                name: "pkPart_Rack_Position_Type",
                table: "tblPart_Rack_Position_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "autoincrement primary key")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Same change for tblProduct_Calibration_Validation_Type: NOT NULL, and the identity
            // is removed.
            migrationBuilder.AlterColumn<int>(
                name: "pkCalibration_Validation_Type",
                table: "tblProduct_Calibration_Validation_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "autoincrement primary key")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Same change for tblPackaging_Product_Type.
            migrationBuilder.AlterColumn<int>(
                name: "pkPackaging_Product_Type",
                table: "tblPackaging_Product_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "autoincrement primary key")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Same change for tblPackaging_Group_Type, the last of the four tables.
            migrationBuilder.AlterColumn<int>(
                name: "pkPackaging_Group_Type",
                table: "tblPackaging_Group_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "autoincrement primary key")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Gives the four type-table primary keys back their auto-increment. The old and new
        /// nullability are both false, so this method leaves NOT NULL in place and touches only
        /// value generation.
        /// </summary>
        protected void UpdateEnumPeriodTypes2(MigrationBuilder migrationBuilder)
        {
 
            // The identity strategy is set through Annotation with no OldAnnotation, so the column
            // goes from plain int to auto-increment.
            migrationBuilder.AlterColumn<int>(
                name: "pkPart_Rack_Position_Type",
                table: "tblPart_Rack_Position_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "autoincrement primary key")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Restores auto-increment on tblProduct_Calibration_Validation_Type.
            migrationBuilder.AlterColumn<int>(
                name: "pkCalibration_Validation_Type",
                table: "tblProduct_Calibration_Validation_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "autoincrement primary key")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Restores auto-increment on tblPackaging_Product_Type.
            migrationBuilder.AlterColumn<int>(
                name: "pkPackaging_Product_Type",
                table: "tblPackaging_Product_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "autoincrement primary key")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Restores auto-increment on tblPackaging_Group_Type.
            migrationBuilder.AlterColumn<int>(
                name: "pkPackaging_Group_Type",
                table: "tblPackaging_Group_Type",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "autoincrement primary key")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Changes the power-signal value key from unsigned to signed 64-bit while keeping
        /// auto-increment.
        /// </summary>
        protected void UpdateShlPowerSignalValuesPrimary1(MigrationBuilder migrationBuilder)
        {
            // Signed bigint tops out at 9,223,372,036,854,775,807, half the unsigned range. An
            // existing key above that value has no place in the new type. The identity annotation
            // is listed on both sides, so only the type changes.
            migrationBuilder.AlterColumn<long>(
                name: "pkShl_Device_Power_Signal_Value",
                table: "tblShl_Device_Power_Signal_Value",
                type: "bigint",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Turns the key back into bigint unsigned (ulong). This is not a full reverse of Primary1.
        /// </summary>
        protected void UpdateShlPowerSignalValuesPrimary2(MigrationBuilder migrationBuilder)
        {
            // The identity strategy is given only as OldAnnotation, so the resulting unsigned
            // column carries no auto-increment. Primary1 kept it.
            migrationBuilder.AlterColumn<ulong>(
                name: "pkShl_Device_Power_Signal_Value",
                table: "tblShl_Device_Power_Signal_Value",
                type: "bigint unsigned",
                nullable: false,
                oldClrType: typeof(long),
                oldType: "bigint")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Makes the node-aux reference in two tables NOT NULL. No method here undoes it.
        /// </summary>
        protected void UpdateShlPowerSignalPhases(MigrationBuilder migrationBuilder)
        {
            // In tblShl_Device_Node_Aux, rows that still hold NULL in fkShl_Device_Node_Aux
            // conflict with this change. The comment is unchanged.
            migrationBuilder.AlterColumn<int>(
                name: "fkShl_Device_Node_Aux",
                table: "tblShl_Device_Node_Aux",
                type: "int",
                nullable: false,
                comment: "Related device node ((fkShl_Device, NodeAddress, NodeAux))",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Related device node ((fkShl_Device, NodeAddress, NodeAux))");


            // Same tightening for fkShl_Device_Node_Aux_Phase in tblShl_Device_Node_Aux_Phase.
            migrationBuilder.AlterColumn<int>(
                name: "fkShl_Device_Node_Aux_Phase",
                table: "tblShl_Device_Node_Aux_Phase",
                type: "int",
                nullable: false,
                comment: "Related device node aux ((fkShl_Device_Node_Aux, ShlDeviceNodeNxPhase))",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Related device node aux ((fkShl_Device_Node_Aux, ShlDeviceNodeNxPhase))");
        }

        /// <summary>
        /// Makes pkShl_Device_Node_Phase NOT NULL, removes its auto-increment and swaps its comment
        /// for "autoincrement primary key".
        /// </summary>
        protected void UpdateShlPowerSignalPhasesPrimary1(MigrationBuilder migrationBuilder)
        {
            // Only the column comment is rewritten here. The identity itself is dropped, because
            // it appears just as OldAnnotation.
            migrationBuilder.AlterColumn<int>(
                name: "pkShl_Device_Node_Phase",
                table: "tblShl_Device_Node_Phase",
                type: "int",
                nullable: false,
                comment: "autoincrement primary key",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "pkShl_Device_Node_Phase")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Reverses Primary1: it restores auto-increment and puts back the old comment. Nullability
        /// stays false on both sides.
        /// </summary>
        protected void UpdateShlPowerSignalPhasesPrimary2(MigrationBuilder migrationBuilder)
        {
            // The old and new comment values are the mirror of Primary1's, so applying Primary1
            // and then this method returns the column comment to "pkShl_Device_Node_Phase".
            migrationBuilder.AlterColumn<int>(
                name: "pkShl_Device_Node_Phase",
                table: "tblShl_Device_Node_Phase",
                type: "int",
                nullable: false,
                comment: "pkShl_Device_Node_Phase",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldComment: "autoincrement primary key")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Re-declares the telegram key with the same type, nullability and identity on both sides,
        /// so it states no schema difference.
        /// </summary>
        protected void UpdateShlPeriodicDateTimeTelegrams(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "pkShl_Periodic_DateTelegram",
                table: "tblShl_Periodic_DateTimeTelegram",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Removes auto-increment from the telegram key; the type and nullability stay the same.
        /// </summary>
        protected void UpdateShlPeriodicDateTimeTelegramsPrimary(MigrationBuilder migrationBuilder)
        {
            // With the identity only in OldAnnotation, new telegram rows need an explicit
            // pkShl_Periodic_DateTelegram after this runs.
            migrationBuilder.AlterColumn<int>(
                name: "pkShl_Periodic_DateTelegram",
                table: "tblShl_Periodic_DateTimeTelegram",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Creates the periodic date-time telegram table and its log table, indexes the log's
        /// foreign key and seeds one telegram row. RemoveShlPeriodicDateTimeTelegrams undoes all of
        /// it.
        /// </summary>
        protected void AddShlPeriodicDateTimeTelegrams(MigrationBuilder migrationBuilder)
        {
            // The parent table is created first, because the log table's foreign key references
            // it.
            migrationBuilder.CreateTable(
                name: "tblShl_Periodic_DateTimeTelegram",
                columns: table => new
                {
                    pkShl_Periodic_DateTelegram = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TimerInterval = table.Column<int>(type: "int", nullable: false),
                    DayOfWeek = table.Column<int>(type: "int", maxLength: 255, nullable: false, comment: "Numeric representation of day in week"),
                    Hour = table.Column<int>(type: "int", maxLength: 255, nullable: false, comment: "Numeric representation of hour"),
                    Minute = table.Column<int>(type: "int", maxLength: 255, nullable: false, comment: "Numeric representation of minute"),
                    Second = table.Column<int>(type: "int", maxLength: 255, nullable: false, comment: "Numeric representation of second"),
                }, constraints: table =>
                {
                    // The primary key on pkShl_Periodic_DateTelegram is the target of the log
                    // table's foreign key below.
                    table.PrimaryKey("PK_tblShl_Periodic_DateTimeTelegram", x => x.pkShl_Periodic_DateTelegram);
                }).Annotation("MySql:CharSet", "utf8mb4");

            // Log rows record an action text and the time it fired, each tied to one telegram row.
            migrationBuilder.CreateTable(
                name: "tblShl_Periodic_DateTime_Telegram_Log",
                columns: table => new
                {
                    pkShl_Periodic_DateTelegram_Log = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fkShl_Periodic_DateTelegram= table.Column<int>(type: "int", nullable: false),
                    Action = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false, comment: "Action of periodic date time"),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "When action was fired"),
                }, constraints: table =>
                {
                    // pkShl_Periodic_DateTelegram_Log is auto-increment, so log inserts can leave
                    // it out.
                    table.PrimaryKey("PK_tblShl_Periodic_DateTime_Telegram_Log", x => x.pkShl_Periodic_DateTelegram_Log);
                    // With Restrict, a telegram that still has log rows cannot be deleted until
                    // those log rows are removed.
                    table.ForeignKey(
                        name: "FK_tblShl_Periodic_DateTimeTelegramLog_tblShl_Periodic_DateTimeTelegram",
                        column: x => x.fkShl_Periodic_DateTelegram,
                        principalTable: "tblShl_Periodic_DateTimeTelegram",
                        principalColumn: "pkShl_Periodic_DateTelegram",
                        onDelete: ReferentialAction.Restrict);
                }).Annotation("MySql:CharSet", "utf8mb4");

            // Indexes the foreign-key column, so log rows for one telegram can be found without
            // scanning the whole log.
            migrationBuilder.CreateIndex(
                name: "IX_tblShl_Periodic_DateTime_Telegram_Log_fkShl_Periodic_DateTelegram",
                table: "tblShl_Periodic_DateTime_Telegram_Log",
                column: "fkShl_Periodic_DateTelegram");

            // Seeds a single telegram with key 0 that starts inactive, with DayOfWeek 1, time
            // 00:00:00 and TimerInterval 60000.
            migrationBuilder.InsertData(
                table: "tblShl_Periodic_DateTimeTelegram",
                columns: new[] { "pkShl_Periodic_DateTelegram", "Active", "DayOfWeek", "Hour", "Minute", "Second", "TimerInterval" },
                values: new object[] { 0, false, 1, 0, 0, 0, 60000 });
        }

        /// <summary>
        /// Drops both telegram tables. The log is dropped first, because its foreign key would
        /// block dropping tblShl_Periodic_DateTimeTelegram.
        /// </summary>
        protected void RemoveShlPeriodicDateTimeTelegrams(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "tblShl_Periodic_DateTime_Telegram_Log");

            migrationBuilder.DropTable(
                name: "tblShl_Periodic_DateTimeTelegram");
        }

        /// <summary>
        /// Re-declares pkAdo_WqsGroup with identity on both sides, so the type, nullability and
        /// value generation are all unchanged.
        /// </summary>
        protected void UpdateAufeWqsGroups(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "pkAdo_WqsGroup",
                table: "tblAdo_WqsGroup",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <summary>
        /// Makes the WQS-group column NOT NULL on both devices and device types.
        /// UpdateAufeWqsGroupsNull reverses it.
        /// </summary>
        protected void UpdateAufeWqsGroupsNotNull(MigrationBuilder migrationBuilder)
        {
            // Any device row with NULL here conflicts with the NOT NULL rule. The comment text is
            // unchanged.
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_MonitoringGroup_MonitoredValueFailLimits",
                table: "tblAdo_Device",
                type: "int",
                nullable: false,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");

            // Same tightening on tblAdo_DeviceType, so both tables end up with the same rule.
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_MonitoringGroup_MonitoredValueFailLimits",
                table: "tblAdo_DeviceType",
                type: "int",
                nullable: false,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");
        }

        /// <summary>
        /// Makes the same two columns nullable again.
        /// </summary>
        protected void UpdateAufeWqsGroupsNull(MigrationBuilder migrationBuilder)
        {
            // oldNullable is left out, so the prior state is recorded with EF Core's default of
            // not nullable, which matches the state UpdateAufeWqsGroupsNotNull leaves.
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_MonitoringGroup_MonitoredValueFailLimits",
                table: "tblAdo_Device",
                type: "int",
                nullable: true,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");

            // Same loosening for tblAdo_DeviceType.
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_MonitoringGroup_MonitoredValueFailLimits",
                table: "tblAdo_DeviceType",
                type: "int",
                nullable: true,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");
        }

        /// <summary>
        /// Makes fkAdo_WqsGroup NOT NULL on measurement value definitions, so every definition must
        /// name a WQS group.
        /// </summary>
        protected void UpdateAufeWqsGroupsMeasurementValueDefinitions(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_WqsGroup",
                table: "tblAdo_Measurement_Value_Definition",
                type: "int",
                nullable: false,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");
        }

        /// <summary>
        /// Reverses UpdateAufeWqsGroupsMeasurementValueDefinitions. As with the device columns, the
        /// omitted oldNullable records the prior state as NOT NULL.
        /// </summary>
        protected void UpdateAufeWqsGroupsMeasurementValueDefinitionsNull(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "fkAdo_WqsGroup",
                table: "tblAdo_Measurement_Value_Definition",
                type: "int",
                nullable: true,
                comment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "defines WQS Group for Supervision (tblAdo_WqsGroup.pkAdo_WqsGroup)");
        }
    }
}
