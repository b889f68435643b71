using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201204133249_RenameTriggerIconResourceName")]
    public partial class RenameTriggerIconResourceName : Migration
    {
        protected virtual void CreateSecurityTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "salt",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    salt = table.Column<byte[]>(nullable: false),
                    reference_table = table.Column<string>(maxLength: 65000)

                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_salt", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "user",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    username = table.Column<string>(nullable: false, maxLength: 65000),
                    salt_id = table.Column<int>(nullable: false),
                    password_hash = table.Column<string>(nullable: true),
                    type = table.Column<string>(maxLength: 65000),
                    last_login = table.Column<DateTime>(nullable: true),
                    modified_date = table.Column<DateTime>(nullable: true),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user", x => x.id);
                    table.ForeignKey(
                        name: "FK_user_salt_id",
                        column: x => x.salt_id,
                        principalTable: "salt",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                });

            migrationBuilder.CreateTable(
                name: "user_role",
                columns: table => new
                {
                    user_id = table.Column<int>(nullable: false),
                    role_id = table.Column<int>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true),
                    customer_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.ForeignKey(
                        name: "FK_user_role_user_id",
                        column: x => x.user_id,
                        principalTable: "user",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                });

            migrationBuilder.CreateTable(
                name: "user_setting",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    setting_name = table.Column<string>(nullable: false, maxLength: 65000),
                    table_name = table.Column<string>(nullable: false, maxLength: 65000),
                    table_column_name = table.Column<string>(nullable: false, maxLength: 65000),
                    table_column_value = table.Column<string>(nullable: false, maxLength: 65000),
                    user_id = table.Column<int>(nullable: false),
                    setting_id = table.Column<string>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user_setting", x => x.id);
                    table.ForeignKey(
                        name: "FK_user_setting_user",
                        column: x => x.user_id,
                        principalTable: "user",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                });

            // This PK is not recognized from EF on creation, it has to be added manually
            migrationBuilder.Sql(@"
                 ALTER TABLE user_role
                 ADD PRIMARY KEY (user_id, role_id, customer_id)
             ");

            migrationBuilder.CreateIndex(
                name: "IX_user_role",
                table: "user_role",
                columns: new[] { "role_id", "user_id" });
        }

        protected virtual void DropSecurityTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "user_role");

            migrationBuilder.DropTable(
                name: "user_setting");

            migrationBuilder.DropTable(
                name: "user");

            migrationBuilder.DropTable(
                name: "salt");
        }

        protected virtual void AddDefaultSecurityUsersAndRoles(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "customer",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 1, "Default" }
                });

            migrationBuilder.InsertData(
                table: "role",
                columns: new[] { "id", "name", "description", "customer_id" },
                values: new object[,]
                {
                    { -1, "superAdmin", "SuperAdmins have all XPs", 1 },
                    { 1, "Administrator", "Administrator", 1 },
                    { 2, "Visualization user", "Visualization user", 1 }
                });

            migrationBuilder.InsertData(
                table: "salt",
                columns: new[] { "id", "salt", "reference_table" },
                values: new object[,]
                {
                    { 1, new byte[32], "user" }
                });

            migrationBuilder.InsertData(
                table: "user",
                columns: new[] { "id", "username", "salt_id", "password_hash", "type" },
                values: new object[,]
                {
                    { 1, "galnoto_admin", 1, "PASSWORD_HASH_PLACEHOLDER", "Basic" }
                });

            migrationBuilder.InsertData(
                table: "user_role",
                columns: new[] { "user_id", "role_id", "customer_id" },
                values: new object[,]
                {
                    { 1, 1, 1 },
                    { 1, 2, 1 }
                });
        }
        protected virtual void AddSecurityUser2(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
              table: "salt",
              columns: new[] { "id", "salt", "reference_table" },
              values: new object[,]
              {
                    { 2, new byte[32], "user" }
              });

            migrationBuilder.InsertData(
                table: "user",
                columns: new[] { "id", "username", "salt_id", "password_hash", "type" },
                values: new object[,]
                {
                    { 2, "galnoto_admin2", 2, "PASSWORD_HASH_PLACEHOLDER", "Basic" }
                });

            migrationBuilder.InsertData(
                table: "user_role",
                columns: new[] { "user_id", "role_id", "customer_id" },
                values: new object[,]
                {
                    { 2, 1, 1 },
                    { 2, 2, 1 }
                });
        }

        protected virtual void CreateLoggingTables(MigrationBuilder migrationBuilder)
        {

            migrationBuilder.CreateTable(
                name: "log_message",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    log_level = table.Column<string>(nullable: false, maxLength: 65000),
                    first_creation = table.Column<DateTime>(nullable: false),
                    last_changed = table.Column<DateTime>(nullable: false),
                    hashed_simple_message = table.Column<string>(maxLength: 65000),
                    message = table.Column<string>(maxLength: 65000),
                    log_created = table.Column<DateTime>(nullable: true),
                    type = table.Column<string>(maxLength: 65000),
                    message_index = table.Column<string>(maxLength: 65000),
                    parameter = table.Column<string>(maxLength: 65000),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_log_message", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "script_statistic",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    time_stamp = table.Column<DateTime>(nullable: false),
                    congestion = table.Column<int>(nullable: true),
                    msg_storage = table.Column<int>(nullable: true),
                    script_memory = table.Column<int>(nullable: false),
                    script_memory_max = table.Column<int>(nullable: false),
                    script_memory_optimal = table.Column<int>(nullable: false),
                    script_memory_reintegrationPoint = table.Column<int>(nullable: false),
                    script_memoryBuffers_used = table.Column<int>(nullable: false),
                    script_memoryBuffer1 = table.Column<int>(nullable: false),
                    script_memoryBuffer2 = table.Column<int>(nullable: false),
                    script_memoryBuffer3 = table.Column<int>(nullable: false),
                    send_queue = table.Column<int>(nullable: true),
                    set_values = table.Column<int>(nullable: true),
                    set_values_invalid = table.Column<int>(nullable: true),
                    receive_queue_limit = table.Column<int>(nullable: true),
                    store_time = table.Column<int>(nullable: true),
                    read_time = table.Column<int>(nullable: true),
                    DocGuidMessage = table.Column<string>(maxLength: 65000),
                    DocGuidSend = table.Column<string>(maxLength: 65000),
                    DocGuidReceive = table.Column<string>(maxLength: 65000),
                    DocGuidObserveOverflow = table.Column<string>(maxLength: 65000),
                    DocGuidObserveUnavailableDevice = table.Column<string>(maxLength: 65000),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_script_statistic", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "url_line_in_visu",
                columns: table => new
                {
                    doc_guid = table.Column<string>(type: "varchar(1023)", nullable: false),
                    line_in_visu = table.Column<int>(type: "int", nullable: false),
                    active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    mirrorable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    actor = table.Column<string>(type: "varchar(1023)", nullable: true)
                },
                constraints: table =>
                {
                });

        }

        protected virtual void DropLoggingTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "log_message");

            migrationBuilder.DropTable(
                name: "script_statistic");

            migrationBuilder.DropTable(
                name: "url_line_in_visu");

        }

        protected virtual void CreateVisuTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "panel_element",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    panel_id = table.Column<int>(nullable: false),
                    row = table.Column<int>(nullable: false),
                    col = table.Column<int>(nullable: false),
                    row_span = table.Column<int>(nullable: false),
                    col_span = table.Column<int>(nullable: false),
                    dynamic_resizable = table.Column<bool>(nullable: false),
                    static_resizable = table.Column<bool>(nullable: false),
                    z_index = table.Column<int>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panel_element", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "panel_element_attribute_value",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    attribute_id = table.Column<int>(nullable: false),
                    panel_element_id = table.Column<int>(nullable: false),
                    value = table.Column<string>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panel_element_attribute_value", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "panel_element_locale",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    locale_id = table.Column<int>(nullable: false),
                    panel_element_id = table.Column<int>(nullable: false),
                    value = table.Column<string>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panel_element_locale", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "panel_element_type",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    resource_locale_enum_id = table.Column<int>(nullable: false),
                    name = table.Column<string>(nullable: false, maxLength: 65000),
                    default_width = table.Column<int>(nullable: true),
                    default_height = table.Column<int>(nullable: true),
                    trigger_source = table.Column<bool>(nullable: false),
                    icon_resource_name = table.Column<string>(maxLength: 65000),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panel_element_type", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "panel_node",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    project_plugin_id = table.Column<int>(nullable: false),
                    entityframework_panel_node_id = table.Column<int>(nullable: true),
                    menu_order = table.Column<int>(nullable: false),
                    ui_text = table.Column<string>(type: "longtext", nullable: true),
                    draw_color = table.Column<int>(nullable: true),
                    draw_text = table.Column<string>(type: "longtext", nullable: true),
                    highlight_text = table.Column<bool>(nullable: true),
                    draw_image = table.Column<string>(type: "longtext", nullable: true),
                    image_scale_stretched = table.Column<bool>(nullable: true),
                    resource_locale_external_path = table.Column<string>(nullable: true),
                    tooltip = table.Column<string>(type: "longtext", nullable: true),
                    visible = table.Column<bool>(nullable: true),
                    dialog_type_id = table.Column<int>(nullable: true),
                    width = table.Column<int>(nullable: true),
                    height = table.Column<int>(nullable: true),
                    access_start = table.Column<DateTime>(nullable: true),
                    access_end = table.Column<DateTime>(nullable: true),
                    choices_static = table.Column<string>(maxLength: 65000),
                    choices_dynamic = table.Column<string>(maxLength: 65000),
                    step_size = table.Column<int>(nullable: true),
                    is_array = table.Column<bool>(nullable: true),
                    draw_at_data_point_index = table.Column<int>(nullable: true),
                    doc_guid = table.Column<string>(maxLength: 65000),
                    mirrorable = table.Column<bool>(nullable: false),
                    custom_data = table.Column<string>(maxLength: 65000),
                    system_custom_data = table.Column<string>(maxLength: 65000),
                    brush_no = table.Column<int>(nullable: true),
                    jump_plugin_id = table.Column<int>(nullable: true),
                    jump_panel_id = table.Column<int>(nullable: true),
                    panel_node_type_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_panel_node", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "resource_custom",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    folder = table.Column<string>(maxLength: 65000),
                    name = table.Column<string>(maxLength: 65000),
                    type = table.Column<string>(maxLength: 65000),
                    content_type = table.Column<string>(maxLength: 65000),
                    decompressed_size = table.Column<int>(nullable: false),
                    compressed_length = table.Column<int>(nullable: false),
                    compressed_byte_array = table.Column<byte[]>(maxLength: 11629606),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_resource_custom", x => x.id);
                });

 
            migrationBuilder.CreateIndex(
                name: "IX_panel_element_panel_id",
                table: "panel_element",
                column: "panel_id");

            migrationBuilder.CreateIndex(
                name: "IX_panel_element_attribute_value_attribute_id",
                table: "panel_element_attribute_value",
                column: "attribute_id");

            migrationBuilder.CreateIndex(
                name: "IX_panel_element_locale_locale_id",
                table: "panel_element_locale",
                column: "locale_id");

            migrationBuilder.CreateIndex(
                name: "FK_panelelement_panelelementtype1_idx",
                table: "panel_element_locale",
                column: "panel_element_id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_panel_element_type_resource_locale_enum_id",
                table: "panel_element_type",
                column: "resource_locale_enum_id");

            migrationBuilder.CreateIndex(
                name: "IX_panel_node_dialog_type_id",
                table: "panel_node",
                column: "dialog_type_id");

            migrationBuilder.CreateIndex(
                name: "doc_guid_UNIQUE",
                table: "panel_node",
                column: "doc_guid",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_panel_node_entityframework_panel_node_id",
                table: "panel_node",
                column: "entityframework_panel_node_id");

            migrationBuilder.CreateIndex(
                name: "IX_panel_node_panel_node_type_id",
                table: "panel_node",
                column: "panel_node_type_id");

            migrationBuilder.CreateIndex(
                name: "IX_panel_node_project_plugin_id",
                table: "panel_node",
                column: "project_plugin_id");

            migrationBuilder.CreateIndex(
                name: "doc_guid_UNIQUE_Resource",
                table: "resource_custom",
                column: "doc_guid",
                unique: true);
        }

        protected virtual void DropVisuTables(MigrationBuilder migrationBuilder)
        {
            
            migrationBuilder.DropTable(
                name: "panel_element");

            migrationBuilder.DropTable(
                name: "panel_element_attribute_value");

            migrationBuilder.DropTable(
                name: "panel_element_locale");

            migrationBuilder.DropTable(
                name: "panel_element_type");

            migrationBuilder.DropTable(
                name: "panel_node");

            migrationBuilder.DropTable(
                name: "resource_custom");
        }


        protected virtual void CreateAssignmentTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "assigned_data_object",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    data_object_id = table.Column<int>(nullable: false),
                    adsr_device_id = table.Column<int>(nullable: false),
                    data_object_guid = table.Column<string>(nullable: true),
                    customer_id = table.Column<int>(nullable: false),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_assigned_data_object", x => x.id);
                    table.ForeignKey(
                        name: "AssignedDataObject_CDODDevice_FK1",
                        column: x => x.adsr_device_id,
                        principalTable: "adsr_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                });

            migrationBuilder.CreateTable(
                name: "plugin_connection",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    project_plugin_id = table.Column<int>(nullable: false),
                    hut_plugin_id = table.Column<int>(nullable: true),
                    plugin_connection_type_id = table.Column<int>(nullable: false),
                    busname = table.Column<string>(nullable: true),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_plugin_connection", x => x.id);
                });

            migrationBuilder.CreateIndex(
                name: "AssignedDataObject_CDODDevice_FK1_idx",
                table: "assigned_data_object",
                column: "adsr_device_id");

            migrationBuilder.CreateIndex(
                name: "IX_plugin_connection_hut_plugin_id",
                table: "plugin_connection",
                column: "hut_plugin_id");

            migrationBuilder.CreateIndex(
                name: "IX_plugin_connection_project_plugin_id",
                table: "plugin_connection",
                column: "project_plugin_id");
        }

        protected virtual void DropAssignmentTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "assigned_data_object");

            migrationBuilder.DropTable(
                name: "plugin_connection");
        }


        protected virtual void CreateLanguageTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "enums_locale_helper",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    ResourceEnumsKeyWhoseNameShouldBeGiven = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                });

            migrationBuilder.CreateTable(
                name: "language",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    iso_language_name = table.Column<string>(nullable: false, maxLength: 65000),
                    custom_language_name = table.Column<string>(nullable: false, maxLength: 65000),
                    long_text_iso_code = table.Column<string>(nullable: false, maxLength: 65000),
                    km_long_text_tab_index = table.Column<int>(nullable: false),
                    show_in_client = table.Column<bool>(nullable: false),
                    logoId = table.Column<string>(nullable: true),
                    doc_guid = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_language", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "resource_locale_enum",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    doc_guid = table.Column<string>(maxLength: 65000),
                    key = table.Column<string>(maxLength: 65000),
                    value = table.Column<string>(maxLength: 65000)
                },
                constraints: table =>
                {
                });

            migrationBuilder.CreateIndex(
                name: "IX_language_logoId",
                table: "language",
                column: "logoId");
        }

        protected virtual void DropLanguageTables(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "enums_locale_helper");

            migrationBuilder.DropTable(
                name: "language");

            migrationBuilder.DropTable(
                name: "resource_locale_enum");
        }

        protected virtual void CreateProjectTable(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "project",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ProjectGuid = table.Column<string>(nullable: true),
                    ProjectName = table.Column<string>(nullable: true),
                    LastReleaseTime = table.Column<DateTime>(nullable: false),
                    LastSimulationTime = table.Column<DateTime>(nullable: false),
                    LastCompletenessCheckTime = table.Column<DateTime>(nullable: false),
                    CreatedByImportVersion = table.Column<string>(nullable: true),
                    didDownloadRevisionsForSetValues = table.Column<bool>(nullable: false),
                    currentYFStateBrotliCompressed = table.Column<byte[]>(nullable: true),
                    yvaFileForSimulationCarrier = table.Column<byte[]>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_project", x => x.id);
                });
        }

        protected virtual void DropProjectTable(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "project");
        }

        protected virtual void AddDefaultEnumsLocaleHelperTable(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "enums_locale_helper",
                columns: new[] { "id", "ResourceEnumsKeyWhoseNameShouldBeGiven" },
                values: new object[] { 1, "ProjectResource.ResourceLocales" });
        }

        protected virtual void AddDefaultProject(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "project",
                columns: new[] { "id", "CreatedByImportVersion", "currentYFStateBrotliCompressed", "didDownloadRevisionsForSetValues", "LastCompletenessCheckTime", "LastReleaseTime", "LastSimulationTime", "ProjectGuid", "ProjectName", "yvaFileForSimulationCarrier" },
                values: new object[] { 1, "Refactoring Migration", null, false, new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2020, 12, 1, 15, 6, 25, 424, DateTimeKind.Local).AddTicks(1730), new DateTime(2020, 12, 1, 15, 6, 25, 424, DateTimeKind.Local).AddTicks(1720), "", "galnoto", null });
        }

        protected virtual void AddProjectResourceLocale(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "resource_locale_enum",
                columns: new[] { "id", "doc_guid", "key", "value" },
                values: new object[,]
                {
                    { 1, "", "ResourceLocale.en", "English" },
                    { 2, "", "ResourceLocale.de", "Deutsch" },
                    { 3, "", "ResourceLocale.cn", "简体中文" },
                    { 4, "", "ResourceLocale.tr", "Türkçe" },
                    { 5, "", "ResourceLocale.es", "Español" },
                    { 6, "", "ResourceLocale.ru", "Русский" }
                });          
        }
    }
}
