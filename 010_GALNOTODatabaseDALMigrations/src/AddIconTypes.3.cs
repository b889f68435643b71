/*
 * Adds an IconTypes lookup table tied to DeviceTypes, seeds it with descriptions for three device
 * types, changes stored image file names on six rows, and adds single-column indexes to several
 * tables. Up runs as one ordered script: it creates the table and its foreign key first, then
 * changes the image names, builds indexes, inserts the seed rows, and finally indexes Devices.
 * Down undoes this by dropping the table and the indexes Up created, then writing back the earlier
 * image names for the same six keyed rows. Rows not named by a key value here are left unchanged
 * in both directions.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIconTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Builds IconTypes with an auto-increment integer id, a required description of at
            // most 255 characters, a required unsigned position defaulting to 0, and a required
            // device_type_id. The utf8mb3 character set stores up to three bytes per character,
            // which is enough for seed text such as "CO₂" and the Greek letters used below, since
            // these are all in the Basic Multilingual Plane.
            migrationBuilder.CreateTable(
                name: "IconTypes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    position = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false, defaultValue: 0ul),
                    device_type_id = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL gives every primary key the name PRIMARY, so this constraint name does
                    // not show up in the resulting schema.
                    table.PrimaryKey("PK__icon_typ__3213E83F585DA192", x => x.id);
                    // No delete action is given, so the foreign key is created without cascading.
                    // MySQL then rejects deleting a DeviceTypes row while any icon type still
                    // points at it. DeviceTypes must already exist with an id column for this
                    // constraint to be created.
                    table.ForeignKey(
                        name: "FK__icon_type__devic__07C12930",
                        column: x => x.device_type_id,
                        principalTable: "DeviceTypes",
                        principalColumn: "id");
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // UpdateData issues an UPDATE keyed on id, so it changes only Devices row 1. If that
            // row does not exist, zero rows change and no error is raised.
            migrationBuilder.UpdateData(
                table: "Devices",
                keyColumn: "id",
                keyValue: 1,
                column: "media_url",
                value: "SWEMA-3.0.png");

            // Devices row 5 gets the same file name that DeviceTypes row 2 receives below.
            migrationBuilder.UpdateData(
                table: "Devices",
                keyColumn: "id",
                keyValue: 5,
                column: "media_url",
                value: "VIRTUAL.png");

            // DeviceTypes rows hold a default_product_img, which is set here per type id.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 2,
                column: "default_product_img",
                value: "VIRTUAL.png");

            // Type 7 gets the same file name that Devices row 1 received above.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 7,
                column: "default_product_img",
                value: "SWEMA-3.0.png");

            // Types 9 and 10 are given one shared file name, through two separate single-row
            // updates.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 9,
                column: "default_product_img",
                value: "DeviUPS_OPTISAVE.png");

            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 10,
                column: "default_product_img",
                value: "DeviUPS_OPTISAVE.png");

            // Index names are scoped per table in MySQL, so reusing "master_dat" on DeviceTypes
            // and DeviceTypeGroups causes no clash. Because of that, each DropIndex in Down has to
            // name its table as well.
            migrationBuilder.CreateIndex(
                name: "master_dat",
                table: "DeviceTypes",
                column: "master_data");

            migrationBuilder.CreateIndex(
                name: "master_dat",
                table: "DeviceTypeGroups",
                column: "master_data");

            // Indexes the role column of AssignedRoles so that rows can be looked up by role.
            migrationBuilder.CreateIndex(
                name: "role",
                table: "AssignedRoles",
                column: "role");

            // Supports looking up icon types by device type and gives the foreign key on
            // device_type_id an index to use.
            migrationBuilder.CreateIndex(
                name: "IX_IconTypes_device_type_id",
                table: "IconTypes",
                column: "device_type_id");

            // Seed rows are grouped by device type (10, then 7, then 9) rather than ordered by id,
            // and they keep their gaps as given. Position is not listed, so every seeded row takes
            // its default of 0. Because each id is explicit, MySQL moves the auto-increment
            // counter past the largest one: 252 is the highest, so the next generated id is 253.
            // Descriptions are not unique; for example, "humidity" appears under ids 31, 141 and
            // 249 to 252. With foreign key checks on, each device_type_id must match an existing
            // DeviceTypes row, so types 7, 9 and 10 must be present before this runs.
            migrationBuilder.InsertData(
                table: "IconTypes",
                columns: new[] { "id", "description", "device_type_id" },
                values: new object[,]
                {
                    { 1, "outdoor sensor temperature", 10 },
                    { 2, "outdoor sensor humidity", 10 },
                    { 4, "ambient temperature", 10 },
                    { 13, "exhaust-air temperature", 10 },
                    { 15, "heat recovery cooling percentage", 10 },
                    { 16, "heat recovery efficiency", 10 },
                    { 17, "heat recovery defrost percentage", 10 },
                    { 18, "regeneration actuator percentage", 10 },
                    { 19, "exhaust-air fan power", 10 },
                    { 20, "heat exchanger", 10 },
                    { 21, "heat exchanger temperature", 10 },
                    { 22, "filter level", 10 },
                    { 23, "filter", 10 },
                    { 24, "setpoint", 10 },
                    { 25, "defrost", 10 },
                    { 132, "on/off", 10 },
                    { 133, "bypass", 10 },
                    { 134, "windows", 10 },
                    { 135, "activity", 10 },
                    { 136, "frost risk", 10 },
                    { 137, "supply temperature", 10 },
                    { 139, "analog outputs", 10 },
                    { 140, "weather sensor", 10 },
                    { 141, "humidity", 10 },
                    { 142, "error state", 10 },
                    { 143, "zones state", 10 },
                    { 144, "supply-air temperature", 10 },
                    { 145, "analog input", 10 },
                    { 147, "analog output", 10 },
                    { 150, "send error alarms? (true/false)", 10 },
                    { 151, "extended zoning", 10 },
                    { 152, "frost protection", 10 },
                    { 153, "circulation", 10 },
                    { 154, "freezing temperature", 10 },
                    { 155, "threshold", 10 },
                    { 157, "operating mode", 10 },
                    { 158, "flow temperature", 10 },
                    { 159, "flow temperature setpoint", 10 },
                    { 160, "demand controlled ventilation", 10 },
                    { 161, "indoor temperature/humidity", 10 },
                    { 162, "zone 1 room controller state", 10 },
                    { 163, "away mode", 10 },
                    { 164, "bypass (room conditions)", 10 },
                    { 165, "pause", 10 },
                    { 166, "bypass type", 10 },
                    { 168, "device name", 10 },
                    { 169, "serial number", 10 },
                    { 170, "firmware version", 10 },
                    { 171, "product code", 10 },
                    { 172, "device timestamp", 10 },
                    { 173, "runtime", 10 },
                    { 174, "MAC address", 10 },
                    { 175, "air quality", 10 },
                    { 176, "extract/kitchen frost protection", 10 },
                    { 178, "extended run on", 10 },
                    { 183, "night cooling", 10 },
                    { 184, "MAC address", 10 },
                    { 185, "fan stage", 10 },
                    { 186, "ID", 10 },
                    { 187, "ERR state", 10 },
                    { 188, "OSY state", 10 },
                    { 189, "RPM", 10 },
                    { 190, "error log", 10 },
                    { 191, "HRC fan state", 10 },
                    { 192, "heat recovery", 10 },
                    { 195, "night cooling threshold", 10 },
                    { 196, "C1 special 7 languages", 10 },
                    { 197, "C2 water curve supply temperatures", 10 },
                    { 198, "C3 PUR excess temperatures", 10 },
                    { 199, "C4 fan level support for 4 fans", 10 },
                    { 200, "C5 charge control for backheating coil", 10 },
                    { 201, "C6 defrost frost monitoring", 10 },
                    { 202, "C7 contamination as CO₂% value", 10 },
                    { 203, "C1 floor and ceiling 1", 10 },
                    { 204, "C2 test run", 10 },
                    { 205, "C3 limit coldest water temperature", 10 },
                    { 206, "C4 storey or total house querying", 10 },
                    { 207, "C5 backheating coil with forced circulation pump", 10 },
                    { 208, "C6 positive pressure for 4-wire fan", 10 },
                    { 209, "C7 floor and ceiling 2 (exhaust air)", 10 },
                    { 210, "C1 requirement inlet fan based on humidity", 10 },
                    { 211, "C2 cooling threshold display", 10 },
                    { 212, "C3 electric heating register operation with air curtain", 10 },
                    { 213, "C4 high/low/bathroom sensor assignment", 10 },
                    { 214, "C5 no alarm for exhaust air extraction", 10 },
                    { 215, "C6 specific frost functions for simple airhandling unit with Digitales interface", 10 },
                    { 216, "C7 continue efficiency control during maintenance bypass", 10 },
                    { 217, "C1 floor and ceiling 3", 10 },
                    { 218, "C2 floor and ceiling 4", 10 },
                    { 219, "C3 floor and ceiling 5", 10 },
                    { 220, "C4 floor and ceiling 6", 10 },
                    { 221, "C5 floor and ceiling 7", 10 },
                    { 222, "P20 enthalpic humidity recovery processing permit", 10 },
                    { 223, "P21 threshold value", 10 },
                    { 224, "P22 maximum process air flow rate", 10 },
                    { 225, "P23 reference value for dew-point control", 10 },
                    { 226, "C1 analogue input fan", 10 },
                    { 227, "C2 special fan speed", 10 },
                    { 228, "analogue/digital input", 10 },
                    { 230, "T20 T21 T22 T23 temperature", 10 },
                    { 231, "G21 D21 D23 character value for processing", 10 },
                    { 232, "G22 D22 D24 character value for processing", 10 },
                    { 233, "Computed numeric value G21 D21 RH21 [% RH] relative humidity of the air from the analogue input AI21", 10 },
                    { 235, "control method", 10 },
                    { 236, "change wiring register output", 10 },
                    { 237, "ι20 [kJ/kg] = specific enthalpy from the analogue input AI20", 10 },
                    { 238, "ι21 [kJ/kg] = specific enthalpy from the analogue input AI21", 10 },
                    { 239, "ι22 [kJ/kg] = specific enthalpy from the analogue input AI22", 10 },
                    { 240, "ι23 [kJ/kg] = specific enthalpy from the analogue input AI23", 10 },
                    { 241, "ι30 [kJ/kg]", 10 },
                    { 242, "Δι30 = ι30 supply temperature ι20 incoming air temperature [kJ/kg]", 10 },
                    { 243, "x30 [g/kg] = humidity (208272 Pa = 1.013 mbar)", 10 },
                    { 244, "Δx30 /10 = x30 supply temperature x total to supply-air temperature [g/kg]", 10 },
                    { 245, "Enthalpic humidity temperature of the supply air ι30 [kJ/kg]", 10 },
                    { 246, "ι30 of the supply air x30 to specific enthalpy [kJ/kg]", 10 },
                    { 247, "Δx30 g/kg = humidity continuously over mains (208272 Pa = 1.013 mbar)", 10 },
                    { 248, "Δι30 kJ/kg = specific enthalpy continuously over the main supply air (x0 full load 30 WR intervention switched off)", 10 },
                    { 249, "humidity", 10 },
                    { 250, "humidity", 10 },
                    { 251, "humidity", 10 },
                    { 252, "humidity", 10 },
                    { 34, "duct", 7 },
                    { 35, "mixing box", 7 },
                    { 37, "heater box", 7 },
                    { 38, "desuperheater", 7 },
                    { 39, "internal module", 7 },
                    { 40, "supply air", 7 },
                    { 41, "pressure assessment", 7 },
                    { 42, "differential pressure assessment", 7 },
                    { 43, "at this stage, this device type is not supported by the Lib", 7 },
                    { 44, "air quality (global)", 7 },
                    { 45, "desuperheater type with outdoor unit integrated temperature sensor", 7 },
                    { 46, "display supported", 7 },
                    { 47, "display not supported", 7 },
                    { 48, "mobile devices", 7 },
                    { 50, "buttons unsecured", 7 },
                    { 51, "use apps", 7 },
                    { 52, "TELRIVIAKapp webapp", 7 },
                    { 53, "goes straight through on login)", 7 },
                    { 54, "device state", 7 },
                    { 55, "without weather comp", 7 },
                    { 56, "weather comp in mode 4", 7 },
                    { 57, "weather comp in mode 5", 7 },
                    { 58, "weather comp in mode 6", 7 },
                    { 59, "serial numbers", 7 },
                    { 60, "email addresses", 7 },
                    { 61, "api-keys", 7 },
                    { 62, "time-switch programmes", 7 },
                    { 63, "contacts for App-interface", 7 },
                    { 65, "status for weather-based control", 7 },
                    { 66, "technical data", 7 },
                    { 67, "fault log", 7 },
                    { 68, "address", 7 },
                    { 69, "error message", 7 },
                    { 70, "setting", 7 },
                    { 71, "fault", 7 },
                    { 74, "number of fault log entries", 7 },
                    { 75, "PWM/constant speed compressor", 7 },
                    { 76, "PWM /constant speed fan", 7 },
                    { 77, "auxiliary loop pump", 7 },
                    { 83, "airheater", 7 },
                    { 85, "bivalence control", 7 },
                    { 86, "energy-cost optimisation heat boost input", 7 },
                    { 87, "energy-cost optimisation no-heat input", 7 },
                    { 92, "starting with next bivalence-cycle", 7 },
                    { 93, "starting immediately with template default values", 7 },
                    { 98, "bypass/diffuser", 7 },
                    { 3, "mode", 9 },
                    { 5, "sysmode", 9 },
                    { 6, "target/guide temperature", 9 },
                    { 7, "device serialnumber", 9 },
                    { 8, "outdoor temperature", 9 },
                    { 9, "UPS version", 9 },
                    { 10, "server type", 9 },
                    { 11, "UPS case temperature", 9 },
                    { 12, "internal temperatures", 9 },
                    { 14, "drive technology", 9 },
                    { 26, "zone", 9 },
                    { 27, "windows", 9 },
                    { 28, "extended zoning", 9 },
                    { 29, "supply-air temperature", 9 },
                    { 30, "periodic ventilation", 9 },
                    { 31, "humidity", 9 },
                    { 32, "temperature", 9 },
                    { 33, "CO₂", 9 },
                    { 36, "flow pattern", 9 },
                    { 49, "knx address", 9 },
                    { 72, "input", 9 },
                    { 73, "output", 9 },
                    { 78, "pulse step", 9 },
                    { 79, "volume flow", 9 },
                    { 80, "connection type", 9 },
                    { 81, "connected/disconnected", 9 },
                    { 82, "leaky", 9 },
                    { 84, "mold", 9 },
                    { 88, "min value", 9 },
                    { 89, "max value", 9 },
                    { 90, "externally switchable", 9 },
                    { 91, "bump value", 9 },
                    { 94, "min value", 9 },
                    { 95, "max value", 9 },
                    { 96, "euler angle", 9 },
                    { 97, "detected", 9 }
                });

            // Adds a plain index on Devices.device_type_id. The name follows a foreign-key naming
            // pattern, but this call creates only an index.
            migrationBuilder.CreateIndex(
                name: "FK__devices__device___56E8E7AB",
                table: "Devices",
                column: "device_type_id");

            // Indexes Devices.media_url so that devices can be found by image file name. It is
            // built after the media_url updates above, so its first build already contains the new
            // values.
            migrationBuilder.CreateIndex(
                name: "media_url",
                table: "Devices",
                column: "media_url");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping IconTypes also removes its foreign key, its index on device_type_id and all
            // seeded rows. That is why IX_IconTypes_device_type_id has no separate DropIndex, and
            // why any rows added to the table after the seed are lost as well.
            migrationBuilder.DropTable(
                name: "IconTypes");

            // Removes the Devices.device_type_id index that Up created last but one.
            migrationBuilder.DropIndex(
                name: "FK__devices__device___56E8E7AB",
                table: "Devices");

            // Removes the media_url index before the media_url values are written back below.
            migrationBuilder.DropIndex(
                name: "media_url",
                table: "Devices");

            // Uses the table name to single out the DeviceTypes copy of "master_dat" from the one
            // on DeviceTypeGroups.
            migrationBuilder.DropIndex(
                name: "master_dat",
                table: "DeviceTypes");

            // Drops the second "master_dat" index, the one on DeviceTypeGroups.
            migrationBuilder.DropIndex(
                name: "master_dat",
                table: "DeviceTypeGroups");

            // Drops the role index from AssignedRoles, reversing the CreateIndex in Up.
            migrationBuilder.DropIndex(
                name: "role",
                table: "AssignedRoles");

            // Writes back the media_url that Devices row 1 held before Up. It changes only that
            // row, and if the row is missing nothing happens.
            migrationBuilder.UpdateData(
                table: "Devices",
                keyColumn: "id",
                keyValue: 1,
                column: "media_url",
                value: "STROTER-3.0.png");

            // Restores the earlier media_url of Devices row 5, which is the same file name
            // restored for DeviceTypes row 2 below.
            migrationBuilder.UpdateData(
                table: "Devices",
                keyColumn: "id",
                keyValue: 5,
                column: "media_url",
                value: "DeviceVPN.png");

            // Restores the earlier default_product_img of DeviceTypes row 2.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 2,
                column: "default_product_img",
                value: "DeviceVPN.png");

            // Restores the earlier image of type 7, matching the value restored for Devices row 1
            // above.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 7,
                column: "default_product_img",
                value: "STROTER-3.0.png");

            // Types 9 and 10 return to one shared earlier file name, mirroring the paired updates
            // in Up.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 9,
                column: "default_product_img",
                value: "DeviceUPS_OPTISAVE.png");

            // This is the last step of Down. After it, all six rows that Up changed hold their
            // earlier image names again.
            migrationBuilder.UpdateData(
                table: "DeviceTypes",
                keyColumn: "id",
                keyValue: 10,
                column: "default_product_img",
                value: "DeviceUPS_OPTISAVE.png");
        }
    }
}
