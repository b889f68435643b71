/*
 * Creates the ten tables of this schema on MySQL, seeds three of them with fixed rows and adds
 * lookup indexes, while Down removes the same ten tables again. Up runs in dependency order: the
 * four tables that other rows point at are created first, then the tables holding foreign keys,
 * then the seed rows, then the indexes. Every foreign key created in Up cascades on delete, so
 * removing a SheduleDeviceValueChange, Capability, DeviceValueContext or SheduleTelegrams row also
 * removes the rows that depend on it. The other half of this partial class carries the target
 * model snapshot for this migration.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Capability is created first because DeviceCapabilities, DeviceValue and
            // DeviceValueDatatype all hold foreign keys to CapabilityId. The IdentityColumn
            // strategy makes CapabilityId an AUTO_INCREMENT column, so inserts normally leave it
            // out. CapabilityUUId and CapabilitySigned are nullable ints with no foreign key in
            // this table; they only get the plain indexes created further down.
            migrationBuilder.CreateTable(
                name: "Capability",
                columns: table => new
                {
                    CapabilityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CapabilityUUId = table.Column<int>(type: "int", nullable: true),
                    CapabilityValueName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    CapabilityCreateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    CapabilitySigned = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Capability", x => x.CapabilityId);
                });

            // DeviceValueContext has no foreign keys of its own. It must exist before
            // DeviceValueChange and DeviceValueDatatype reference it, and before its six seed rows
            // are inserted.
            migrationBuilder.CreateTable(
                name: "DeviceValueContext",
                columns: table => new
                {
                    DeviceValueContextId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Context = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueContext", x => x.DeviceValueContextId);
                });

            // The key SheduleDeviceValueChangeDeviceId carries no identity annotation, so the
            // database never generates it and every insert must supply a unique id. Five tables
            // point at this key, making it the root of the widest cascade: deleting one row here
            // removes its DeviceCapabilities, DeviceValue, DeviceValueChange, TelegramLog and
            // Telegram rows.
            migrationBuilder.CreateTable(
                name: "SheduleDeviceValueChange",
                columns: table => new
                {
                    SheduleDeviceValueChangeDeviceId = table.Column<int>(type: "int", nullable: false),
                    SheduleDeviceValueChangeOberKey = table.Column<int>(type: "int", nullable: false),
                    SheduleDeviceValueChangeUnterKey = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    SheduleDeviceValueChangeAuslöser = table.Column<int>(type: "int", nullable: false),
                    SheduleDeviceValueChangeName = table.Column<string>(type: "varchar(255)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SheduleDeviceValueChange", x => x.SheduleDeviceValueChangeDeviceId);
                });

            // SheduleTelegrams is referenced only by TelegramLog. Both of its non-key columns are
            // required, and SheduleTelegramsType gets its own index later.
            migrationBuilder.CreateTable(
                name: "SheduleTelegrams",
                columns: table => new
                {
                    SheduleTelegramsId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SheduleTelegramsType = table.Column<int>(type: "int", nullable: false),
                    SheduleTelegramsSendTime = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SheduleTelegrams", x => x.SheduleTelegramsId);
                });

            // DeviceCapabilities links a SheduleDeviceValueChange row to a Capability row.
            // DeviceCapabilityValues is its only nullable column, so a link may exist without a
            // payload. DeviceCapabilityObjectId is the one 64-bit column in the schema.
            migrationBuilder.CreateTable(
                name: "DeviceCapabilities",
                columns: table => new
                {
                    DeviceCapabilitiesId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceCapabilitiesDeviceId = table.Column<int>(type: "int", nullable: false),
                    DeviceCapabilitiesCapabilityId = table.Column<int>(type: "int", nullable: false),
                    DeviceCapabilityValueType = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    DeviceCapabilityValues = table.Column<byte[]>(type: "blob", maxLength: 1000, nullable: true),
                    DeviceCapabilityObjectId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceCapabilities", x => x.DeviceCapabilitiesId);
                    table.ForeignKey(
                        name: "FK_DeviceCapabilities_Capability_DeviceCapabilitiesCapabilityId",
                        column: x => x.DeviceCapabilitiesCapabilityId,
                        principalTable: "Capability",
                        principalColumn: "CapabilityId",
                        onDelete: ReferentialAction.Cascade);
                    // A name ending in ~ is the constraint name cut short to fit MySQL's
                    // 64-character identifier limit. Down never names constraints, because
                    // dropping a table removes its constraints with it.
                    table.ForeignKey(
                        name: "FK_DeviceCapabilities_SheduleDeviceValueChange_DeviceCapabilit~",
                        column: x => x.DeviceCapabilitiesDeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeviceValue must exist before Telegram, whose TelegramValueId points at
            // DeviceValueId. IsSwitchingoperation is stored as tinyint(1), the usual MySQL mapping
            // of bool, so it holds 0 or 1.
            migrationBuilder.CreateTable(
                name: "DeviceValue",
                columns: table => new
                {
                    DeviceValueId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    DeviceValueCapabilityId = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    IsSwitchingoperation = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ValueUpdated = table.Column<DateTime>(type: "datetime", nullable: false),
                    ValueChanged = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValue", x => x.DeviceValueId);
                    // Deleting a Capability row removes its DeviceValue rows. Through
                    // FK_Telegram_DeviceValue_TelegramValueId, it then also removes the Telegram
                    // rows that reference those values.
                    table.ForeignKey(
                        name: "FK_DeviceValue_Capability_DeviceValueCapabilityId",
                        column: x => x.DeviceValueCapabilityId,
                        principalTable: "Capability",
                        principalColumn: "CapabilityId",
                        onDelete: ReferentialAction.Cascade);
                    // The column is named DeviceId, but it points at SheduleDeviceValueChange. The
                    // cascade removes a device's stored values when its row there is deleted.
                    table.ForeignKey(
                        name: "FK_DeviceValue_SheduleDeviceValueChange_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeviceValueChange holds Value and Previous strings plus From/To pairs of datatype,
            // context and switch ids. Only the context pair and DeviceValueDeviceId get foreign
            // keys in this table; the other int columns are plain required values.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    DeviceValueChangeID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceValueDeviceId = table.Column<int>(type: "int", nullable: false),
                    DeviceValueDatatypeIdFrom = table.Column<int>(type: "int", nullable: false),
                    DeviceValueDatatypeIdTo = table.Column<int>(type: "int", nullable: false),
                    DeviceValueContextIdFrom = table.Column<int>(type: "int", nullable: true),
                    DeviceValueContextIdTo = table.Column<int>(type: "int", nullable: true),
                    SwitchDeviceValueIDFrom = table.Column<int>(type: "int", nullable: false),
                    SwitchDeviceValueIDTo = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Previous = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    DeviceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChange", x => x.DeviceValueChangeID);
                    // DeviceValueContextIdFrom and DeviceValueContextIdTo are nullable, and MySQL
                    // skips the foreign-key check for a NULL value. For example, a row with
                    // ContextIdFrom = 1 and ContextIdTo = NULL is accepted as long as context 1
                    // exists.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_DeviceValueContext_DeviceValueContextIdFr~",
                        column: x => x.DeviceValueContextIdFrom,
                        principalTable: "DeviceValueContext",
                        principalColumn: "DeviceValueContextId",
                        onDelete: ReferentialAction.Cascade);
                    // Both context keys cascade. Deleting context 2 therefore removes every change
                    // row that names 2 as either its From or its To context.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_DeviceValueContext_DeviceValueContextIdTo",
                        column: x => x.DeviceValueContextIdTo,
                        principalTable: "DeviceValueContext",
                        principalColumn: "DeviceValueContextId",
                        onDelete: ReferentialAction.Cascade);
                    // Ties each change row to its SheduleDeviceValueChange parent, so the row is
                    // deleted along with that parent.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_SheduleDeviceValueChange_DeviceValueDevic~",
                        column: x => x.DeviceValueDeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // TelegramLog depends on two parents, SheduleDeviceValueChange and SheduleTelegrams,
            // so it is created only after both exist.
            migrationBuilder.CreateTable(
                name: "TelegramLog",
                columns: table => new
                {
                    TelegramLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TelegramLogTelegramsId = table.Column<int>(type: "int", nullable: false),
                    TelegramLogDeviceId = table.Column<int>(type: "int", nullable: false),
                    TelegramLogMessage = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    TelegramLogTime = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TelegramLog", x => x.TelegramLogId);
                    // TelegramLogDeviceId is required here, so every log row must name an existing
                    // SheduleDeviceValueChange id.
                    table.ForeignKey(
                        name: "FK_TelegramLog_SheduleDeviceValueChange_TelegramLogDeviceId",
                        column: x => x.TelegramLogDeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a SheduleTelegrams row removes all log rows that point at it.
                    table.ForeignKey(
                        name: "FK_TelegramLog_SheduleTelegrams_TelegramLogTelegramsId",
                        column: x => x.TelegramLogTelegramsId,
                        principalTable: "SheduleTelegrams",
                        principalColumn: "SheduleTelegramsId",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeviceValueDatatype joins one Capability to one DeviceValueContext.
            // DeviceValueDatatypeOldId is nullable, and every seed row below leaves it NULL.
            migrationBuilder.CreateTable(
                name: "DeviceValueDatatype",
                columns: table => new
                {
                    DeviceValueDatatypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceValueDatatypeCapabilitiesId = table.Column<int>(type: "int", nullable: false),
                    DeviceValueDatatypeContextId = table.Column<int>(type: "int", nullable: false),
                    DeviceValueDatatypeOldId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueDatatype", x => x.DeviceValueDatatypeId);
                    // Deleting a Capability row removes its datatype rows along with its
                    // DeviceCapabilities and DeviceValue rows.
                    table.ForeignKey(
                        name: "FK_DeviceValueDatatype_Capability_DeviceValueDatatypeCapabiliti~",
                        column: x => x.DeviceValueDatatypeCapabilitiesId,
                        principalTable: "Capability",
                        principalColumn: "CapabilityId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a context row removes its datatype rows, in addition to the change
                    // rows removed through the two context keys above.
                    table.ForeignKey(
                        name: "FK_DeviceValueDatatype_DeviceValueContext_DeviceValueDatatypeCo~",
                        column: x => x.DeviceValueDatatypeContextId,
                        principalTable: "DeviceValueContext",
                        principalColumn: "DeviceValueContextId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Telegram is created last because it needs DeviceValue as well as
            // SheduleDeviceValueChange.
            migrationBuilder.CreateTable(
                name: "Telegram",
                columns: table => new
                {
                    TelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TelegramValueId = table.Column<int>(type: "int", nullable: false),
                    TelegramValueName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    TelegramFromDeviceId = table.Column<int>(type: "int", nullable: false),
                    TelegramToDeviceId = table.Column<int>(type: "int", nullable: false),
                    TelegramPath = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Telegram", x => x.TelegramId);
                    // A telegram is deleted along with the DeviceValue it carries.
                    table.ForeignKey(
                        name: "FK_Telegram_DeviceValue_TelegramValueId",
                        column: x => x.TelegramValueId,
                        principalTable: "DeviceValue",
                        principalColumn: "DeviceValueId",
                        onDelete: ReferentialAction.Cascade);
                    // Telegram references SheduleDeviceValueChange twice, as sender and as
                    // receiver, and both keys cascade.
                    table.ForeignKey(
                        name: "FK_Telegram_SheduleDeviceValueChange_TelegramFromDeviceId",
                        column: x => x.TelegramFromDeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // Because both sides cascade, a telegram from device 10 to device 20
                    // disappears when either row 10 or row 20 is deleted.
                    table.ForeignKey(
                        name: "FK_Telegram_SheduleDeviceValueChange_TelegramToDeviceId",
                        column: x => x.TelegramToDeviceId,
                        principalTable: "SheduleDeviceValueChange",
                        principalColumn: "SheduleDeviceValueChangeDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Explicit ids are written into the AUTO_INCREMENT column. MySQL accepts them and
            // continues generated ids above the highest one, so the next context inserted without
            // an id gets 7.
            migrationBuilder.InsertData(
                table: "DeviceValueContext",
                columns: new[] { "DeviceValueContextId", "Context" },
                values: new object[,]
                {
                    { 1, "SwitchContext" },
                    { 2, "ValueContext" },
                    { 3, "AreaContext" },
                    { 4, "SwitchGroupContext" },
                    { 5, "AreaGroupContext" },
                    { 6, "AreaContextBrightness" }
                });

            // Runs after the DeviceValueContext rows so that the context foreign key finds ids 1
            // to 6. Each triple is id, capability id, context id; row { 7, 8, 3 } ties capability
            // 8 to context 3, "AreaContext". A capability may appear under several contexts;
            // capability 7, for example, is listed under contexts 3, 4, 5 and 6.
            migrationBuilder.InsertData(
                table: "DeviceValueDatatype",
                columns: new[] { "DeviceValueDatatypeId", "DeviceValueDatatypeCapabilitiesId", "DeviceValueDatatypeContextId" },
                values: new object[,]
                {
                    { 1, 4, 1 },
                    { 2, 5, 1 },
                    { 3, 6, 1 },
                    { 4, 5, 2 },
                    { 5, 12, 2 },
                    { 6, 14, 2 },
                    { 7, 8, 3 },
                    { 8, 7, 3 },
                    { 9, 7, 4 },
                    { 10, 4, 4 },
                    { 11, 7, 5 },
                    { 12, 5, 5 },
                    { 13, 7, 6 },
                    { 14, 6, 6 }
                });

            // Inserts four fixed log rows with explicit ids, each naming a device id and a
            // SheduleTelegrams id. All four share one timestamp created with
            // DateTimeKind.Unspecified, so no time zone goes with it into the datetime column.
            migrationBuilder.InsertData(
                table: "TelegramLog",
                columns: new[] { "TelegramLogId", "TelegramLogDeviceId", "TelegramLogMessage", "TelegramLogTelegramsId", "TelegramLogTime" },
                values: new object[,]
                {
                    { 1, 11041, "SetGroups Done", 2, new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified) },
                    { 2, 11002, "GetGroups Done", 1, new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified) },
                    { 3, 2011, "SetTime Done", 4, new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified) },
                    { 4, 2002, "GetTime Done", 3, new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified) }
                });

            // Indexes are built after all tables and seed rows exist. CreateIndex makes non-unique
            // indexes here, so duplicate values and NULLs remain allowed; they speed up lookups
            // and do not constrain data.
            migrationBuilder.CreateIndex(
                name: "IX_Capability_CapabilitySigned",
                table: "Capability",
                column: "CapabilitySigned");

            migrationBuilder.CreateIndex(
                name: "IX_Capability_CapabilityUUId",
                table: "Capability",
                column: "CapabilityUUId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceCapabilities_DeviceCapabilitiesCapabilityId",
                table: "DeviceCapabilities",
                column: "DeviceCapabilitiesCapabilityId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceCapabilities_DeviceCapabilitiesDeviceId",
                table: "DeviceCapabilities",
                column: "DeviceCapabilitiesDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValue_DeviceId",
                table: "DeviceValue",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValue_DeviceValueCapabilityId",
                table: "DeviceValue",
                column: "DeviceValueCapabilityId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueContextIdFrom",
                table: "DeviceValueChange",
                column: "DeviceValueContextIdFrom");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueContextIdTo",
                table: "DeviceValueChange",
                column: "DeviceValueContextIdTo");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueDatatypeIdFrom",
                table: "DeviceValueChange",
                column: "DeviceValueDatatypeIdFrom");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueDatatypeIdTo",
                table: "DeviceValueChange",
                column: "DeviceValueDatatypeIdTo");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceValueDeviceId",
                table: "DeviceValueChange",
                column: "DeviceValueDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueDatatype_DeviceValueDatatypeCapabilitiesId",
                table: "DeviceValueDatatype",
                column: "DeviceValueDatatypeCapabilitiesId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueDatatype_DeviceValueDatatypeContextId",
                table: "DeviceValueDatatype",
                column: "DeviceValueDatatypeContextId");

            // SheduleTelegramsType is indexed even though no foreign key uses it.
            migrationBuilder.CreateIndex(
                name: "IX_SheduleTelegrams_SheduleTelegramsType",
                table: "SheduleTelegrams",
                column: "SheduleTelegramsType");

            // Each of Telegram's three key columns gets its own index, covering lookups from the
            // sender, receiver and value sides.
            migrationBuilder.CreateIndex(
                name: "IX_Telegram_TelegramFromDeviceId",
                table: "Telegram",
                column: "TelegramFromDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_Telegram_TelegramToDeviceId",
                table: "Telegram",
                column: "TelegramToDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_Telegram_TelegramValueId",
                table: "Telegram",
                column: "TelegramValueId");

            migrationBuilder.CreateIndex(
                name: "IX_TelegramLog_TelegramLogDeviceId",
                table: "TelegramLog",
                column: "TelegramLogDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_TelegramLog_TelegramLogTelegramsId",
                table: "TelegramLog",
                column: "TelegramLogTelegramsId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops tables in reverse dependency order: every table that holds foreign keys
            // goes before the tables it points at, because MySQL refuses to drop a table that is
            // still referenced. Seed rows and indexes disappear with their tables.
            migrationBuilder.DropTable(
                name: "DeviceCapabilities");

            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            migrationBuilder.DropTable(
                name: "DeviceValueDatatype");

            // Telegram must be dropped before DeviceValue, which it references.
            migrationBuilder.DropTable(
                name: "Telegram");

            migrationBuilder.DropTable(
                name: "TelegramLog");

            // DeviceValueContext can be dropped only now that DeviceValueChange and
            // DeviceValueDatatype are gone.
            migrationBuilder.DropTable(
                name: "DeviceValueContext");

            migrationBuilder.DropTable(
                name: "DeviceValue");

            // SheduleTelegrams is dropped after its only dependent, TelegramLog.
            migrationBuilder.DropTable(
                name: "SheduleTelegrams");

            // Capability and SheduleDeviceValueChange are the last parents, dropped once no
            // remaining table points at them.
            migrationBuilder.DropTable(
                name: "Capability");

            migrationBuilder.DropTable(
                name: "SheduleDeviceValueChange");
        }
    }
}
