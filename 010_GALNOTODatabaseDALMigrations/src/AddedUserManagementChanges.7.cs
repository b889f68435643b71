/*
 * Adds the user-management schema to the MySQL database mapped by GalnotoEntities. Up creates
 * seven tables: enum values, functions, roles, users, user tracking, and two link tables that join
 * roles to functions and users to roles. It then adds secondary indexes. Every table and every
 * column, including the integer and datetime ones, is tagged with the utf8mb3 character set and
 * utf8mb3_general_ci collation. The link tables come last among the tables because their foreign
 * keys point at tnxfunction, tnxrole and tnxuser, which must already exist, and the indexes follow
 * once all tables are in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    public class AddedUserManagementChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each enum value row is identified by its own id together with its class id, so the
            // same Id_NxEnumValue may repeat under different classes; for example (1, 10) and (1,
            // 20) are distinct rows. No id column here or in the tables below carries a
            // value-generation annotation, so inserts must supply the key values themselves.
            migrationBuilder.CreateTable(
                name: "tnxenumvalue",
                columns: table => new
                {
                    Id_NxEnumValue = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Id_NxEnumClass = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Value = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Name = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Order = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    // The key lists the value id first and the class id second. Lookups by class
                    // alone cannot use this key's leading column, so a separate index on
                    // Id_NxEnumClass is added at the end of Up.
                    table.PrimaryKey("EnumValue_PK", x => new { x.Id_NxEnumValue, x.Id_NxEnumClass });
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // Modul is an unsigned 64-bit column mapped to ulong, so it accepts values from 0 up
            // to 18446744073709551615 and rejects negatives.
            migrationBuilder.CreateTable(
                name: "tnxfunction",
                columns: table => new
                {
                    Id_NxFunction = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Name = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Modul = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    // tnxrole_nxfunction references this key, which is why this table has to be
                    // created before that one.
                    table.PrimaryKey("PRIMARY", x => x.Id_NxFunction);
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // Id_ParentRole is the only nullable id column, so a role row can exist without a
            // parent value. No foreign key on it is declared here, so the database does not check
            // that it names an existing role, though it is indexed below.
            migrationBuilder.CreateTable(
                name: "tnxrole",
                columns: table => new
                {
                    Id_NxRole = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Name = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Id_ParentRole = table.Column<int>(type: "int", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    // Both link tables reference this key, so tnxrole must exist before either of
                    // them.
                    table.PrimaryKey("PRIMARY", x => x.Id_NxRole);
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // Name and Password are required and Description is optional. Password is capped at
            // 155 characters, so any value written there must fit that length.
            migrationBuilder.CreateTable(
                name: "tnxuser",
                columns: table => new
                {
                    Id_NxUser = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Name = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Password = table.Column<string>(type: "varchar(155)", maxLength: 155, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id_NxUser);
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // Id_NxUser is required but gets neither a foreign key nor an index in this migration,
            // so the database does not tie tracking rows to existing tnxuser rows. CreateTime uses
            // the MySQL datetime type, which stores no time zone.
            migrationBuilder.CreateTable(
                name: "tnxusertracking",
                columns: table => new
                {
                    Id_NxUserTracking = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Id_NxUser = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    CreateTime = table.Column<DateTime>(type: "datetime", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Message = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id_NxUserTracking);
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // Each row in this link table grants one function to one role, giving a many-to-many
            // relation between the two.
            migrationBuilder.CreateTable(
                name: "tnxrole_nxfunction",
                columns: table => new
                {
                    Id_NxRole = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Id_NxFunction = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    // The composite key makes each role-function pair unique, so inserting the
                    // same pair twice fails with a duplicate-key error.
                    table.PrimaryKey("PRIMARY", x => new { x.Id_NxRole, x.Id_NxFunction });
                    // No onDelete is passed, so the default no-action rule applies: a function
                    // still linked here cannot be deleted until its link rows are removed.
                    table.ForeignKey(
                        name: "NxRoleNxFunction_NxFunction_FK",
                        column: x => x.Id_NxFunction,
                        principalTable: "tnxfunction",
                        principalColumn: "Id_NxFunction");
                    // The same rule holds for roles: deleting a role that still has function links
                    // is rejected by the database.
                    table.ForeignKey(
                        name: "NxRoleNxFunction_NxRole_FK",
                        column: x => x.Id_NxRole,
                        principalTable: "tnxrole",
                        principalColumn: "Id_NxRole");
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // This link table assigns roles to users. It is created after both tnxrole and tnxuser
            // because its two foreign keys point at them.
            migrationBuilder.CreateTable(
                name: "tnxuser_nxrole",
                columns: table => new
                {
                    Id_NxUser = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci"),
                    Id_NxRole = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_general_ci")
                },
                constraints: table =>
                {
                    // There is one row per user-role pair, so a repeated pair is rejected. The key
                    // leads with Id_NxUser, so it also serves lookups by user.
                    table.PrimaryKey("PRIMARY", x => new { x.Id_NxUser, x.Id_NxRole });
                    // Deleting a role that is still assigned to any user is refused until those
                    // assignment rows are removed.
                    table.ForeignKey(
                        name: "NxUserNxRole_NxRole_FK",
                        column: x => x.Id_NxRole,
                        principalTable: "tnxrole",
                        principalColumn: "Id_NxRole");
                    // Likewise, a user cannot be deleted while it still holds role assignments
                    // here.
                    table.ForeignKey(
                        name: "NxUserNxRole_NxUser_FK",
                        column: x => x.Id_NxUser,
                        principalTable: "tnxuser",
                        principalColumn: "Id_NxUser");
                })
                .Annotation("MySql:CharSet", "utf8mb3")
                .Annotation("MySql:Collation", "utf8mb3_general_ci");

            // This index supports queries on Id_NxEnumClass alone, which the composite key cannot
            // serve because its first column is Id_NxEnumValue.
            migrationBuilder.CreateIndex(
                name: "EnumValue_NxEnumClass_FK_idx",
                table: "tnxenumvalue",
                column: "Id_NxEnumClass");

            // This index speeds lookups of child roles by parent id; rows with a null parent are
            // stored in the index as well.
            migrationBuilder.CreateIndex(
                name: "IX_tnxrole_Id_ParentRole",
                table: "tnxrole",
                column: "Id_ParentRole");

            // Id_NxFunction is the second column of the link table's key. Lookups from a function
            // to its roles, and the foreign-key check against tnxfunction, therefore need this
            // separate index.
            migrationBuilder.CreateIndex(
                name: "IX_tnxrole_nxfunction_Id_NxFunction",
                table: "tnxrole_nxfunction",
                column: "Id_NxFunction");

            // This adds a single-column index on Id_NxUser, the column that also leads this
            // table's composite key.
            migrationBuilder.CreateIndex(
                name: "FX_tnxuser_Id_NxUser_idx",
                table: "tnxuser_nxrole",
                column: "Id_NxUser");

            // This index covers Id_NxRole, the second key column, so finding the users who hold a
            // role and checking the foreign key against tnxrole need no full scan.
            migrationBuilder.CreateIndex(
                name: "IX_tnxuser_nxrole_Id_NxRole",
                table: "tnxuser_nxrole",
                column: "Id_NxRole");
        }
    }
}
