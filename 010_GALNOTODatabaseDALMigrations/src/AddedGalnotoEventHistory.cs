/*
 * Renames the foreign key that ties cfg_alarm_channel_has_error.shl_channel_id to shl_channel, and
 * records the full model expected after that change. Up drops the constraint whose name ends in
 * _idx and recreates it under the shorter name with the same column, target and no-action delete.
 * Down repeats those steps in the opposite direction, so the two undo each other. BuildTargetModel
 * is never run against the database: EF Core reads it as the model the schema matches once this
 * step is applied, and compares it with the next model to work out later changes. Entity blocks
 * come first, then relationship blocks that reuse the same entity names.
 */
namespace GALNOTO.Database.DAL.Migrations;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

[DbContext(typeof(GalnotoEntities))]
[Migration("20220614114243_AddedGalnotoEventHistory")]
public partial class AddedGalnotoEventHistory : Migration
{
  /// <summary>
  /// Only the constraint's name changes. Column, principal table, principal column and delete rule
  /// are identical before and after, so existing rows are not touched or rechecked for a different
  /// rule.
  /// </summary>
  protected override void Up(MigrationBuilder migrationBuilder)
  {
    // The old constraint is dropped before the new one is added, so the column is never bound by
    // two constraints at once. Dropping a name that does not exist makes the migration fail at
    // this point.
    migrationBuilder.DropForeignKey(
        name: "fk_cfg_alarm_channel_has_error_shl_channel_idx",
        table: "cfg_alarm_channel_has_error");

    // This name must match the HasConstraintName on the AlarmChannelHasError relationship in
    // BuildTargetModel. Otherwise the next generated migration would see a difference and rename
    // the constraint again.
    migrationBuilder.AddForeignKey(
        name: "fk_cfg_alarm_channel_has_error_shl_channel",
        table: "cfg_alarm_channel_has_error",
        column: "shl_channel_id",
        principalTable: "shl_channel",
        principalColumn: "shl_channel_id",
        onDelete: ReferentialAction.NoAction);
  }

  /// <summary>
  /// Down mirrors Up step for step: it drops the short name and restores the _idx name. Running Up
  /// and then Down leaves the schema as it was.
  /// </summary>
  protected override void Down(MigrationBuilder migrationBuilder)
  {
    migrationBuilder.DropForeignKey(
    name: "fk_cfg_alarm_channel_has_error_shl_channel",
    table: "cfg_alarm_channel_has_error");

    migrationBuilder.AddForeignKey(
      name: "fk_cfg_alarm_channel_has_error_shl_channel_idx",
      table: "cfg_alarm_channel_has_error",
      column: "shl_channel_id",
      principalTable: "shl_channel",
      principalColumn: "shl_channel_id",
      onDelete: ReferentialAction.NoAction);
  }

