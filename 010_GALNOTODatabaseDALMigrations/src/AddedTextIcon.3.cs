/*
 * Builds part of a MySQL schema through EF Core and reverses it. Up creates four tables (devices,
 * functions, function control modes, and a type-to-function link table), seeds fixed device and
 * control-mode rows, and then indexes the foreign-key columns. Tables are created before the
 * tables whose foreign keys point at them, so shl_function exists before shl_function_control_mode
 * and shl_type_function. shl_room and shl_type are referenced but not created here, so they must
 * already exist when Up runs. Down drops the same four tables, removing dependents before
 * shl_function.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedTextIcon : Migration
    {
        /// <summary>
        /// Each CreateTable, InsertData and CreateIndex call runs in the order written, so the seed
        /// inserts run after their target tables exist and before the indexes are built.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id column has no identity annotation, so every device row must supply its own
            // id, as the seed below does with ids 1 to 4.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false),
                    type_id = table.Column<int>(type: "INT", nullable: false),
                    address = table.Column<int>(type: "INT", nullable: false),
                    name = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    icon = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    room_id = table.Column<int>(type: "INT", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the caller-supplied id, so inserting a second row with an
                    // existing id fails.
                    table.PrimaryKey("PK_shl_device", x => x.id);
                    // Cascade delete means removing a room row also removes every device whose
                    // room_id points at it.
                    table.ForeignKey(
                        name: "FK_shl_device_shl_room_room_id",
                        column: x => x.room_id,
                        principalTable: "shl_room",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Removing a shl_type row likewise deletes its devices. shl_function and
                    // shl_type_function carry the same cascade from type_id.
                    table.ForeignKey(
                        name: "FK_shl_device_shl_type_type_id",
                        column: x => x.type_id,
                        principalTable: "shl_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Here id is an identity column, so the database assigns it when a row omits it. The
            // type column is BIT(1), mapped to ulong, so it holds only 0 or 1.
            migrationBuilder.CreateTable(
                name: "shl_function",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    type_id = table.Column<int>(type: "INT", nullable: false),
                    name = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    description = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    type = table.Column<ulong>(type: "BIT(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The type_id foreign key ties each function to one type, and the unique index
                    // created later stops that type from having two functions with the same name.
                    table.PrimaryKey("PK_shl_function", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_function_shl_type_type_id",
                        column: x => x.type_id,
                        principalTable: "shl_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table gets no MySql:CharSet annotation, unlike the other three, so its text
            // columns take the database default. Its type_id column has no foreign key, so any
            // integer is accepted there.
            migrationBuilder.CreateTable(
                name: "shl_function_control_mode",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    function_id = table.Column<int>(type: "INT", nullable: false),
                    control_mode = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    type_id = table.Column<int>(type: "INT", nullable: false),
                    name = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false)
                },
                constraints: table =>
                {
                    // Control modes belong to a function through function_id, and deleting that
                    // function cascades to its modes.
                    table.PrimaryKey("PK_shl_function_control_mode", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_function_control_mode_shl_function_function_id",
                        column: x => x.function_id,
                        principalTable: "shl_function",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Link table pairing types with functions through a surrogate id. No unique constraint
            // covers (type_id, function_id), so the same pair can appear more than once.
            migrationBuilder.CreateTable(
                name: "shl_type_function",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    type_id = table.Column<int>(type: "INT", nullable: false),
                    function_id = table.Column<int>(type: "INT", nullable: false)
                },
                constraints: table =>
                {
                    // Both foreign keys cascade, so deleting either the type or the function
                    // removes the link row.
                    table.PrimaryKey("PK_shl_type_function", x => x.id);
                    table.ForeignKey(
                        name: "FK_shl_type_function_shl_function_function_id",
                        column: x => x.function_id,
                        principalTable: "shl_function",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl_type_function_shl_type_type_id",
                        column: x => x.type_id,
                        principalTable: "shl_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds four devices, all in room 1 with type 1. Those parent rows must already exist
            // or the foreign keys reject the insert. Rows 3 and 4 have empty names, which NOT NULL
            // still allows.
            migrationBuilder.InsertData(
                table: "shl_device",
                columns: new[] { "id", "address", "icon", "name", "room_id", "type_id" },
                values: new object[,]
                {
                    { 1, 1, "prototype.png", "Example", 1, 1 },
                    { 2, 1, "Example", "Example", 1, 1 },
                    { 3, 2, "Example", "", 1, 1 },
                    { 4, 6, "Example", "", 1, 1 }
                });

            // Seeds control modes with explicit ids despite the identity column. Ids 1 to 4 belong
            // to function 1, 5 to 15 to function 2, 16 to 18 to function 3, and 19 to function 11.
            // Every row has type_id 1.
            migrationBuilder.InsertData(
                table: "shl_function_control_mode",
                columns: new[] { "id", "control_mode", "function_id", "name", "type_id" },
                values: new object[,]
                {
                    { 1, "SetConstantColorTemperature", 1, "Constant color temperature", 1 },
                    { 2, "SetLightLevel", 1, "Discrete light levels", 1 },
                    { 3, "SetLightScene", 1, "Light scene selection", 1 },
                    { 4, "SetDynamicColor", 1, "Dynamic color scene selection", 1 },
                    { 5, "SetDiscreteRgbwColor3C", 2, "Discrete RGBW color 3-channel mix", 1 },
                    { 6, "SetDiscreteRgbwColor4C", 2, "Discrete RGBW color 4-channel mix", 1 },
                    { 7, "SetDiscreteRgbwColor4CR", 2, "Discrete RGBW color 4-channel mix with red", 1 },
                    { 8, "SetRgbwlColorTemperature", 2, "Approximation fo Constant color temperature", 1 },
                    { 9, "SetRgbwlDiscreteDefaultColors", 2, "Discrete RGBW color default", 1 },
                    { 10, "SetConstantColor", 2, "Constant RGBW color", 1 },
                    { 11, "SetWeatherScene", 2, "Dynamic weather scene", 1 },
                    { 12, "SetEffectScene", 2, "Dynamic effect scene", 1 },
                    { 13, "SetPixelScene", 2, "Dynamic pixelated effect scene", 1 },
                    { 14, "SetDisco", 2, "Disco", 1 },
                    { 15, "SetElectionScene", 2, "Dynamic election scene", 1 },
                    { 16, "SetBrightness", 3, "Constant brightness", 1 },
                    { 17, "SetDiscreteBrightness", 3, "Discrete brightness", 1 },
                    { 18, "SetLightSceneSelection", 3, "Light scene handling", 1 },
                    { 19, "DisplayColor", 11, "Display Color", 1 }
                });

            // Each non-unique index covers a foreign-key column, so lookups and cascade deletes by
            // room, type or function can use it.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_room_id",
                table: "shl_device",
                column: "room_id");

            migrationBuilder.CreateIndex(
                name: "IX_shl_device_type_id",
                table: "shl_device",
                column: "type_id");

            // Composite unique index. A second function with type_id 1 and a name already used
            // under type 1 is rejected, while the same name under type 2 is accepted.
            migrationBuilder.CreateIndex(
                name: "IX_shl_function_type_id_name",
                table: "shl_function",
                columns: new[] { "type_id", "name" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shl_function_control_mode_function_id",
                table: "shl_function_control_mode",
                column: "function_id");

            migrationBuilder.CreateIndex(
                name: "IX_shl_type_function_function_id",
                table: "shl_type_function",
                column: "function_id");

            migrationBuilder.CreateIndex(
                name: "IX_shl_type_function_type_id",
                table: "shl_type_function",
                column: "type_id");
        }

        /// <summary>
        /// Dropping a table also drops its indexes and seed rows. shl_room and shl_type are left in
        /// place, since Up did not create them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "shl_device");

            // shl_function_control_mode and shl_type_function hold foreign keys into shl_function,
            // so they must be dropped before shl_function or its drop would be refused.
            migrationBuilder.DropTable(
                name: "shl_function_control_mode");

            migrationBuilder.DropTable(
                name: "shl_type_function");

            migrationBuilder.DropTable(
                name: "shl_function");
        }
    }
}
