/*
 * Adds a PluginInformation table to a MySQL database and fills it with a fixed catalogue of 121
 * named rows. Up creates the table, inserts the rows in three InsertData batches and then indexes
 * the Type column. Down undoes all of that by dropping the table. BuildTargetModel runs no SQL: it
 * describes the same table, key, index and rows as an EF Core model, so both halves have to agree
 * column for column and row for row. The seeded rows differ only in Id, Name and Type; every one
 * has ToastrMessageTypes 1 and null Description, LongName and MinKernelVersion.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201102084353_AddPluginInformationTable")]
    public partial class AddPluginInformationTable : Migration
    {
        /// <summary>
        /// Applies the migration, and the order of its steps matters. InsertData targets
        /// PluginInformation, so CreateTable has to run first; an insert placed before the table
        /// exists would fail. The index comes last, so it is built over the 121 rows already
        /// present. EF Core runs Up once per database, when this migration's id is not yet recorded
        /// in its migrations history table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MySql:ValueGenerationStrategy annotation set to IdentityColumn makes Id an
            // auto-increment column. Type and ToastrMessageTypes are non-nullable, so every insert
            // must supply them. The four string columns accept null and hold at most 400
            // characters each. ToastrMessageTypes is a C# short stored as MySQL tinyint, whose
            // signed range is -128 to 127, so some short values do not fit. The trailing
            // MySql:CharSet annotation stores the table's text as latin1, so characters outside
            // that set cannot be kept as written.
            migrationBuilder.CreateTable(
                name: "PluginInformation",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 400, nullable: true),
                    LongName = table.Column<string>(maxLength: 400, nullable: true),
                    Description = table.Column<string>(maxLength: 400, nullable: true),
                    MinKernelVersion = table.Column<string>(maxLength: 400, nullable: true),
                    ToastrMessageTypes = table.Column<short>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id gives every row a distinct identifier. Its name,
                    // PK_PluginInformation, is the name a later migration would use to drop or
                    // change the key. Seed ids 1 through 121 are each used once across the three
                    // batches below, so they do not collide. A seed row whose Id is already taken
                    // would make its insert fail.
                    table.PrimaryKey("PK_PluginInformation", x => x.Id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // First batch, ids 1 to 25. Each row's values follow the order of this columns array,
            // not the order used in CreateTable: Id, Type, Name, ToastrMessageTypes, Description,
            // LongName, MinKernelVersion. Tracing the first row, { 1, 1, "IGNITION_ACTIVATED",
            // (short)1, null, null, null } gives Id 1, Type 1, Name IGNITION_ACTIVATED,
            // ToastrMessageTypes 1 and three nulls. The (short) cast matches the column's CLR
            // type. Ids 1 to 24 here carry Type 1 and id 25 carries Type 2.
            migrationBuilder.InsertData(
                table: "PluginInformation",
                columns: new[] { "Id", "Type", "Name", "ToastrMessageTypes", "Description", "LongName", "MinKernelVersion" },
                values: new object[,]
                {
                    { 1, 1, "IGNITION_ACTIVATED", (short)1, null, null, null },
                    { 2, 1, "ISR_DEACTIVATED", (short)1, null, null, null },
                    { 3, 1, "BATTERYCHARGER_OVP", (short)1, null, null, null },
                    { 4, 1, "SECURITY::FIREDETECTOR_DEACTIVATION", (short)1, null, null, null },
                    { 5, 1, "SECURITY::ISR_CVA_DEACTIVATION", (short)1, null, null, null },
                    { 6, 1, "SECURITY::ISR_DEACTIVATION", (short)1, null, null, null },
                    { 7, 1, "SECURITY::IMMO_CONFIRMED_REJECTED", (short)1, null, null, null },
                    { 8, 1, "SECURITY::ISR_FIRE_CONFIRMED_REJECTED", (short)1, null, null, null },
                    { 9, 1, "SECURITY::ISR_POWER_DEACTIVATION", (short)1, null, null, null },
                    { 10, 1, "SECURITY::ISR_FIRE_DEACTIVATION", (short)1, null, null, null },
                    { 11, 1, "SECURITY::ISR_MOTION_DEACTIVATION", (short)1, null, null, null },
                    { 12, 1, "SECURITY::ISR_HIJACK_DEACTIVATION", (short)1, null, null, null },
                    { 13, 1, "LM_COMM_ERROR", (short)1, null, null, null },
                    { 14, 1, "TEL_NETWORK_CHANGED", (short)1, null, null, null },
                    { 15, 1, "BACKEND_COMMUNICATION_ERROR", (short)1, null, null, null },
                    { 16, 1, "BACKEND_COMMUNICATION_RESTORED", (short)1, null, null, null },
                    { 17, 1, "BACKEND_COMMUNICATION_RESTORED_ISR_ACTIVE", (short)1, null, null, null },
                    { 18, 1, "SECURITY::ISR_JAMMERDETECTOR_DEACTIVATION", (short)1, null, null, null },
                    { 19, 1, "ACCU_REPLACEMENT_REQUIRED", (short)1, null, null, null },
                    { 20, 1, "SECURITY::ISR_INCLDETECTOR_DEACTIVATION", (short)1, null, null, null },
                    { 21, 1, "SECURITY::ISR_ALARMLIGHT_DEACTIVATION", (short)1, null, null, null },
                    { 22, 1, "SECURITY::ISR_DOORCLOSED_DEACTIVATION", (short)1, null, null, null },
                    { 23, 1, "ACCU_REPLACED", (short)1, null, null, null },
                    { 24, 1, "ALARM_MOTION_CLEARED", (short)1, null, null, null },
                    { 25, 2, "IMMOBILIZER_STATE_CHANGED", (short)1, null, null, null }
                });

            // Second batch, ids 26 to 55, with the same columns array and so the same value order
            // as the first. Types are mixed here: ids 26 to 48, 53 and 54 carry 2, ids 49, 50, 52
            // and 55 carry 1, and id 51 carries 3. Names such as SECURITY::INIT_ALARM are plain
            // strings, and the database gives the double colon no meaning, so a match on Name must
            // include the full prefix. Nothing in the table makes Name unique, so the database
            // itself would accept a second row with an existing name.
            migrationBuilder.InsertData(
                table: "PluginInformation",
                columns: new[] { "Id", "Type", "Name", "ToastrMessageTypes", "Description", "LongName", "MinKernelVersion" },
                values: new object[,]
                {
                    { 26, 2, "REMOTE_ISR_RESPONSE", (short)1, null, null, null },
                    { 27, 2, "NAVIGATION_STATE_CHANGED", (short)1, null, null, null },
                    { 28, 2, "TIREGUARD_STATE_CHANGED", (short)1, null, null, null },
                    { 29, 2, "AUTOLOCK3ISR_STATE_CHANGED", (short)1, null, null, null },
                    { 30, 2, "ADVANCED_IGNITION_LOCKING_OVERTHEAIR_RESPONSE", (short)1, null, null, null },
                    { 31, 2, "LOCATION_GEOFENCING_INFO", (short)1, null, null, null },
                    { 32, 2, "ALARM_FIRE_CLEARED", (short)1, null, null, null },
                    { 33, 2, "LOCATING_STATE_CHANGED", (short)1, null, null, null },
                    { 34, 2, "LOCATION_DTC_MONITORING_STATE", (short)1, null, null, null },
                    { 35, 2, "SECURITY::INIT_ALARM", (short)1, null, null, null },
                    { 36, 2, "GSM_CONNECTION", (short)1, null, null, null },
                    { 37, 2, "REMINDER_SWITCHED_OFF", (short)1, null, null, null },
                    { 38, 2, "POWER_REMOVED", (short)1, null, null, null },
                    { 39, 2, "BATTERY_DEEPDISCHARGE_PROTECTION", (short)1, null, null, null },
                    { 40, 2, "BEACON_MANAGEMENT_BEACON_REQUEST_STATUS", (short)1, null, null, null },
                    { 41, 2, "POWER_REMOVE_TIMEOUT", (short)1, null, null, null },
                    { 42, 2, "WIRELESS_CONNECTION", (short)1, null, null, null },
                    { 43, 2, "ALARM_SERVICE_NEEDED", (short)1, null, null, null },
                    { 44, 2, "ALARM_VOLTAGE_NORMAL", (short)1, null, null, null },
                    { 45, 2, "ALARM_TILT", (short)1, null, null, null },
                    { 46, 2, "LOW_VOLTAGE_DISRUPTION", (short)1, null, null, null },
                    { 47, 2, "BATTERY_LOW_PROTECTION", (short)1, null, null, null },
                    { 48, 2, "ALARM_SERVICE_NOT_REQUIRED", (short)1, null, null, null },
                    { 49, 1, "ALARM_IGNITION_LOCK", (short)1, null, null, null },
                    { 50, 1, "ACCU_REPLACEMENT_REMINDER", (short)1, null, null, null },
                    { 51, 3, "BATTERY_CHARGING", (short)1, null, null, null },
                    { 52, 1, "ALARM_FIRE", (short)1, null, null, null },
                    { 53, 2, "REMINDER_SWITCHED_ON", (short)1, null, null, null },
                    { 54, 2, "REMINDER", (short)1, null, null, null },
                    { 55, 1, "ALARM_INTERIOR", (short)1, null, null, null }
                });

            // Third and largest batch, ids 56 to 121, 66 rows. Splitting the seed into three
            // InsertData calls does not change the end state: once Up finishes, the table holds
            // all 121 rows. The explicit Id values are written into the auto-increment column.
            // MySQL then moves its counter past the largest, 121, so a row later added without an
            // Id gets 122 or higher rather than colliding with a seeded one. Id 85 carries the
            // name 000LATEST_LOCATION, which is stored exactly as written, leading zeros included.
            migrationBuilder.InsertData(
                table: "PluginInformation",
                columns: new[] { "Id", "Type", "Name", "ToastrMessageTypes", "Description", "LongName", "MinKernelVersion" },
                values: new object[,]
                {
                    { 56, 3, "IGNITION_BLOCKED", (short)1, null, null, null },
                    { 57, 3, "REMOTE_IMMOBILIZER_RESPONSE", (short)1, null, null, null },
                    { 58, 2, "BATTERY_REMOVED", (short)1, null, null, null },
                    { 59, 1, "IGNITION_LOCKING_NONE_PRESENT", (short)1, null, null, null },
                    { 60, 1, "BATTERY_PRESENT", (short)1, null, null, null },
                    { 61, 2, "BATTERY_REMOVAL_PROTECTION", (short)1, null, null, null },
                    { 62, 2, "BATT_REMOV_PROT_PREVENTED", (short)1, null, null, null },
                    { 63, 3, "AUTOLOCK3ISR_MODULE_DETECTED", (short)1, null, null, null },
                    { 64, 3, "ADVANCED_IGNITION_LOCKING_STATE", (short)1, null, null, null },
                    { 65, 3, "LOCATION_LATEST_VALID", (short)1, null, null, null },
                    { 66, 1, "INITRIP", (short)1, null, null, null },
                    { 67, 1, "NAVIGATION_RECALC_TIME", (short)1, null, null, null },
                    { 68, 2, "LOCATING_STANDBY_MODE", (short)1, null, null, null },
                    { 69, 2, "LOCATION", (short)1, null, null, null },
                    { 70, 2, "EXTERNAL_BATTERY_STATUS", (short)1, null, null, null },
                    { 71, 2, "NAVIGATION_SWITCHED_OFF", (short)1, null, null, null },
                    { 72, 2, "HIGH_TEMPERATURE", (short)1, null, null, null },
                    { 73, 2, "IGNITION_LOCKING_STATUS", (short)1, null, null, null },
                    { 74, 3, "CASHPROTECTION_ACTIVE", (short)1, null, null, null },
                    { 75, 3, "LOCATION_FOUND_AT_START", (short)1, null, null, null },
                    { 76, 2, "CAN_ACTIVATED", (short)1, null, null, null },
                    { 77, 2, "RECEIVING_LATENCY", (short)1, null, null, null },
                    { 78, 2, "LOCATION_FIRST_FIXES", (short)1, null, null, null },
                    { 79, 2, "LOCATION_SAT_INFO", (short)1, null, null, null },
                    { 80, 2, "CAN_DEACTIVATED", (short)1, null, null, null },
                    { 81, 2, "IGNITION_LOCKING_UNKNOWN", (short)1, null, null, null },
                    { 82, 2, "NAVIGATION_SWITCHED_ON", (short)1, null, null, null },
                    { 83, 2, "INITIALIZED", (short)1, null, null, null },
                    { 84, 3, "TIRE_PRESSURE", (short)1, null, null, null },
                    { 85, 3, "000LATEST_LOCATION", (short)1, null, null, null },
                    { 86, 1, "SATELLITE_VISIBILITY", (short)1, null, null, null },
                    { 87, 2, "NAVIGATION_RECALC_DISTANCE", (short)1, null, null, null },
                    { 88, 3, "NAVIGATION_VEHICLE_MOVED", (short)1, null, null, null },
                    { 89, 3, "IGNITION_CHANGED", (short)1, null, null, null },
                    { 90, 3, "TIREGUARD_LOW_SENSOR_BATTERY", (short)1, null, null, null },
                    { 91, 3, "TIREGUARD_SENSOR_WARNING", (short)1, null, null, null },
                    { 92, 1, "SHOCK", (short)1, null, null, null },
                    { 93, 1, "TIRE_PRESSURE_REPRESSURISED", (short)1, null, null, null },
                    { 94, 2, "IGNITION_LOCKING_ACTIVE", (short)1, null, null, null },
                    { 95, 2, "ALARM_MOVEMENT", (short)1, null, null, null },
                    { 96, 2, "IGNITION_LOCKING_FAILED", (short)1, null, null, null },
                    { 97, 2, "IGNITION_LOCKING_DEACTIVATED", (short)1, null, null, null },
                    { 98, 1, "EXTERNAL_BATTERY_VOLTAGE", (short)1, null, null, null },
                    { 99, 2, "HIGH_SIM_TEMPERATURE", (short)1, null, null, null },
                    { 100, 2, "NAVIGATION_SOS_DTC_CALL", (short)1, null, null, null },
                    { 101, 1, "DIGITAL_INPUT_CHANGED", (short)1, null, null, null },
                    { 102, 2, "LOCATION_STANDBY", (short)1, null, null, null },
                    { 103, 1, "NAVIGATION_TERMINATED_USER_ACCEPTED", (short)1, null, null, null },
                    { 104, 2, "INIT_BATTERY_REMOV_PROT", (short)1, null, null, null },
                    { 105, 1, "GEOFENCE_APPROACHING", (short)1, null, null, null },
                    { 106, 3, "NAVIGATION_FINAL_EXTENDED_NOT_AVAILABLE", (short)1, null, null, null },
                    { 107, 1, "DISPATCHED", (short)1, null, null, null },
                    { 108, 1, "EXTERIOR_CHANGED", (short)1, null, null, null },
                    { 109, 1, "SESSION_START", (short)1, null, null, null },
                    { 110, 2, "SECURITY::READY_FOR_TEST", (short)1, null, null, null },
                    { 111, 2, "SECURITY::ARMING_PASSED", (short)1, null, null, null },
                    { 112, 2, "SECURITY::READYFORARMING", (short)1, null, null, null },
                    { 113, 2, "CASHPROTECTION_DEACTIVATED", (short)1, null, null, null },
                    { 114, 1, "SESSION_END", (short)1, null, null, null },
                    { 115, 1, "DTC_RECEIVED_ACK", (short)1, null, null, null },
                    { 116, 1, "DOCKING_END", (short)1, null, null, null },
                    { 117, 1, "DOCKING_BEGIN", (short)1, null, null, null },
                    { 118, 1, "REMOVAL_PROTECTION_WARNING", (short)1, null, null, null },
                    { 119, 3, "SECURITY::IMMO_DEACTIVATION", (short)1, null, null, null },
                    { 120, 1, "DISTANCE_CHANGED", (short)1, null, null, null },
                    { 121, 2, "NAVIGATION_APP_LEFT_UNEXPECTEDLY", (short)1, null, null, null }
                });

            // Adds a non-unique index on Type, named in EF Core's IX_<table>_<column> pattern. It
            // has to be non-unique because many rows share a value: ids 1 to 24, for instance, all
            // have Type 1, so a unique index could not be built over them. The index lets queries
            // that filter PluginInformation by Type look up matching rows without scanning the
            // whole table. It belongs to the table, so dropping the table removes it as well.
            migrationBuilder.CreateIndex(
                name: "IX_PluginInformation_Type",
                table: "PluginInformation",
                column: "Type");
        }

        /// <summary>
        /// Reverts Up in a single step. Dropping the table removes its rows, its primary key and
        /// IX_PluginInformation_Type together, which is why there is no matching DeleteData or
        /// DropIndex. Any rows added after the seed are lost as well. If another table holds a
        /// foreign key pointing at PluginInformation, MySQL refuses the drop until that key is
        /// removed first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must be the same one passed to CreateTable. Depending on server settings,
            // MySQL can treat table names case-sensitively, so keep the casing identical to Up.
            migrationBuilder.DropTable(
                name: "PluginInformation");
        }

        /// <summary>
        /// Describes the model as it stands once this migration is applied, which EF Core exposes
        /// as the migration's TargetModel. Nothing here touches the database. It records entity,
        /// properties, key, index and seed rows so that EF Core's migration tooling can compare
        /// this state with another model. Each setting mirrors an operation in Up. The two have to
        /// stay in step for this description to match the schema the migration actually creates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The entity is named by a string rather than by a CLR type reference, so this
            // description does not depend on a class of that name being compiled with it.
            // Everything inside the lambda configures that one entity through the builder b.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginInformation", b =>
            {
                // Marks Id as generated on insert, matching the IdentityColumn annotation in Up.
                // For an added entity whose Id is still the default 0, EF Core leaves the column
                // out of the INSERT and reads back the number MySQL assigned. A non-zero Id set by
                // hand is sent as given instead.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // With no IsRequired call, this string property is optional, matching nullable:
                // true in Up. HasMaxLength(400) mirrors maxLength: 400 on the Description column.
                b.Property<string>("Description")
                    .HasMaxLength(400);

                // Pins the store type to tinyint as Up does. Without it, the short property would
                // get the provider's default type for short, and the described column would no
                // longer match the one created. The seeded value 1 fits tinyint's -128 to 127
                // range.
                b.Property<short>("ToastrMessageTypes")
                    .HasColumnType("tinyint");

                // Same shape as Description: optional and at most 400 characters, matching
                // LongName in Up.
                b.Property<string>("LongName")
                    .HasMaxLength(400);

                // MinKernelVersion is stored as text of up to 400 characters, not as a number.
                // Ordering or comparing by this column therefore compares strings, so "10" sorts
                // before "9".
                b.Property<string>("MinKernelVersion")
                    .HasMaxLength(400);

                // Name is optional and has neither an index nor a unique constraint, matching Up.
                // The model therefore places no rule on duplicate names.
                b.Property<string>("Name")
                    .HasMaxLength(400);

                // A non-nullable int property becomes a required column, the NOT NULL Type column
                // from Up. Every seeded row supplies 1, 2 or 3.
                b.Property<int>("Type");

                // Declares Id as the key, matching PK_PluginInformation. EF Core's default key
                // name is PK_ plus the table name, which gives that same name.
                b.HasKey("Id");

                // Describes IX_PluginInformation_Type. With no IsUnique call the index is
                // non-unique, as it must be while many rows share each Type value.
                b.HasIndex("Type");

                // Maps the entity to the PluginInformation table created in Up. Without this call,
                // the table name would come from EF Core's naming conventions instead.
                b.ToTable("PluginInformation");

                // Repeats the 121 seed rows as anonymous objects. Properties are matched by name,
                // so their order here, with Description first and Name near the end, need not
                // follow the InsertData columns. EF Core requires seed data to state key values,
                // which is why each object gives Id even though the column is generated. The
                // (string)null and (short)1 casts give each anonymous property a type that fits
                // its entity property; a bare null cannot type an anonymous property. Id 85, Name
                // 000LATEST_LOCATION with Type 3, matches its InsertData row, and every row must
                // match likewise.
                b.HasData(
                    new { Id = 1, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_ACTIVATED", Type = 1 },
                    new { Id = 2, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ISR_DEACTIVATED", Type = 1 },
                    new { Id = 3, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERYCHARGER_OVP", Type = 1 },
                    new { Id = 4, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::FIREDETECTOR_DEACTIVATION", Type = 1 },
                    new { Id = 5, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_CVA_DEACTIVATION", Type = 1 },
                    new { Id = 6, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_DEACTIVATION", Type = 1 },
                    new { Id = 7, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::IMMO_CONFIRMED_REJECTED", Type = 1 },
                    new { Id = 8, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_FIRE_CONFIRMED_REJECTED", Type = 1 },
                    new { Id = 9, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_POWER_DEACTIVATION", Type = 1 },
                    new { Id = 10, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_FIRE_DEACTIVATION", Type = 1 },
                    new { Id = 11, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_MOTION_DEACTIVATION", Type = 1 },
                    new { Id = 12, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_HIJACK_DEACTIVATION", Type = 1 },
                    new { Id = 13, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LM_COMM_ERROR", Type = 1 },
                    new { Id = 14, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TEL_NETWORK_CHANGED", Type = 1 },
                    new { Id = 15, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BACKEND_COMMUNICATION_ERROR", Type = 1 },
                    new { Id = 16, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BACKEND_COMMUNICATION_RESTORED", Type = 1 },
                    new { Id = 17, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BACKEND_COMMUNICATION_RESTORED_ISR_ACTIVE", Type = 1 },
                    new { Id = 18, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_JAMMERDETECTOR_DEACTIVATION", Type = 1 },
                    new { Id = 19, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ACCU_REPLACEMENT_REQUIRED", Type = 1 },
                    new { Id = 20, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_INCLDETECTOR_DEACTIVATION", Type = 1 },
                    new { Id = 21, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_ALARMLIGHT_DEACTIVATION", Type = 1 },
                    new { Id = 22, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ISR_DOORCLOSED_DEACTIVATION", Type = 1 },
                    new { Id = 23, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ACCU_REPLACED", Type = 1 },
                    new { Id = 24, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_MOTION_CLEARED", Type = 1 },
                    new { Id = 25, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IMMOBILIZER_STATE_CHANGED", Type = 2 },
                    new { Id = 26, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMOTE_ISR_RESPONSE", Type = 2 },
                    new { Id = 27, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_STATE_CHANGED", Type = 2 },
                    new { Id = 28, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TIREGUARD_STATE_CHANGED", Type = 2 },
                    new { Id = 29, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "AUTOLOCK3ISR_STATE_CHANGED", Type = 2 },
                    new { Id = 30, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ADVANCED_IGNITION_LOCKING_OVERTHEAIR_RESPONSE", Type = 2 },
                    new { Id = 31, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_GEOFENCING_INFO", Type = 2 },
                    new { Id = 32, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_FIRE_CLEARED", Type = 2 },
                    new { Id = 33, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATING_STATE_CHANGED", Type = 2 },
                    new { Id = 34, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_DTC_MONITORING_STATE", Type = 2 },
                    new { Id = 35, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::INIT_ALARM", Type = 2 },
                    new { Id = 36, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "GSM_CONNECTION", Type = 2 },
                    new { Id = 37, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMINDER_SWITCHED_OFF", Type = 2 },
                    new { Id = 38, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "POWER_REMOVED", Type = 2 },
                    new { Id = 39, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_DEEPDISCHARGE_PROTECTION", Type = 2 },
                    new { Id = 40, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BEACON_MANAGEMENT_BEACON_REQUEST_STATUS", Type = 2 },
                    new { Id = 41, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "POWER_REMOVE_TIMEOUT", Type = 2 },
                    new { Id = 42, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "WIRELESS_CONNECTION", Type = 2 },
                    new { Id = 43, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_SERVICE_NEEDED", Type = 2 },
                    new { Id = 44, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_VOLTAGE_NORMAL", Type = 2 },
                    new { Id = 45, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_TILT", Type = 2 },
                    new { Id = 46, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOW_VOLTAGE_DISRUPTION", Type = 2 },
                    new { Id = 47, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_LOW_PROTECTION", Type = 2 },
                    new { Id = 48, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_SERVICE_NOT_REQUIRED", Type = 2 },
                    new { Id = 49, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_IGNITION_LOCK", Type = 1 },
                    new { Id = 50, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ACCU_REPLACEMENT_REMINDER", Type = 1 },
                    new { Id = 51, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_CHARGING", Type = 3 },
                    new { Id = 52, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_FIRE", Type = 1 },
                    new { Id = 53, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMINDER_SWITCHED_ON", Type = 2 },
                    new { Id = 54, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMINDER", Type = 2 },
                    new { Id = 55, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_INTERIOR", Type = 1 },
                    new { Id = 56, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_BLOCKED", Type = 3 },
                    new { Id = 57, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMOTE_IMMOBILIZER_RESPONSE", Type = 3 },
                    new { Id = 58, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_REMOVED", Type = 2 },
                    new { Id = 59, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_NONE_PRESENT", Type = 1 },
                    new { Id = 60, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_PRESENT", Type = 1 },
                    new { Id = 61, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATTERY_REMOVAL_PROTECTION", Type = 2 },
                    new { Id = 62, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "BATT_REMOV_PROT_PREVENTED", Type = 2 },
                    new { Id = 63, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "AUTOLOCK3ISR_MODULE_DETECTED", Type = 3 },
                    new { Id = 64, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ADVANCED_IGNITION_LOCKING_STATE", Type = 3 },
                    new { Id = 65, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_LATEST_VALID", Type = 3 },
                    new { Id = 66, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "INITRIP", Type = 1 },
                    new { Id = 67, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_RECALC_TIME", Type = 1 },
                    new { Id = 68, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATING_STANDBY_MODE", Type = 2 },
                    new { Id = 69, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION", Type = 2 },
                    new { Id = 70, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "EXTERNAL_BATTERY_STATUS", Type = 2 },
                    new { Id = 71, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_SWITCHED_OFF", Type = 2 },
                    new { Id = 72, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "HIGH_TEMPERATURE", Type = 2 },
                    new { Id = 73, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_STATUS", Type = 2 },
                    new { Id = 74, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "CASHPROTECTION_ACTIVE", Type = 3 },
                    new { Id = 75, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_FOUND_AT_START", Type = 3 },
                    new { Id = 76, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "CAN_ACTIVATED", Type = 2 },
                    new { Id = 77, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "RECEIVING_LATENCY", Type = 2 },
                    new { Id = 78, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_FIRST_FIXES", Type = 2 },
                    new { Id = 79, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_SAT_INFO", Type = 2 },
                    new { Id = 80, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "CAN_DEACTIVATED", Type = 2 },
                    new { Id = 81, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_UNKNOWN", Type = 2 },
                    new { Id = 82, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_SWITCHED_ON", Type = 2 },
                    new { Id = 83, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "INITIALIZED", Type = 2 },
                    new { Id = 84, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TIRE_PRESSURE", Type = 3 },
                    new { Id = 85, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "000LATEST_LOCATION", Type = 3 },
                    new { Id = 86, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SATELLITE_VISIBILITY", Type = 1 },
                    new { Id = 87, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_RECALC_DISTANCE", Type = 2 },
                    new { Id = 88, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_VEHICLE_MOVED", Type = 3 },
                    new { Id = 89, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_CHANGED", Type = 3 },
                    new { Id = 90, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TIREGUARD_LOW_SENSOR_BATTERY", Type = 3 },
                    new { Id = 91, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TIREGUARD_SENSOR_WARNING", Type = 3 },
                    new { Id = 92, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SHOCK", Type = 1 },
                    new { Id = 93, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "TIRE_PRESSURE_REPRESSURISED", Type = 1 },
                    new { Id = 94, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_ACTIVE", Type = 2 },
                    new { Id = 95, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "ALARM_MOVEMENT", Type = 2 },
                    new { Id = 96, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_FAILED", Type = 2 },
                    new { Id = 97, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "IGNITION_LOCKING_DEACTIVATED", Type = 2 },
                    new { Id = 98, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "EXTERNAL_BATTERY_VOLTAGE", Type = 1 },
                    new { Id = 99, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "HIGH_SIM_TEMPERATURE", Type = 2 },
                    new { Id = 100, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_SOS_DTC_CALL", Type = 2 },
                    new { Id = 101, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DIGITAL_INPUT_CHANGED", Type = 1 },
                    new { Id = 102, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "LOCATION_STANDBY", Type = 2 },
                    new { Id = 103, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_TERMINATED_USER_ACCEPTED", Type = 1 },
                    new { Id = 104, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "INIT_BATTERY_REMOV_PROT", Type = 2 },
                    new { Id = 105, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "GEOFENCE_APPROACHING", Type = 1 },
                    new { Id = 106, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_FINAL_EXTENDED_NOT_AVAILABLE", Type = 3 },
                    new { Id = 107, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DISPATCHED", Type = 1 },
                    new { Id = 108, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "EXTERIOR_CHANGED", Type = 1 },
                    new { Id = 109, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SESSION_START", Type = 1 },
                    new { Id = 110, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::READY_FOR_TEST", Type = 2 },
                    new { Id = 111, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::ARMING_PASSED", Type = 2 },
                    new { Id = 112, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::READYFORARMING", Type = 2 },
                    new { Id = 113, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "CASHPROTECTION_DEACTIVATED", Type = 2 },
                    new { Id = 114, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SESSION_END", Type = 1 },
                    new { Id = 115, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DTC_RECEIVED_ACK", Type = 1 },
                    new { Id = 116, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DOCKING_END", Type = 1 },
                    new { Id = 117, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DOCKING_BEGIN", Type = 1 },
                    new { Id = 118, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "REMOVAL_PROTECTION_WARNING", Type = 1 },
                    new { Id = 119, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "SECURITY::IMMO_DEACTIVATION", Type = 3 },
                    new { Id = 120, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "DISTANCE_CHANGED", Type = 1 },
                    new { Id = 121, Description = (string)null, ToastrMessageTypes = (short)1, LongName = (string)null, MinKernelVersion = (string)null, Name = "NAVIGATION_APP_LEFT_UNEXPECTEDLY", Type = 2 });
            });
        }
    }
}
