/*
 * Creates four MySQL tables with the utf8mb4 character set and collation, then adds secondary
 * indexes on several of their *_fk columns. Down removes the same four tables. Up must create the
 * tables before the indexes, because each CreateIndex targets a table that has to exist already.
 * No foreign key constraints are declared, so the *_fk columns reach other tables only by naming,
 * and the indexes only speed up lookups on them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240626092738_AddedIconsForPermission")]
    public partial class AddedIconsForPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // syurg_id has no value-generation annotation, so it is a plain int rather than
            // auto-increment, and each insert must supply its own id; the same holds for the other
            // single-column keys below.
            migrationBuilder.CreateTable(
                name: "sys_users_groups",
                columns: table => new
                {
                    syurg_id = table.Column<int>(type: "int(10)", nullable: false),
                    syurg_name = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY whatever name is given, so reusing it
                    // in each table causes no clash.
                    table.PrimaryKey("PRIMARY", x => x.syurg_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // shpge_haschildren maps a bool property onto an int(1) column, while the haschildren
            // columns in the next two tables stay int-typed.
            migrationBuilder.CreateTable(
                name: "sys_permission_group_functions",
                columns: table => new
                {
                    shpge_shln_id_fk = table.Column<int>(type: "int(10)", nullable: false),
                    shpge_shpg_id_fk = table.Column<int>(type: "int(10)", nullable: false),
                    shpge_level = table.Column<int>(type: "int(10)", nullable: false),
                    shpge_haschildren = table.Column<bool>(type: "int(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key makes each pair unique: a row (1, 5) can exist once, while
                    // (1, 6) and (2, 5) are still allowed. Its index leads with shpge_shln_id_fk,
                    // so it cannot serve lookups on shpge_shpg_id_fk alone.
                    table.PrimaryKey("PRIMARY", x => new { x.shpge_shln_id_fk, x.shpge_shpg_id_fk });
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // Apart from the key, syusgg_haschildren is the only non-nullable column here, so
            // every insert must give it a value.
            migrationBuilder.CreateTable(
                name: "sys_permission_user_group_users_users",
                columns: table => new
                {
                    syus_id = table.Column<int>(type: "int(10)", nullable: false),
                    syus_nm_name = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true),
                    syus_vor = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    syus_logid = table.Column<string>(type: "text", nullable: true),
                    syus_pwd = table.Column<string>(type: "text", nullable: true),
                    syus_syur_id_fk = table.Column<int>(type: "int(10)", nullable: true),
                    syusgg_syurg_id_fk = table.Column<int>(type: "int(10)", nullable: true),
                    syusgg_level = table.Column<int>(type: "int(10)", nullable: true),
                    syusgg_ahcieve_oder = table.Column<int>(type: "int(10)", nullable: true),
                    syusgg_hawrready = table.Column<int>(type: "int(1)", nullable: true),
                    syusgg_haschildren = table.Column<int>(type: "int(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.syus_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // As in the table above, syurg_haschildren is the only required column besides the
            // key. This syurg_id shares its name with the key of sys_users_groups, but the two
            // columns belong to separate tables.
            migrationBuilder.CreateTable(
                name: "sys_permission_user_group_users_users_groups",
                columns: table => new
                {
                    syurg_id = table.Column<int>(type: "int(10)", nullable: false),
                    syurg_ktext = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    syurg_ltext = table.Column<string>(type: "varchar(261)", maxLength: 261, nullable: true),
                    syurg_icon = table.Column<string>(type: "text", nullable: true),
                    syurg_level = table.Column<int>(type: "int(10)", nullable: true),
                    syurg_haschildren = table.Column<int>(type: "int(1)", nullable: false),
                    syurg_syur_id_fk = table.Column<int>(type: "int(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.syurg_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            // This lets queries filter on shpge_shpg_id_fk alone, which the composite primary key
            // cannot serve because it leads with the other column.
            migrationBuilder.CreateIndex(
                name: "shpge_shpg_id_fk",
                table: "sys_permission_group_functions",
                column: "shpge_shpg_id_fk");

            // Neither index on this table is marked unique, so many user rows may share the same
            // syus_syur_id_fk or syusgg_syurg_id_fk value.
            migrationBuilder.CreateIndex(
                name: "sys_permission_user_group_users_users_sys_fun_users_syur_FK_idx",
                table: "sys_permission_user_group_users_users",
                column: "syus_syur_id_fk");

            migrationBuilder.CreateIndex(
                name: "sys_permission_user_group_users_users_sys_users_gro_FK_idx",
                table: "sys_permission_user_group_users_users",
                column: "syusgg_syurg_id_fk");

            // This is also non-unique, so several group rows can point at the same
            // syurg_syur_id_fk.
            migrationBuilder.CreateIndex(
                name: "sys_permission_user_group_users_users_sys_users_groups_FK",
                table: "sys_permission_user_group_users_users_groups",
                column: "syurg_syur_id_fk");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also drops its indexes, so Down needs no DropIndex calls. This
            // migration declares no foreign keys between the tables, so the drop order has no
            // dependency to respect.
            migrationBuilder.DropTable(
                name: "sys_users_groups");

            migrationBuilder.DropTable(
                name: "sys_permission_group_functions");

            migrationBuilder.DropTable(
                name: "sys_permission_user_group_users_users");

            // After this last drop, the schema matches its state before Up, and any rows stored in
            // these four tables are lost.
            migrationBuilder.DropTable(
                name: "sys_permission_user_group_users_users_groups");
        }
    }
}
