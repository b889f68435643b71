/*
 * Builds a MySQL schema of seven tables for devices, their types and statuses, booking states, a
 * per-session object cache, SHL devices and a device status change log, then seeds the three
 * lookup tables. Up runs its operations in order: tables with no outgoing keys first, then
 * deviceStatus with its key to bookingstates, then the seed rows, and last the devices table,
 * which references both devicetype and deviceStatus, so its principal tables and their rows
 * already exist. The devicetype seed is wrapped in SQL statements that share a session variable,
 * so those statements and the insert must run in one database session.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddStatusSessionIdAndPanelType : Migration
    {
        /// <summary>
        /// Operation to execute on upgrade.
        /// </summary>
        /// <param name="migrationBuilder">Migration Builder.</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Device type lookup table. Its key is an auto-increment identity, yet the seed below
            // supplies explicit ids including 0, which is why that insert changes the SQL mode
            // around it.
            migrationBuilder.CreateTable(
                name: "devicetype",
                columns: table => new
                {
                    YouviDeviceTypeId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devicetype", x => x.YouviDeviceTypeId);
                });

            // Cache rows hold a required longtext payload tagged with an unsigned session id. The
            // id column is neither unique nor indexed, so many rows may share one session id and
            // lookups by it scan the table.
            migrationBuilder.CreateTable(
                name: "objectcaches",
                columns: table => new
                {
                    IDKey = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SessionID = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    ObjectBlob = table.Column<string>(type: "longtext", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_objectcaches", x => x.IDKey);
                });

            // SHL device registry with an identity key. The name is capped at 50 characters and
            // made unique by the index created further down, so inserting a second row with an
            // existing name fails.
            migrationBuilder.CreateTable(
                name: "shldevices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlName = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    ShlIdIncrementatiom = table.Column<byte>(type: "tinyint", nullable: false),
                    IsPresent = table.Column<bool>(type: "bit(1)", nullable: false),
                    IsBusy = table.Column<bool>(type: "bit(1)", nullable: false),
                    useInvMessages = table.Column<bool>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shldevices", x => x.Id);
                });

            // Change log with no identity column and no foreign keys, so neither the device id nor
            // the status id is checked against the devices or deviceStatus tables.
            migrationBuilder.CreateTable(
                name: "devicechangelogs",
                columns: table => new
                {
                    YouviDeviceStatusId = table.Column<int>(type: "int(11)", nullable: false),
                    YouviDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    EventTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows one row per device per instant. Because datetime(6)
                    // keeps microseconds, two events for the same device collide only when their
                    // timestamps match to the microsecond.
                    table.PrimaryKey("PK_devicechangelogs", x => new { x.YouviDeviceId, x.EventTime });
                });

            // Booking state lookup, created before deviceStatus because deviceStatus declares a
            // foreign key into it.
            migrationBuilder.CreateTable(
                name: "bookingstates",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bookingstates", x => x.Id);
                });

            // Device status lookup. Ok is stored as tinyint(1), which the MySQL provider maps to
            // bool, while shldevices uses bit(1) for its flags.
            migrationBuilder.CreateTable(
                name: "deviceStatus",
                columns: table => new
                {
                    YouviDeviceStatusId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Ok = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BookingStatId = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_deviceStatus", x => x.YouviDeviceStatusId);
                    // BookingStatId is nullable, so a status may have no booking state. Restrict
                    // blocks deleting a booking state that a status still references.
                    table.ForeignKey(
                        name: "FK_deviceStatus_bookingstates_BookingStatId",
                        column: x => x.BookingStatId,
                        principalTable: "bookingstates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Non-unique secondary index on the same column that already forms the primary key.
            migrationBuilder.CreateIndex(
                name: "IX_devicetype_YouviDeviceTypeId",
                table: "devicetype",
                column: "YouviDeviceTypeId");

            // unique: true enforces one row per ShlName at the database level.
            migrationBuilder.CreateIndex(
                name: "IX_shldevices_ShlName",
                table: "shldevices",
                column: "ShlName",
                unique: true);

            // Named index on the foreign key column, so lookups from a booking state to its status
            // rows and the Restrict check on delete can use it.
            migrationBuilder.CreateIndex(
                name: "IX_deviceStatus_BookingStatId",
                table: "deviceStatus",
                column: "BookingStatId");

            // Seeds booking states 1 to 26 with explicit ids. This must run before the
            // deviceStatus seed, whose row 2 refers to booking state 8.
            migrationBuilder.InsertData(
                table: "bookingstates",
                columns: new[] { "Id", "Description", "Name" },
                values: new object[,]
                {
                    { 1, "OrderBooked", "OrderBooked" },
                    { 2, "StoppedWaitingForUser", "StoppedWaitingForUser" },
                    { 3, "StoppedIncomplete", "StoppedIncomplete" },
                    { 4, "OrderFinishied", "OrderFinishied" },
                    { 5, "OrderStopped", "OrderStopped" },
                    { 6, "OrderGettingValidated", "OrderGettingValidated" },
                    { 7, "ValidationFaild", "ValidationFaild" },
                    { 8, "ValidationPassed", "ValidationPassed" },
                    { 9, "OrderSelection", "OrderSelection" },
                    { 10, "OrderCatalogView", "OrderCatalogView" },
                    { 11, "OrderRating", "OrderRating" },
                    { 12, "NoUser", "NoUser" },
                    { 13, "PaymentRequest", "PaymentRequest" },
                    { 14, "PaymentRequestFailed", "PaymentRequestFailed" },
                    { 15, "PaymentRequestSucceeded", "PaymentRequestSucceeded" },
                    { 16, "PaymentFinalize", "PaymentFinalize" },
                    { 17, "PaymentFinalizeFailed", "PaymentFinalizeFailed" },
                    { 18, "PaymentFinalizeSucceeded", "PaymentFinalizeSucceeded" },
                    { 19, "TransportToOrderplace", "TransportToOrderplace" },
                    { 20, "ItemServing", "ItemServing" },
                    { 21, "ServedItemsToCarrierSpace", "ServedItemsToCarrierSpace" },
                    { 22, "WaitingForServedItemsToCarrierSpace", "WaitingForServedItemsToCarrierSpace" },
                    { 23, "WaitingForReset", "WaitingForReset" },
                    { 24, "TransportToGoDone", "TransportToGoDone" },
                    { 25, "DispenserRequest", "DispenserRequest" },
                    { 26, "WaitingForUserServedItemsCustomerEvent", "WaitingForUserServedItemsCustomerEvent" }
                });

            // Seeds statuses 1 to 10. Only status 2, OrderRunning, links to a booking state (id
            // 8), and every other row leaves BookingStatId null. Row order within this insert does
            // not affect the key check, because booking state 8 already exists.
            migrationBuilder.InsertData(
                table: "deviceStatus",
                columns: new[] { "YouviDeviceStatusId", "BookingStatId", "Description", "Name", "Ok" },
                values: new object[,]
                {
                    { 1, null, "OK", "OK", true },
                    { 3, null, "OutOfOrder", "OutOfOrder", false },
                    { 4, null, "PaymentNeeded", "PaymentNeeded", true },
                    { 5, null, "HasRunningSession", "HasRunningSession", true },
                    { 6, null, "DeviceIsBlocked", "DeviceIsBlocked", true },
                    { 9, null, "WaitingForServedItemsCustomerEvent", "WaitingForServedItemsCustomerEvent", false },
                    { 10, null, "None", "None", false },
                    { 7, null, "DispenserRequest", "DispenserRequest", false },
                    { 8, null, "TransportToOrderplace", "TransportToOrderplace", false },
                    { 2, 8, "OrderRunning", "OrderRunning", false }
                });

            // Saves the current session SQL mode in a user variable so the statement after the
            // devicetype insert can put it back.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // Without NO_AUTO_VALUE_ON_ZERO, MySQL treats an explicit 0 in an AUTO_INCREMENT
            // column as a request for the next generated value, so the Unknown type would be
            // stored under a new id instead of 0. This assignment replaces the whole mode list
            // rather than adding one flag.
            migrationBuilder.Sql("SET SESSION sql_mode = 'NO_AUTO_VALUE_ON_ZERO';");
            // Inserts device types 0 to 9 in arbitrary order. With the mode set above, id 0 stays
            // 0, and ids 1 to 9 are stored as given.
            migrationBuilder.InsertData(
                table: "devicetype",
                columns: new[] { "YouviDeviceTypeId", "Description", "Name" },
                values: new object[,]
                {
                    { 7, "Gateway", "GW" },
                    { 3, "Dispenser display", "Dispenser" },
                    { 4, "ServingStation", "ServingStation" },
                    { 0, "Unknown", "Unknown" },
                    { 1, "Selection display", "Selection" },
                    { 2, "Payment display", "Payment" },
                    { 8, "SHLSBH", "SHLSBH" },
                    { 5, "SHL", "SHL" },
                    { 6, "EEC", "EEC" },
                    { 9, "ReturnSaleDisplay", "ReturnSaleDisplay" }
                });
            // Restores the saved mode. If this step were skipped, the session would keep running
            // with only NO_AUTO_VALUE_ON_ZERO set for every later operation.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");

            // Created last because both of its foreign keys need the devicetype and deviceStatus
            // tables to exist. YouviDeviceId has no identity annotation, so callers supply it. The
            // nullable DisplayName has no maxLength but is typed varchar(255).
            migrationBuilder.CreateTable(
                name: "devices",
                columns: table => new
                {
                    YouviDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    ScannerTimeout = table.Column<int>(type: "int(11)", nullable: false),
                    DisplayTimeout = table.Column<int>(type: "int(11)", nullable: false),
                    YouviDeviceStatusId = table.Column<int>(type: "int(11)", nullable: false),
                    DisplayName = table.Column<string>(type: "varchar(255)", nullable: true)
                },
                constraints: table =>
                {
                    // YouviDeviceId is both the primary key and a foreign key into devicetype.
                    // With the current seed of type ids 0 to 9, at most ten devices rows can be
                    // stored, one per type id, each carrying any status id from 1 to 10.
                    table.PrimaryKey("PK_devices", x => x.YouviDeviceId);
                    // The status foreign key sits on YouviDeviceStatusId. A devices row can only
                    // be inserted when its YouviDeviceStatusId matches an existing deviceStatus
                    // key and its YouviDeviceId matches an existing devicetype key.
                    table.ForeignKey(
                        name: "FK_devices_deviceStatus_YouviDeviceId",
                        column: x => x.YouviDeviceStatusId,
                        principalTable: "deviceStatus",
                        principalColumn: "YouviDeviceStatusId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a devicetype row cannot be deleted while a device id still
                    // matches its key, nor a deviceStatus row while a device's status id points at it.
                    table.ForeignKey(
                        name: "FK_devices_devicetype_YouviDeviceId",
                        column: x => x.YouviDeviceId,
                        principalTable: "devicetype",
                        principalColumn: "YouviDeviceTypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Secondary index on the devices key column, named after the column it covers.
            migrationBuilder.CreateIndex(
                name: "IX_devices_YouviDeviceId",
                table: "devices",
                column: "YouviDeviceId");
        }
    }
}
