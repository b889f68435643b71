/*
 * Builds a MySQL schema of ten tables and reverses it. Up runs in a fixed order: it creates each
 * table with the utf8mb4 character set, then adds secondary indexes to the existing tables, then
 * inserts seed rows. Down drops every table Up creates. The order between the widget and
 * widget-position tables matters in both directions because of the foreign key between them. The
 * other declaration of this partial class ties the migration to the YouviEntities context and its
 * migration id, and supplies the target model used when later migrations are compared.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row records one device value change per bus type. Id is an auto-increment
            // identity, so inserts leave it out and MySQL assigns the next value. BrokerIdentifier
            // and SourceId are nullable, so a change can be stored without a broker or a source.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    DeviceIdentifier = table.Column<int>(type: "int", nullable: false),
                    BrokerIdentifier = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: true),
                    SourceId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the identity Id alone. Nothing at table level stops two
                    // rows with the same bus type, broker and device, so repeated changes for one
                    // device are kept as separate rows.
                    table.PrimaryKey("PK_DeviceValueChange", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key is BusTypeId, not Id, so this table holds at most one function
            // description per bus type. A second row for the same bus type is rejected even if its
            // Id differs.
            migrationBuilder.CreateTable(
                name: "FlattenGroupFunctions",
                columns: table => new
                {
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FlattenGroupFunctions", x => x.BusTypeId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id has no value-generation annotation, so every insert must supply the key itself,
            // as the seed row further down does.
            migrationBuilder.CreateTable(
                name: "MQTTSetting",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Server = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MQTTSetting", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // NextRestartAt and LastRestartedAt are datetime(6), which stores times to the
            // microsecond. Both are non-nullable, so a schedule row must carry both times from its
            // first insert. Name is a required varchar(177).
            migrationBuilder.CreateTable(
                name: "ScheduledRestarts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    TimeBase = table.Column<int>(type: "int", maxLength: 10, nullable: false),
                    TimeFactor = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    IsEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NextRestartAt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    LastRestartedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ScheduledRestarts", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DevId is the identity key. DevicePid and SourceId are nullable and take part in the
            // unique index created below. The three tinyint(1) flag columns are nullable booleans,
            // so each flag can be true, false or unset.
            migrationBuilder.CreateTable(
                name: "ShlDevice_Interface",
                columns: table => new
                {
                    DevId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DevicePid = table.Column<int>(type: "int", nullable: true),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    DeviceIdentifier = table.Column<int>(type: "int", nullable: false),
                    SourceId = table.Column<int>(type: "int", nullable: true),
                    IsCommand = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    IsFeedback = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    CommandValueType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDevice_Interface", x => x.DevId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // GrpId and GroupCategoryId are bigint unsigned and map to ulong, so the seed rows
            // below must pass ulong values for them.
            migrationBuilder.CreateTable(
                name: "shlGroup",
                columns: table => new
                {
                    GrpId = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DevicePid = table.Column<int>(type: "int", nullable: false),
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    GroupIdentifier = table.Column<int>(type: "int", maxLength: 170, nullable: true),
                    GroupCategoryId = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Description = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shlGroup", x => x.GrpId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // RestApiUri is required here at the database level. The BusTypeId index created later
            // lets rows be looked up by bus type.
            migrationBuilder.CreateTable(
                name: "ShlRestApiproperties_Setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BusTypeId = table.Column<int>(type: "int", nullable: false),
                    RestApiUri = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlRestApiproperties_Setup", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Svd_Id has no identity annotation, so callers choose the keys. The seed rows use 0
            // to 3 and store one named value per row.
            migrationBuilder.CreateTable(
                name: "shlSystemValues",
                columns: table => new
                {
                    Svd_Id = table.Column<int>(type: "int", nullable: false),
                    Svd_ValueStr = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    Svd_IntegerValue = table.Column<double>(type: "double", nullable: false),
                    Svd_Size = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shlSystemValues", x => x.Svd_Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table must exist before Shl_WebWidgetPosition_Setup is created, because that
            // table's foreign key names it as the principal table.
            migrationBuilder.CreateTable(
                name: "Shl_WebWidget_Setup",
                columns: table => new
                {
                    WidId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    WidPId = table.Column<int>(type: "int", nullable: false),
                    HtmlSource = table.Column<string>(type: "longtext", nullable: true),
                    WebAddress = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_WebWidget_Setup", x => x.WidId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Shl_WebWidgetPosition_Setup",
                columns: table => new
                {
                    WidPId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    WebAddress = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    NumberOfRows = table.Column<int>(type: "int", nullable: false),
                    NumberOfColumns = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_WebWidgetPosition_Setup", x => x.WidPId);
                    // NumberOfColumns in each position row must match an existing WidId in
                    // Shl_WebWidget_Setup. Restrict makes MySQL refuse to delete a widget row
                    // while any position row still refers to it.
                    table.ForeignKey(
                        name: "FK_Shl_WebWidgetPosition_Setup_Shl_WebWidget_Setup_NumberOfColu~",
                        column: x => x.NumberOfColumns,
                        principalTable: "Shl_WebWidget_Setup",
                        principalColumn: "WidId",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Secondary indexes are added only after all tables exist, because each call names a
            // table that must already be there.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_BrokerIdentifier",
                table: "DeviceValueChange",
                column: "BrokerIdentifier");

            // This index serves lookups by BusTypeId; it is not unique, so a bus type can hold many
            // DeviceValueChange rows.
            migrationBuilder.CreateIndex(
                name: "_idx_bt_DeviceValueChangeWithSource",
                table: "DeviceValueChange",
                column: "BusTypeId");

            // MySQL uses a composite index by its leftmost columns. This one serves filters on
            // BusTypeId, on BusTypeId with BrokerIdentifier, or on all three columns. EF Core cut
            // the name down to the 64-character identifier limit and ended it with a tilde.
            // BrokerIdentifier at varchar(190) in utf8mb4 takes at most 760 bytes of key.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_BusTypeId_BrokerIdentifier_DeviceIdentifi~",
                table: "DeviceValueChange",
                columns: new[] { "BusTypeId", "BrokerIdentifier", "DeviceIdentifier" });

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_SourceId",
                table: "DeviceValueChange",
                column: "SourceId");

            migrationBuilder.CreateIndex(
                name: "IX_ScheduledRestarts_BusTypeId",
                table: "ScheduledRestarts",
                column: "BusTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_Interface_BusTypeId",
                table: "ShlDevice_Interface",
                column: "BusTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_Interface_DeviceIdentifier",
                table: "ShlDevice_Interface",
                column: "DeviceIdentifier");

            // The unique index rejects a second row whose DevicePid, DeviceIdentifier and SourceId
            // all match an existing row, for example (7, 5, 3) twice. MySQL does not treat NULLs
            // in a unique index as equal, so two rows such as (NULL, 5, 3) are both accepted.
            migrationBuilder.CreateIndex(
                name: "userYouvi_UNIQUE",
                table: "ShlDevice_Interface",
                columns: new[] { "DevicePid", "DeviceIdentifier", "SourceId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_shlGroup_BusTypeId",
                table: "shlGroup",
                column: "BusTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlRestApiproperties_Setup_BusTypeId",
                table: "ShlRestApiproperties_Setup",
                column: "BusTypeId");

            // Widget names must be unique. A second Shl_WebWidget_Setup row with a name already in
            // use fails the insert.
            migrationBuilder.CreateIndex(
                name: "IX_Shl_WebWidget_Setup_Name",
                table: "Shl_WebWidget_Setup",
                column: "Name",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Shl_WebWidget_Setup_WidPId",
                table: "Shl_WebWidget_Setup",
                column: "WidPId");

            // This index covers the NumberOfColumns foreign key column, so lookups by widget id
            // and the Restrict check on delete can use it.
            migrationBuilder.CreateIndex(
                name: "IX_Shl_WebWidgetPosition_Setup_NumberOfColumns",
                table: "Shl_WebWidgetPosition_Setup",
                column: "NumberOfColumns");

            // Seed rows go in after the tables and indexes exist. Each bus type 1 to 3 gets one
            // description, and the Id values 0 to 2 are plain data, not keys.
            migrationBuilder.InsertData(
                table: "FlattenGroupFunctions",
                columns: new[] { "BusTypeId", "Description", "Id" },
                values: new object[,]
                {
                    { 1, "Avs", 0 },
                    { 2, "KnxMqtt", 1 },
                    { 3, "DALI V2 Monitoring", 2 }
                });

            // Inserts the single MQTT settings row with key 1. The server is required, so the row
            // must name one.
            migrationBuilder.InsertData(
                table: "MQTTSetting",
                columns: new[] { "Id", "Server" },
                values: new object[] { 1, "localhost" });

            // The ul suffix keeps GrpId and GroupCategoryId as ulong, matching the bigint unsigned
            // columns. Both rows use bus type 0, device 0 and group identifier 0.
            migrationBuilder.InsertData(
                table: "shlGroup",
                columns: new[] { "GrpId", "BusTypeId", "DevicePid", "Description", "GroupCategoryId", "GroupIdentifier" },
                values: new object[,]
                {
                    { 0ul, 0, 0, null, 0ul, 0 },
                    { 158ul, 0, 0, null, 0ul, 0 }
                });

            // The four system value rows each store a name in Svd_ValueStr, with Svd_IntegerValue
            // 0.0 and Svd_Size 0 as starting values.
            migrationBuilder.InsertData(
                table: "shlSystemValues",
                columns: new[] { "Svd_Id", "Svd_IntegerValue", "Svd_Size", "Svd_ValueStr" },
                values: new object[,]
                {
                    { 0, 0.0, 0, "StartDate_DateTime" },
                    { 1, 0.0, 0, "EndDate_DateTime" },
                    { 2, 0.0, 0, "SetPluginIdNullable" },
                    { 3, 0.0, 0, "AllPluginsWaitTime" }
                });

            // The identity column accepts the explicit key 2. NumberOfRows and NumberOfColumns
            // both start at 1. WebAddress is left out, so it stays null, which this column allows.
            migrationBuilder.InsertData(
                table: "Shl_WebWidgetPosition_Setup",
                columns: new[] { "WidPId", "NumberOfColumns", "NumberOfRows" },
                values: new object[] { 2, 1, 1 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes every table Up created, together with its rows, indexes and seed data.
            // Indexes and keys go with their tables, so no separate drop calls are needed.
            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            migrationBuilder.DropTable(
                name: "FlattenGroupFunctions");

            migrationBuilder.DropTable(
                name: "MQTTSetting");

            migrationBuilder.DropTable(
                name: "ScheduledRestarts");

            migrationBuilder.DropTable(
                name: "ShlDevice_Interface");

            migrationBuilder.DropTable(
                name: "shlGroup");

            migrationBuilder.DropTable(
                name: "ShlRestApiproperties_Setup");

            migrationBuilder.DropTable(
                name: "shlSystemValues");

            // The dependent table that holds the foreign key is dropped before
            // Shl_WebWidget_Setup. Dropping the principal first would fail while the constraint
            // still refers to it.
            migrationBuilder.DropTable(
                name: "Shl_WebWidgetPosition_Setup");

            migrationBuilder.DropTable(
                name: "Shl_WebWidget_Setup");
        }
    }
}
