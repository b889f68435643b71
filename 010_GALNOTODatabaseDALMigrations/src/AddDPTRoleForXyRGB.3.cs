/*
 * Entity Framework Core migration for a MySQL database. On Up it creates five tables, seeds six
 * rows into shlLogicSourceSystemEntries, and links the existing shlDevice table to
 * shlModbusCompositeMaster through a new index and foreign key. Down undoes the same steps in
 * reverse dependency order. Up must create shlKnxAddress before shlLed, whose foreign key points
 * at it, and Down must drop shlLed first. New tables get no schema name, while the foreign keys
 * that point at shlDevice and shlScene name the youvi2_db schema.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable warnings

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220831125158_AddDPTRoleForXyRGB")]
    public partial class AddDPTRoleForXyRGB : Migration
    {
        /// <summary>
        /// Runs in a fixed order: tables first, then seed rows, then the index and foreign key on
        /// shlDevice. EF Core turns each MigrationBuilder call into MySQL DDL or DML when the
        /// migration is applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created first because shlLed below references its key. MainGroup and SubGroup are
            // nullable ints, and IndividualAddress is a free string of at most 20 characters, so
            // the database enforces no address format.
            migrationBuilder.CreateTable(
                name: "shlKnxAddress",
                columns: table => new
                {
                    IdKnxAddress = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    MainGroup = table.Column<int>(type: "int(11)", nullable: true),
                    SubGroup = table.Column<int>(type: "int(11)", nullable: true),
                    IndividualAddress = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    HasError = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment annotation on IdKnxAddress lets inserts omit it, and
                    // MySQL then assigns 1, 2, 3 and so on. The utf8mb4 annotation below sets the
                    // table character set.
                    table.PrimaryKey("PK_shlKnxAddress", x => x.IdKnxAddress);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The four Hsv columns and DefaultSceneActionOnError are non-nullable with no default,
            // so every insert must supply them. The link columns are nullable, so a row may exist
            // without a device, address or scene.
            migrationBuilder.CreateTable(
                name: "shlLed",
                columns: table => new
                {
                    idLed = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    IdSceneAction = table.Column<int>(type: "int(11)", nullable: true),
                    IdldDevice = table.Column<int>(type: "int(11)", nullable: true),
                    IdKnxAddress = table.Column<int>(type: "int(11)", nullable: true),
                    HsvHue = table.Column<int>(type: "int(11)", nullable: false),
                    HsvSaturation = table.Column<int>(type: "int(11)", nullable: false),
                    HsvVal = table.Column<int>(type: "int(11)", nullable: false),
                    HsvActual = table.Column<int>(type: "int(11)", nullable: false),
                    PhysicalLed = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true),
                    LogicalLed = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true),
                    IdSceneDevice = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultSceneActionOnError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StatusSceneActionOnError = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    // idLed uses a lower-case "id" prefix, unlike IdKnxAddress, and code that
                    // refers to the column must match that spelling.
                    table.PrimaryKey("PK_shlLed", x => x.idLed);
                    // Points at shlDevice in the youvi2_db schema. No onDelete is given, so EF
                    // Core uses NoAction, which in MySQL blocks deleting a device that a row here
                    // still references. A null IdldDevice is not checked.
                    table.ForeignKey(
                        name: "FK_shlLed_shlDevice_IdldDevice",
                        column: x => x.IdldDevice,
                        principalSchema: "youvi2_db",
                        principalTable: "shlDevice",
                        principalColumn: "IdDevice");
                    // No principalSchema is given, so this resolves to the shlKnxAddress table
                    // created just above. That is why that table must exist before this one.
                    table.ForeignKey(
                        name: "FK_shlLed_shlKnxAddress_IdKnxAddress",
                        column: x => x.IdKnxAddress,
                        principalTable: "shlKnxAddress",
                        principalColumn: "IdKnxAddress");
                    // IdSceneAction references shlScene.idScene, not the shlSceneAction table
                    // created later in this method.
                    table.ForeignKey(
                        name: "FK_shlLed_shlScene_IdSceneAction",
                        column: x => x.IdSceneAction,
                        principalSchema: "youvi2_db",
                        principalTable: "shlScene",
                        principalColumn: "idScene");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key here is a bigint mapped to long, unlike the int(11) keys of the
            // other new tables. No foreign key is declared, so IdKnxFunction is not checked
            // against any table. The unsigned tinyint columns map to byte and hold 0 to 255.
            migrationBuilder.CreateTable(
                name: "shlPeriodicTelegram",
                columns: table => new
                {
                    IdPeriodicTelegram = table.Column<long>(type: "bigint(20)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    IdKnxFunction = table.Column<int>(type: "int(11)", nullable: false),
                    NextExecution = table.Column<DateTime>(type: "datetime", nullable: false),
                    Type = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    DayOfTheWeek = table.Column<int>(type: "int(11)", nullable: false),
                    DeltaTime = table.Column<short>(type: "smallint(6)", nullable: false),
                    SendToApplication = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    SpecificTime = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    StartTime = table.Column<byte[]>(type: "time", nullable: false),
                    WhileActive = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    StopTime = table.Column<byte[]>(type: "time", nullable: false),
                    SendOnSystemInit = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    Period = table.Column<int>(type: "int(11)", nullable: false),
                    IsEnabled = table.Column<byte>(type: "tinyint(4)", nullable: false),
                    ActiveAfterError = table.Column<byte>(type: "tinyint(4)", nullable: false),
                    ErrorStatus = table.Column<byte>(type: "tinyint(4) unsigned", nullable: false),
                    SyncId = table.Column<byte>(type: "tinyint(4)", nullable: false)
                },
                constraints: table =>
                {
                    // The table has only this primary key constraint, so any combination of the
                    // other values is accepted.
                    table.PrimaryKey("PK_shlPeriodicTelegram", x => x.IdPeriodicTelegram);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Besides the key, only ActionOrdering, Command, SerialInterface and the two
            // DefaultScene booleans are required; every other column is nullable. No foreign keys
            // are declared, so idScene, idApplication and the other id columns are plain integers
            // with no referential check.
            migrationBuilder.CreateTable(
                name: "shlSceneAction",
                columns: table => new
                {
                    idSceneAction = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    idScene = table.Column<int>(type: "int(11)", nullable: true),
                    idApplication = table.Column<int>(type: "int(11)", nullable: true),
                    ActionOrdering = table.Column<int>(type: "int(11)", nullable: false),
                    Command = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    OfflineMode = table.Column<int>(type: "int(11)", nullable: true),
                    DelayBefore = table.Column<int>(type: "int(11)", nullable: true),
                    IdApplicationType = table.Column<int>(type: "int(11)", nullable: true),
                    idShadingAccessory = table.Column<int>(type: "int(11)", nullable: true),
                    ShadingPosition = table.Column<int>(type: "int(11)", nullable: true),
                    ShadingSlats = table.Column<int>(type: "int(11)", nullable: true),
                    ShadingOperationMode = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    idDali = table.Column<int>(type: "int(11)", nullable: true),
                    idDali0Percent = table.Column<int>(type: "int(11)", nullable: true),
                    gatewayRequestCodeId = table.Column<int>(type: "int(11)", nullable: true),
                    HeatingCommand = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    HeatingScenePoints = table.Column<int>(type: "int(11)", nullable: true),
                    VentilationCommand = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    VentilationPoints = table.Column<int>(type: "int(11)", nullable: true),
                    SerialInterface = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    DefaultSceneOnLastSentFailed = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StatusSceneOnLastSentFailed = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    StatusSceneOnStartSentFailed = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    DefaultSceneOnConnectionError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StatusSceneOnConnectionError = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true)
                },
                constraints: table =>
                {
                    // This key is only a primary key here; shlLed does not reference this table.
                    table.PrimaryKey("PK_shlSceneAction", x => x.idSceneAction);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // functionName, dptId, type, input and output are required. The end and hysteresis
            // pairs are nullable, so a row may carry a single input and output value only.
            migrationBuilder.CreateTable(
                name: "shlValueConversion",
                columns: table => new
                {
                    idValueConversion = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    idDevice = table.Column<int>(type: "int(11)", nullable: true),
                    functionName = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    dptId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    type = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    input = table.Column<int>(type: "int(11)", nullable: false),
                    output = table.Column<int>(type: "int(11)", nullable: false),
                    endInput = table.Column<int>(type: "int(11)", nullable: true),
                    endOutput = table.Column<int>(type: "int(11)", nullable: true),
                    hysteresisInput = table.Column<int>(type: "int(11)", nullable: true),
                    hysteresisOutput = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // As with shlSceneAction, idDevice gets no foreign key, so it is not checked
                    // against shlDevice.
                    table.PrimaryKey("PK_shlValueConversion", x => x.idValueConversion);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Writes explicit sourceSystemId values, so the ids are not consecutive (0, 1, 4, 13,
            // 16, 17). Down deletes exactly these six ids, so an id added here needs a matching
            // DeleteData there. The image paths are stored as plain strings, and nothing here
            // checks that the files exist.
            migrationBuilder.InsertData(
                table: "shlLogicSourceSystemEntries",
                columns: new[] { "sourceSystemId", "sourceSystemName", "sourceSystemImagePath" },
                values: new object[,]
                {
                    { 0, "Standard", "/images/synonyms/1.png" },
                    { 1, "EnOcean", "/images/synonyms/2.png" },
                    { 4, "KNX", "/images/synonyms/3.png" },
                    { 13, "DriverOff", "/images/synonyms/4.png" },
                    { 16, "BacNet", "/images/synonyms/5.png" },
                    { 17, "Modbus", "/images/synonyms/6.png" }
                });

            // Creating this named index before the foreign key lets the constraint use it. Without
            // it, MySQL would create its own index for the foreign key column, and Down could not
            // drop that index by this name.
            migrationBuilder.CreateIndex(
                name: "IX_shlDevice_IdModbusCompositeMaster",
                schema: "youvi2_db",
                table: "shlDevice",
                column: "IdModbusCompositeMaster");

            // Adding the constraint fails, and the migration stops, if an existing shlDevice row
            // holds an IdModbusCompositeMaster value with no matching row in
            // shlModbusCompositeMaster. Null values pass. No principalSchema is given for the
            // referenced table.
            migrationBuilder.AddForeignKey(
                name: "FK_shlDevice_shlModbusCompositeMaster_IdModbusCompositeMaster",
                schema: "youvi2_db",
                table: "shlDevice",
                column: "IdModbusCompositeMaster",
                principalTable: "shlModbusCompositeMaster",
                principalColumn: "IdModbusCompositeMaster");
        }

        /// <summary>
        /// Reverses Up. The foreign key goes first, shlLed is dropped before shlKnxAddress, the
        /// seed rows are removed one by one, and the index is dropped last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Must run before the index is dropped at the end of this method, because MySQL
            // refuses to drop an index that a foreign key still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_shlDevice_shlModbusCompositeMaster_IdModbusCompositeMaster",
                schema: "youvi2_db",
                table: "shlDevice");

            // shlLed holds the foreign key to shlKnxAddress, so it must go first or the next drop
            // fails. Dropping it also removes its keys to shlDevice and shlScene.
            migrationBuilder.DropTable(
                name: "shlLed");

            // Safe to drop only now that shlLed, its one referencing table here, is gone.
            migrationBuilder.DropTable(
                name: "shlKnxAddress");

            // This table and the next two declare no foreign keys, so their order among themselves
            // does not matter.
            migrationBuilder.DropTable(
                name: "shlPeriodicTelegram");

            migrationBuilder.DropTable(
                name: "shlSceneAction");

            migrationBuilder.DropTable(
                name: "shlValueConversion");

            // Each seeded row is removed by its sourceSystemId, with one call per id inserted in
            // Up. A row edited since seeding is still removed, because only the key is matched.
            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "shlLogicSourceSystemEntries",
                keyColumn: "sourceSystemId",
                keyValue: 17);

            // Runs after the foreign key on the same column has been dropped at the top of Down,
            // which is what lets MySQL remove the index.
            migrationBuilder.DropIndex(
                name: "IX_shlDevice_IdModbusCompositeMaster",
                schema: "youvi2_db",
                table: "shlDevice");
        }
    }
}
