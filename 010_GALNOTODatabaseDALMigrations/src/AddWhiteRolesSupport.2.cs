/*
 * Adds inheritance flags to existing user-device, role-device and user-role tables, and creates
 * control, template, element, text and per-user white-list tables for projects, buildings and
 * rooms. Up runs top to bottom, and most steps are wrapped in column or table existence checks, so
 * applying it to a database that already holds some of these objects skips them rather than
 * failing. The app_control_type and app_template_control tables, their indexes and the closing
 * foreign key have no such guard and are always emitted. The foreign key from app_template_control
 * to app_template comes last because app_template is created further down in Up. Down drops the
 * two control tables and the three white-list tables.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector.Logging;
using TaldaLor.Common.Helper.Database;
using TaldaLor.API.Model.Models;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220909083123_AddWhiteRolesSupport")]
    public partial class AddWhiteRolesSupport : Migration
    {
        /// <summary>
        /// Every existence check is evaluated while Up builds its operation list. Each one reflects
        /// what the helper reports at that moment, not the database state when the generated SQL is
        /// later executed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AddColumn is called positionally as (name, table). The column type is left to the
            // provider's mapping for bool, and the nullable parameter keeps its default of false,
            // so the new column is NOT NULL.
            if (!ColumnExistence.CheckIfColumnExists("app_user_device", "IsInherited"))
            {
                migrationBuilder.AddColumn<bool>("IsInherited", "app_user_device");
            }

            // This check is independent of the one above. A database that already has IsInherited
            // on app_user_device but not on app_roles_device still gets the second column.
            if (!ColumnExistence.CheckIfColumnExists("app_roles_device", "IsInherited"))
            {
                migrationBuilder.AddColumn<bool>("IsInherited", "app_roles_device");
            }

            // No existence guard here, so Up fails if app_control_type is already present. Id has
            // no value-generation annotation, so every insert must supply its own Id. Control_Type
            // may be null or hold up to 70 characters.
            migrationBuilder.CreateTable(
                name: "app_control_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Control_Type = table.Column<string>(type: "varchar(70)", maxLength: 70, nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_control_type", x => x.Id);
                });

            // Each row pairs a template with a control type. Both link columns are nullable, so a
            // row may reference either side, both or neither. Unlike app_control_type, Id here is
            // an identity column generated by MySQL.
            migrationBuilder.CreateTable(
                name: "app_template_control",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Template_Id = table.Column<int>(type: "int", nullable: true),
                    Control_Id = table.Column<int>(type: "int", nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_template_control", x => x.Id);
                    // Control_Id must be null or match an existing app_control_type.Id. That is
                    // why app_control_type is created first, in the step above.
                    table.ForeignKey(
                        name: "FK_app_template_control_app_control_type_Control_Id",
                        column: x => x.Control_Id,
                        principalTable: "app_control_type",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_app_template_control_Control_Id",
                table: "app_template_control",
                column: "Control_Id");

            // The Template_Id index is built now, although its foreign key to app_template is only
            // added at the very end of Up, once that table is known to exist.
            migrationBuilder.CreateIndex(
                name: "IX_app_template_control_Template_Id",
                table: "app_template_control",
                column: "Template_Id");

            // Holds one row per user and project description. The index below is not unique, so
            // the same User_Id and Project_Desc pair may appear in several rows. has_error is a
            // required flag stored as tinyint(1).
            if (!TableExistence.CheckIfTableExists("Shl_User_White_Project"))
            {
                migrationBuilder.CreateTable(
                name: "Shl_User_White_Project",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    User_Id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Project_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    has_error = table.Column<bool>(type: "tinyint(1)", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_User_White_Project", x => x.Id);
                });

                // The index is created inside the guard so that it is built only together with a
                // fresh table. On a rerun, creating an index that already exists would fail.
                migrationBuilder.CreateIndex(
                name: "idx_white_project_projectDesc",
                table: "Shl_User_White_Project",
                column: "Project_Desc");
            }

            // Same layout as the project white-list table, keyed by Building_Desc instead of
            // Project_Desc.
            if(!TableExistence.CheckIfTableExists("Shl_User_White_Building"))
            {
                migrationBuilder.CreateTable(
                name: "Shl_User_White_Building",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    User_Id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Building_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    has_error = table.Column<bool>(type: "tinyint(1)", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_User_White_Building", x => x.Id);
                });

                migrationBuilder.CreateIndex(
                name: "idx_white_building_buildingDesc",
                table: "Shl_User_White_Building",
                column: "Building_Desc");
            }
            

            // Same layout again, keyed by Room_Desc.
            if (!TableExistence.CheckIfTableExists("Shl_User_White_Room"))
            {
                migrationBuilder.CreateTable(
                name: "Shl_User_White_Room",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    User_Id = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Room_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    has_error = table.Column<bool>(type: "tinyint(1)", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_User_White_Room", x => x.Id);
                });

                migrationBuilder.CreateIndex(
                name: "idx_white_room_roomDesc",
                table: "Shl_User_White_Room",
                column: "Room_Desc");
            }

            // Inheritance_Flag is an int with the default nullable of false, so the column is
            // required on core_user_roles.
            if (!ColumnExistence.CheckIfColumnExists("core_user_roles", "Inheritance_Flag"))
            {
                migrationBuilder.AddColumn<int>("Inheritance_Flag", "core_user_roles");
            }

            // Stores one localized label per control type and language.
            if (!TableExistence.CheckIfTableExists("app_control_type_language"))
            {
                migrationBuilder.CreateTable(
                name: "app_control_type_language",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Language_Id = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: true),
                },
                constraints: table =>
                {
                    // The key is composite, so (Id 3, Language 1) and (Id 3, Language 2) can
                    // coexist, but a second (3, 1) row is rejected. Neither column is generated,
                    // so inserts supply both.
                    table.PrimaryKey("PK_app_control_type_language", x => new { x.Id, x.Language_Id });
                });

                migrationBuilder.CreateIndex(
                name: "IX_app_control_type_language_Language_Id",
                table: "app_control_type_language",
                column: "Language_Id");

                // Id leads the composite key, and this separate single-column index is also
                // created on it.
                migrationBuilder.CreateIndex(
                name: "IX_app_control_type_language_Id",
                table: "app_control_type_language",
                column: "Id");
            }

            if (!TableExistence.CheckIfTableExists("app_controls"))
            {
                // The identity Id is the primary key. The two lookup columns are backed by the
                // indexes below.
                migrationBuilder.CreateTable(
                name: "app_controls",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    template_Id = table.Column<int>(type: "int", nullable: true),
                    type_Id = table.Column<int>(type: "int", nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_controls", x => x.Id);
                });

                // No foreign keys are declared on app_controls. The database does not check that
                // template_Id or type_Id points at an existing row.
                migrationBuilder.CreateIndex(
                name: "IX_controls_template_Id",
                table: "app_controls",
                column: "template_Id");

                migrationBuilder.CreateIndex(
                name: "IX_controls_type_Id",
                table: "app_controls",
                column: "type_Id");
            }
            // Id is a plain int with no generation annotation and no key constraint block, so the
            // caller supplies it. The table is indexed on Id and on Element_Id below. All layout
            // numbers (position, top, left, zindex, size) and both flags are required, while value
            // and type are nullable text.
            if (!TableExistence.CheckIfTableExists("app_control_positions"))
            {
                migrationBuilder.CreateTable(
                name: "app_control_positions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    positionInApp = table.Column<int>(type: "int", nullable: false),
                    top = table.Column<int>(type: "int", nullable: false),
                    left = table.Column<int>(type: "int", nullable: false),
                    zindex = table.Column<int>(type: "int", nullable: false),
                    size = table.Column<int>(type: "int", nullable: false),
                    value = table.Column<string>(type: "text", nullable: true),
                    type = table.Column<string>(type: "text", nullable: true),
                    show = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IExistInDb = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Element_Id = table.Column<int>(type: "int", nullable: false),
                });

                migrationBuilder.CreateIndex(
                name: "IX_controls_positions_Id",
                table: "app_control_positions",
                column: "Id");

                migrationBuilder.CreateIndex(
                name: "IX_controls_positions_Element_Id",
                table: "app_control_positions",
                column: "Element_Id");
            }
            // When the table is missing it is created with its unique index. When it already
            // exists, the else branch adjusts Short_Desc instead.
            if (!TableExistence.CheckIfTableExists("app_dynamic_text"))
            {
                migrationBuilder.CreateTable(
                name: "app_dynamic_text",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Project_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Building_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Room_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Application_Mode = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Short_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_dynamic_text", x => x.Id);
                });

                // Uniqueness spans all five columns. Two rows with the same Desc, Room_Desc,
                // Building_Desc and Project_Desc but Application_Mode "A" and "B" are both
                // accepted. A third row matching either one on all five columns is rejected.
                migrationBuilder.CreateIndex(
                name: "IX_app_dynamic_text_Desc_Room_Desc_Buildng_Desc_Proj_Desc_Application_Mode",
                table: "app_dynamic_text",
                columns: new[] { "Desc", "Room_Desc", "Building_Desc", "Project_Desc", "Application_Mode" },
                unique: true);
            }
            else
            {
                // This step runs only when app_dynamic_text already existed before Up. It declares
                // Short_Desc as a required varchar(128) and gives the previous definition as
                // varchar(128).
                migrationBuilder.AlterColumn<string>(
                    name: "Short_Desc",
                    table: "app_dynamic_text",
                    type: "varchar(128)",
                    maxLength: 128,
                    nullable: false,
                    oldClrType: typeof(string),
                    oldType: "varchar(128)",
                    oldMaxLength: 128);
            }

            // Each row is one text value for one language, tied to a dynamic-text entry through
            // DynText_Id. DynText_Id is required but has no foreign key, so matching
            // app_dynamic_text rows is left to the code that writes it.
            if (!TableExistence.CheckIfTableExists("app_textvalue"))
            {
                migrationBuilder.CreateTable(
                name: "app_textvalue",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Language_Id = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: true),
                    address = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: true),
                    DynText_Id = table.Column<int>(type: "int", nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_textvalue", x => x.Id);
                });

                // Language_Id, Id and DynText_Id each get their own single-column index, created
                // only together with the table.
                migrationBuilder.CreateIndex(
                name: "IX_app_values_Language_Id",
                table: "app_textvalue",
                column: "Language_Id");

                migrationBuilder.CreateIndex(
                name: "IX_app_values_Id",
                table: "app_textvalue",
                column: "Id");

                migrationBuilder.CreateIndex(
                name: "IX_app_values_DynText_Id",
                table: "app_textvalue",
                column: "DynText_Id");
            }

            // Describes one UI element per tooltip and location. The three Ui_dim_* columns are
            // optional ints, each indexed separately, with no foreign keys declared.
            if (!TableExistence.CheckIfTableExists("app_element"))
            {
                migrationBuilder.CreateTable(
                name: "app_element",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Project_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Building_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Room_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Ui_tooltip = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Ui_dim_Input_Id = table.Column<int>(type: "int", nullable: true),
                    Ui_dim_Current_Id = table.Column<int>(type: "int", nullable: true),
                    Ui_dim_Onoff_Id = table.Column<int>(type: "int", nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_element", x => x.Id);
                });

                migrationBuilder.CreateIndex(
                name: "IX_app_element_Ui_dim_Onoff_Id",
                table: "app_element",
                column: "Ui_dim_Onoff_Id");

                migrationBuilder.CreateIndex(
                name: "IX_app_element_Ui_dim_Input_Id",
                table: "app_element",
                column: "Ui_dim_Input_Id");

                migrationBuilder.CreateIndex(
                name: "IX_app_element_Ui_dim_Current_Id",
                table: "app_element",
                column: "Ui_dim_Current_Id");

                // Uniqueness covers tooltip plus project, building and room. The same tooltip text
                // may be reused in another room, but not twice in the same room of the same
                // building and project.
                migrationBuilder.CreateIndex(
                name: "IX_app_element_Ui_tooltip_Room_Desc_Buildng_Desc_Proj_Desc",
                table: "app_element",
                columns: new[] { "Ui_tooltip", "Room_Desc", "Building_Desc", "Project_Desc" },
                unique: true);
            }
            // The layout matches app_dynamic_text, except that the short description column here
            // is named ShortDesc. The five-column unique index follows the same rule as the one on
            // app_dynamic_text.
            if (!TableExistence.CheckIfTableExists("app_template"))
            {
                migrationBuilder.CreateTable(
                name: "app_template",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Project_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Building_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Room_Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Application_Mode = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Desc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    ShortDesc = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_app_template", x => x.Id);
                });

                migrationBuilder.CreateIndex(
                name: "IX_app_template_Desc_Room_Desc_Buildng_Desc_Proj_Desc_Application_Mode",
                table: "app_template",
                columns: new[] { "Desc", "Room_Desc", "Building_Desc", "Project_Desc", "Application_Mode" },
                unique: true);
            }
            else
            {
                migrationBuilder.AlterColumn<string>(name: "app_template",
                    table: "app_dynamic_text",
                    type: "varchar(190)",
                    maxLength: 190,
                    nullable: false,
                    oldClrType: typeof(string),
                    oldType: "varchar(128)",
                    oldMaxLength: 128);
            }

            // This runs after the guarded block above, so app_template exists by this point,
            // either created in this run or already present. Template_Id must then be null or
            // match an app_template.Id.
            migrationBuilder.AddForeignKey(
                name: "FK_app_template_control_app_template_Template_Id",
                table: "app_template_control",
                column: "Template_Id",
                principalTable: "app_template",
                principalColumn: "Id");
        }

        /// <summary>
        /// Reverts only the tables listed below. It does not touch the added columns or the other
        /// tables created by Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These two drops carry no existence check, unlike the three white-list drops that
            // follow.
            migrationBuilder.DropTable(
                name: "app_control_positions");
            migrationBuilder.DropTable(
                name: "app_controls");
            // Each white-list drop is skipped when its table is already absent. A partly reverted
            // database therefore does not fail on these three.
            if (TableExistence.CheckIfTableExists("Shl_User_White_Project"))
            {
                migrationBuilder.DropTable(
                    name: "Shl_User_White_Project");
            }
            if (TableExistence.CheckIfTableExists("Shl_User_White_Building"))
            {
                migrationBuilder.DropTable(
                    name: "Shl_User_White_Building");
            }
            if (TableExistence.CheckIfTableExists("Shl_User_White_Room"))
            {
                migrationBuilder.DropTable(
                    name: "Shl_User_White_Room");
            }
        }
    }
}
