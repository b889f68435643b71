/*
 * Removes four tables from a MySQL schema through an Entity Framework Core migration: Up drops
 * device_value_changes, request_telegrams, shl_device_bus_param and shl_device, and Down recreates
 * the same four with their columns and keys, the foreign key from shl_device_bus_param.TargetSHL
 * to shl_device.luid, and its index. EF Core calls Up when the migration is applied and Down when
 * it is reverted. That foreign key is the only link between the tables, and it fixes the order of
 * steps in both methods: the referencing table is dropped before shl_device and created after it.
 * Reverting restores structure only, so rows lost in Up are not brought back.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveVisuDevice : Migration
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Rebuilds the dropped schema so the database returns to its state before this migration.
        /// The column lists must match what Up removed, or the model and the database fall out of
        /// step after a revert. All four tables come back empty.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            #region Behavior

            // shl_device is created first because shl_device_bus_param, created later, points its
            // foreign key at shl_device.luid; creating the child table first would fail on the
            // missing principal table. luid carries the MySQL identity annotation, so inserts
            // leave it out and the server assigns it.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    luid = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TargetSHL = table.Column<int>(nullable: false),
                    Active = table.Column<int>(nullable: true),
                    Overheated = table.Column<int>(nullable: true),
                    HeaterBroken = table.Column<int>(nullable: true),
                    IsManual = table.Column<int>(nullable: true),
                    IsMeasuring = table.Column<int>(nullable: true),
                    IsRegen = table.Column<int>(nullable: true),
                    RegenCounterStg1 = table.Column<int>(nullable: true),
                    RegenCounterStg2 = table.Column<int>(nullable: true),
                    ParameterVersion = table.Column<byte>(nullable: true),
                    LastForcedRegenerationTimestamp = table.Column<DateTime>(nullable: true),
                    ServiceCounterStg1 = table.Column<int>(nullable: true),
                    ServiceCounterStg2 = table.Column<int>(nullable: true),
                    HeadSWVersion = table.Column<string>(nullable: true),
                    BaseSWVersion = table.Column<string>(nullable: true),
                    OPPOT = table.Column<string>(nullable: true),
                    AUXPOT = table.Column<string>(nullable: true),
                    LastRegenerationStarted = table.Column<DateTime>(nullable: true),
                    LastRegenerationFinished = table.Column<DateTime>(nullable: true),
                    LastRegenerationRequest = table.Column<DateTime>(nullable: true),
                    RegenPhase = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // luid is the column that shl_device_bus_param.TargetSHL refers to, so it must
                    // stay unique and non-null.
                    table.PrimaryKey("PK_shl_device", x => x.luid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // device_value_changes has no foreign key to any table here, so its position in Down
            // does not matter. Its id is a long identity column. Almost every value column is
            // non-nullable, so any row inserted after a revert must supply each of them; only
            // action_value and RelatedTelegramId accept null.
            migrationBuilder.CreateTable(
                name: "device_value_changes",
                columns: table => new
                {
                    device_value_change_id = table.Column<long>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    action_value = table.Column<string>(nullable: true),
                    telegram_type = table.Column<uint>(nullable: false),
                    timestamp = table.Column<DateTime>(nullable: false),
                    MeasuringHigh = table.Column<float>(nullable: false),
                    MeasuringMedium = table.Column<float>(nullable: false),
                    MeasuringLow = table.Column<float>(nullable: false),
                    MeasuringPulses = table.Column<float>(nullable: false),
                    BoostHigh = table.Column<float>(nullable: false),
                    BoostMedium = table.Column<float>(nullable: false),
                    BoostLow = table.Column<float>(nullable: false),
                    BoostPulses = table.Column<float>(nullable: false),
                    PulsWidth = table.Column<float>(nullable: false),
                    AutomaticMode = table.Column<float>(nullable: false),
                    ManualMode = table.Column<float>(nullable: false),
                    TOStyle = table.Column<float>(nullable: false),
                    LastBoostStart = table.Column<float>(nullable: false),
                    LastRegenerationStart = table.Column<float>(nullable: false),
                    LastRegenerationEnd = table.Column<float>(nullable: false),
                    LastRegenerationRequest = table.Column<float>(nullable: false),
                    LastForcedRegeneration = table.Column<float>(nullable: false),
                    TimeUntilRegenerationPhase1 = table.Column<float>(nullable: false),
                    TimeUntilRegenerationPhase2 = table.Column<float>(nullable: false),
                    HeaterMinutesSinceMeasureStart = table.Column<float>(nullable: false),
                    TimeUntilRegenerationNeeded = table.Column<float>(nullable: false),
                    NrThirdStage = table.Column<float>(nullable: false),
                    NrSecondStage = table.Column<float>(nullable: false),
                    DailyTimeInHighLevel = table.Column<float>(nullable: false),
                    DailyTimeInMediumLevel = table.Column<float>(nullable: false),
                    DailyTimeInLowLevel = table.Column<float>(nullable: false),
                    OperationalHours = table.Column<float>(nullable: false),
                    RegenerationCounter = table.Column<float>(nullable: false),
                    ScheduledRegenerationsLeft = table.Column<float>(nullable: false),
                    ScheduledRegenerationTimestampsCount = table.Column<float>(nullable: false),
                    ScheduledRegenerationTimestamps = table.Column<float>(nullable: false),
                    NextScheduledRegeneration = table.Column<float>(nullable: false),
                    ScheduledRegenBlockDurationDays = table.Column<float>(nullable: false),
                    ScheduledRegenBlockDurationHours = table.Column<float>(nullable: false),
                    ScheduledRegenBlockDurationMinutes = table.Column<float>(nullable: false),
                    ScheduledRegenDurationMinutes = table.Column<float>(nullable: false),
                    ScheduledRegenerationRunning = table.Column<float>(nullable: false),
                    LastRegenTemperature = table.Column<float>(nullable: false),
                    LastQuasiSteadyStateTemperature = table.Column<float>(nullable: false),
                    AvailableForRegeneration = table.Column<float>(nullable: false),
                    ServiceRegenerationRestriction = table.Column<byte>(nullable: false),
                    ServiceRegenerationMinutesLeft = table.Column<float>(nullable: false),
                    HeaterMinutesSinceMeasureStartStage2 = table.Column<float>(nullable: false),
                    TimeUntilRegenerationNeededStage2 = table.Column<float>(nullable: false),
                    RegenerationNecessityState = table.Column<byte>(nullable: false),
                    QuasiSteadyStateTemperature = table.Column<float>(nullable: false),
                    TimeDiffForRegenerationPriorityCalculation = table.Column<float>(nullable: false),
                    RegenerationPriority = table.Column<byte>(nullable: false),
                    TelegramId = table.Column<int>(nullable: false),
                    DeviceId = table.Column<int>(nullable: false),
                    RelatedTelegramId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The CharSet annotation on each table makes utf8mb4 the default character
                    // set, so text columns can hold any Unicode character, including four-byte
                    // ones.
                    table.PrimaryKey("PK_device_value_changes", x => x.device_value_change_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // request_telegrams also stands alone with no foreign keys. The string columns that
            // have a maxLength are limited to that many characters and are non-nullable, so every
            // insert must give them a value. answer_telegram_id, specific_parameter, version and
            // the two address bytes may be null, and RequestString holds raw bytes.
            migrationBuilder.CreateTable(
                name: "request_telegrams",
                columns: table => new
                {
                    request_telegram_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    target_device_id = table.Column<int>(nullable: false),
                    requestType = table.Column<string>(maxLength: 178, nullable: false),
                    created = table.Column<DateTime>(nullable: false),
                    answered = table.Column<DateTime>(nullable: false),
                    answer_received = table.Column<bool>(nullable: false),
                    answer_telegram_type = table.Column<string>(maxLength: 177, nullable: false),
                    answer_telegram_id = table.Column<int>(nullable: true),
                    has_timeout = table.Column<bool>(nullable: false),
                    active = table.Column<bool>(nullable: false),
                    type = table.Column<int>(nullable: false),
                    specific_parameter = table.Column<int>(nullable: true),
                    version = table.Column<byte>(nullable: true),
                    addr_low = table.Column<byte>(nullable: true),
                    addr_high = table.Column<byte>(nullable: true),
                    RequestString = table.Column<byte[]>(nullable: false),
                    RequestQueueName = table.Column<string>(maxLength: 179, nullable: false),
                    RequestId = table.Column<string>(maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    // request_telegram_id is the key and, as an identity column, is filled in by
                    // the server.
                    table.PrimaryKey("PK_request_telegrams", x => x.request_telegram_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // shl_device_bus_param is created after shl_device because of its foreign key.
            // BusBaudrate is pinned to smallint(6) by an explicit column type rather than left to
            // the provider's default mapping for short. SerialNumber and the version and POT
            // strings are nullable and length-bounded, while every numeric and date column must be
            // supplied.
            migrationBuilder.CreateTable(
                name: "shl_device_bus_param",
                columns: table => new
                {
                    DefaultDurationLowSince60 = table.Column<float>(nullable: false),
                    DefaultDurationMedSince60 = table.Column<float>(nullable: false),
                    DefaultDurationHighSince60 = table.Column<float>(nullable: false),
                    DefaultPulsesLowSince60 = table.Column<float>(nullable: false),
                    DefaultPulsesMedSince60 = table.Column<float>(nullable: false),
                    DefaultPulsesHighSince60 = table.Column<float>(nullable: false),
                    BusBaudrate = table.Column<short>(type: "smallint(6)", nullable: false),
                    ThreeLvlCommandTypePossible = table.Column<byte>(nullable: false),
                    Model = table.Column<float>(nullable: false),
                    ParameterVersion = table.Column<byte>(nullable: false),
                    BoardSWVersion = table.Column<float>(nullable: false),
                    BusAddrLow = table.Column<long>(nullable: false),
                    PulsWidth = table.Column<float>(nullable: false),
                    TargetSHL = table.Column<int>(nullable: false),
                    SerialNumber = table.Column<string>(maxLength: 142, nullable: true),
                    ProductionDate = table.Column<DateTime>(nullable: false),
                    Channel = table.Column<byte>(nullable: false),
                    HeadSWVersion = table.Column<string>(maxLength: 181, nullable: true),
                    BaseSWVersion = table.Column<string>(maxLength: 179, nullable: true),
                    OPPOT = table.Column<string>(maxLength: 170, nullable: true),
                    AUXPOT = table.Column<string>(maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    // Each row's TargetSHL must match an existing shl_device.luid, so an insert
                    // with no matching device is rejected. Cascade means that deleting a device
                    // row also deletes its bus parameter rows.
                    table.ForeignKey(
                        name: "fk_device_shl_device_bus_param",
                        column: x => x.TargetSHL,
                        principalTable: "shl_device",
                        principalColumn: "luid",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index on TargetSHL can only be created once its table exists. It serves lookups
            // of bus parameters by device and the cascade deletes driven by the foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_bus_param_TargetSHL",
                table: "shl_device_bus_param",
                column: "TargetSHL");
            #endregion
        }

        /// <summary>
        /// Applies the migration by dropping the four tables together with all their rows; Down
        /// recreates the tables but cannot restore that data.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            #region Behavior

            // device_value_changes and request_telegrams have no foreign keys, so they could be
            // dropped in any position.
            migrationBuilder.DropTable(
                name: "device_value_changes");

            migrationBuilder.DropTable(
                name: "request_telegrams");

            // shl_device_bus_param must go before shl_device because its foreign key references
            // shl_device.luid, and MySQL refuses to drop a table that another table's foreign key
            // still references. Dropping the table also removes its TargetSHL index.
            migrationBuilder.DropTable(
                name: "shl_device_bus_param");

            // With the only referencing table gone, shl_device can now be dropped.
            migrationBuilder.DropTable(
                name: "shl_device");
            #endregion
        }

        #endregion

        #endregion
    }
}
