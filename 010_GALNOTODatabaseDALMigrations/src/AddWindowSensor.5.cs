/*
 * Moves a MySQL database one step forward or back with Entity Framework Core migrations. Up
 * creates the scs_sensors table and seeds it with 21 sensor rows, then adds 29 rows to the already
 * existing shl_devices table. Down drops scs_sensors and deletes exactly those 29 device rows by
 * primary key. The migration runner calls Up or Down depending on direction and records the id
 * from the Migration attribute in its history table. BuildTargetModel describes the whole entity
 * model as it stands after Up; EF Core hands it to the SQL generator for this step, and it is
 * never executed against the database.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250401074915_AddWindowSensor")]
    public partial class AddWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table must be created before the seed insert below, which targets it; swapping
            // the two makes the insert fail because scs_sensors does not exist yet. MySQL commits
            // DDL implicitly, so if a later statement in Up fails, the new table stays behind and
            // a rerun of Up fails on CREATE TABLE until it is dropped. Of the 15 columns, only
            // channel_id, stock_drawing_id, topology_x, device_id and last_state accept NULL;
            // every other column needs a value on each insert.
            migrationBuilder.CreateTable(
                name: "scs_sensors",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    group_address = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    value_type = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    can_deactivate = table.Column<int>(type: "int(11)", nullable: false),
                    is_active = table.Column<ulong>(type: "bit(1)", nullable: false),
                    name = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    channel_id = table.Column<int>(type: "int(11)", nullable: true),
                    is_im_application_image = table.Column<ulong>(type: "bit(1)", nullable: false),
                    instance_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    stock_drawing_id = table.Column<int>(type: "int(11)", nullable: true),
                    topology_x = table.Column<int>(type: "int(11)", nullable: true),
                    device_id = table.Column<int>(type: "int(11)", nullable: true),
                    last_state = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    last_update_timestamp = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id keeps the explicit ids in the seed below unique, so a
                    // second row with id 92 would be rejected. id carries the provider's identity
                    // strategy, so MySQL fills it through AUTO_INCREMENT when an insert leaves it
                    // out. Text columns use utf8mb4, and the table collation utf8mb4_general_ci
                    // compares case-insensitively: a lookup for group_address 'ADD_WIND' finds the
                    // row stored as 'add_wind'.
                    table.PrimaryKey("PK_scs_sensors", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Seeds 21 rows with fixed ids, 1 and 91 through 110. Values in each row line up by
            // position with the column list, so row 92 reads can_deactivate 1, is_active true,
            // last_update_timestamp 0, name WindowSensor, type 5 and value_type Open_Close, with
            // the five nullable columns null. Because explicit ids go into an AUTO_INCREMENT
            // column, MySQL moves its counter past the largest one, so the next row inserted
            // without an id gets 111. true and false land as 1 and 0 in the bit(1) columns. In
            // every row group_address and instance_name hold the same text.
            migrationBuilder.InsertData(
                table: "scs_sensors",
                columns: new[] { "id", "can_deactivate", "channel_id", "device_id", "group_address", "instance_name", "is_active", "is_im_application_image", "last_state", "last_update_timestamp", "name", "stock_drawing_id", "topology_x", "type", "value_type" },
                values: new object[,]
                {
                    { 1, 1, null, null, "add_occduose", "add_occduose", true, false, null, 0, "OccupancyDuoSensor", null, null, 1, "bool" },
                    { 91, 1, null, null, "occ_photowalltempsensor1_motion", "occ_photowalltempsensor1_motion", true, false, null, 0, "PhotoWallTempSensor", null, null, 1, "StateValue" },
                    { 92, 1, null, null, "add_window", "add_window", true, false, null, 0, "WindowSensor", null, null, 5, "Open_Close" },
                    { 93, 1, null, null, "add_airquality", "add_airquality", true, false, null, 0, "AirSensor", null, null, 1, "bool" },
                    { 94, 1, null, null, "add_rain3", "add_rain3", true, false, null, 0, "RainSensor", null, null, 1, "bool" },
                    { 95, 1, null, null, "add_wind", "add_wind", true, false, null, 0, "WindSensor", null, null, 3, "Speed_ms" },
                    { 96, 1, null, null, "add_wind2", "add_wind2", true, false, null, 0, "WindSensor", null, null, 2, "AngleDeg" },
                    { 97, 1, null, null, "add_gasalarm", "add_gasalarm", true, false, null, 0, "GasAlarm", null, null, 1, "bool" },
                    { 98, 1, null, null, "add_motionduo", "add_motionduo", true, false, null, 0, "MotionDuoSensor", null, null, 5, "DecimalFactor" },
                    { 99, 1, null, null, "add_coemon", "add_coemon", true, false, null, 0, "CoSensor", null, null, 1, "bool" },
                    { 100, 1, null, null, "add_light", "add_light", true, false, null, 0, "LightSensor", null, null, 1, "bool" },
                    { 101, 1, null, null, "add_movement", "add_movement", true, false, null, 0, "MyState", null, null, 1, "bool" },
                    { 102, 1, null, null, "add_twilight", "add_twilight", true, false, null, 0, "Twilight", null, null, 1, "bool" },
                    { 103, 1, null, null, "add_wind3", "add_wind3", true, false, null, 0, "WindAlarm", null, null, 1, "bool" },
                    { 104, 1, null, null, "add_iaqse", "add_iaqse", true, false, null, 0, "Unknown", null, null, 255, "string" },
                    { 105, 1, null, null, "add_blindstatus1", "add_blindstatus1", true, false, null, 0, "Control", null, null, 1, "StateValue" },
                    { 106, 1, null, null, "add_blindstatus2", "add_blindstatus2", true, false, null, 0, "Control", null, null, 1, "StateValue" },
                    { 107, 1, null, null, "add_blindstatus3", "add_blindstatus3", true, false, null, 0, "Control", null, null, 1, "StateValue" },
                    { 108, 1, null, null, "add_togblk", "add_togblk", true, false, null, 0, "Control", null, null, 1, "StateValue" },
                    { 109, 1, null, null, "okb_sta_win1_m", "okb_sta_win1_m", true, false, null, 0, "Window", null, null, 5, "Open_Close" },
                    { 110, 1, null, null, "okb_kue_txlig_light", "okb_kue_txlig_light", true, false, null, 0, "HeatLight", null, null, 1, "bool" }
                });

            // Up does not create shl_devices, so it must already exist with these twelve columns,
            // and none of the 29 ids may be taken: a clash makes the insert fail with a
            // duplicate-key error. favorite is written as null, and hide_if_empty is true only for
            // ids 20, 21 and 22. Twenty-one of the group addresses repeat one seeded in
            // scs_sensors; for example, device 39 and sensor 92 both use add_window. No foreign
            // key ties the two tables, so that link rests only on matching text.
            migrationBuilder.InsertData(
                table: "shl_devices",
                columns: new[] { "id", "favorite", "floor_id", "group_address", "hide_if_empty", "is_active", "is_undercover", "last_update_timestamp", "name", "room_id", "roof_image_id", "type" },
                values: new object[,]
                {
                    { 2, null, 1, "add_wind", false, true, false, 0, "WindSensor", 1, 11, 5 },
                    { 11, null, 5, "heat_lightb", false, true, false, 0, "HeatLight", 6, 20, 2 },
                    { 12, null, 5, "dummy", false, true, false, 0, "Dummy", 6, 20, 30 },
                    { 13, null, 3, "occ_photowalltempsensor1_motion", false, true, false, 0, "OccupancyDuoSensor", 2, 19, 1 },
                    { 14, null, 2, "add_windows", false, true, false, 0, "WindowSensor", 1, 11, 5 },
                    { 18, null, 3, "okb_multiplayer_m", false, true, false, 0, "Multiplayer", 2, 6, 24 },
                    { 19, null, 4, "add_wind2", false, true, false, 0, "WindSensor", 2, 7, 5 },
                    { 20, null, 5, "blindstatusb1", true, true, false, 0, "BlindStatus1", 6, 20, 21 },
                    { 21, null, 5, "blindstatusb2", true, true, false, 0, "BlindStatus2", 6, 20, 25 },
                    { 22, null, 5, "blindstatusb3", true, true, false, 0, "BlindStatus3", 6, 20, 26 },
                    { 23, null, 8, "add_gasalarm", false, true, false, 0, "GasAlarm", 3, 15, 5 },
                    { 24, null, 8, "add_coemon", false, true, false, 0, "CoSensor", 3, 15, 5 },
                    { 25, null, 6, "add_movement", false, true, false, 0, "Movement", 1, 14, 5 },
                    { 26, null, 8, "add_iaqse", false, true, false, 0, "IAQ_SE", 3, 15, 35 },
                    { 27, null, 5, "add_blindstatus1", false, true, false, 0, "BlindStatus1", 6, 20, 21 },
                    { 28, null, 5, "add_blindstatus2", false, true, false, 0, "BlindStatus2", 6, 20, 25 },
                    { 29, null, 5, "add_blindstatus3", false, true, false, 0, "BlindStatus3", 6, 20, 26 },
                    { 33, null, 5, "okb_togblk2", false, true, false, 0, "ToggleBlock", 6, 20, 5 },
                    { 34, null, 1, "add_occduose", false, true, false, 0, "OccupancyDuoSensor", 1, 11, 1 },
                    { 35, null, 2, "okb_sta_win1_m", false, true, false, 0, "Window", 1, 11, 5 },
                    { 36, null, 5, "okb_kue_txlig_light", false, true, false, 0, "SwitchableLight", 6, 20, 2 },
                    { 37, null, 5, "add_togblk", false, true, false, 0, "ToggleBlock", 6, 20, 35 },
                    { 38, null, 7, "add_motionduo", false, true, false, 0, "MotionDuoSensor", 4, 16, 5 },
                    { 39, null, 2, "add_window", false, true, false, 0, "WindowSensor", 1, 11, 1 },
                    { 40, null, 4, "add_wind3", false, true, false, 0, "WindAlarm", 2, 7, 1 },
                    { 41, null, 6, "add_twilight", false, true, false, 0, "Twilight", 1, 14, 40 },
                    { 42, null, 4, "add_rain3", false, true, false, 0, "RainSensor", 2, 7, 1 },
                    { 43, null, 6, "add_light", false, true, false, 0, "Light", 1, 14, 2 },
                    { 44, null, 7, "add_airquality", false, true, false, 0, "Airquality", 4, 16, 35 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its 21 seed rows with it, so Down needs no DeleteData for
            // scs_sensors. Any rows the application added to the table after Up are lost as well.
            // Because the drop comes first, running Down when scs_sensors is already gone fails
            // here, before any device row is deleted.
            migrationBuilder.DropTable(
                name: "scs_sensors");

            // shl_devices outlives this migration, so each row that Up inserted is removed
            // separately by primary key, one statement per id. The ids follow the same ascending
            // order as Up's list, giving 29 deletes for 29 inserts. Adding or removing a seed row
            // in Up needs the matching change here; otherwise Down leaves a row behind or deletes
            // one that Up never wrote.
            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 2);

            // Deletes go strictly by key value, so this statement matches only the row whose id is
            // 11. If the application edited that row's name or flags after Up, the row is still
            // removed. If the row was already deleted, the statement matches no row and removes
            // nothing.
            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 14);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 19);

            // Ids 20, 21 and 22 are the only rows Up wrote with hide_if_empty set. Like the rest,
            // they are deleted by id alone, whatever their columns hold by now.
            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 29);

            // The list jumps from 29 to 33 because Up never seeded 30 to 32, and it must keep
            // mirroring Up rather than a continuous range. Rows with ids 1, 3 to 10, 15 to 17 or
            // 30 to 32 pass through both Up and Down untouched.
            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 33);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 34);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 37);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 38);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 43);

            // After the last delete, the migration runner removes this migration's id from its
            // history table. A later update then reruns Up from the start, including the table
            // creation.
            migrationBuilder.DeleteData(
                table: "shl_devices",
                keyColumn: "id",
                keyValue: 44);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 matches MySQL's limit on identifier names. A key, index or
            // constraint name that EF Core derives and that would run past 64 characters is
            // shortened to fit. ProductVersion records the EF Core version the model was generated
            // with.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // An entity mapped with nothing but its key. ValueGeneratedOnAdd on an int key means
            // the database assigns the value, so a new row saved with 0 in
            // ApplicationModulesInstalledId gets the next AUTO_INCREMENT number instead.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationModulesInstalled", b =>
                {
                    b.Property<int>("ApplicationModulesInstalledId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("ApplicationModulesInstalledId");

                    // ToTable with only a name and ToTable with a (string)null schema, as most
                    // other entities use, both map to the table in the connection's default
                    // database.
                    b.ToTable("cm_application_modules_installed");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticationToken", b =>
                {
                    b.Property<int>("AuthenticationTokenId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // UserId is a nullable foreign key to UserAccountContainer, wired up in the
                    // relationship section; null means a token with no user. The index below backs
                    // lookups of all tokens for one user, and EF Core adds such an index for
                    // foreign key columns.
                    b.Property<int?>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("AuthenticationTokenId");

                    b.HasIndex("UserId");

                    b.ToTable("authentication_token", (string)null);
                });

            // Each row points at its token through the nullable, indexed AuthenticationTokenId. Id
            // here is an ordinary int column, not the key; the key is AuthenticationTokenDataId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticationTokenData", b =>
                {
                    b.Property<int>("AuthenticationTokenDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AuthenticationTokenId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Far")
                        .HasColumnType("int(11)");

                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    // decimal(10,0) keeps at most ten digits and no fraction, so MySQL rounds on
                    // write: 12.6 is stored as 13 and reads back as 13. Value2 below has the same
                    // type.
                    b.Property<decimal>("Value1")
                        .HasColumnType("decimal(10,0)");

                    b.Property<decimal>("Value2")
                        .HasColumnType("decimal(10,0)");

                    b.HasKey("AuthenticationTokenDataId");

                    b.HasIndex("AuthenticationTokenId");

                    b.ToTable("authentication_token_data", (string)null);
                });

            // DeviceId is a plain required int with no relationship configured, so the database
            // does not check that a matching device exists. DmService must be non-null and fit in
            // 177 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CloudIntroduction", b =>
                {
                    b.Property<int>("CloudIntroductionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DmService")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Timestamp")
                        .HasColumnType("int(11)");

                    b.HasKey("CloudIntroductionId");

                    b.ToTable("cm_cloud_introduction");
                });

            // Content has only a column type and no HasMaxLength, so the model sets no length rule
            // of its own; varchar(255) is the only bound. HistoryEntryId links a command to its
            // history entry and is indexed for that lookup.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Command", b =>
                {
                    b.Property<int>("CommandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("CommandType")
                        .HasColumnType("int(11)");

                    b.Property<string>("Content")
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("HistoryEntryId")
                        .HasColumnType("int(11)");

                    b.HasKey("CommandId");

                    b.HasIndex("HistoryEntryId");

                    b.ToTable("cm_commands", (string)null);
                });

            // An execution can belong to one command and one user, each through a nullable foreign
            // key with its own index. Both links are declared in the relationship section further
            // down.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandExecution", b =>
                {
                    b.Property<int>("CommandExecutionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CommandId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Status")
                        .HasColumnType("int(11)");

                    b.Property<int?>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("CommandExecutionId");

                    b.HasIndex("CommandId");

                    b.HasIndex("UserId");

                    b.ToTable("cm_command_execution", (string)null);
                });

            // Device keeps its key in DeviceId; the string property named Id further down is just
            // a varchar(177) column. Capability and status flags use bit(1) columns read as ulong,
            // while optional numeric details such as version parts are nullable ints. Several
            // other entities point at this one through DeviceId foreign keys.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // bit(1) maps to ulong, so code compares these flags with 0 and 1 rather than
                    // false and true; only 0 and 1 fit a one-bit column.
                    b.Property<ulong>("CanActuate")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanAuthenticate")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanGetFailureList")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanGetState")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanLock")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanRequest")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanResetFault")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanRestart")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanSafeMode")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanSetLocalTimestamp")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("CanSynchronizingTime")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Catalog")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("CatalogType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Category")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("CommissioningDone")
                        .HasColumnType("bit(1)");

                    b.Property<string>("ComObjectTable")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Firmware versions are split into separate nullable major, minor and patch
                    // parts. For firmware 2.5.1 the three columns hold 2, 5 and 1, and a part that
                    // is not set stays null.
                    b.Property<int?>("CurrentFirmwareVersionMajor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CurrentFirmwareVersionMinor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CurrentFirmwareVersionPatch")
                        .HasColumnType("int(11)");

                    // The hardware version uses a different three-way split into patch, pcb and
                    // registered, each again a nullable int.
                    b.Property<int?>("CurrentHardwareVersionPatch")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CurrentHardwareVersionPcb")
                        .HasColumnType("int(11)");

                    b.Property<int?>("CurrentHardwareVersionRegistered")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("DevelopmentStarted")
                        .HasColumnType("bit(1)");

                    b.Property<int>("DeviceState")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("DownloadStarted")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("Element")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ElementNew")
                        .HasColumnType("int(11)");

                    b.Property<string>("FileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("FirmwareUpdateAvailable")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("FirmwareUpdateCurrentState")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("FirmwareVersionUpdateAvailable")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasApplicationVersion")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasAssignedValues")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasError")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasFixError")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasFunctionFile")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasPreferredReference")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("HasSimplifiedFunctionFile")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("HierarchyBuilding")
                        .HasColumnType("int(11)");

                    b.Property<int?>("HierarchyFloor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("HierarchyRoom")
                        .HasColumnType("int(11)");

                    // Id is a nullable varchar(177) and not the key. Lookups by device key must go
                    // through DeviceId.
                    b.Property<string>("Id")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("IndividualAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("IndividualAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsActive")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsConflict")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsExeAssigned")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsGatewayReachable")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsGenericModule")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsNew")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsNewFile")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsNewFunctions")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsPublished")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsRemoveable")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsSlimVariant")
                        .HasColumnType("bit(1)");

                    b.Property<string>("LocationProviderUuid")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("LocationType")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("LogicalAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("LogicalAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("ManualIaFlag")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Mediatype")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("MediaTypeValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("NeedsOnSiteCommissioning")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("NeedsProjectCplName")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("NeedsProjectId")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("NeedsProjectMajorVersion")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("NeedsProjectMinorVersion")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("NewFirmwareAvailable")
                        .HasColumnType("bit(1)");

                    // The Next columns mirror the Current ones: firmware in major, minor and
                    // patch, and hardware in patch, pcb and registered.
                    b.Property<int?>("NextFirmwareVersionMajor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NextFirmwareVersionMinor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NextFirmwareVersionPatch")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("NewFirmwareVersionAvailable")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("NextHardwareVersionPatch")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NextHardwareVersionPcb")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NextHardwareVersionRegistered")
                        .HasColumnType("int(11)");

                    b.Property<int?>("OrderSubgroup")
                        .HasColumnType("int(11)");

                    b.Property<int?>("OrderSubposition")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("OutputVersionUnsupported")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("OverrideRoomModelXref")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("PhysicalAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("PhysicalAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("ProgramVersionsEscVersion")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("RoomFunctionName")
                        .HasColumnType("int(11)");

                    // SerialNumber is capped at 14 characters, unlike the 177 used by most string
                    // columns here, ShortSerialNumber included. A longer value does not fit the
                    // column.
                    b.Property<string>("SerialNumber")
                        .HasMaxLength(14)
                        .HasColumnType("varchar(14)");

                    b.Property<string>("ShortSerialNumber")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // The two topology port text columns are limited to 16 characters, while
                    // TopologyPortConnectionCode beside them is a required int.
                    b.Property<string>("TopologyPortConnection")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<int>("TopologyPortConnectionCode")
                        .HasColumnType("int(11)");

                    b.Property<string>("TopologyPortConnectionSide")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<int?>("TopologyZ")
                        .HasColumnType("int(11)");

                    b.Property<string>("VendorName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("WarningsCount")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    // Only the key and table are configured inside this block. Device's
                    // collections of positions, images, locations and state items are attached by
                    // the relationship and navigation sections near the end.
                    b.ToTable("ddms_device", (string)null);
                });

            // DeviceId, Mode and Value are required ints, and Name is required text. DeviceId has
            // no relationship configured, so the database does not check it against ddms_device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Mode")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueChangeId");

                    b.ToTable("cm_device_value_change");
                });

            // Image is a required longblob, so every floor needs a byte array, though an empty
            // array is allowed; a longblob holds up to 4,294,967,295 bytes. ImageFileName,
            // Location, Name and Url are required and limited to 255 characters each.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Floor", b =>
                {
                    b.Property<int>("FloorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AllocationStatus")
                        .HasColumnType("int(11)");

                    b.Property<int>("FloorType")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("Image")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<string>("ImageFileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("State")
                        .HasColumnType("int(11)");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("FloorId");

                    b.ToTable("floors", (string)null);
                });

            // The nullable Id here is the foreign key to Room through the Scenario navigation
            // declared below, not this entity's key; the key is HistoryEntryId. The index on Id
            // supports finding all history entries for one room.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoryEntry", b =>
                {
                    b.Property<int>("HistoryEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("Id")
                        .HasColumnType("int(11)");

                    // Params has a column type but no length rule in the model, while Route is
                    // limited to 255 characters.
                    b.Property<string>("Params")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Route")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("State")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int(11)");

                    b.HasKey("HistoryEntryId");

                    b.HasIndex("Id");

                    b.ToTable("cm_history_entry", (string)null);
                });

            // The unique index on HistoryEntryId makes the link to HistoryEntry one-to-one, so no
            // two requests can point at the same entry. MySQL unique indexes accept several NULLs,
            // so any number of requests may have no entry at all.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoryRequest", b =>
                {
                    b.Property<int>("HistoryRequestId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("HistoryEntryId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Id")
                        .HasColumnType("int(11)");

                    b.Property<string>("Params")
                        .HasColumnType("varchar(255)");

                    b.Property<int>("State")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int(11)");

                    b.HasKey("HistoryRequestId");

                    b.HasIndex("HistoryEntryId")
                        .IsUnique();

                    b.ToTable("cm_history_request", (string)null);
                });

            // The key is a bigint read as long, so this table can number rows past the
            // 2,147,483,647 limit of the int(11) keys used elsewhere. Pressure and Temperature are
            // nullable doubles, and DeviceId links each reading to a Device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Iaqdatum", b =>
                {
                    b.Property<long>("IaqdatumId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("Pressure")
                        .HasColumnType("double");

                    b.Property<double?>("Temperature")
                        .HasColumnType("double");

                    b.Property<int?>("TimestampLocal")
                        .HasColumnType("int(11)");

                    b.HasKey("IaqdatumId");

                    b.HasIndex("DeviceId");

                    b.ToTable("iaqdata", (string)null);
                });

            // Interfacename, TemplateGaddrdebug and Theme are required strings. Weatherx and
            // Weathery are optional doubles, and Timeformat and Weathersource are optional ints.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Interface", b =>
                {
                    b.Property<int>("InterfaceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Interfacename")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("LastConnected")
                        .HasColumnType("int(11)");

                    b.Property<string>("TemplateGaddrdebug")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Theme")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Timeformat")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Weathersource")
                        .HasColumnType("int(11)");

                    b.Property<double?>("Weatherx")
                        .HasColumnType("double");

                    b.Property<double?>("Weathery")
                        .HasColumnType("double");

                    b.HasKey("InterfaceId");

                    b.ToTable("interfaces", (string)null);
                });

            // GroupAddress and Name are required, up to 177 characters each. Room is the principal
            // for HistoryEntry, whose Id column points back here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("RoomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("FloorId")
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("LastUpdateTimestamp")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Overview is a one-bit flag read as ulong, holding 0 or 1.
                    b.Property<ulong>("Overview")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("Roof")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RoomType")
                        .HasColumnType("int(11)");

                    b.HasKey("RoomId");

                    b.ToTable("cm_rooms", (string)null);
                });

            // Describes the same scs_sensors table that Up creates, and the column types, lengths
            // and nullability mirror CreateTable. For example, GroupAddress is a required
            // varchar(16) and LastState an optional varchar(16). ScsSensor is also the base type
            // for QuantityDigitalSensor and UserAccountContainer further down, which share its
            // table.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScsSensor", b =>
                {
                    // Id is generated by the database on insert, matching the identity column that
                    // Up creates.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("CanDeactivate")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ChannelId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<string>("InstanceName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("IsActive")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsImApplicationImage")
                        .HasColumnType("bit(1)");

                    b.Property<string>("LastState")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<int>("LastUpdateTimestamp")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int?>("StockDrawingId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TopologyX")
                        .HasColumnType("int(11)");

                    // Type is a required int with no value restriction in the model; the seed rows
                    // use values such as 1, 2, 3, 5 and 255.
                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<string>("ValueType")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.HasKey("Id");

                    b.ToTable("scs_sensors", (string)null);

                    // Records the same 21 seed rows that Up inserts, with property names instead
                    // of column names and the bit flags written as (ulong)1 and (ulong)0. Seed
                    // data in the model is compared between migrations, so later changing a value
                    // here produces UpdateData for that row, and removing a row produces
                    // DeleteData. Nullable properties left out of an anonymous object count as
                    // null, which is why ChannelId, DeviceId and the other optional fields do not
                    // appear.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            CanDeactivate = 1,
                            GroupAddress = "add_occduose",
                            InstanceName = "add_occduose",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "OccupancyDuoSensor",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 91,
                            CanDeactivate = 1,
                            GroupAddress = "occ_photowalltempsensor1_motion",
                            InstanceName = "occ_photowalltempsensor1_motion",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "PhotoWallTempSensor",
                            Type = 1,
                            ValueType = "StateValue"
                        },
                        new
                        {
                            Id = 92,
                            CanDeactivate = 1,
                            GroupAddress = "add_window",
                            InstanceName = "add_window",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindowSensor",
                            Type = 5,
                            ValueType = "Open_Close"
                        },
                        new
                        {
                            Id = 93,
                            CanDeactivate = 1,
                            GroupAddress = "add_airquality",
                            InstanceName = "add_airquality",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "AirSensor",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 94,
                            CanDeactivate = 1,
                            GroupAddress = "add_rain3",
                            InstanceName = "add_rain3",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "RainSensor",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 95,
                            CanDeactivate = 1,
                            GroupAddress = "add_wind",
                            InstanceName = "add_wind",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindSensor",
                            Type = 3,
                            ValueType = "Speed_ms"
                        },
                        new
                        {
                            Id = 96,
                            CanDeactivate = 1,
                            GroupAddress = "add_wind2",
                            InstanceName = "add_wind2",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindSensor",
                            Type = 2,
                            ValueType = "AngleDeg"
                        },
                        new
                        {
                            Id = 97,
                            CanDeactivate = 1,
                            GroupAddress = "add_gasalarm",
                            InstanceName = "add_gasalarm",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "GasAlarm",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 98,
                            CanDeactivate = 1,
                            GroupAddress = "add_motionduo",
                            InstanceName = "add_motionduo",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "MotionDuoSensor",
                            Type = 5,
                            ValueType = "DecimalFactor"
                        },
                        new
                        {
                            Id = 99,
                            CanDeactivate = 1,
                            GroupAddress = "add_coemon",
                            InstanceName = "add_coemon",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "CoSensor",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 100,
                            CanDeactivate = 1,
                            GroupAddress = "add_light",
                            InstanceName = "add_light",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "LightSensor",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 101,
                            CanDeactivate = 1,
                            GroupAddress = "add_movement",
                            InstanceName = "add_movement",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "MyState",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 102,
                            CanDeactivate = 1,
                            GroupAddress = "add_twilight",
                            InstanceName = "add_twilight",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Twilight",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 103,
                            CanDeactivate = 1,
                            GroupAddress = "add_wind3",
                            InstanceName = "add_wind3",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindAlarm",
                            Type = 1,
                            ValueType = "bool"
                        },
                        new
                        {
                            Id = 104,
                            CanDeactivate = 1,
                            GroupAddress = "add_iaqse",
                            InstanceName = "add_iaqse",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Unknown",
                            Type = 255,
                            ValueType = "string"
                        },
                        new
                        {
                            Id = 105,
                            CanDeactivate = 1,
                            GroupAddress = "add_blindstatus1",
                            InstanceName = "add_blindstatus1",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Control",
                            Type = 1,
                            ValueType = "StateValue"
                        },
                        new
                        {
                            Id = 106,
                            CanDeactivate = 1,
                            GroupAddress = "add_blindstatus2",
                            InstanceName = "add_blindstatus2",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Control",
                            Type = 1,
                            ValueType = "StateValue"
                        },
                        new
                        {
                            Id = 107,
                            CanDeactivate = 1,
                            GroupAddress = "add_blindstatus3",
                            InstanceName = "add_blindstatus3",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Control",
                            Type = 1,
                            ValueType = "StateValue"
                        },
                        new
                        {
                            Id = 108,
                            CanDeactivate = 1,
                            GroupAddress = "add_togblk",
                            InstanceName = "add_togblk",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Control",
                            Type = 1,
                            ValueType = "StateValue"
                        },
                        new
                        {
                            Id = 109,
                            CanDeactivate = 1,
                            GroupAddress = "okb_sta_win1_m",
                            InstanceName = "okb_sta_win1_m",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Window",
                            Type = 5,
                            ValueType = "Open_Close"
                        },
                        new
                        {
                            Id = 110,
                            CanDeactivate = 1,
                            GroupAddress = "okb_kue_txlig_light",
                            InstanceName = "okb_kue_txlig_light",
                            IsActive = (ulong)1,
                            IsImApplicationImage = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "HeatLight",
                            Type = 1,
                            ValueType = "bool"
                        });
                });

            // Maps the shl_devices table that Up seeds. Id, GroupAddress, Name,
            // LastUpdateTimestamp and the three bit flags are required. Favorite, FloorId, RoomId,
            // RoofImageId and Type are nullable ints, so a row can omit them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("Favorite")
                        .HasColumnType("int(11)");

                    b.Property<int?>("FloorId")
                        .HasColumnType("int(11)");

                    // GroupAddress allows 177 characters here, against 16 in scs_sensors. Nothing
                    // in the model requires a device's address to appear in that table.
                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("HideIfEmpty")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsActive")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("IsUndercover")
                        .HasColumnType("bit(1)");

                    b.Property<int>("LastUpdateTimestamp")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RoofImageId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("shl_devices", (string)null);

                    // Lists the 29 devices that Up inserts and Down deletes by id. FloorId, RoomId
                    // and RoofImageId are plain numbers with no relationship in the model. The
                    // values used here, floors 1 to 8, rooms 1 to 6 and roof images 6 to 20, are
                    // therefore not checked against any table.
                    b.HasData(
                        new
                        {
                            Id = 2,
                            Favorite = 0,
                            FloorId = 1,
                            GroupAddress = "add_wind",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindSensor",
                            RoomId = 1,
                            RoofImageId = 11,
                            Type = 5
                        },
                        new
                        {
                            Id = 11,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "heat_lightb",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "HeatLight",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 2
                        },
                        new
                        {
                            Id = 12,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "dummy",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Dummy",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 30
                        },
                        new
                        {
                            Id = 13,
                            Favorite = 0,
                            FloorId = 3,
                            GroupAddress = "occ_photowalltempsensor1_motion",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "OccupancyDuoSensor",
                            RoomId = 2,
                            RoofImageId = 19,
                            Type = 1
                        },
                        new
                        {
                            Id = 14,
                            Favorite = 0,
                            FloorId = 2,
                            GroupAddress = "add_windows",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindowSensor",
                            RoomId = 1,
                            RoofImageId = 11,
                            Type = 5
                        },
                        new
                        {
                            Id = 18,
                            Favorite = 0,
                            FloorId = 3,
                            GroupAddress = "okb_multiplayer_m",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Multiplayer",
                            RoomId = 2,
                            RoofImageId = 6,
                            Type = 24
                        },
                        new
                        {
                            Id = 19,
                            Favorite = 0,
                            FloorId = 4,
                            GroupAddress = "add_wind2",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindSensor",
                            RoomId = 2,
                            RoofImageId = 7,
                            Type = 5
                        },
                        new
                        {
                            Id = 20,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "blindstatusb1",
                            HideIfEmpty = (ulong)1,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus1",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 21
                        },
                        new
                        {
                            Id = 21,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "blindstatusb2",
                            HideIfEmpty = (ulong)1,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus2",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 25
                        },
                        new
                        {
                            Id = 22,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "blindstatusb3",
                            HideIfEmpty = (ulong)1,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus3",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 26
                        },
                        new
                        {
                            Id = 23,
                            Favorite = 0,
                            FloorId = 8,
                            GroupAddress = "add_gasalarm",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "GasAlarm",
                            RoomId = 3,
                            RoofImageId = 15,
                            Type = 5
                        },
                        new
                        {
                            Id = 24,
                            Favorite = 0,
                            FloorId = 8,
                            GroupAddress = "add_coemon",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "CoSensor",
                            RoomId = 3,
                            RoofImageId = 15,
                            Type = 5
                        },
                        new
                        {
                            Id = 25,
                            Favorite = 0,
                            FloorId = 6,
                            GroupAddress = "add_movement",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Movement",
                            RoomId = 1,
                            RoofImageId = 14,
                            Type = 5
                        },
                        new
                        {
                            Id = 26,
                            Favorite = 0,
                            FloorId = 8,
                            GroupAddress = "add_iaqse",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "IAQ_SE",
                            RoomId = 3,
                            RoofImageId = 15,
                            Type = 35
                        },
                        new
                        {
                            Id = 27,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "add_blindstatus1",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus1",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 21
                        },
                        new
                        {
                            Id = 28,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "add_blindstatus2",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus2",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 25
                        },
                        new
                        {
                            Id = 29,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "add_blindstatus3",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "BlindStatus3",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 26
                        },
                        new
                        {
                            Id = 33,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "okb_togblk2",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "ToggleBlock",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 5
                        },
                        new
                        {
                            Id = 34,
                            Favorite = 0,
                            FloorId = 1,
                            GroupAddress = "add_occduose",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "OccupancyDuoSensor",
                            RoomId = 1,
                            RoofImageId = 11,
                            Type = 1
                        },
                        new
                        {
                            Id = 35,
                            Favorite = 0,
                            FloorId = 2,
                            GroupAddress = "okb_sta_win1_m",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Window",
                            RoomId = 1,
                            RoofImageId = 11,
                            Type = 5
                        },
                        new
                        {
                            Id = 36,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "okb_kue_txlig_light",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "SwitchableLight",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 2
                        },
                        new
                        {
                            Id = 37,
                            Favorite = 0,
                            FloorId = 5,
                            GroupAddress = "add_togblk",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "ToggleBlock",
                            RoomId = 6,
                            RoofImageId = 20,
                            Type = 35
                        },
                        new
                        {
                            Id = 38,
                            Favorite = 0,
                            FloorId = 7,
                            GroupAddress = "add_motionduo",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "MotionDuoSensor",
                            RoomId = 4,
                            RoofImageId = 16,
                            Type = 5
                        },
                        new
                        {
                            Id = 39,
                            Favorite = 0,
                            FloorId = 2,
                            GroupAddress = "add_window",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindowSensor",
                            RoomId = 1,
                            RoofImageId = 11,
                            Type = 1
                        },
                        new
                        {
                            Id = 40,
                            Favorite = 0,
                            FloorId = 4,
                            GroupAddress = "add_wind3",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "WindAlarm",
                            RoomId = 2,
                            RoofImageId = 7,
                            Type = 1
                        },
                        new
                        {
                            Id = 41,
                            Favorite = 0,
                            FloorId = 6,
                            GroupAddress = "add_twilight",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Twilight",
                            RoomId = 1,
                            RoofImageId = 14,
                            Type = 40
                        },
                        new
                        {
                            Id = 42,
                            Favorite = 0,
                            FloorId = 4,
                            GroupAddress = "add_rain3",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "RainSensor",
                            RoomId = 2,
                            RoofImageId = 7,
                            Type = 1
                        },
                        new
                        {
                            Id = 43,
                            Favorite = 0,
                            FloorId = 6,
                            GroupAddress = "add_light",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Light",
                            RoomId = 1,
                            RoofImageId = 14,
                            Type = 2
                        },
                        new
                        {
                            Id = 44,
                            Favorite = 0,
                            FloorId = 7,
                            GroupAddress = "add_airquality",
                            HideIfEmpty = (ulong)0,
                            IsActive = (ulong)1,
                            IsUndercover = (ulong)0,
                            LastUpdateTimestamp = 0,
                            Name = "Airquality",
                            RoomId = 4,
                            RoofImageId = 16,
                            Type = 35
                        });
                });

            // A project reference with optional major and minor version numbers and optional name
            // and project id strings. No relationship in this model refers to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlProjectRef", b =>
                {
                    b.Property<int>("ProjectRefId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("MajorVersion")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MinorVersion")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ProjectId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ProjectRefId");

                    b.ToTable("shl_project_ref", (string)null);
                });

            // Address record for a device in which each address kind pairs a one-bit used flag
            // with a required int value, so a value is stored even when its flag is 0. DeviceId
            // has no relationship configured here, unlike most other topology tables.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyAddress", b =>
                {
                    b.Property<int>("TopologyAddressId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IndividualAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("IndividualAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("LogicalAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("LogicalAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("ManualIaFlag")
                        .HasColumnType("bit(1)");

                    b.Property<int>("PhysicalAddressUsed")
                        .HasColumnType("bit(1)");

                    b.Property<int>("PhysicalAddressValue")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyAddressId");

                    b.ToTable("shl_topology_addresses", (string)null);
                });

            // A device's position in the topology. Parent line, segment and subnet each come as a
            // name string plus a required number. DeviceId links the row to Device through the
            // TopologyDevicePositions collection declared below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyDevicePosition", b =>
                {
                    b.Property<int>("TopologyDevicePositionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("IndividualAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("Mediatype")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ParentLine")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("ParentLineNumber")
                        .HasColumnType("int(11)");

                    b.Property<string>("ParentSegment")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("ParentSegmentNumber")
                        .HasColumnType("int(11)");

                    b.Property<string>("ParentSubnet")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("ParentSubnetNumber")
                        .HasColumnType("int(11)");

                    b.Property<string>("PortConnection")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("PortConnectionCode")
                        .HasColumnType("int(11)");

                    b.Property<string>("PortConnectionSide")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("PositionZ")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyDevicePositionId");

                    b.ToTable("shl_topology_device_position", (string)null);
                });

            // Image is an optional longblob, unlike Floor.Image, so a row may exist without image
            // bytes; ImageMimeType sits beside it as separate text.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyImAppImage", b =>
                {
                    b.Property<int>("TopologyImAppImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsApplicationStockImage")
                        .HasColumnType("bit(1)");

                    b.Property<byte[]>("Image")
                        .HasColumnType("longblob");

                    b.Property<string>("ImageMimeType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("MasterType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ProductType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("VariantType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TopologyImAppImageId");

                    b.ToTable("shl_topology_im_app_image", (string)null);
                });

            // Latitude and Longitude are nullable doubles, so a location may lack coordinates.
            // DeviceId links it to Device's TopologyLocations.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyLocation", b =>
                {
                    b.Property<int>("TopologyLocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("Latitude")
                        .HasColumnType("double");

                    b.Property<double?>("Longitude")
                        .HasColumnType("double");

                    b.Property<string>("ProviderUuid")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyLocationId");

                    b.ToTable("shl_topology_location", (string)null);
                });

            // TopologyState is required text. A state item is the principal for YouDeviceProperty
            // rows, which point here through TopologyStateItemId, and its link to Device has no
            // navigation on this side.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyStateItem", b =>
                {
                    b.Property<int>("TopologyStateItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsPublished")
                        .HasColumnType("bit(1)");

                    b.Property<string>("TopologyState")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TopologyStateItemId");

                    b.ToTable("shl_topology_state_items", (string)null);
                });

            // Holds only a key and an optional DeviceId. It is the principal for three
            // collections, variant descriptions, variant versions and variants, each attached
            // through its own foreign key further down.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantData", b =>
                {
                    b.Property<int>("ShlTopologyVariantDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlTopologyVariantDataId");

                    b.ToTable("shl_topology_variant_data", (string)null);
                });

            // Description and Icon are required longtext, so no varchar limit caps their length.
            // TopologyVariantDataId is the indexed foreign key to ShlTopologyVariantData.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantDescription", b =>
                {
                    b.Property<int>("TopologyVariantDescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("NumberVariants")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("SubModesAvailable")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("TopologyVariantDataId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("VariantId")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyVariantDescriptionId");

                    b.HasIndex("TopologyVariantDataId");

                    b.ToTable("shl_topology_variant_description", (string)null);
                });

            // TopologyVariant is the foreign key to ShlTopologyVariants, reached through the
            // Variant navigation, and Mode is a required int.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantModeDescription", b =>
                {
                    b.Property<int>("TopologyVariantModeDescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Mode")
                        .HasColumnType("int(11)");

                    b.Property<string>("ModeDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("TopologyVariant")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyVariantModeDescriptionId");

                    b.HasIndex("TopologyVariant");

                    b.ToTable("shl_topology_variant_mode_description", (string)null);
                });

            // A sub-mode description has two optional parents, each with its own index. It links
            // to a variant through TopologyVariant and to a mode description through
            // TopologyVariantModeDescriptionId. VariantId and Style are required ints with no
            // relationship.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantSubModeDescription", b =>
                {
                    b.Property<int>("TopologyVariantSubModeDescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Style")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TopologyVariant")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TopologyVariantModeDescriptionId")
                        .HasColumnType("int(11)");

                    b.Property<int>("VariantId")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyVariantSubModeDescriptionId");

                    b.HasIndex("TopologyVariant");

                    b.HasIndex("TopologyVariantModeDescriptionId");

                    b.ToTable("shl_topology_variant_sub_mode_description", (string)null);
                });

            // ShlTopologyVariantDataId links a version row to ShlTopologyVariantData;
            // MajorVersion, MinorVersion and Type are all optional.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantVersion", b =>
                {
                    b.Property<int>("TopologyVariantVersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("MajorVersion")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MinorVersion")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ShlTopologyVariantDataId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyVariantVersionId");

                    b.HasIndex("ShlTopologyVariantDataId");

                    b.ToTable("shl_topology_variant_version", (string)null);
                });

            // The key of ShlTopologyVariants is named TopologyVariantDataId, while the foreign key
            // to ShlTopologyVariantData is the separate ShlTopologyVariantDataId, so a join
            // between the two must use the latter. Mode and sub-mode descriptions point at this
            // key through their TopologyVariant column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariants", b =>
                {
                    b.Property<int>("TopologyVariantDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ShlTopologyVariantDataId")
                        .HasColumnType("int(11)");

                    b.HasKey("TopologyVariantDataId");

                    b.HasIndex("ShlTopologyVariantDataId");

                    b.ToTable("shl_topology_variants", (string)null);
                });

            // Key, Type, Unit and Value are all optional text up to 177 characters, and
            // PropertyOrder is an optional int. TopologyStateItemId is the indexed link to
            // ShlTopologyStateItem.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouDeviceProperty", b =>
                {
                    b.Property<int>("YouDevicePropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsStaticProperty")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Key")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("PropertyOrder")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("ReadOnly")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("TopologyStateItemId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Type")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("YouDevicePropertyId");

                    b.HasIndex("TopologyStateItemId");

                    b.ToTable("shl_you_device_properties", (string)null);
                });

            // Only a key and an optional DeviceId, with no relationship configured for either.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouListOfSupportedCommands", b =>
                {
                    b.Property<int>("YouListOfSupportedCommandsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("YouListOfSupportedCommandsId");

                    b.ToTable("shl_you_list_of_supported_commands");
                });

            // SceneId is a required int and the foreign key to ScsSensor with cascade delete,
            // declared below, so deleting a sensor row removes its scene containers. Name is
            // required and limited to 90 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneContainerModel", b =>
                {
                    b.Property<int>("YouSceneContainerModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(90)
                        .HasColumnType("varchar(90)");

                    b.Property<int>("OrderSubgroup")
                        .HasColumnType("int(11)");

                    b.Property<int>("OrderSubposition")
                        .HasColumnType("int(11)");

                    b.Property<int>("SceneId")
                        .HasColumnType("int(11)");

                    b.Property<int>("SceneNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("YouSceneContainerModelId");

                    b.HasIndex("SceneId");

                    b.ToTable("shl_you_scene_container_model", (string)null);
                });

            // ActiveState, Number and EditedBy are required. YouSceneContainerModelId is the
            // optional, indexed link to the container.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneState", b =>
                {
                    b.Property<int>("YouSceneStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ActiveState")
                        .HasColumnType("int(11)");

                    b.Property<string>("EditedBy")
                        .IsRequired()
                        .HasMaxLength(90)
                        .HasColumnType("varchar(90)");

                    b.Property<int>("Number")
                        .HasColumnType("int(11)");

                    b.Property<int?>("YouSceneContainerModelId")
                        .HasColumnType("int(11)");

                    b.Property<int>("YouSceneStateId1")
                        .HasColumnType("int(11)");

                    b.HasKey("YouSceneStateId");

                    b.HasIndex("YouSceneContainerModelId");

                    b.ToTable("shl_you_scene_state", (string)null);
                });

            // Derives from ScsSensor and maps to the same scs_sensors table. Its Group, Mode and
            // Unit values therefore sit as extra columns on sensor rows rather than in a table of
            // their own.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.QuantityDigitalSensor", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.ScsSensor");

                    b.Property<int?>("Group")
                        .HasColumnType("int(11)");

                    b.Property<string>("Mode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.ToTable("scs_sensors");
                });

            // Also derives from ScsSensor and shares scs_sensors, adding an optional longblob
            // UserAccountId. It is the principal for authentication tokens and command executions,
            // so their UserId values refer to ids in scs_sensors.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserAccountContainer", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.ScsSensor");

                    b.Property<byte[]>("UserAccountId")
                        .HasColumnType("longblob");

                    b.ToTable("scs_sensors");
                });

            // Derives from YouSceneState and shares shl_you_scene_state, adding a required Name of
            // up to 90 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneMalfunctionModel", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.YouSceneState");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(90)
                        .HasColumnType("varchar(90)");

                    b.HasIndex("YouSceneContainerModelId");

                    b.ToTable("shl_you_scene_state", (string)null);
                });

            // From here on the model wires the relationships. A token optionally belongs to one
            // UserAccountContainer through UserId, and the user sees its tokens in
            // AuthenticationTokens. No OnDelete is set, so EF Core's default for an optional
            // relationship applies: the database does not cascade, and EF Core sets UserId to null
            // on tracked tokens when their user is deleted.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticationToken", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UserAccountContainer", "User")
                        .WithMany("AuthenticationTokens")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            // Each data row optionally belongs to one token. The same default delete rule applies,
            // so deleting a token does not cascade to its data rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticationTokenData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AuthenticationToken", "AuthenticationToken")
                        .WithMany("AuthenticationTokenData")
                        .HasForeignKey("AuthenticationTokenId");

                    b.Navigation("AuthenticationToken");
                });

            // Commands hang off a history entry through HistoryEntryId and appear in its Commands
            // collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Command", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HistoryEntry", "HistoryEntry")
                        .WithMany("Commands")
                        .HasForeignKey("HistoryEntryId");

                    b.Navigation("HistoryEntry");
                });

            // An execution links to its command, which lists it in Executions, and to the
            // executing user, who lists it in CommandExecutions. Both foreign keys are optional.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandExecution", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Command", "Command")
                        .WithMany("Executions")
                        .HasForeignKey("CommandId");

                    b.HasOne("GALNOTO.Database.DAL.Models.UserAccountContainer", "User")
                        .WithMany("CommandExecutions")
                        .HasForeignKey("UserId");

                    b.Navigation("Command");

                    b.Navigation("User");
                });

            // The foreign key for Scenario is the property named Id, so HistoryEntry.Id holds a
            // Room key, not the entry's own key. A value of 3 means the entry belongs to the room
            // whose RoomId is 3.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoryEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Room", "Scenario")
                        .WithMany("HistoryEntries")
                        .HasForeignKey("Id");

                    b.Navigation("Scenario");
                });

            // HasOne with WithOne makes this link one-to-one, and HasForeignKey names
            // HistoryRequest as the dependent side. The key therefore lives in
            // HistoryRequest.HistoryEntryId, backed by the unique index declared earlier.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoryRequest", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HistoryEntry", "HistoryEntry")
                        .WithOne("HistoryRequest")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.HistoryRequest", "HistoryEntryId");

                    b.Navigation("HistoryEntry");
                });

            // WithMany without a name means Device has no collection of these readings. They are
            // reached only through Iaqdatum.Device or by querying on DeviceId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Iaqdatum", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    // Each ShlDevice owns a collection of Action objects that exist only as part
                    // of their device. The JsonPropertyName annotations fix the keys inside the
                    // stored document: subType, favorite and turn. Renaming one changes the JSON
                    // that is written, and values already stored under the old key are no longer
                    // read into that property.
                    b.OwnsMany("GALNOTO.Database.DAL.Models.Action", "Action", b1 =>
                        {
                            b1.Property<int>("ActionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int(11)");

                            b1.Property<int?>("ShlDeviceId")
                                .HasColumnType("int(11)");

                            b1.Property<ulong>("SubType")
                                .HasColumnType("bit(1)")
                                .HasAnnotation("Relational:JsonPropertyName", "subType");

                            // Favorite, Turn and SubType are one-bit flags read as ulong; inside
                            // the JSON they appear under their annotated names.
                            b1.Property<ulong>("Favorite")
                                .HasColumnType("bit(1)")
                                .HasColumnName("favorite")
                                .HasAnnotation("Relational:JsonPropertyName", "favorite");

                            b1.Property<ulong>("Turn")
                                .HasColumnType("bit(1)")
                                .HasColumnName("turn")
                                .HasAnnotation("Relational:JsonPropertyName", "turn");

                            b1.Property<int>("Type")
                                .HasColumnType("int(11)");

                            b1.HasKey("ActionId");

                            b1.HasIndex("ShlDeviceId")
                                .IsUnique();

                            b1.ToTable("shl_action");

                            // ToJson places a device's Action collection in one JSON value in the
                            // column named action. The actions of a device therefore live together
                            // in a single column of its row rather than as separate rows.
                            b1.ToJson("action");

                            b1.WithOwner()
                                .HasForeignKey("ShlDeviceId");

                            // StateItems is a nested owned object inside each Action, so it is
                            // serialized into the same JSON document. Read and Write are
                            // tinyint(1) mapped to bool, unlike the bit(1) ulong flags elsewhere,
                            // so code uses true and false for them.
                            b1.OwnsOne("GALNOTO.Database.DAL.Models.ActionStateItemFavorite", "StateItems", b2 =>
                                {
                                    b2.Property<int>("ActionId")
                                        .HasColumnType("int(11)");

                                    b2.Property<int?>("Id")
                                        .ValueGeneratedOnAdd()
                                        .HasColumnType("int(11)");

                                    b2.Property<bool>("Read")
                                        .HasColumnType("tinyint(1)")
                                        .HasColumnName("read")
                                        .HasAnnotation("Relational:JsonPropertyName", "read");

                                    b2.Property<bool>("Write")
                                        .HasColumnType("tinyint(1)")
                                        .HasColumnName("write")
                                        .HasAnnotation("Relational:JsonPropertyName", "write");

                                    b2.HasKey("ActionId");

                                    b2.ToTable("shl_action");

                                    // WithOwner names the Action back-navigation. ActionId, the
                                    // owner's key, doubles as this object's key, so each Action
                                    // has exactly one such object.
                                    b2.WithOwner("Action")
                                        .HasForeignKey("ActionId");

                                    b2.Navigation("Action");
                                });

                            b1.OwnsOne("GALNOTO.Database.DAL.Models.ActionStateItemTurn", "StateItems", b2 =>
                                {
                                    b2.Property<int>("ActionId")
                                        .HasColumnType("int(11)");

                                    b2.Property<int?>("Id")
                                        .ValueGeneratedOnAdd()
                                        .HasColumnType("int(11)");

                                    b2.HasKey("ActionId");

                                    b2.ToTable("shl_action");

                                    b2.WithOwner("Action")
                                        .HasForeignKey("ActionId");

                                    b2.Navigation("Action");
                                });

                            // IsRequired makes StateItems a required dependent, so each Action is
                            // expected to carry one rather than leaving it null.
                            b1.Navigation("StateItems")
                                .IsRequired();
                        });

                    // DeviceImage is a second owned collection, but unlike Action it is stored in
                    // its own table, shl_device_image. ShlDeviceId points back to the owning
                    // device through the Device navigation. The axis and title flags are one-bit
                    // values with explicit snake_case column names.
                    b.OwnsMany("GALNOTO.Database.DAL.Models.DevicePosition", "DeviceImage", b1 =>
                        {
                            b1.Property<int>("DevicePositionId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int(11)");

                            b1.Property<int?>("ShlDeviceId")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Type")
                                .HasColumnType("int(11)");

                            b1.Property<ulong>("XAxis")
                                .HasColumnType("bit(1)")
                                .HasColumnName("x_axis")
                                .HasAnnotation("Relational:JsonPropertyName", "x_axis");

                            b1.Property<ulong>("XTitle")
                                .HasColumnType("bit(1)")
                                .HasColumnName("x_title")
                                .HasAnnotation("Relational:JsonPropertyName", "x_title");

                            b1.Property<ulong>("YAxis")
                                .HasColumnType("bit(1)")
                                .HasColumnName("y_axis")
                                .HasAnnotation("Relational:JsonPropertyName", "y_axis");

                            b1.Property<ulong>("YTitle")
                                .HasColumnType("bit(1)")
                                .HasColumnName("y_title")
                                .HasAnnotation("Relational:JsonPropertyName", "y_title");

                            b1.HasKey("DevicePositionId");

                            b1.HasIndex("ShlDeviceId")
                                .IsUnique();

                            b1.ToTable("shl_device_image", (string)null);

                            b1.WithOwner("Device")
                                .HasForeignKey("ShlDeviceId");

                            b1.Navigation("Device");
                        });

                    // Declares Action and DeviceImage as navigations of ShlDevice; owned entities
                    // load together with their owner by default.
                    b.Navigation("Action");

                    b.Navigation("DeviceImage");
                });

            // A topology position optionally belongs to one Device and appears in its
            // TopologyDevicePositions collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyDevicePosition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("TopologyDevicePositions")
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            // An image row optionally belongs to one Device and appears in its TopologyImAppImages
            // collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyImAppImage", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("TopologyImAppImages")
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            // A location optionally belongs to one Device and appears in its TopologyLocations
            // collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyLocation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("TopologyLocations")
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            // Passing null for the navigation name gives a state item no reference back to its
            // device; only Device.TopologyStateItems reaches it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyStateItem", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                        .WithMany("TopologyStateItems")
                        .HasForeignKey("DeviceId");
                });

            // Variant descriptions, versions and variants each attach to ShlTopologyVariantData
            // with no back-reference on the child. The parent lists them in its three collections.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantDescription", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariantData", null)
                        .WithMany("TopologyVariantDescriptions")
                        .HasForeignKey("TopologyVariantDataId");
                });

            // A mode description optionally belongs to one variant through TopologyVariant, and
            // the variant lists these rows in ModeDescription.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantModeDescription", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariants", "Variant")
                        .WithMany("ModeDescription")
                        .HasForeignKey("TopologyVariant");

                    b.Navigation("Variant");
                });

            // A sub-mode description can be reached from either parent: from its variant in
            // SubModeDescriptions and from its mode description in SubModeDescription. The two
            // foreign keys are independent, so nothing requires both parents to belong to each
            // other.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantSubModeDescription", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariants", "Variant")
                        .WithMany("SubModeDescriptions")
                        .HasForeignKey("TopologyVariant");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariantModeDescription", "ModeDescription")
                        .WithMany("SubModeDescription")
                        .HasForeignKey("TopologyVariantModeDescriptionId");

                    b.Navigation("ModeDescription");

                    b.Navigation("Variant");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantVersion", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariantData", null)
                        .WithMany("TopologyVariantVersions")
                        .HasForeignKey("ShlTopologyVariantDataId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariants", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyVariantData", null)
                        .WithMany("TopologyVariants")
                        .HasForeignKey("ShlTopologyVariantDataId");
                });

            // Properties are reached only from their state item. TopologyStateItemId is optional,
            // so a property row may exist without a state item.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouDeviceProperty", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlTopologyStateItem", null)
                        .WithMany("Properties")
                        .HasForeignKey("TopologyStateItemId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneContainerModel", b =>
                {
                    // This is the only HasOne here marked IsRequired. SceneId must point at an
                    // existing ScsSensor row, and deleting that row deletes its scene containers
                    // in the database.
                    b.HasOne("GALNOTO.Database.DAL.Models.ScsSensor", "Scene")
                        .WithMany("YouSceneContainerModels")
                        .HasForeignKey("SceneId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Scene");
                });

            // A scene state optionally belongs to one container and is listed in that container's
            // YouSceneState collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YouSceneContainerModel", "YouSceneContainerModel")
                        .WithMany("YouSceneState")
                        .HasForeignKey("YouSceneContainerModelId");

                    b.Navigation("YouSceneContainerModel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneMalfunctionModel", b =>
                {
                    // Malfunction models link to their container with no back-reference on this
                    // side and are listed in YouFaultyModes. Cascade delete means removing a
                    // container removes these rows with it.
                    b.HasOne("GALNOTO.Database.DAL.Models.YouSceneContainerModel", null)
                        .WithMany("YouFaultyModes")
                        .HasForeignKey("YouSceneContainerModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The remaining blocks only declare navigations on the principal side. They refer to
            // navigations that the relationship blocks above set up.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Command", b =>
                {
                    b.Navigation("Executions");
                });

            // Device exposes four collections, matching the four relationships that give it one;
            // the Iaqdatum relationship gives Device none.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("TopologyDevicePositions");

                    b.Navigation("TopologyImAppImages");

                    b.Navigation("TopologyLocations");

                    b.Navigation("TopologyStateItems");
                });

            // HistoryEntry carries both a Commands collection and the single HistoryRequest
            // reference from the one-to-one link.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoryEntry", b =>
                {
                    b.Navigation("Commands");

                    b.Navigation("HistoryRequest");
                });

            // Room sees its history entries, meaning the rows whose Id column holds this room's
            // RoomId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Room", b =>
                {
                    b.Navigation("HistoryEntries");
                });

            // A state item lists its YouDeviceProperty rows in Properties.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyStateItem", b =>
                {
                    b.Navigation("Properties");
                });

            // ShlTopologyVariantData lists descriptions, versions and variants, one collection for
            // each relationship that names it as principal with no child navigation.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantData", b =>
                {
                    b.Navigation("TopologyVariantDescriptions");

                    b.Navigation("TopologyVariantVersions");

                    b.Navigation("TopologyVariants");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariantModeDescription", b =>
                {
                    b.Navigation("SubModeDescription");
                });

            // A variant lists both its mode descriptions and its sub-mode descriptions, and each
            // sub-mode description also appears under its mode description.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTopologyVariants", b =>
                {
                    b.Navigation("ModeDescription");

                    b.Navigation("SubModeDescriptions");
                });

            // The YouSceneContainerModels collection is the side from which the cascade delete
            // above runs.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScsSensor", b =>
                {
                    b.Navigation("YouSceneContainerModels");
                });

            // UserAccountContainer gets the tokens and executions collections on top of what it
            // inherits from ScsSensor, YouSceneContainerModels included.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserAccountContainer", b =>
                {
                    b.Navigation("AuthenticationTokens");

                    b.Navigation("CommandExecutions");
                });

            // YouFaultyModes and YouSceneState both list rows keyed by YouSceneContainerModelId:
            // the first holds malfunction models, the second scene states.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YouSceneContainerModel", b =>
                {
                    b.Navigation("YouFaultyModes");

                    b.Navigation("YouSceneState");
                });
#pragma warning restore 612, 618
        }
    }
}
