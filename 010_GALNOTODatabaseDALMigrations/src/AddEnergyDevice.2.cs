/*
 * Creates four MySQL tables, seeds the unit table and then indexes the two foreign-key columns.
 * The tables are created in dependency order: units before the devices that reference them, and
 * devices before the values that reference them. ShlJsCalculation is not linked to any of the
 * other tables. The partial designer class holds the target model, whose HasData rows match the
 * inserted seed rows. Two SQL statements save and restore the session sql_mode around the seed
 * insert, so they must stay paired around it.
 */
#pragma warning disable 1591

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore.Storage.Internal;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Adds energy unit, device and value tables to database.
    /// </summary>
    /// <inheritdoc />
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20210407120822_AddEnergyDevice")]
    public partial class AddEnergyDevice : Migration
    {
        #region Methods

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is smallint, so unit ids fit in -32768 to 32767, and
            // ShlDevice.ShlEnergyUnitId is declared short to match it for the foreign key. This
            // table comes first because ShlDevice references it.
            migrationBuilder.CreateTable(
                name: "ShlEnergyUnit",
                columns: table => new
                {
                    ShlEnergyUnitId = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 178, nullable: false),
                    ErrorCode = table.Column<int>(nullable: false),
                    ErrorText = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorTextEn = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorColor = table.Column<string>(maxLength: 158, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlEnergyUnit", x => x.ShlEnergyUnitId);
                });

            // Nothing in this migration references this table. Unlike the other tables, its Name
            // may be null and is limited to 158 characters.
            migrationBuilder.CreateTable(
                name: "ShlJsCalculation",
                columns: table => new
                {
                    ShlJsCalculationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JsCode = table.Column<string>(maxLength: 1008, nullable: true),
                    Name = table.Column<string>(maxLength: 158, nullable: true),
                    ErrorCode = table.Column<int>(nullable: false),
                    ErrorText = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorTextEn = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorColor = table.Column<string>(maxLength: 158, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlJsCalculation", x => x.ShlJsCalculationId);
                });

            // This table must be created after ShlEnergyUnit because its foreign key points there.
            // Because ShlEnergyUnitId is not nullable, every device row needs an existing unit.
            migrationBuilder.CreateTable(
                name: "ShlDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 178, nullable: false),
                    ShlEnergyUnitId = table.Column<short>(nullable: false),
                    ErrorCode = table.Column<int>(nullable: false),
                    ErrorText = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorTextEn = table.Column<string>(maxLength: 178, nullable: true),
                    ErrorColor = table.Column<string>(maxLength: 158, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDevice", x => x.ShlDeviceId);
                    // With NoAction, deleting a unit that a device still references is refused
                    // instead of removing devices. The designer declares the same
                    // DeleteBehavior.NoAction.
                    table.ForeignKey(
                        name: "FK_ShlDevice_ShlEnergyUnit_ShlEnergyUnitId",
                        column: x => x.ShlEnergyUnitId,
                        principalTable: "ShlEnergyUnit",
                        principalColumn: "ShlEnergyUnitId",
                        onDelete: ReferentialAction.NoAction);
                });

            // ShlDeviceId is nullable, so a value row can exist without belonging to any device.
            migrationBuilder.CreateTable(
                name: "ShlDeviceValue",
                columns: table => new
                {
                    ShlDeviceValueId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    InternalTag = table.Column<string>(maxLength: 178, nullable: false),
                    Value = table.Column<string>(maxLength: 178, nullable: false),
                    ShlDeviceId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDeviceValue", x => x.ShlDeviceValueId);
                    // Cascade removes a device's value rows when the device is deleted. Rows whose
                    // ShlDeviceId is null are not affected.
                    table.ForeignKey(
                        name: "FK_ShlDeviceValue_ShlDevice_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds carry explicit ids, including 0; with an identity column, MySQL only keeps an
            // explicit zero when NO_AUTO_VALUE_ON_ZERO is set, otherwise that row gets a generated
            // id. The ids are not contiguous, so code that keys on unit ids must use these exact
            // values. This list must stay identical to the HasData block in the designer model, or
            // the next migration will emit data changes. NO_AUTO_VALUE_ON_ZERO is enabled for the
            // session around the insert so the zero id is kept.
            migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode; SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            // The statement above appends the flag with CONCAT_WS and NULLIF. An empty mode yields
            // just 'NO_AUTO_VALUE_ON_ZERO' with no leading comma, and a mode of
            // 'STRICT_TRANS_TABLES' yields 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'. Explicit
            // ids bypass identity generation. Once the highest id, 22, is inserted, the next id
            // generated for this table is 23.
            migrationBuilder.InsertData(
                table: "ShlEnergyUnit",
                columns: new[] { "ShlEnergyUnitId", "ErrorCode", "ErrorColor", "ErrorText", "ErrorTextEn", "Name" },
                values: new object[,]
                {
                    { (short)0, 0, "#000000", "Kilowatt-Stunde", "Kilowatt-Hours", "kWh" },
                    { (short)1, 0, "#000000", "Kilowatt", "Kilowatt", "kW" },
                    { (short)4, 0, "#000000", "Wattstunde", "Watt-hour", "Wh" },
                    { (short)13, 0, "#000000", "Watt", "Watt", "W" },
                    { (short)16, 0, "#000000", "Kubikmeter pro Stunde", "Cubic meters per Hour", "m3/h" },
                    { (short)17, 0, "#000000", "Megawatt-Stunde", "Megawatt-hour", "MWh" },
                    { (short)18, 0, "#000000", "Megawatt", "Megawatt", "MW" },
                    { (short)19, 0, "#000000", "Millisekunden", "Milliseconds", "ms" },
                    { (short)20, 0, "#000000", "Bar", "Bar", "bar" },
                    { (short)21, 0, "#000000", "Grad Celsius", "Degrees Celcius", "°C" },
                    { (short)22, 0, "#000000", "Prozent", "Percent", "%" }
                });

            // This puts back the mode saved in @previous_sql_mode before the insert, so later
            // statements on the connection run under the original mode. User variables live only
            // for the session, so this statement and the saving statement must run on the same
            // connection.
            migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

            // This indexes the foreign-key column so that devices can be looked up by unit without
            // a full table scan. The name matches the convention behind
            // HasIndex("ShlEnergyUnitId") in the designer model.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_ShlEnergyUnitId",
                table: "ShlDevice",
                column: "ShlEnergyUnitId");

            // This index serves the cascade from ShlDevice and lookups of a device's values. It
            // corresponds to HasIndex("ShlDeviceId") in the designer model.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceValue_ShlDeviceId",
                table: "ShlDeviceValue",
                column: "ShlDeviceId");
        }
        #endregion
    }
}
