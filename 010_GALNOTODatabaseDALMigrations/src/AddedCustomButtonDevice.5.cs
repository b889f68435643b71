/*
 * Adds three MySQL tables for custom buttons: the buttons themselves, each tied to an app, a table
 * tied to raspberry devices, and per-language translations of each button. Up creates the tables
 * with their keys and cascading foreign keys, then adds the indexes. Down drops the same three
 * tables. A table that another table references must exist before the referencing table is
 * created, so the order of the CreateTable calls matters.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
        /// <summary>
        /// All three tables are created before any index, because CreateIndex needs its table to
        /// exist. Each identity column uses MySqlValueGenerationStrategy.IdentityColumn, so the
        /// database assigns the key of every new row.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key points at cprm_app, which this migration does not create, so that
            // table must already exist when Up runs. Rows inserted without SyncStamp or
            // ActiveState get the insert time and 0.
            migrationBuilder.CreateTable(
                name: "galnoto_shl_custom_button",
                columns: table => new
                {
                    shl_action_Button_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    app_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_ibfk_1"),
                    name = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false, comment: "SHL Action Button name")
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_ibfk_1")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SyncStamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "COMPROD:('21')"),
                    ActiveState = table.Column<short>(type: "smallint(1)", nullable: false, defaultValueSql: "'0'", comment: "NEWCOM:('22'),COMPROD:('21')")
                        .Annotation("Relational:DefaultConstraintName", "DF_CustomButton_ActiveState")
                },
                constraints: table =>
                {
                    // The key is the identity column alone, so name and app_id take part in the
                    // key only through the indexes below.
                    table.PrimaryKey("PK_SHLCustomButtonID", x => x.shl_action_Button_id);
                    // Deleting a cprm_app row deletes its buttons. Through the translation table's
                    // own cascade, it also deletes their translations.
                    table.ForeignKey(
                        name: "galnoto_shl_custom_button_ibfk_1",
                        column: x => x.app_id,
                        principalTable: "cprm_app",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Uses the same SyncStamp and ActiveState columns and defaults as the button table,
            // but its default constraint has its own name.
            migrationBuilder.CreateTable(
                name: "galnoto_shl_custom_button_device",
                columns: table => new
                {
                    shl_action_Button_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    raspberry_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_device_ibfk_1"),
                    SyncStamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "COMPROD:('21')"),
                    ActiveState = table.Column<short>(type: "smallint(1)", nullable: false, defaultValueSql: "'0'", comment: "NEWCOM:('22'),COMPROD:('21')")
                        .Annotation("Relational:DefaultConstraintName", "DF_CustomButtonDevice_ActiveState")
                },
                constraints: table =>
                {
                    // The key is this table's own identity value, not a reference to
                    // galnoto_shl_custom_button. Deleting a custom button does not remove device
                    // rows; only deleting the raspberry does.
                    table.PrimaryKey("PK_SHLCustomButtonDeviceID", x => x.shl_action_Button_id);
                    // Deleting a galnoto_cl_raspberry row deletes its device rows. That table must
                    // already exist, because this migration does not create it.
                    table.ForeignKey(
                        name: "galnoto_shl_custom_button_device_ibfk_1",
                        column: x => x.raspberry_id,
                        principalTable: "galnoto_cl_raspberry",
                        principalColumn: "raspberry_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created after galnoto_shl_custom_button because its foreign key needs
            // that table to exist first.
            migrationBuilder.CreateTable(
                name: "galnoto_shl_custom_button_translation",
                columns: table => new
                {
                    dictionary_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_action_Button_id = table.Column<int>(type: "int(15)", nullable: false)
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_translation_ibfk_1"),
                    languageCode = table.Column<string>(type: "varchar(2)", unicode: false, maxLength: 2, nullable: false)
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_translation_ibfk_1")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    translation = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: false, comment: "Description of button")
                        .Annotation("Relational:DefaultConstraintName", "galnoto_shl_custom_button_translation_ibfk_1")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    createdAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "UTC"),
                    updatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "UTC")
                },
                constraints: table =>
                {
                    // Each translation has its own identity key, dictionary_id. The rule of one
                    // translation per button and language comes from the unique index created
                    // later, not from this key.
                    table.PrimaryKey("PK_SHLCustomButtonTranslationID", x => x.dictionary_id);
                    // Deleting a button also deletes every translation of it, so no translation
                    // can point to a missing button.
                    table.ForeignKey(
                        name: "galnoto_shl_custom_button_translation_ibfk_1",
                        column: x => x.shl_action_Button_id,
                        principalTable: "galnoto_shl_custom_button",
                        principalColumn: "shl_action_Button_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The names are unique across all apps, not within each app. If two apps each add a
            // button named "Open", the second insert fails with a duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "IX_galnoto_shl_custombutton_name",
                table: "galnoto_shl_custom_button",
                column: "name",
                unique: true);

            // A plain index on the foreign key column. InnoDB needs an index on a foreign key
            // column, and this one also serves lookups of buttons by app.
            migrationBuilder.CreateIndex(
                name: "app_id",
                table: "galnoto_shl_custom_button",
                column: "app_id");

            // The index starts with shl_action_Button_id, so it helps lookups on that column
            // alone. It cannot serve lookups on raspberry_id alone, which is why raspberry_id gets
            // its own index.
            migrationBuilder.CreateIndex(
                name: "IX_galnoto_shl_custombuttondevice_shl_action_button_id_raspberry_id",
                table: "galnoto_shl_custom_button_device",
                columns: new[] { "shl_action_Button_id", "raspberry_id" },
                unique: true);

            // A plain index on the foreign key column, for lookups by device and for cascades from
            // galnoto_cl_raspberry.
            migrationBuilder.CreateIndex(
                name: "raspberry_id",
                table: "galnoto_shl_custom_button_device",
                column: "raspberry_id");

            // Only one row is allowed per button and language. For example, once (7, "en") exists,
            // a second (7, "en") insert fails, while (7, "de") succeeds. The leading column also
            // covers the foreign key to the button table.
            migrationBuilder.CreateIndex(
                name: "IX_galnoto_shl_customButtonTranslation_shl_action_Button_id_languageCode",
                table: "galnoto_shl_custom_button_translation",
                columns: new[] { "shl_action_Button_id", "languageCode" },
                unique: true);
        }

        /// <summary>
        /// The translation table references galnoto_shl_custom_button, so the button table must be
        /// dropped last. The device table has no key to the button table, so it can be dropped at
        /// any point before that.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // In MySQL, dropping a table removes its indexes and foreign keys with it, so Down
            // needs no separate DropIndex or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: "galnoto_shl_custom_button_device");

            migrationBuilder.DropTable(
                name: "galnoto_shl_custom_button_translation");

            // By this point no remaining table has a foreign key into this one, so the drop goes
            // through. All button data is lost when the migration is rolled back.
            migrationBuilder.DropTable(
                name: "galnoto_shl_custom_button");
        }
    }
}
