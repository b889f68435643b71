/*
 * Reshapes a MySQL schema through Entity Framework Core. Up drops five tables and one foreign key,
 * removes PluginDef's ID column, and makes PluginName that table's primary key. It then recreates
 * the dropped tables with explicit keys and constraints and refills the enumeration table. The
 * steps run in a fixed order because MySQL will not drop a table that a foreign key still
 * references, will not put a primary key on a nullable column, and checks each new foreign key
 * against rows already present. No rows are copied out of the dropped tables, so their contents
 * are lost and only ProtocolVariableTypEnum is refilled, with 192 fixed rows. The DbContext
 * attribute ties the migration to YouviEntities, and EF Core uses the id string in the Migration
 * attribute to place it among the other migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324130624_DropPluginIdColumn")]
    public partial class DropPluginIdColumn : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            /* There was an issue with FK Handling, which is a left over from the FD API. In order to avoid this issue
             * we have to drop the table and then recreate it to enforce the constraints.
             */
            migrationBuilder.DropTable(
                name: "device_has_telegram");

            // Like device_has_telegram just above, this table is dropped with its rows and comes
            // back empty under the same name further down. Nothing reads the rows first, so any
            // links they held are gone after the migration.
            migrationBuilder.DropTable(
                name: "device_has_modulevalue");

            // The foreign key must go before ProtocolVariableTypEnum is dropped, because MySQL
            // refuses to drop a table that a foreign key still points at. It is added again under
            // the same name as the last step, once the enum table has been rebuilt and seeded.
            migrationBuilder.DropForeignKey(
                name: "fk_name_via_plugin_id",
                table: "ProtocolVariableTyp");

            // Dropping the table deletes every row in it. After the rebuild, only the 192 rows
            // inserted below exist, so any row or edited text that differs from them is not kept.
            migrationBuilder.DropTable(
                name: "ProtocolVariableTypEnum");

            // vs_condition_event is dropped together with its rows and recreated empty below, with
            // foreign keys to three vs_ tables.
            migrationBuilder.DropTable(
                name: "vs_condition_event");

            // device_has_module is dropped with its rows and recreated empty below, where it keeps
            // a foreign key on moduleID only.
            migrationBuilder.DropTable(
                name: "device_has_module");

            // The old fk_PluginDef index is removed before PluginDef is reshaped. The same name is
            // reused near the end for a unique index on PluginName.
            migrationBuilder.DropIndex(
                name: "fk_PluginDef",
                table: "PluginDef");

            // Dropping ID discards its values. From here on PluginName is the column that
            // identifies a PluginDef row, and the primary key is built on it two steps later.
            migrationBuilder.DropColumn(
                name: "ID",
                table: "PluginDef");

            // Making PluginName NOT NULL has to come before AddPrimaryKey, because MySQL requires
            // every primary key column to be non-null. OldAnnotation only records the previous
            // utf8mb3 character set so the change can be described. The new definition carries no
            // character set annotation of its own.
            migrationBuilder.AlterColumn<string>(
                name: "PluginName",
                table: "PluginDef",
                maxLength: 45,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(45) CHARACTER SET utf8mb3",
                oldMaxLength: 45)
                .OldAnnotation("MySql:CharSet", "utf8mb3");

            // The primary key requires every existing PluginName to be distinct, so duplicate
            // names make this step fail. MySQL commits each DDL statement on its own, so a failure
            // here leaves the earlier drops already applied.
            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "PluginDef",
                column: "PluginName");

            // The enum table is rebuilt with utf8mb4 as its table default. Name is a plain int
            // with no value generation, so every row must supply its own number, as the insert
            // below does. ItemName is the only column that may hold null.
            migrationBuilder.CreateTable(
                name: "ProtocolVariableTypEnum",
                columns: table => new
                {
                    Name = table.Column<int>(type: "int", nullable: false),
                    ItemName = table.Column<string>(type: "varchar(158) CHARACTER SET utf8mb4", maxLength: 158, nullable: true),
                    GroupName = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    PluginName = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // Name alone is the key. Each number therefore identifies exactly one row, and
                    // ProtocolVariableTyp.name will point at this column once the last step
                    // restores the foreign key.
                    table.PrimaryKey("PRIMARY", x => x.Name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The columns array puts GroupName before ItemName, and each value tuple follows that
            // array order, not the order the columns were declared in. For example, { 30,
            // "X_10_Commands", "Dim_Value", "en_uk" } stores Name 30, GroupName X_10_Commands and
            // ItemName Dim_Value. The 192 rows run from 0 to 191 in blocks that do not overlap.
            // PLAIN_ENGLISH_SIMPLE covers 0–9 and BIT_LVL_FUN covers 10–25, where Binary_n is Name
            // 10+n. X_10_Commands covers 26–34, WeekDays 35–41, ROOM_INFO 42–61 and
            // SPECIAL_STATE_SYMBOLS 62–80. WEATHER covers 81–90, SUNTIME 91–92, ASTRO_TWILIGHT
            // 93–104 and SCHOOL_PERIODS 105–107. USER_DEFINED_CLASS covers 108–191, where
            // User_Defined_Class_k is Name 108+k, so class 83 lands on 191. The strings are stored
            // exactly as written.
            migrationBuilder.InsertData(
                table: "ProtocolVariableTypEnum",
                columns: new[] { "Name", "GroupName", "ItemName", "PluginName" },
                values: new object[,]
                {
                    { 0, "PLAIN_ENGLISH_SIMPLE", "A_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 1, "PLAIN_ENGLISH_SIMPLE", "B_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 2, "PLAIN_ENGLISH_SIMPLE", "C_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 3, "PLAIN_ENGLISH_SIMPLE", "D_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 4, "PLAIN_ENGLISH_SIMPLE", "E_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 5, "PLAIN_ENGLISH_SIMPLE", "F_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 6, "PLAIN_ENGLISH_SIMPLE", "G_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 7, "PLAIN_ENGLISH_SIMPLE", "H_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 8, "PLAIN_ENGLISH_SIMPLE", "I_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 9, "PLAIN_ENGLISH_SIMPLE", "J_PLAIN_HUMAN_READABLE_STRING", "en_uk" },
                    { 10, "BIT_LVL_FUN", "Binary_0", "en_uk" },
                    { 11, "BIT_LVL_FUN", "Binary_1", "en_uk" },
                    { 12, "BIT_LVL_FUN", "Binary_2", "en_uk" },
                    { 13, "BIT_LVL_FUN", "Binary_3", "en_uk" },
                    { 14, "BIT_LVL_FUN", "Binary_4", "en_uk" },
                    { 15, "BIT_LVL_FUN", "Binary_5", "en_uk" },
                    { 16, "BIT_LVL_FUN", "Binary_6", "en_uk" },
                    { 17, "BIT_LVL_FUN", "Binary_7", "en_uk" },
                    { 18, "BIT_LVL_FUN", "Binary_8", "en_uk" },
                    { 19, "BIT_LVL_FUN", "Binary_9", "en_uk" },
                    { 20, "BIT_LVL_FUN", "Binary_10", "en_uk" },
                    { 21, "BIT_LVL_FUN", "Binary_11", "en_uk" },
                    { 22, "BIT_LVL_FUN", "Binary_12", "en_uk" },
                    { 23, "BIT_LVL_FUN", "Binary_13", "en_uk" },
                    { 24, "BIT_LVL_FUN", "Binary_14", "en_uk" },
                    { 25, "BIT_LVL_FUN", "Binary_15", "en_uk" },
                    { 26, "X_10_Commands", "On", "en_uk" },
                    { 27, "X_10_Commands", "Off", "en_uk" },
                    { 28, "X_10_Commands", "Bright", "en_uk" },
                    { 29, "X_10_Commands", "Dim", "en_uk" },
                    { 30, "X_10_Commands", "Dim_Value", "en_uk" },
                    { 31, "X_10_Commands", "Lamps_On", "en_uk" },
                    { 32, "X_10_Commands", "Lamps_Off", "en_uk" },
                    { 33, "X_10_Commands", "All_On", "en_uk" },
                    { 34, "X_10_Commands", "All_Off", "en_uk" },
                    { 35, "WeekDays", "Monday", "en_uk" },
                    { 36, "WeekDays", "Tuesday", "en_uk" },
                    { 37, "WeekDays", "Wednesday", "en_uk" },
                    { 38, "WeekDays", "Thurday", "en_uk" },
                    { 39, "WeekDays", "Friday", "en_uk" },
                    { 40, "WeekDays", "Saturday", "en_uk" },
                    { 41, "WeekDays", "Sunday", "en_uk" },
                    { 42, "ROOM_INFO", "OTHER", "en_uk" },
                    { 43, "ROOM_INFO", "BEDROOM", "en_uk" },
                    { 44, "ROOM_INFO", "HALLWAY", "en_uk" },
                    { 45, "ROOM_INFO", "LIVING_ROOM", "en_uk" },
                    { 46, "ROOM_INFO", "OUTDOOR", "en_uk" },
                    { 47, "ROOM_INFO", "KITCHEN", "en_uk" },
                    { 48, "ROOM_INFO", "CORRIDOR", "en_uk" },
                    { 49, "ROOM_INFO", "BASEMENT", "en_uk" },
                    { 50, "ROOM_INFO", "GARDEN", "en_uk" },
                    { 51, "ROOM_INFO", "ROOF", "en_uk" },
                    { 52, "ROOM_INFO", "CELLAR", "en_uk" },
                    { 53, "ROOM_INFO", "CHILDREN_ROOM", "en_uk" },
                    { 54, "ROOM_INFO", "OFFICE", "en_uk" },
                    { 55, "ROOM_INFO", "TOILET", "en_uk" },
                    { 56, "ROOM_INFO", "BATHROOM", "en_uk" },
                    { 57, "ROOM_INFO", "SHOWER_SLASH_TUB_ROOM", "en_uk" },
                    { 58, "ROOM_INFO", "TERRACE", "en_uk" },
                    { 59, "ROOM_INFO", "BALCONY", "en_uk" },
                    { 60, "ROOM_INFO", "SUN_ROOM", "en_uk" },
                    { 61, "ROOM_INFO", "GUEST_ROOM ", "en_uk" },
                    { 62, "SPECIAL_STATE_SYMBOLS", "NONE", "en_uk" },
                    { 63, "SPECIAL_STATE_SYMBOLS", "PRESENCE", "en_uk" },
                    { 64, "SPECIAL_STATE_SYMBOLS", "CALL", "en_uk" },
                    { 65, "SPECIAL_STATE_SYMBOLS", "ABSENT", "en_uk" },
                    { 66, "SPECIAL_STATE_SYMBOLS", "SLEEPING", "en_uk" },
                    { 67, "SPECIAL_STATE_SYMBOLS", "BUSY", "en_uk" },
                    { 68, "SPECIAL_STATE_SYMBOLS", "ALARM", "en_uk" },
                    { 69, "SPECIAL_STATE_SYMBOLS", "PAUSED", "en_uk" },
                    { 70, "SPECIAL_STATE_SYMBOLS", "STOPPED", "en_uk" },
                    { 71, "SPECIAL_STATE_SYMBOLS", "CLOSED", "en_uk" },
                    { 72, "SPECIAL_STATE_SYMBOLS", "LOCKED", "en_uk" },
                    { 73, "SPECIAL_STATE_SYMBOLS", "ACTIVATE", "en_uk" },
                    { 74, "SPECIAL_STATE_SYMBOLS", "DEACTIVATE", "en_uk" },
                    { 75, "SPECIAL_STATE_SYMBOLS", "LAYING", "en_uk" },
                    { 76, "SPECIAL_STATE_SYMBOLS", "RESTING", "en_uk" },
                    { 77, "SPECIAL_STATE_SYMBOLS", "ON_SLASH_OFF", "en_uk" },
                    { 78, "SPECIAL_STATE_SYMBOLS", "OPEN", "en_uk" },
                    { 79, "SPECIAL_STATE_SYMBOLS", "UNLOCKED", "en_uk" },
                    { 80, "SPECIAL_STATE_SYMBOLS", "START", "en_uk" },
                    { 81, "WEATHER", "Sunny", "en_uk" },
                    { 82, "WEATHER", "Cloudy", "en_uk" },
                    { 83, "WEATHER", "Cloudy_Sunny", "en_uk" },
                    { 84, "WEATHER", "Cloudy_Day", "en_uk" },
                    { 85, "WEATHER", "Cloudy_Night", "en_uk" },
                    { 86, "WEATHER", "Dark_Cloudy", "en_uk" },
                    { 87, "WEATHER", "MOON_Dark_Cloudy", "en_uk" },
                    { 88, "WEATHER", "MOON_Cloudy", "en_uk" },
                    { 89, "WEATHER", "MOON_Night", "en_uk" },
                    { 90, "WEATHER", "MOON_Foggy", "en_uk" },
                    { 91, "SUNTIME", "SUNRISE", "en_uk" },
                    { 92, "SUNTIME", "SUNSET", "en_uk" },
                    { 93, "ASTRO_TWILIGHT", "BEGIN_MORNING_NAUTICAL_TWILIGHT", "en_uk" },
                    { 94, "ASTRO_TWILIGHT", "END_MORNING_NAUTICAL_TWILIGHT", "en_uk" },
                    { 95, "ASTRO_TWILIGHT", "BEGIN_MORNING_TWILIGHT", "en_uk" },
                    { 96, "ASTRO_TWILIGHT", "END_MORNING_TWILIGHT", "en_uk" },
                    { 97, "ASTRO_TWILIGHT", "BEGIN_ASTRONOMICAL_TWILIGHT", "en_uk" },
                    { 98, "ASTRO_TWILIGHT", "END_ASTRONOMICAL_TWILIGHT", "en_uk" },
                    { 99, "ASTRO_TWILIGHT", "BEGIN_EVENING_NAUTICAL_TWILIGHT", "en_uk" },
                    { 100, "ASTRO_TWILIGHT", "END_EVENING_NAUTICAL_TWILIGHT", "en_uk" },
                    { 101, "ASTRO_TWILIGHT", "BEGIN_EVENING_TWILIGHT", "en_uk" },
                    { 102, "ASTRO_TWILIGHT", "END_EVENING_TWILIGHT", "en_uk" },
                    { 103, "ASTRO_TWILIGHT", "GOLDEN_HOUR", "en_uk" },
                    { 104, "ASTRO_TWILIGHT", "BLUE_HOUR", "en_uk" },
                    { 105, "SCHOOL_PERIODS", "SCHOOL_OFF", "en_uk" },
                    { 106, "SCHOOL_PERIODS", "PAUSE", "en_uk" },
                    { 107, "SCHOOL_PERIODS", "START", "en_uk" },
                    { 108, "USER_DEFINED_CLASS", "User_Defined_Class_0", "en_uk" },
                    { 109, "USER_DEFINED_CLASS", "User_Defined_Class_1", "en_uk" },
                    { 110, "USER_DEFINED_CLASS", "User_Defined_Class_2", "en_uk" },
                    { 111, "USER_DEFINED_CLASS", "User_Defined_Class_3", "en_uk" },
                    { 112, "USER_DEFINED_CLASS", "User_Defined_Class_4", "en_uk" },
                    { 113, "USER_DEFINED_CLASS", "User_Defined_Class_5", "en_uk" },
                    { 114, "USER_DEFINED_CLASS", "User_Defined_Class_6", "en_uk" },
                    { 115, "USER_DEFINED_CLASS", "User_Defined_Class_7", "en_uk" },
                    { 116, "USER_DEFINED_CLASS", "User_Defined_Class_8", "en_uk" },
                    { 117, "USER_DEFINED_CLASS", "User_Defined_Class_9", "en_uk" },
                    { 118, "USER_DEFINED_CLASS", "User_Defined_Class_10", "en_uk" },
                    { 119, "USER_DEFINED_CLASS", "User_Defined_Class_11", "en_uk" },
                    { 120, "USER_DEFINED_CLASS", "User_Defined_Class_12", "en_uk" },
                    { 121, "USER_DEFINED_CLASS", "User_Defined_Class_13", "en_uk" },
                    { 122, "USER_DEFINED_CLASS", "User_Defined_Class_14", "en_uk" },
                    { 123, "USER_DEFINED_CLASS", "User_Defined_Class_15", "en_uk" },
                    { 124, "USER_DEFINED_CLASS", "User_Defined_Class_16", "en_uk" },
                    { 125, "USER_DEFINED_CLASS", "User_Defined_Class_17", "en_uk" },
                    { 126, "USER_DEFINED_CLASS", "User_Defined_Class_18", "en_uk" },
                    { 127, "USER_DEFINED_CLASS", "User_Defined_Class_19", "en_uk" },
                    { 128, "USER_DEFINED_CLASS", "User_Defined_Class_20", "en_uk" },
                    { 129, "USER_DEFINED_CLASS", "User_Defined_Class_21", "en_uk" },
                    { 130, "USER_DEFINED_CLASS", "User_Defined_Class_22", "en_uk" },
                    { 131, "USER_DEFINED_CLASS", "User_Defined_Class_23", "en_uk" },
                    { 132, "USER_DEFINED_CLASS", "User_Defined_Class_24", "en_uk" },
                    { 133, "USER_DEFINED_CLASS", "User_Defined_Class_25", "en_uk" },
                    { 134, "USER_DEFINED_CLASS", "User_Defined_Class_26", "en_uk" },
                    { 135, "USER_DEFINED_CLASS", "User_Defined_Class_27", "en_uk" },
                    { 136, "USER_DEFINED_CLASS", "User_Defined_Class_28", "en_uk" },
                    { 137, "USER_DEFINED_CLASS", "User_Defined_Class_29", "en_uk" },
                    { 138, "USER_DEFINED_CLASS", "User_Defined_Class_30", "en_uk" },
                    { 139, "USER_DEFINED_CLASS", "User_Defined_Class_31", "en_uk" },
                    { 140, "USER_DEFINED_CLASS", "User_Defined_Class_32", "en_uk" },
                    { 141, "USER_DEFINED_CLASS", "User_Defined_Class_33", "en_uk" },
                    { 142, "USER_DEFINED_CLASS", "User_Defined_Class_34", "en_uk" },
                    { 143, "USER_DEFINED_CLASS", "User_Defined_Class_35", "en_uk" },
                    { 144, "USER_DEFINED_CLASS", "User_Defined_Class_36", "en_uk" },
                    { 145, "USER_DEFINED_CLASS", "User_Defined_Class_37", "en_uk" },
                    { 146, "USER_DEFINED_CLASS", "User_Defined_Class_38", "en_uk" },
                    { 147, "USER_DEFINED_CLASS", "User_Defined_Class_39", "en_uk" },
                    { 148, "USER_DEFINED_CLASS", "User_Defined_Class_40", "en_uk" },
                    { 149, "USER_DEFINED_CLASS", "User_Defined_Class_41", "en_uk" },
                    { 150, "USER_DEFINED_CLASS", "User_Defined_Class_42", "en_uk" },
                    { 151, "USER_DEFINED_CLASS", "User_Defined_Class_43", "en_uk" },
                    { 152, "USER_DEFINED_CLASS", "User_Defined_Class_44", "en_uk" },
                    { 153, "USER_DEFINED_CLASS", "User_Defined_Class_45", "en_uk" },
                    { 154, "USER_DEFINED_CLASS", "User_Defined_Class_46", "en_uk" },
                    { 155, "USER_DEFINED_CLASS", "User_Defined_Class_47", "en_uk" },
                    { 156, "USER_DEFINED_CLASS", "User_Defined_Class_48", "en_uk" },
                    { 157, "USER_DEFINED_CLASS", "User_Defined_Class_49", "en_uk" },
                    { 158, "USER_DEFINED_CLASS", "User_Defined_Class_50", "en_uk" },
                    { 159, "USER_DEFINED_CLASS", "User_Defined_Class_51", "en_uk" },
                    { 160, "USER_DEFINED_CLASS", "User_Defined_Class_52", "en_uk" },
                    { 161, "USER_DEFINED_CLASS", "User_Defined_Class_53", "en_uk" },
                    { 162, "USER_DEFINED_CLASS", "User_Defined_Class_54", "en_uk" },
                    { 163, "USER_DEFINED_CLASS", "User_Defined_Class_55", "en_uk" },
                    { 164, "USER_DEFINED_CLASS", "User_Defined_Class_56", "en_uk" },
                    { 165, "USER_DEFINED_CLASS", "User_Defined_Class_57", "en_uk" },
                    { 166, "USER_DEFINED_CLASS", "User_Defined_Class_58", "en_uk" },
                    { 167, "USER_DEFINED_CLASS", "User_Defined_Class_59", "en_uk" },
                    { 168, "USER_DEFINED_CLASS", "User_Defined_Class_60", "en_uk" },
                    { 169, "USER_DEFINED_CLASS", "User_Defined_Class_61", "en_uk" },
                    { 170, "USER_DEFINED_CLASS", "User_Defined_Class_62", "en_uk" },
                    { 171, "USER_DEFINED_CLASS", "User_Defined_Class_63", "en_uk" },
                    { 172, "USER_DEFINED_CLASS", "User_Defined_Class_64", "en_uk" },
                    { 173, "USER_DEFINED_CLASS", "User_Defined_Class_65", "en_uk" },
                    { 174, "USER_DEFINED_CLASS", "User_Defined_Class_66", "en_uk" },
                    { 175, "USER_DEFINED_CLASS", "User_Defined_Class_67", "en_uk" },
                    { 176, "USER_DEFINED_CLASS", "User_Defined_Class_68", "en_uk" },
                    { 177, "USER_DEFINED_CLASS", "User_Defined_Class_69", "en_uk" },
                    { 178, "USER_DEFINED_CLASS", "User_Defined_Class_70", "en_uk" },
                    { 179, "USER_DEFINED_CLASS", "User_Defined_Class_71", "en_uk" },
                    { 180, "USER_DEFINED_CLASS", "User_Defined_Class_72", "en_uk" },
                    { 181, "USER_DEFINED_CLASS", "User_Defined_Class_73", "en_uk" },
                    { 182, "USER_DEFINED_CLASS", "User_Defined_Class_74", "en_uk" },
                    { 183, "USER_DEFINED_CLASS", "User_Defined_Class_75", "en_uk" },
                    { 184, "USER_DEFINED_CLASS", "User_Defined_Class_76", "en_uk" },
                    { 185, "USER_DEFINED_CLASS", "User_Defined_Class_77", "en_uk" },
                    { 186, "USER_DEFINED_CLASS", "User_Defined_Class_78", "en_uk" },
                    { 187, "USER_DEFINED_CLASS", "User_Defined_Class_79", "en_uk" },
                    { 188, "USER_DEFINED_CLASS", "User_Defined_Class_80", "en_uk" },
                    { 189, "USER_DEFINED_CLASS", "User_Defined_Class_81", "en_uk" },
                    { 190, "USER_DEFINED_CLASS", "User_Defined_Class_82", "en_uk" },
                    { 191, "USER_DEFINED_CLASS", "User_Defined_Class_83", "en_uk" }
                });

            // This is a plain, non-unique index on PluginName. All seeded rows carry "en_uk", so
            // all 192 of them share one key in it. No foreign key from this column to PluginDef is
            // declared here.
            migrationBuilder.CreateIndex(
                name: "fk_pv_type_enum_device_type1_idx",
                table: "ProtocolVariableTypEnum",
                column: "PluginName");

            // Name is already the primary key, so this index enforces the same uniqueness a second
            // time: an insert that repeats a Name fails on both. The index is built after the seed
            // data, and because the seeded Names 0–191 are all distinct, it builds without error.
            migrationBuilder.CreateIndex(
                name: "Name_UNIQUE",
                table: "ProtocolVariableTypEnum",
                column: "Name",
                unique: true);

            // device_has_modulevalue is recreated empty and links a module value to one address of
            // a device.
            migrationBuilder.CreateTable(
                name: "device_has_modulevalue",
                columns: table => new
                {
                    module_value_id = table.Column<int>(type: "int", nullable: false, comment: "Foreign Key to moduleValueID"),
                    deviceID = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false, comment: "Foreign Key to DeviceID"),
                    address = table.Column<uint>(type: "int unsigned", nullable: false, comment: "Address")
                },
                constraints: table =>
                {
                    // With the three-part key, one module value can be linked to many
                    // device/address pairs, but each exact combination can appear only once.
                    table.PrimaryKey("PRIMARY", x => new { x.module_value_id, x.deviceID, x.address });
                    // Every (deviceID, address) pair must already exist as a row in
                    // protocol_variable. Changing that pair there cascades into this table. No
                    // onDelete is given, so deleting a referenced protocol_variable row is not
                    // cascaded here; the builder's default action applies.
                    table.ForeignKey(
                        name: "fk_device_has_modulevalue_Device_Address_idx",
                        columns: x => new { x.deviceID, x.address },
                        principalTable: "protocol_variable",
                        principalColumns: new[] { "deviceID", "address" },
                        onUpdate: ReferentialAction.Cascade);
                    // module_value_id must match an existing module_value row. Updates to that key
                    // cascade, while deletes again use the builder's default instead of cascading.
                    table.ForeignKey(
                        name: "fk_device_has_modulevalue_100_idx",
                        column: x => x.module_value_id,
                        principalTable: "module_value",
                        principalColumn: "module_value_id",
                        onUpdate: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // vs_condition_event is recreated empty and ties a condition event number and a
            // parameter key to an optional description.
            migrationBuilder.CreateTable(
                name: "vs_condition_event",
                columns: table => new
                {
                    conditionEventID = table.Column<uint>(type: "int unsigned", nullable: false),
                    parameter_key = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false, comment: "References on Parameter key"),
                    description = table.Column<string>(type: "varchar(167) CHARACTER SET utf8mb4", maxLength: 167, nullable: true, comment: "Desription of the whole Event condition")
                },
                constraints: table =>
                {
                    // The pair (conditionEventID, parameter_key) is the key, so one event can
                    // carry several parameter keys, each only once.
                    table.PrimaryKey("PRIMARY", x => new { x.conditionEventID, x.parameter_key });
                    // description may be null, and MySQL skips the foreign key check for rows
                    // where it is null. A non-null value must exist in vs_event_list.description,
                    // and MySQL needs that column to be indexed. This is the only constraint here
                    // that cascades deletes, so removing a vs_event_list row also removes the
                    // condition rows that name it.
                    table.ForeignKey(
                        name: "fk_vs_event_list_has_Event_cond_idx",
                        column: x => x.description,
                        principalTable: "vs_event_list",
                        principalColumn: "description",
                        onUpdate: ReferentialAction.Cascade,
                        onDelete: ReferentialAction.Cascade);
                    // parameter_key must match an existing vs_parameter_region.key. Renaming that
                    // key cascades here, while deletes use the builder's default action.
                    table.ForeignKey(
                        name: "fk_vs_parameter_region_has_Condition_Event_list_idx",
                        column: x => x.parameter_key,
                        principalTable: "vs_parameter_region",
                        principalColumn: "key",
                        onUpdate: ReferentialAction.Cascade);
                    // conditionEventID is int unsigned. MySQL requires the referenced
                    // vs_parameter_value.conditionEventID to have the same integer type and
                    // signedness, or the constraint cannot be created.
                    table.ForeignKey(
                        name: "fk_vs_parameter_value_has_Condition_event_list_idx",
                        column: x => x.conditionEventID,
                        principalTable: "vs_parameter_value",
                        principalColumn: "conditionEventID",
                        onUpdate: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // device_has_module is recreated empty, with a single-column key and a link to a
            // module.
            migrationBuilder.CreateTable(
                name: "device_has_module",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false, comment: "Primary Key"),
                    DeviceID = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false, comment: "Foreign Key to Device.deviceid"),
                    moduleID = table.Column<int>(type: "int", nullable: false, comment: "Foreign Key to module.moduleid")
                },
                constraints: table =>
                {
                    // id has no value-generation annotation, so whatever inserts into this table
                    // must supply a distinct id itself.
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // Only moduleID is constrained, pointing at module.moduleID with cascading
                    // updates. DeviceID gets no constraint in this migration, so MySQL accepts any
                    // string in it up to 177 characters.
                    table.ForeignKey(
                        name: "fk_module_id",
                        column: x => x.moduleID,
                        principalTable: "module",
                        principalColumn: "moduleID",
                        onUpdate: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // device_has_telegram is recreated empty and links a telegram name to one address of a
            // device.
            migrationBuilder.CreateTable(
                name: "device_has_telegram",
                columns: table => new
                {
                    telegramname = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    deviceID = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false, comment: "Foreign Key to DeviceID of Device"),
                    address = table.Column<uint>(type: "int unsigned", nullable: false, comment: "Address of the bit value which is part of telegram")
                },
                constraints: table =>
                {
                    // The key spans all three columns, so a telegram may cover many device
                    // addresses, and each address can belong to several telegrams.
                    table.PrimaryKey("PRIMARY", x => new { x.telegramname, x.deviceID, x.address });
                    // telegramname must exist in active_telegram.telegramname. Renaming a telegram
                    // there cascades into this table.
                    table.ForeignKey(
                        name: "fk_activetelegram_device_has_telegram_1",
                        column: x => x.telegramname,
                        principalTable: "active_telegram",
                        principalColumn: "telegramname",
                        onUpdate: ReferentialAction.Cascade);
                    // This uses the same (deviceID, address) rule as device_has_modulevalue: the
                    // pair must be a protocol_variable row, and updates to it cascade here.
                    table.ForeignKey(
                        name: "fk_Device_Address",
                        columns: x => new { x.deviceID, x.address },
                        principalTable: "protocol_variable",
                        principalColumns: new[] { "deviceID", "address" },
                        onUpdate: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The fk_PluginDef name returns as a unique index on PluginName. It covers the same
            // column as the new primary key, so both reject duplicate plugin names.
            migrationBuilder.CreateIndex(
                name: "fk_PluginDef",
                table: "PluginDef",
                column: "PluginName",
                unique: true);

            // Restoring the foreign key has to wait until ProtocolVariableTypEnum exists again and
            // holds its seed rows. Each existing ProtocolVariableTyp.name must be null or one of
            // the values 0–191, or MySQL rejects the constraint. Because of the cascade, deleting
            // an enum row also deletes every ProtocolVariableTyp row that points at it.
            migrationBuilder.AddForeignKey(
                name: "fk_name_via_plugin_id",
                table: "ProtocolVariableTyp",
                column: "name",
                principalTable: "ProtocolVariableTypEnum",
                principalColumn: "Name",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