  /// <summary>
  /// Entity types are named by string, not by CLR type, so this snapshot stays fixed even if model
  /// classes are renamed or changed later.
  /// </summary>
  protected override void BuildTargetModel(ModelBuilder modelBuilder)
  {
    // With a limit of 64, EF shortens any generated identifier longer than 64 characters. The
    // collation is case- and accent-insensitive, so string comparisons and index lookups treat
    // "Abc" and "abc" as equal.
    modelBuilder
        .HasAnnotation("ProductVersion", "5.0.14")
        .HasAnnotation("Relational:MaxIdentifierLength", 64)
        .HasAnnotation("Relational:Collation", "utf8mb4_0900_ai_ci");

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmChannelHasError", b =>
    {
      b.Property<int>("AlarmChannelHasErrorId")
      .ValueGeneratedOnAdd();

      b.Property<int>("ShlChannelId");

      b.Property<string>("AlarmIdentifier")
      .HasMaxLength(178);

      b.Property<string>("Message")
      .HasMaxLength(179);

      b.Property<int>("Status");

      b.Property<string>("Timestamp")
      .HasMaxLength(177);

      // Timestamp is kept as text, so sorting or comparing it in queries is character by
      // character, not by time.
      b.HasKey("AlarmChannelHasErrorId");

      b.HasIndex("ShlChannelId");

      b.ToTable("cfg_alarm_channel_has_error");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmDevMessage", b =>
    {
      b.Property<int>("Id")
      .ValueGeneratedOnAdd();

      b.Property<string>("AlarmIdentifier")
      .HasMaxLength(178);

      b.Property<int?>("CfgControllerGroupId");

      b.Property<string>("Description")
      .HasMaxLength(179);

      b.Property<int>("DeviceOpcServerId");

      b.Property<string>("IssueValue")
      .HasMaxLength(178);

      b.Property<string>("LocationPath")
      .HasMaxLength(163);

      b.Property<string>("MesNature")
      .HasMaxLength(177);

      b.HasKey("Id");

      b.HasIndex("CfgControllerGroupId");

      b.HasIndex("DeviceOpcServerId");

      b.ToTable("alarm_dev_message");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.BoschAmbientService", b =>
    {
      // ValueGeneratedOnAdd on this key part means EF leaves the value to the database when the
      // property still holds the CLR default DateTime.
      b.Property<DateTime>("UtcStampAt")
      .ValueGeneratedOnAdd()
      .HasColumnType("timestamp");

      b.Property<int>("DeviceId");

      b.Property<int>("Count");

      b.Property<double?>("AlBrigthness")
      .HasColumnType("double");

      b.Property<double?>("AlPirInfraRed")
      .HasColumnType("double");

      b.Property<double?>("AlPrecense")
      .HasColumnType("double");

      b.Property<double?>("AlSoundPressureLevel")
      .HasColumnType("double");

      b.Property<double?>("AlThermalIndex")
      .HasColumnType("double");

      b.Property<double?>("AlThermalIndicatorIsok")
      .HasColumnType("double");

      b.Property<double?>("AlTriggerStatistic")
      .HasColumnType("double");

      b.Property<double?>("AmAbsoluteHumidity")
      .HasColumnType("double");

      b.Property<double?>("AmCarbonMonoxide")
      .HasColumnType("double");

      b.Property<double?>("AmCo2")
      .HasColumnType("double");

      b.Property<double?>("AmDewPoint")
      .HasColumnType("double");

      b.Property<double?>("AmNitrogenMonoxide")
      .HasColumnType("double");

      b.Property<double?>("AmRelativeHumidity")
      .HasColumnType("double");

      b.Property<double?>("AmSulphurDioxide")
      .HasColumnType("double");

      // Composite key: a device may report many rows, but only one per instant. A second insert
      // with the same UtcStampAt and DeviceId fails.
      b.HasKey("UtcStampAt", "DeviceId");

      b.ToTable("bosch_ambient_service", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.BoschPeopleCounterData", b =>
    {
      b.Property<DateTime>("UtcStampAt")
      .ValueGeneratedOnAdd()
      .HasColumnType("timestamp");

      b.Property<int>("DeviceId");

      b.Property<int>("Count");

      b.Property<int?>("AccessTxtNumber");

      b.Property<DateTime?>("AccessTxtStampAt")
      .HasColumnType("timestamp");

      b.Property<int?>("CounterInNumber");

      b.Property<int?>("CounterOutNumber");

      b.Property<int?>("PeopleCount");

      // This pair is the principal key that PeopleCounter's CalcDate and DeviceId point at further
      // down.
      b.HasKey("UtcStampAt", "DeviceId");

      b.HasIndex("AccessTxtNumber");

      b.ToTable("bosch_people_counter_data", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.CfgControllerGroup", b =>
    {
      // The key has no ValueGeneratedOnAdd, so the application must supply every id. Inserting an
      // id that already exists fails.
      b.Property<int>("CfgControllerGroupId");

      b.Property<string>("LocationPath")
      .IsRequired()
      .HasMaxLength(177);

      b.Property<string>("Name")
      .IsRequired()
      .HasMaxLength(177);

      b.HasKey("CfgControllerGroupId");

      b.HasIndex("LocationPath");

      b.ToTable("cfg_controller_group", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceOpcServer", b =>
    {
      b.Property<int>("DeviceOpcServerId")
      .ValueGeneratedOnAdd();

      b.Property<int?>("AlarmMessageId");

      b.Property<string>("AssetSerial")
      .HasMaxLength(178);

      b.Property<int>("DeviceClassId");

      b.Property<string>("DeviceIdentifier")
      .HasMaxLength(179);

      b.Property<string>("ErrorIdentifier")
      .HasMaxLength(177);

      b.Property<int?>("GroupId");

      b.Property<string>("GroupName")
      .HasMaxLength(177);

      b.Property<string>("Path")
      .HasMaxLength(177);

      b.Property<string>("RemoteHost")
      .HasMaxLength(179);

      b.HasKey("DeviceOpcServerId");

      b.HasIndex("AlarmMessageId");

      b.HasIndex("DeviceClassId");

      b.HasIndex("GroupId");

      b.ToTable("device_opc_server");
    });

    // MbEventId is not generated either, so callers pick the id. Payload and Timestamp are
    // required here but optional or absent in the history table.
    modelBuilder.Entity("GALNOTO.Database.DAL.Models.MbEvent", b =>
    {
      b.Property<int>("MbEventId");

      b.Property<short>("EventType")
      .HasColumnType("smallint");

      b.Property<short>("EventWay")
      .HasColumnType("smallint");

      b.Property<string>("Payload")
      .IsRequired()
      .HasMaxLength(179);

      b.Property<short>("ReqFromValue")
      .HasColumnType("smallint");

      b.Property<string>("ReqSource")
      .HasMaxLength(177);

      b.Property<string>("ReqUser")
      .HasMaxLength(177);

      b.Property<int>("ResEvent");

      b.Property<short>("ResSensorType")
      .HasColumnType("smallint");

      b.Property<short>("ResTelegram")
      .HasColumnType("smallint");

      b.Property<int?>("ResTelegramIndex");

      b.Property<string>("ResTopic")
      .HasMaxLength(177);

      b.Property<string>("Timestamp")
      .IsRequired()
      .HasMaxLength(178);

      b.HasKey("MbEventId");

      b.HasIndex("ResTelegramIndex");

      b.ToTable("mb_event", (string)null);
    });

    // MbEventHistory has its own generated key, so one MbEventId can appear in many history rows.
    // MbEventId is only indexed here, with no foreign key declared to mb_event.
    modelBuilder.Entity("GALNOTO.Database.DAL.Models.MbEventHistory", b =>
    {
      b.Property<int>("MbEventHistoryId")
      .ValueGeneratedOnAdd();

      b.Property<int>("MbEventId");

      b.Property<short>("EventType")
      .HasColumnType("smallint");

      b.Property<short>("EventWay")
      .HasColumnType("smallint");

      b.Property<string>("Payload")
      .HasMaxLength(179);

      b.Property<short>("ReqFromValue")
      .HasColumnType("smallint");

      b.Property<string>("ReqSource")
      .HasMaxLength(177);

      b.Property<string>("ReqUser")
      .HasMaxLength(177);

      b.Property<int>("ResEvent");

      b.Property<short>("ResSensorType")
      .HasColumnType("smallint");

      b.Property<short>("ResTelegram")
      .HasColumnType("smallint");

      b.Property<int?>("ResTelegramIndex");

      // ResTopic is a smallint here but a text column in MbEvent. Copying an event into history
      // needs a conversion for this field.
      b.Property<short>("ResTopic")
      .HasColumnType("smallint");

      b.HasKey("MbEventHistoryId");

      b.HasIndex("MbEventId");

      b.HasIndex("ResTelegramIndex");

      b.ToTable("mb_event_history");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeopleCounter", b =>
    {
      // CalcDate is a date column, unlike the timestamp it references in BoschPeopleCounterData.
      b.Property<DateTime>("CalcDate")
      .ValueGeneratedOnAdd()
      .HasColumnType("date");

      b.Property<int>("DeviceId");

      b.Property<int>("EsNumber");

      b.Property<int?>("PeopleCount");

      // EsNumber is the third key part. It lets several PeopleCounter rows share one CalcDate and
      // DeviceId pair, for example EsNumber 1 and 2 for device 7 on the same date.
      b.HasKey("CalcDate", "DeviceId", "EsNumber");

      b.ToTable("people_counter", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
    {
      // Because the store default is false and ValueGeneratedOnAdd is set, a false value is left
      // to the database on insert. Either way the stored result is false.
      b.Property<bool>("HasError")
      .ValueGeneratedOnAdd()
      .HasColumnType("tinyint(1)")
      .HasDefaultValue(false);

      b.Property<int>("ShlDeviceId");

      b.Property<int>("ShlDeviceClassId");

      b.Property<int>("ShlDeviceIdentifier");

      b.Property<string>("ShlDeviceName")
      .IsRequired()
      .HasMaxLength(177);

      b.Property<string>("ShlDeviceType")
      .IsRequired()
      .HasMaxLength(179);

      b.Property<int>("TreeShlGroupId");

      b.HasKey("ShlDeviceId");

      b.HasIndex("TreeShlGroupId");

      b.ToTable("shl_device", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SncConfig", b =>
    {
      b.Property<int>("SncConfigId");

      b.Property<int>("CfgControllerGroupId");

      b.Property<string>("Dcpn")
      .IsRequired()
      .HasMaxLength(179);

      b.Property<string>("Modelnumber")
      .IsRequired()
      .HasMaxLength(178);

      b.HasKey("SncConfigId");

      b.HasIndex("CfgControllerGroupId");

      b.ToTable("snc_config", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SncTvoc", b =>
    {
      // This key is UtcStampAt together with DeviceId, so two devices reporting at the same moment
      // are stored as separate rows.
      b.Property<DateTime>("UtcStampAt")
      .ValueGeneratedOnAdd()
      .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

      b.Property<int>("DeviceId");

      b.Property<int>("Count");

      b.Property<double?>("SnTemperature");

      // These short? properties map to int columns, so any value read back must fit in
      // -32768..32767 to load into the entity.
      b.Property<short?>("SnRelativeHumidity")
      .HasColumnType("int");

      b.Property<short?>("SnAbsoluteHumidity")
      .HasColumnType("int");

      b.Property<short?>("SnDewPoint")
      .HasColumnType("int");

      b.Property<short?>("SnAirQualityIaqScore")
      .HasColumnType("int");

      b.Property<short?>("SnAirQualityDataConfidence")
      .HasColumnType("int");

      b.Property<short?>("SnStabilizationFinished")
      .HasColumnType("int");

      b.Property<short?>("SnIaqAssessment")
      .HasColumnType("int");

      b.Property<double?>("SnTvoc");

      b.Property<double?>("SnCo2Equivalent");

      b.Property<double?>("SnLightLux");

      b.HasKey("UtcStampAt", "DeviceId");

      b.ToTable("snc_tvoc", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SncTvoc2", b =>
    {
      b.Property<DateTime>("UtcStampAt")
      .ValueGeneratedOnAdd()
      .HasColumnType("timestamp");

      b.Property<int>("DeviceId");

      b.Property<double?>("SnCo2Equivalent");

      b.Property<short?>("SnAbsoluteHumidity")
      .HasColumnType("smallint");

      b.Property<short?>("SnAirQualityDataConfidence")
      .HasColumnType("smallint");

      b.Property<short?>("SnAirQualityIaqScore")
      .HasColumnType("smallint");

      b.Property<int>("SnCount");

      b.Property<double?>("SnDewPoint");

      b.Property<short?>("SnIaqAssessment")
      .HasColumnType("smallint");

      b.Property<double?>("SnLightLux");

      b.Property<string>("SnNodeId")
      .HasMaxLength(16);

      b.Property<double?>("SnRelativeHumidity");

      b.Property<double?>("SnStabilizationFinished");

      b.Property<double?>("SnTemperature");

      b.Property<short?>("SnTimeToStabilization")
      .HasColumnType("smallint");

      b.HasKey("UtcStampAt", "DeviceId");

      // The key leads with UtcStampAt, so a separate index on DeviceId serves queries that filter
      // by device alone.
      b.HasIndex("DeviceId");

      b.ToTable("snc_tvoc_2", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SureLockTimeWindow", b =>
    {
      b.Property<int>("Id")
      .ValueGeneratedOnAdd()
      .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

      b.Property<string>("Description")
      .IsRequired()
      .HasMaxLength(179);

      b.Property<int>("EndTime");

      b.Property<int>("StartTime");

      b.Property<int>("UnlockIntervalMinutes");

      b.HasKey("Id");

      b.ToTable("sure_lock_time_window", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SyncLog", b =>
    {
      b.Property<int>("SyncLogId")
      .ValueGeneratedOnAdd()
      .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

      b.Property<DateTime>("Date")
      .HasColumnType("date");

      b.Property<string>("Message")
      .IsRequired()
      .HasMaxLength(178);

      b.HasKey("SyncLogId");

      b.HasIndex("Date");

      b.ToTable("sync_log", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.Telegram", b =>
    {
      b.Property<int>("Id");

      b.Property<short>("Direction")
      .HasColumnType("smallint");

      b.Property<string>("Frame")
      .IsRequired();

      b.Property<string>("Topic")
      .IsRequired()
      .HasMaxLength(179);

      b.Property<int>("TotalFrames");

      b.HasKey("Id");

      b.ToTable("telegram", (string)null);
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramFrame", b =>
    {
      b.Property<int>("FrameIndex");

      b.Property<int>("TelegramId");

      // A frame index is unique only within its telegram. Frame 0 can exist for telegram 5 and for
      // telegram 6.
      b.HasKey("FrameIndex", "TelegramId");

      // The composite key starts with FrameIndex, so this index is what speeds up fetching all
      // frames of one telegram.
      b.HasIndex("TelegramId");

      b.ToTable("telegram_frame");
    });

    // Relationship blocks below attach foreign keys to entities already declared above. Every one
    // uses NoAction, so deleting a principal row that still has dependents is rejected by the
    // database, and dependents must be removed first.
    modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmChannelHasError", b =>
    {
      b.HasOne("GALNOTO.Database.DAL.Models.ShlChannel", "ShlChannel")
      .WithMany("AlarmChannelHasErrors")
      .HasForeignKey("ShlChannelId")
      .OnDelete(DeleteBehavior.NoAction)
      .HasConstraintName("fk_cfg_alarm_channel_has_error_shl_channel");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmDevMessage", b =>
    {
      // CfgControllerGroupId is nullable, so a message may have no group. DeviceOpcServerId is a
      // non-null int, so every message must reference an existing server.
      b.HasOne("GALNOTO.Database.DAL.Models.CfgControllerGroup", "CfgControllerGroup")
      .WithMany("AlarmDevMessages")
      .HasForeignKey("CfgControllerGroupId")
      .OnDelete(DeleteBehavior.NoAction)
      .HasConstraintName("fk_alarm_dev_message_cfg_controller_group");

      b.HasOne("GALNOTO.Database.DAL.Models.DeviceOpcServer", "DeviceOpcServer")
      .WithMany("AlarmDevMessages")
      .HasForeignKey("DeviceOpcServerId")
      .OnDelete(DeleteBehavior.NoAction)
      .HasConstraintName("fk_alarm_dev_message_device_opc_server");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeopleCounter", b =>
    {
      // The dependent's CalcDate and DeviceId map in order onto the principal's UtcStampAt and
      // DeviceId. A PeopleCounter row for date X and device 7 needs a BoschPeopleCounterData row
      // with those same two values.
      b.HasOne("GALNOTO.Database.DAL.Models.BoschPeopleCounterData", "DeviceBoschPeopleCounterData")
      .WithMany("PeopleCounters")
      .HasForeignKey("CalcDate", "DeviceId")
      .OnDelete(DeleteBehavior.NoAction)
      .IsRequired()
      .HasConstraintName("fk_boschpeoplecounterdata_peoplecounter");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
    {
      b.HasOne("GALNOTO.Database.DAL.Models.ShlGroup", "TreeShlGroup")
      .WithMany("ShlDevices")
      .HasForeignKey("TreeShlGroupId")
      .OnDelete(DeleteBehavior.NoAction)
      .IsRequired()
      .HasConstraintName("fk_shl_device_shl_group");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.SncTvoc", b =>
    {
      // The foreign key is SncTvoc's own primary key, so each SncTvoc row needs an SncTvoc2 row
      // with the same UtcStampAt and DeviceId. There can be at most one per SncTvoc2 row. A
      // one-to-one relationship requires the dependent type to be named in HasForeignKey.
      b.HasOne("GALNOTO.Database.DAL.Models.SncTvoc2", "DeviceSncTvoc")
      .WithOne("UtcStampAtNavigationSncTvoc")
      .HasForeignKey("GALNOTO.Database.DAL.Models.SncTvoc", "UtcStampAt", "DeviceId")
      .OnDelete(DeleteBehavior.NoAction)
      .IsRequired()
      .HasConstraintName("fk_snc_tvoc_2_snc_tvoc");
    });

    modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramFrame", b =>
    {
      // No constraint name is given, so EF Core uses its conventional name for this key.
      // IsRequired makes every frame need an existing telegram.
      b.HasOne("GALNOTO.Database.DAL.Models.Telegram", "FrameTelegram")
      .WithMany("TelegramFrames")
      .HasForeignKey("TelegramId")
      .OnDelete(DeleteBehavior.NoAction)
      .IsRequired();
    });
  }
}
