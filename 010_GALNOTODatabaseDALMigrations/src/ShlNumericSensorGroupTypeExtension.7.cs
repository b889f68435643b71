/*
 * Gives each row of shl_numeric_sensor a numeric group type that references a new lookup table. Up
 * adds the column with a default of 0, creates the lookup table, seeds it with ids 0 to 64,
 * indexes both sides, and only then adds the foreign key. This order matters because existing
 * sensor rows already hold 0, and the key could not be created until a row with id 0 exists. Down
 * undoes these steps: it drops the key before the table it points at, then the index, then the
 * column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable with a default of 0, so every existing sensor row
            // receives 0, which the seed below maps to "Unknown sensor type".
            migrationBuilder.AddColumn<int>(
                name: "group_type",
                table: "shl_numeric_sensor",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // id has no value-generation annotation here, so its values come only from explicit
            // inserts such as the seed below. The text columns are capped at 177 characters, and
            // the table is created with the utf8mb4 character set through the MySQL provider
            // annotation.
            migrationBuilder.CreateTable(
                name: "shl_numeric_sensor_group_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    desc = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    lc_str_id = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    sort_order = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // "PRIMARY" is the name MySQL itself uses for a primary key.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // In every seeded row, lc_str_id is the row's id written as text. sort_order does not
            // follow id: ids 0 to 4 share 0, so they sort ahead of all others, and the rest fall
            // between 134 and 206. For example, "Setpoint temperature" (id 23, 145) sorts before
            // "Lux" (id 5, 167).
            migrationBuilder.InsertData(
                table: "shl_numeric_sensor_group_type",
                columns: new[] { "id", "desc", "lc_str_id", "sort_order" },
                values: new object[,]
                {
                    { 0, "Unknown sensor type", "0", 0 },
                    { 1, "Burner status", "1", 0 },
                    { 2, "Cut-off time", "2", 0 },
                    { 3, "Daily consumption", "3", 0 },
                    { 4, "Light intensity level", "4", 0 },
                    { 5, "Lux", "5", 167 },
                    { 6, "Light source", "6", 169 },
                    { 7, "X-coordinate", "7", 166 },
                    { 8, "Y-coordinate", "8", 165 },
                    { 9, "Z-coordinate", "9", 164 },
                    { 10, "Interior temperature", "10", 162 },
                    { 11, "Duty cycle", "11", 161 },
                    { 12, "Return temperature", "12", 157 },
                    { 13, "Flow temperature", "13", 160 },
                    { 14, "Inlet temperature", "14", 170 },
                    { 15, "Outlet temperature", "15", 171 },
                    { 16, "Feed temperature", "16", 168 },
                    { 17, "Current", "17", 173 },
                    { 18, "Voltage", "18", 172 },
                    { 19, "Power", "19", 163 },
                    { 20, "Power consumption", "20", 174 },
                    { 21, "Brightness adjustment", "21", 175 },
                    { 22, "Room temperature", "22", 176 },
                    { 23, "Setpoint temperature", "23", 145 },
                    { 24, "Current thermostatic trim valve position", "24", 136 },
                    { 25, "Maximum opening thermostatic trim valve", "25", 143 },
                    { 26, "Minimum opening thermostatic trim valve", "26", 144 },
                    { 27, "Daylight protection", "27", 149 },
                    { 28, "Circuit workload", "28", 154 },
                    { 29, "Maximum BTU", "29", 150 },
                    { 30, "Minimum BTU", "30", 156 },
                    { 31, "Light status", "31", 153 },
                    { 32, "Motion status", "32", 151 },
                    { 33, "Lighting group malfunction", "33", 158 },
                    { 34, "Maintenance", "34", 177 },
                    { 35, "Normal operation", "35", 159 },
                    { 36, "OFF", "36", 155 },
                    { 37, "ON", "37", 152 },
                    { 38, "Battery level warning", "38", 134 },
                    { 39, "Short circuit protection", "39", 135 },
                    { 40, "Runtime", "40", 183 },
                    { 41, "Operating hours", "41", 181 },
                    { 42, "ON/OFF counter", "42", 182 },
                    { 43, "Operation status", "43", 179 },
                    { 44, "OFF status", "44", 180 },
                    { 45, "Own runtime", "45", 189 },
                    { 46, "Fan device triggering status", "46", 187 },
                    { 47, "Fan device triggering status timestamp", "47", 186 },
                    { 48, "Set point reverse acting thermostatic trim valve", "48", 185 },
                    { 49, "Relative humidity", "49", 184 },
                    { 50, "Spectrum value", "50", 190 },
                    { 51, "Ultraviolet radiation", "51", 191 },
                    { 52, "Switch state stt_off", "52", 192 },
                    { 53, "Switch state stt_on", "53", 193 },
                    { 54, "Ebm.communication.state", "54", 194 },
                    { 55, "Ebm.malfunction.state", "55", 195 },
                    { 56, "Ebm.overtemperature.state", "56", 196 },
                    { 57, "Fan speed level", "57", 197 },
                    { 58, "Cooling", "58", 199 },
                    { 59, "Heating", "59", 200 },
                    { 60, "Setpoint temperature reduced", "60", 201 },
                    { 61, "Setpoint temperature standby", "61", 202 },
                    { 62, "Setpoint temperature comfort", "62", 203 },
                    { 63, "Emergency mode", "63", 206 },
                    { 64, "Control state", "64", 205 }
                });

            // This index covers the referencing column, which the foreign key below joins on.
            migrationBuilder.CreateIndex(
                name: "idx_group_type",
                table: "shl_numeric_sensor",
                column: "group_type");

            // This adds a separate index on id, even though id is already the primary key.
            migrationBuilder.CreateIndex(
                name: "idx_id",
                table: "shl_numeric_sensor_group_type",
                column: "id");

            // With NoAction on both delete and update, the database rejects deleting or
            // renumbering a group type while any sensor row still references it. Before adding a
            // new group type value to sensors, insert the matching row here first.
            migrationBuilder.AddForeignKey(
                name: "fk_group_type",
                table: "shl_numeric_sensor",
                column: "group_type",
                principalTable: "shl_numeric_sensor_group_type",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction,
                onUpdate: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key has to go first, because the principal table cannot be dropped while a
            // constraint still references it.
            migrationBuilder.DropForeignKey(
                name: "fk_group_type",
                table: "shl_numeric_sensor");

            // Dropping the table also discards the seeded rows. Running Up again recreates them
            // from the insert above.
            migrationBuilder.DropTable(
                name: "shl_numeric_sensor_group_type");

            // The index on group_type is removed before its column. idx_id needs no separate drop
            // because it disappeared with its table.
            migrationBuilder.DropIndex(
                name: "idx_group_type",
                table: "shl_numeric_sensor");

            // This discards whatever group type each sensor held. Reapplying Up resets every
            // existing row to 0.
            migrationBuilder.DropColumn(
                name: "group_type",
                table: "shl_numeric_sensor");
        }
    }
}
