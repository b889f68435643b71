/*
 * Creates two MySQL tables with the same layout for percentage temperature control settings, and
 * removes them again on rollback. Up builds each table with an auto-increment ID key, a step
 * index, an optional configuration name, a scope value and ten integer settings for each of six
 * sensors, then adds non-unique lookup indexes. Down drops both tables. Entity Framework Core runs
 * Up when the database is migrated forward past this migration and Down when it is reverted below
 * it, so any table or index added to Up needs a matching removal in Down.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Builds the first table. Each sensor gets the same ten integer columns, so 6 sensors
            // × 10 = 60 sensor columns plus ID, STEP_INDEX, CONFIGURATION_NAME and SCOPE gives 64
            // columns. ID is filled by MySQL's auto-increment, so inserts leave it out. STEP_INDEX
            // falls back to 0 and CONFIGURATION_NAME to "Undefined" when an insert omits them.
            // CONFIGURATION_NAME is nullable, so an explicit NULL is still stored as NULL rather
            // than replaced by the default. SCOPE and every sensor column are NOT NULL with no
            // default, so a raw SQL insert must give each one a value. The name uses the
            // case-insensitive utf8mb4_general_ci collation, so comparisons on it ignore letter
            // case.
            migrationBuilder.CreateTable(
                name: "percentagetemperaturecontrolconfigurations",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    STEP_INDEX = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    CONFIGURATION_NAME = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true, defaultValue: "Undefined")
                        .Annotation("Relational:Collation", "utf8mb4_general_ci"),
                    SCOPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_CLAMP_MODE = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key column, so every row is told apart by its generated
                    // number alone. Nothing stops two rows from having the same STEP_INDEX, the
                    // same CONFIGURATION_NAME, or both. MySQL stores a primary key under the name
                    // PRIMARY whatever name is passed here.
                    table.PrimaryKey("PK_percentagetemperaturecontrolconfigurations", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Builds the second table with exactly the same 64 columns, types, defaults,
            // nullability and collation as the first; only the table name and its key name differ.
            // The two tables differ only in their indexes: this one also gets an index on
            // CONFIGURATION_NAME below. A column added to or changed in one table is not mirrored
            // in the other unless it is edited in both blocks. No foreign key links the two
            // tables, so rows in either can be inserted or deleted without regard to the other.
            migrationBuilder.CreateTable(
                name: "percentagetemperaturecontrolconfigurationsteps",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    STEP_INDEX = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    CONFIGURATION_NAME = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true, defaultValue: "Undefined")
                        .Annotation("Relational:Collation", "utf8mb4_general_ci"),
                    SCOPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_1_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_2_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_3_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_4_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_5_CLAMP_MODE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_MODE_TYPE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_TEMPERATURE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_HYSTERESIS = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_STEP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_TEMPERATURE_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_CHANNEL = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_ACTOR = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_VALUE = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_LIMIT_RAMP = table.Column<int>(type: "int", nullable: false),
                    SENSOR_6_CLAMP_MODE = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // As with the first table, ID alone is the key, so several rows may share a
                    // configuration name and step index. Any rule that each name has one row per
                    // step is not enforced by the schema.
                    table.PrimaryKey("PK_percentagetemperaturecontrolconfigurationsteps", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Plain, non-unique index on the first table's STEP_INDEX, so queries that filter or
            // sort by step can use an index seek instead of a full scan. Rows that fell back to
            // the default 0 all share one index value.
            migrationBuilder.CreateIndex(
                name: "IX_percentagetemperaturecontrolconfigurations_STEP_INDEX",
                table: "percentagetemperaturecontrolconfigurations",
                column: "STEP_INDEX");

            // Non-unique index on the second table's CONFIGURATION_NAME, which lets rows be looked
            // up by name. Because of the column's case-insensitive collation, a lookup for
            // "undefined" also matches rows holding the default "Undefined". NULL names are
            // allowed and are kept in the index. The index name is exactly 64 characters, the
            // longest identifier MySQL accepts, and any later migration that drops or renames this
            // index must use this exact string, tilde included.
            migrationBuilder.CreateIndex(
                name: "IX_percentagetemperaturecontrolconfigurationsteps_CONFIGURATION~",
                table: "percentagetemperaturecontrolconfigurationsteps",
                column: "CONFIGURATION_NAME");

            // Same non-unique STEP_INDEX index as on the first table. Together with the name index
            // it lets queries narrow the second table by name or by step, though each index covers
            // a single column.
            migrationBuilder.CreateIndex(
                name: "IX_percentagetemperaturecontrolconfigurationsteps_STEP_INDEX",
                table: "percentagetemperaturecontrolconfigurationsteps",
                column: "STEP_INDEX");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key and its STEP_INDEX index, so Down
            // needs no separate DropIndex calls. All rows in the table are lost, and rolling
            // forward again recreates it empty.
            migrationBuilder.DropTable(
                name: "percentagetemperaturecontrolconfigurations");

            // The second table's three indexes go with it when it is dropped. With no foreign keys
            // between the two tables, the order of the two drops has no effect.
            migrationBuilder.DropTable(
                name: "percentagetemperaturecontrolconfigurationsteps");
        }
    }
}
