/*
 * Builds the database tables behind the device, plugin, logging and DPT role entities, fills them
 * with fixed seed rows, and can undo all of it. Up first creates the standalone tables, then the
 * tables whose foreign keys point at them, with the three-level modbus change-log chain last. Only
 * then does it insert seed rows, because the inserted dpt_role_value_include_range row needs its
 * dpt_role row to exist. Down drops each dependent table before the table it references, then
 * deletes the two SerializableFields rows that Up added to a table it does not create.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDPTRoleForXyRGB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an identity column, but the seed rows insert explicit Ids 1, 2 and 4, so the
            // numbers seen by other code come from the seed and not from the counter.
            migrationBuilder.CreateTable(
                name: "device_config_field",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(170) CHARACTER SET utf8mb4", maxLength: 170, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_config_field", x => x.Id);
                });

            // This table has only its key column. Rows in device_config_field_device_scope_mapping
            // hang off it through their Id foreign key.
            migrationBuilder.CreateTable(
                name: "device_config_field_device_scope",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_config_field_device_scope", x => x.Id);
                });

            // Value_Type and Value_Title belong to the owned DptValue, which the model maps into
            // this same dpt_role table, so a role and its value share one row. They are nullable
            // because that part may be absent.
            migrationBuilder.CreateTable(
                name: "dpt_role",
                columns: table => new
                {
                    Role = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    Format = table.Column<short>(type: "smallint", nullable: true),
                    Description = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    Value_Type = table.Column<short>(type: "smallint", maxLength: 177, nullable: true),
                    Value_Title = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Role is a string primary key, not a generated number. The seed role "xyRGB"
                    // is also the key that dpt_role_value_include_range rows use to refer to it.
                    table.PrimaryKey("PK_dpt_role", x => x.Role);
                });

            // Id is a fixed 36-character text key, so callers must supply it. The CharSet
            // annotation sets its character set explicitly, because its type string carries none.
            migrationBuilder.CreateTable(
                name: "knx_main_device",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<short>(type: "smallint", nullable: false),
                    IsModbusGateway = table.Column<bool>(type: "bit(1)", nullable: true),
                    AdditionalConfigFields = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_main_device", x => x.Id);
                });

            // MainUpdateEvent holds a JSON document as text and is required. For example, the
            // UPDATE_EVENT_TEST seed row stores startAddress 14 and registerCount 5.
            migrationBuilder.CreateTable(
                name: "knx_main_device_sub_device",
                columns: table => new
                {
                    Id = table.Column<string>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    MainUpdateEvent = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: false),
                    PluginClientName = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_main_device_sub_device", x => x.Id);
                });

            // Level is fixed-width char(6) and Message stops at 1000 characters, so longer log
            // text has to be cut before it is stored.
            migrationBuilder.CreateTable(
                name: "log",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LogTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Level = table.Column<string>(type: "char(6) CHARACTER SET utf8mb4", maxLength: 6, nullable: true),
                    ThreadId = table.Column<int>(type: "int", nullable: true),
                    Logger = table.Column<string>(type: "varchar(255) CHARACTER SET utf8mb4", maxLength: 255, nullable: true),
                    Message = table.Column<string>(type: "varchar(1000) CHARACTER SET utf8mb4", maxLength: 1000, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_log", x => x.Id);
                });

            // This table gets one seed row, with Id 1 and the smallest DateTime value (year 1) as
            // its timestamp.
            migrationBuilder.CreateTable(
                name: "modbus_gateway_data_xml_version",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_modbus_gateway_data_xml_version", x => x.Id);
                });

            // The key is the plugin name itself, up to 177 characters. PluginCategoryId gets an
            // index at the end of Up.
            migrationBuilder.CreateTable(
                name: "plugin_client",
                columns: table => new
                {
                    Name = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    PluginCategoryId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_plugin_client", x => x.Name);
                });

            // Each value_change row owns a list of communicator values, held in
            // value_change_device_communicator_value and keyed by this Id.
            migrationBuilder.CreateTable(
                name: "value_change",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DptRoleAndAddress = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true),
                    ValueChangeType = table.Column<int>(type: "int", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_value_change", x => x.Id);
                });

            // This table holds the list of min/max ranges for one DPT value. Min and Max are
            // stored as text, so a seeded range of 0 to 1 is saved as the strings "0" and "1".
            migrationBuilder.CreateTable(
                name: "dpt_role_value_include_range",
                columns: table => new
                {
                    DptValueDptRoleRole = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Min = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true),
                    Max = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true)
                },
                constraints: table =>
                {
                    // The composite key (role, Index) lets one role own many ranges. Index is the
                    // generated part, so ranges for the same role differ by Index.
                    table.PrimaryKey("PK_dpt_role_value_include_range", x => new { x.DptValueDptRoleRole, x.Index });
                    // Deleting a dpt_role row also deletes its ranges. For that reason this table
                    // must be created after dpt_role and dropped before it.
                    table.ForeignKey(
                        name: "FK_dpt_role_value_include_range_dpt_role_DptValueDptRoleRole",
                        column: x => x.DptValueDptRoleRole,
                        principalTable: "dpt_role",
                        principalColumn: "Role",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table maps device config fields to device scopes. Id is the owner key, and
            // ActualId is a generated number that tells one owner's entries apart.
            migrationBuilder.CreateTable(
                name: "device_config_field_device_scope_mapping",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false),
                    ActualId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceScopeId = table.Column<string>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Neither column is unique alone. Two mappings for owner 1 are told apart only
                    // by their ActualId values.
                    table.PrimaryKey("PK_device_config_field_device_scope_mapping", x => new { x.Id, x.ActualId });
                    // The constraint name ends in "~" because it is shortened to the 64-character
                    // identifier limit set in the model. The foreign key points at
                    // device_config_field_device_scope, not at device_config_field.
                    table.ForeignKey(
                        name: "FK_device_config_field_device_scope_mapping_device_config_fiel~",
                        column: x => x.Id,
                        principalTable: "device_config_field_device_scope",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This is a link table: each row pairs one main device with one sub device, and the
            // pair is its key, so the same pair cannot be stored twice.
            migrationBuilder.CreateTable(
                name: "knx_main_device_knx_sub_device",
                columns: table => new
                {
                    KnxMainDeviceId = table.Column<string>(type: "char(36)", nullable: false),
                    KnxSubDeviceId = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    // The key starts with KnxMainDeviceId, so lookups by main device can use it.
                    // Lookups by sub device rely on the separate KnxSubDeviceId index created
                    // below.
                    table.PrimaryKey("PK_knx_main_device_knx_sub_device", x => new { x.KnxMainDeviceId, x.KnxSubDeviceId });
                    // Deleting a main device removes its link rows, but the sub device rows stay.
                    table.ForeignKey(
                        name: "FK_knx_main_device_knx_sub_device_knx_main_device_KnxMainDevice~",
                        column: x => x.KnxMainDeviceId,
                        principalTable: "knx_main_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a sub device removes only its link rows, so a link row cannot
                    // outlive either of its two endpoints.
                    table.ForeignKey(
                        name: "FK_knx_main_device_knx_sub_device_knx_main_device_sub_device_Kn~",
                        column: x => x.KnxSubDeviceId,
                        principalTable: "knx_main_device_sub_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This is the middle level of a three-table chain. Each change-log entry belongs to
            // one xml version and is keyed by (version Id, Index), which the message table below
            // then references as a pair.
            migrationBuilder.CreateTable(
                name: "modbus_gateway_data_xml_version_change_log",
                columns: table => new
                {
                    ModbusGatewayDataXmlVersionId = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Release = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The message table's foreign key targets exactly this two-column key, so the
                    // key columns and their order must stay the same for that reference to hold.
                    table.PrimaryKey("PK_modbus_gateway_data_xml_version_change_log", x => new { x.ModbusGatewayDataXmlVersionId, x.Index });
                    table.ForeignKey(
                        name: "FK_modbus_gateway_data_xml_version_change_log_modbus_gateway_da~",
                        column: x => x.ModbusGatewayDataXmlVersionId,
                        principalTable: "modbus_gateway_data_xml_version",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Id here is both part of the key and the foreign key to value_change.
            // DeviceCommunicatorId is a non-null bigint, so every stored value must name a
            // communicator.
            migrationBuilder.CreateTable(
                name: "value_change_device_communicator_value",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceCommunicatorId = table.Column<long>(type: "bigint", nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: true),
                    Created = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Key (Id, Index): the values of one value_change row are numbered by the
                    // generated Index.
                    table.PrimaryKey("PK_value_change_device_communicator_value", x => new { x.Id, x.Index });
                    table.ForeignKey(
                        name: "FK_value_change_device_communicator_value_value_change_Id",
                        column: x => x.Id,
                        principalTable: "value_change",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The bottom level of the chain: each message belongs to one change-log entry,
            // identified by the version Id together with that entry's Index.
            migrationBuilder.CreateTable(
                name: "modbus_gateway_data_xml_version_change_log_message",
                columns: table => new
                {
                    ModbusGatewayDataXmlVersionId = table.Column<int>(type: "int", nullable: false),
                    ModbusGatewayDataXmlVersionChangeLogIndex = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Value = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true)
                },
                constraints: table =>
                {
                    // This is a three-part key. The first two parts are the parent's full key, and
                    // Index numbers the messages within one change-log entry.
                    table.PrimaryKey("PK_modbus_gateway_data_xml_version_change_log_message", x => new { x.ModbusGatewayDataXmlVersionId, x.ModbusGatewayDataXmlVersionChangeLogIndex, x.Index });
                    // This is a two-column foreign key, so both columns must match an existing
                    // change-log row. Deleting that entry, or its xml version through the cascade
                    // above, removes its messages.
                    table.ForeignKey(
                        name: "FK_modbus_gateway_data_xml_version_change_log_message_modbus_g~",
                        columns: x => new { x.ModbusGatewayDataXmlVersionId, x.ModbusGatewayDataXmlVersionChangeLogIndex },
                        principalTable: "modbus_gateway_data_xml_version_change_log",
                        principalColumns: new[] { "ModbusGatewayDataXmlVersionId", "Index" },
                        onDelete: ReferentialAction.Cascade);
                });

            // A two-dimensional array inserts one row per inner group. This call therefore adds
            // three rows, with Id 1, 2 and 4.
            migrationBuilder.InsertData(
                table: "device_config_field",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1L, "AddressSearchTimeout" },
                    { 2L, "ActiveContinuously" },
                    { 4L, "ModbusMaster" }
                });

            // A one-dimensional values array with several columns inserts a single row.
            migrationBuilder.InsertData(
                table: "modbus_gateway_data_xml_version",
                columns: new[] { "Id", "Timestamp" },
                values: new object[] { 1, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified) });

            // These two rows use category ids 2 and 3. No foreign key is created here for
            // PluginCategoryId, so the insert does not depend on a category table.
            migrationBuilder.InsertData(
                table: "plugin_client",
                columns: new[] { "Name", "PluginCategoryId", "Type" },
                values: new object[,]
                {
                    { "MA.Youvi.Plugin.ModbusGateway", 2, 8 },
                    { "SE.Youvi.Client.Plugin.PanelPlugin", 3, 7 }
                });

            // With a single column, each array element becomes its own row, so this call inserts
            // four rows with Ids 1 to 4.
            migrationBuilder.InsertData(
                table: "device_config_field_device_scope",
                column: "Id",
                values: new object[]
                {
                    1L,
                    2L,
                    3L,
                    4L
                });

            // The role row must exist before its range row below, because of the range table's
            // foreign key. Format and both Value_ columns are inserted as null.
            migrationBuilder.InsertData(
                table: "dpt_role",
                columns: new[] { "Role", "Description", "Format", "Value_Title", "Value_Type" },
                values: new object[] { "xyRGB", "XY_COLOR_RGB", null, null, null });

            // Each row's MainUpdateEvent is a JSON string. PluginClientName is left null, so
            // neither row is tied to a plugin.
            migrationBuilder.InsertData(
                table: "knx_main_device_sub_device",
                columns: new[] { "Id", "MainUpdateEvent", "Name", "PluginClientName" },
                values: new object[,]
                {
                    { "mba_2_9_11_44e0eed490fa2052a32c7c8a079bd96c3d86d4095b8cce8af54aa27bc6109e00", "{\"timestampData\":null,\"functionType\":null,\"startAddress\":11,\"registerCount\":2}", "UPDATE_EVENT_MODBUS_DEVICE", null },
                    { "mba_2_0_5_05_14_44e0eed490fa2052a32c7c8a079bd96c3d86d4095b8cce8af54aa27bc6109e00", "{\"timestampData\":null,\"functionType\":null,\"startAddress\":14,\"registerCount\":5}", "UPDATE_EVENT_TEST", null }
                });

            // SerializableFields is not created in this migration, so it has to exist already.
            // Rows 44 and 45 carry the same JSON as the two sub device rows, for example
            // startAddress 11 with registerCount 2 for row 44, and Down removes exactly these two
            // Ids.
            migrationBuilder.InsertData(
                table: "SerializableFields",
                columns: new[] { "Id", "Data" },
                values: new object[,]
                {
                    { 44, "{\"timestampData\":null,\"functionType\":null,\"startAddress\":11,\"registerCount\":2}" },
                    { 45, "{\"timestampData\":null,\"functionType\":null,\"startAddress\":14,\"registerCount\":5}" }
                });

            // This row refers to the "xyRGB" role inserted above and stores the range 0 to 1 as
            // text, with Index given as 0.
            migrationBuilder.InsertData(
                table: "dpt_role_value_include_range",
                columns: new[] { "DptValueDptRoleRole", "Index", "Max", "Min" },
                values: new object[] { "xyRGB", 0, "1", "0" });

            // ActualId is only the second column of the primary key, so this index gives it an
            // index where it is the leading column.
            migrationBuilder.CreateIndex(
                name: "IX_device_config_field_device_scope_mapping_ActualId",
                table: "device_config_field_device_scope_mapping",
                column: "ActualId");

            // This index makes lookups and cascade deletes by sub device efficient on the link
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_knx_main_device_knx_sub_device_KnxSubDeviceId",
                table: "knx_main_device_knx_sub_device",
                column: "KnxSubDeviceId");

            // This index speeds up reading the plugin clients of one category.
            migrationBuilder.CreateIndex(
                name: "IX_plugin_client_PluginCategoryId",
                table: "plugin_client",
                column: "PluginCategoryId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nothing in the database refers to device_config_field, so it can be dropped first.
            migrationBuilder.DropTable(
                name: "device_config_field");

            // The mapping table goes before device_config_field_device_scope, which its foreign
            // key references, below.
            migrationBuilder.DropTable(
                name: "device_config_field_device_scope_mapping");

            // The ranges go before dpt_role, which their foreign key references.
            migrationBuilder.DropTable(
                name: "dpt_role_value_include_range");

            // Both tables this link table references are dropped later, so it has to go first.
            migrationBuilder.DropTable(
                name: "knx_main_device_knx_sub_device");

            // log has no relationships, so where it is dropped in the order does not matter.
            migrationBuilder.DropTable(
                name: "log");

            // Messages go before the change-log table they reference, and that table goes before
            // the xml version table, the reverse of creation.
            migrationBuilder.DropTable(
                name: "modbus_gateway_data_xml_version_change_log_message");

            // Dropping plugin_client also removes its two seed rows and its PluginCategoryId
            // index.
            migrationBuilder.DropTable(
                name: "plugin_client");

            // The communicator values go before value_change, their parent.
            migrationBuilder.DropTable(
                name: "value_change_device_communicator_value");

            // By now nothing refers to this table any more.
            migrationBuilder.DropTable(
                name: "device_config_field_device_scope");

            // Its range rows were dropped above, so removing the principal table no longer breaks
            // a foreign key.
            migrationBuilder.DropTable(
                name: "dpt_role");

            // The link table referencing it is already gone.
            migrationBuilder.DropTable(
                name: "knx_main_device");

            // Like knx_main_device, this table was freed when the link table was dropped.
            migrationBuilder.DropTable(
                name: "knx_main_device_sub_device");

            // This table is dropped after its message table and before
            // modbus_gateway_data_xml_version.
            migrationBuilder.DropTable(
                name: "modbus_gateway_data_xml_version_change_log");

            // Its communicator-value rows were dropped earlier.
            migrationBuilder.DropTable(
                name: "value_change");

            // This table goes last because it is the top of the change-log chain.
            migrationBuilder.DropTable(
                name: "modbus_gateway_data_xml_version");

            // SerializableFields stays in place, so the seed rows that Up added must be deleted by
            // key, unlike the seed rows of the dropped tables.
            migrationBuilder.DeleteData(
                table: "SerializableFields",
                keyColumn: "Id",
                keyValue: 44);

            // This removes the second seeded row. With both deletes done, SerializableFields holds
            // only the rows it had before Up ran.
            migrationBuilder.DeleteData(
                table: "SerializableFields",
                keyColumn: "Id",
                keyValue: 45);
        }
    }
}
