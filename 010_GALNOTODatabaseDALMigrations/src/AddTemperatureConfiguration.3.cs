/*
 * Applies and reverts one schema step with Entity Framework Core migrations. Up creates an
 * outdoor-sensor detail table keyed by channel and sensor, and a per-area configuration table. It
 * then seeds 45 rows of the SyDataType lookup table and indexes the detail table's two key
 * columns. Down drops both tables and then deletes each of the 45 seeded rows by its DatTypeOID.
 * The migrations runner calls Up when moving the database forward past this step and Down when
 * rolling back, so the two methods must stay mirror images: any row or table added in Up needs a
 * matching removal in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTemperatureConfiguration : Migration
    {
        /// <summary>
        /// Builds the forward step as a list of operations that EF Core turns into SQL in call
        /// order: both tables first, then the seed rows, then the indexes on the detail table,
        /// which can only be created once that table exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row ties one sensor to one channel with a temperature factor. ChId must match
            // an existing Channel row, while SensorId has no foreign key in this step, so nothing
            // here checks it. CfgTemperatureFactor and mod_time are non-nullable doubles, so every
            // insert has to supply both.
            migrationBuilder.CreateTable(
                name: "GlbOutdoorTemperatureConfigurationDetail",
                columns: table => new
                {
                    ChId = table.Column<int>(nullable: false),
                    SensorId = table.Column<int>(nullable: false),
                    CfgTemperatureFactor = table.Column<double>(nullable: false),
                    mod_time = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite primary key lets each channel and sensor pair appear at most
                    // once; for example, rows (ChId 7, SensorId 3) and (7, 5) may coexist, but a
                    // second (7, 3) is rejected.
                    table.PrimaryKey("PK_GlbOutdoorTemperatureConfigurationDetail", x => new { x.ChId, x.SensorId });
                    // The alternate key covers the same two columns in reverse order, so it adds
                    // no uniqueness rule beyond the primary key, but it gives the table a unique
                    // key led by SensorId that EF Core can use as the principal side of a
                    // relationship.
                    table.UniqueConstraint("AK_GlbOutdoorTemperatureConfigurationDetail_SensorId_ChId", x => new { x.SensorId, x.ChId });
                    // Cascade delete means removing a Channel row also removes its detail rows:
                    // deleting channel 7 in the example above deletes both (7, 3) and (7, 5) with
                    // it.
                    table.ForeignKey(
                        name: "FK_Constraint_38",
                        column: x => x.ChId,
                        principalTable: "Channel",
                        principalColumn: "ChId",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Details of temperature Configuration file for outdoor sensors.");

            // Holds one program code and default sensor per area. ProgramCode is required and
            // limited to 100 characters, and DefaultSensorId, like SensorId in the detail table,
            // is not tied to any other table by a constraint in this step.
            migrationBuilder.CreateTable(
                name: "GlbTemperatureConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    DefaultSensorId = table.Column<int>(nullable: false),
                    ProgramCode = table.Column<string>(maxLength: 100, nullable: false),
                    mod_time = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is both the primary key and the foreign key to Area, which limits the
                    // table to one configuration row per area. The column has no identity
                    // annotation, so an insert has to supply Id itself, set to an existing AreID.
                    table.PrimaryKey("PK_GlbTemperatureConfiguration", x => x.Id);
                    // Deleting an Area row cascades to its configuration row through this shared
                    // key, so the configuration never outlives its area.
                    table.ForeignKey(
                        name: "FK_Constraint_34",
                        column: x => x.Id,
                        principalTable: "Area",
                        principalColumn: "AreID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Contains Temperature Configuration file for outdoor sensors.");

            // Seeds lookup rows with explicit DatTypeOID values, so the target table must accept
            // supplied key values. The first eleven rows, 0 to 10, are base TYPE and PERIOD
            // entries with no parent or precision. The COMMAND_NAME rows all have length 5,
            // precision 0 and DataTypeParentOID 1, and the GROUP rows have parent 2; both parents
            // are rows in this same batch. Rows are not listed in key order, e.g. 158 comes before
            // 151.
            migrationBuilder.InsertData(
                table: "SyDataType",
                columns: new[] { "DatTypeOID", "DatTypeDescriptionLA", "DatTypeLength", "DataTypeLevel", "DataTypeName", "DataTypeParentOID", "DecimalPrecision", "Language", "LOVSet", "LOVType", "PreserveFormat", "ValidationExpressionCode" },
                values: new object[,]
                {
                    { 0, "Boolean", (short)1, "TYPE", "BOOL", null, null, null, null, null, (short)0, null },
                    { 1, "Integer", (short)2, "TYPE", "INT", null, null, null, null, null, (short)0, null },
                    { 2, "Char", (short)1, "TYPE", "CHAR", null, null, null, null, null, (short)0, null },
                    { 3, "Datetime", (short)4, "TYPE", "DT", null, null, null, null, null, (short)0, null },
                    { 4, "Enumeration", (short)2, "TYPE", "ENUM", null, null, null, null, null, (short)0, null },
                    { 5, "Real", (short)8, "TYPE", "REAL", null, null, null, null, null, (short)0, null },
                    { 6, "String", (short)170, "TYPE", "STRING", null, null, null, null, null, (short)0, null },
                    { 7, "Week Period", (short)1, "PERIOD", "WP", null, null, null, null, null, (short)0, null },
                    { 8, "Month Period", (short)1, "PERIOD", "MP", null, null, null, null, null, (short)0, null },
                    { 9, "Quarterly Period", (short)1, "PERIOD", "QP", null, null, null, null, null, (short)0, null },
                    { 10, "Year Period", (short)1, "PERIOD", "YP", null, null, null, null, null, (short)0, null },
                    { 136, "PV command:- No Operation", (short)5, "COMMAND_NAME", "PV_NOP", 1, 0, null, null, null, (short)0, null },
                    { 137, "PV command:- Data request", (short)5, "COMMAND_NAME", "PV_DAT", 1, 0, null, null, null, (short)0, null },
                    { 142, "Data Command", (short)5, "COMMAND_NAME", "DAT", 1, 0, null, null, null, (short)0, null },
                    { 143, "Sunblind Command", (short)5, "COMMAND_NAME", "SUN", 1, 0, null, null, null, (short)0, null },
                    { 145, "Dimming Command", (short)5, "COMMAND_NAME", "SDI", 1, 0, null, null, null, (short)0, null },
                    { 158, "PV command:- Program download", (short)5, "COMMAND_NAME", "PV_PGM", 1, 0, null, null, null, (short)0, null },
                    { 151, "PV command:- device status response", (short)5, "COMMAND_NAME", "PV_DSR", 1, 0, null, null, null, (short)0, null },
                    { 153, "PV command:- Parameter response", (short)5, "COMMAND_NAME", "PV_PRM", 1, 0, null, null, null, (short)0, null },
                    { 155, "PV command:- Refuse program", (short)5, "COMMAND_NAME", "PV_RFP", 1, 0, null, null, null, (short)0, null },
                    { 176, "PV command:- Send miscellaneous message", (short)5, "COMMAND_NAME", "PV_SMM", 1, 0, null, null, null, (short)0, null },
                    { 154, "PV command:- Do Program", (short)5, "COMMAND_NAME", "PV_PDO", 1, 0, null, null, null, (short)0, null },
                    { 144, "Heating Command", (short)5, "COMMAND_NAME", "HEA", 1, 0, null, null, null, (short)0, null },
                    { 139, "PV command:- Request Current System Time", (short)5, "COMMAND_NAME", "PV_RCS", 1, 0, null, null, null, (short)0, null },
                    { 168, "PV command:- Series Data", (short)5, "COMMAND_NAME", "PV_SRD", 1, 0, null, null, null, (short)0, null },
                    { 171, "PV command:- Program Calendar Request", (short)5, "COMMAND_NAME", "PV_PCL", 1, 0, null, null, null, (short)0, null },
                    { 172, "PV command:- Program Status Request", (short)5, "COMMAND_NAME", "PV_PST", 1, 0, null, null, null, (short)0, null },
                    { 173, "PV command:- Log Data Request", (short)5, "COMMAND_NAME", "PV_LDA", 1, 0, null, null, null, (short)0, null },
                    { 174, "PV command:- Log Data Clear", (short)5, "COMMAND_NAME", "PV_LDC", 1, 0, null, null, null, (short)0, null },
                    { 175, "PV command:- Date and Time", (short)5, "COMMAND_NAME", "PV_SCS", 1, 0, null, null, null, (short)0, null },
                    { 169, "PV command:- Log Data Response", (short)5, "COMMAND_NAME", "PV_LDR", 1, 0, null, null, null, (short)0, null },
                    { 170, "PV command:- Program Data Response", (short)5, "COMMAND_NAME", "PV_PGD", 1, 0, null, null, null, (short)0, null },
                    { 152, "PV command:- device status request", (short)5, "COMMAND_NAME", "PV_DSQ", 1, 0, null, null, null, (short)0, null },
                    { 156, "PV command:- Set Parameter", (short)5, "COMMAND_NAME", "PV_SPA", 1, 0, null, null, null, (short)0, null },
                    { 25, "Ventilator Programming", (short)22, "GROUP", "VENT_PROG", 2, 0, null, null, null, (short)0, null },
                    { 24, "Ventilator Status", (short)25, "GROUP", "VENT_STATUS", 2, 0, null, null, null, (short)0, null },
                    { 23, "Sunblind Programming", (short)22, "GROUP", "SB_PROG", 2, 0, null, null, null, (short)0, null }
                });

            // A second batch adds the remaining eight GROUP rows, OIDs 15 to 22, with the same
            // column list and parent 2. It runs after the first batch, which already holds row 2;
            // together the two batches seed 37 plus 8, or 45, rows.
            migrationBuilder.InsertData(
                table: "SyDataType",
                columns: new[] { "DatTypeOID", "DatTypeDescriptionLA", "DatTypeLength", "DataTypeLevel", "DataTypeName", "DataTypeParentOID", "DecimalPrecision", "Language", "LOVSet", "LOVType", "PreserveFormat", "ValidationExpressionCode" },
                values: new object[,]
                {
                    { 22, "Device Programming Request", (short)19, "GROUP", "DEV_PROG", 2, 0, null, null, null, (short)0, null },
                    { 21, "Device Event Report", (short)20, "GROUP", "DEV_EVENT", 2, 0, null, null, null, (short)0, null },
                    { 20, "Device Series Data", (short)19, "GROUP", "DEV_SDATA", 2, 0, null, null, null, (short)0, null },
                    { 19, "Device Valid From Time", (short)19, "GROUP", "DEV_VALIDFROM", 2, 0, null, null, null, (short)0, null },
                    { 18, "Heating Programming", (short)22, "GROUP", "HEAT_PROG", 2, 0, null, null, null, (short)0, null },
                    { 17, "Heating Status", (short)25, "GROUP", "HEAT_STATUS", 2, 0, null, null, null, (short)0, null },
                    { 15, "General Response", (short)16, "GROUP", "GEN", 2, 0, null, null, null, (short)0, null },
                    { 16, "Sunblind Status", (short)25, "GROUP", "SB_STATUS", 2, 0, null, null, null, (short)0, null }
                });

            // Indexes the detail table on ChId alone, for lookups of all sensors on one channel.
            migrationBuilder.CreateIndex(
                name: "glb_outdoor_tem_conf_det_Chanl_idx",
                table: "GlbOutdoorTemperatureConfigurationDetail",
                column: "ChId");

            // Indexes SensorId alone, for lookups of one sensor's rows across channels.
            migrationBuilder.CreateIndex(
                name: "KGlbOutdoorTemperatureConfig_Detail_Sensor",
                table: "GlbOutdoorTemperatureConfigurationDetail",
                column: "SensorId");
        }

        /// <summary>
        /// Reverses Up: the tables are dropped first, and dropping a table also removes its indexes
        /// and constraints, so the two indexes from Up need no separate drop calls; then each
        /// seeded row is deleted by key.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the detail table discards every sensor-to-channel row it holds; the Channel
            // table itself is left as it is.
            migrationBuilder.DropTable(
                name: "GlbOutdoorTemperatureConfigurationDetail");

            // Likewise removes all per-area configuration rows, leaving Area untouched.
            migrationBuilder.DropTable(
                name: "GlbTemperatureConfiguration");

            // One DeleteData call per seeded key, 45 in all, matching the 37 plus 8 rows inserted
            // in Up. The keys run in ascending order rather than insert order, and any key added
            // to Up's seed data needs its own call here. Keys 0 to 10 are the base TYPE and PERIOD
            // rows.
            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 10);

            // Keys 15 to 25 are the GROUP rows from both insert batches, all with
            // DataTypeParentOID 2.
            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 25);

            // From 136 onward come the 23 COMMAND_NAME rows, all with DataTypeParentOID 1; gaps
            // such as 138 and 140 are keys that Up never seeded.
            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 137);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 151);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 156);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 158);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 175);

            // 176 is the highest seeded key; after this call no row inserted by Up remains in
            // SyDataType.
            migrationBuilder.DeleteData(
                table: "SyDataType",
                keyColumn: "DatTypeOID",
                keyValue: 176);
        }
    }
}
