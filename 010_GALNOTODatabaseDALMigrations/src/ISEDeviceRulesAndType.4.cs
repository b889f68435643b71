/*
 * Creates the MySQL tables for device rules and seeds their lookup data, as an EF Core migration.
 * It builds a chain of three tables: rule categories, rule types that each reference a category,
 * and device rules that each reference a rule type and a row in device_instance_information. Up
 * creates the tables in that dependency order and seeds fixed category and type identifiers. It
 * then indexes the foreign key columns. Down drops the tables in reverse order, so no table is
 * removed while another still references it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Categories come first because ise_rule_type holds a foreign key to them. The
            // identity column still accepts the explicit ids seeded below.
            migrationBuilder.CreateTable(
                name: "ise_rule_category",
                columns: table => new
                {
                    rule_category_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    rule_category_name_key = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ise_rule_category", x => x.rule_category_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "ise_rule_type",
                columns: table => new
                {
                    rule_type_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    rule_type_name_key = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    rule_category_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ise_rule_type", x => x.rule_type_id);
                    // With cascade delete, removing a category deletes its rule types. Through the
                    // cascade on ise_device_rule, it also deletes every device rule of those
                    // types.
                    table.ForeignKey(
                        name: "FK_ise_rule_type_ise_rule_category_rule_category_id",
                        column: x => x.rule_category_id,
                        principalTable: "ise_rule_category",
                        principalColumn: "rule_category_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // All the comparison columns are nullable, so the schema does not decide whether a
            // rule compares against a value, another device, an identifier or a variable. Only the
            // operator, the on-fail value and the rule type are required.
            migrationBuilder.CreateTable(
                name: "ise_device_rule",
                columns: table => new
                {
                    rule_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_instance_information_id = table.Column<int>(type: "int", nullable: false),
                    comparison_value = table.Column<int>(type: "int", nullable: true),
                    comparison_device_id = table.Column<int>(type: "int", nullable: true),
                    comparison_identifier = table.Column<int>(type: "int", nullable: true),
                    comparison_variable = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    comparison_operator = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    on_fail_value = table.Column<int>(type: "int", nullable: false),
                    rule_type_id = table.Column<int>(type: "int", nullable: false),
                    device_definition_group_name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ise_device_rule", x => x.rule_id);
                    // Deleting a device_instance_information row cascades to every rule attached
                    // to that device instance.
                    table.ForeignKey(
                        name: "FK_ise_device_rule_device_instance_information_device_instanc~",
                        column: x => x.device_instance_information_id,
                        principalTable: "device_instance_information",
                        principalColumn: "device_instance_information_ID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ise_device_rule_ise_rule_type_rule_type_id",
                        column: x => x.rule_type_id,
                        principalTable: "ise_rule_type",
                        principalColumn: "rule_type_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The category ids 1 to 7 are given explicitly because the rule type seed below refers
            // to them by number.
            migrationBuilder.InsertData(
                table: "ise_rule_category",
                columns: new[] { "rule_category_id", "rule_category_name_key" },
                values: new object[,]
                {
                    { 1, "key_ise_rule_category_safety" },
                    { 2, "key_ise_rule_category_device" },
                    { 3, "key_ise_rule_category_script" },
                    { 4, "key_ise_rule_category_time" },
                    { 5, "key_ise_rule_category_profile" },
                    { 6, "key_ise_rule_category_webapp" },
                    { 7, "key_ise_rule_category_other" }
                });

            // Rule type 0 needs a literal zero id. By default MySQL treats an inserted 0 in an
            // auto-increment column as a request for the next generated value, so the row would
            // get another id. The current session mode is saved in a user variable before it is
            // changed.
            migrationBuilder.Sql("SET @ise_old_sql_mode = @@SESSION.sql_mode;");
            // The IF avoids a leading comma when the mode is empty. An empty mode becomes
            // 'NO_AUTO_VALUE_ON_ZERO', and 'STRICT_TRANS_TABLES' becomes
            // 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'.
            migrationBuilder.Sql("SET SESSION sql_mode = IF(@@SESSION.sql_mode = '', 'NO_AUTO_VALUE_ON_ZERO', CONCAT(@@SESSION.sql_mode, ',NO_AUTO_VALUE_ON_ZERO'));");

            // The second value of each row is a category id from the seed above; for example,
            // types 1 to 3 all belong to category 2. A value outside 1 to 7 would violate the
            // foreign key.
            migrationBuilder.InsertData(
                table: "ise_rule_type",
                columns: new[] { "rule_type_id", "rule_category_id", "rule_type_name_key" },
                values: new object[,]
                {
                    { 0, 1, "key_ise_rule_safety_sb_shl_set" },
                    { 1, 2, "key_ise_rule_device_value_change" },
                    { 2, 2, "key_ise_rule_device_value_range" },
                    { 3, 2, "key_ise_rule_device_float_value_range" },
                    { 4, 3, "key_ise_rule_script_script_timer_start" },
                    { 5, 3, "key_ise_rule_script_script_timer_stop" },
                    { 6, 4, "key_ise_rule_time_time_on_date" },
                    { 7, 4, "key_ise_rule_time_time_on_weekday" },
                    { 8, 4, "key_ise_rule_time_time_on_time_span" },
                    { 9, 5, "key_ise_rule_profile_external" },
                    { 10, 6, "key_ise_rule_web_app_request_send" },
                    { 11, 6, "key_ise_rule_web_app_request_received" },
                    { 12, 7, "key_ise_rule_other_on_start" }
                });

            // Restores the saved mode, so that later inserts of 0 in this session get generated
            // ids again. This relies on these statements and the insert running in the same
            // session, since the saved value lives in a session user variable.
            migrationBuilder.Sql("SET SESSION sql_mode = @ise_old_sql_mode;");

            // One index is created on each foreign key column, for lookups of rules by device
            // instance, of rules by type and of types by category.
            migrationBuilder.CreateIndex(
                name: "IX_ise_device_rule_device_instance_information_id",
                table: "ise_device_rule",
                column: "device_instance_information_id");

            migrationBuilder.CreateIndex(
                name: "IX_ise_device_rule_rule_type_id",
                table: "ise_device_rule",
                column: "rule_type_id");

            migrationBuilder.CreateIndex(
                name: "IX_ise_rule_type_rule_category_id",
                table: "ise_rule_type",
                column: "rule_category_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Device rules are dropped first because they reference rule types, which in turn
            // reference categories. Dropping each table also removes its seeded rows and indexes.
            migrationBuilder.DropTable(
                name: "ise_device_rule");

            migrationBuilder.DropTable(
                name: "ise_rule_type");

            migrationBuilder.DropTable(
                name: "ise_rule_category");
        }
    }
}
