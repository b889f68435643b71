/*
 * Creates four MySQL tables (plugin, pluginstyle, dashboard and adminpanel) with their primary
 * keys, foreign keys and unique indexes, and Down drops the same four. Up creates the tables first
 * and adds the secondary indexes only after every table exists. The DbContext attribute ties the
 * migration to YouviEntities, and the Migration attribute's id, whose numeric prefix sets its
 * place in the sequence, is what EF Core records in its history table once Up has run. Every text
 * column and table carries the utf8mb4 charset annotation.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20231024111907_AddedRefreshTokenToUserTable")]
    public partial class AddedRefreshTokenToUserTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // plugin has no foreign keys of its own, so it can go first; Url and FilePath are
            // non-null longtext, so an insert must supply both, though an empty string is
            // accepted.
            migrationBuilder.CreateTable(
                name: "plugin",
                columns: table => new
                {
                    PluginID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Url = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FilePath = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // PluginID is both the primary key and the identity column, so MySQL assigns
                    // it on insert; MySQL requires an auto-increment column to be indexed, and
                    // this key provides that index.
                    table.PrimaryKey("PRIMARY", x => x.PluginID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The pluginstyle table references plugin, which is created just above, so the
            // foreign key here finds its table in a single run.
            migrationBuilder.CreateTable(
                name: "pluginstyle",
                columns: table => new
                {
                    PluginStyleId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PluginId = table.Column<int>(type: "int(11)", nullable: true),
                    GlobalStyleVariables = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActualStyleVariables = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    UpdatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    IsFavorite = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsOld = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultStyleVariables = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // All three tables name their primary key "PRIMARY", which is the name MySQL
                    // gives every primary key.
                    table.PrimaryKey("PRIMARY", x => x.PluginStyleId);
                    // Restrict blocks deleting a plugin while any style row still points at it; a
                    // null PluginId is allowed and links to nothing.
                    table.ForeignKey(
                        name: "fk_pluginstyle_plugin1",
                        column: x => x.PluginId,
                        principalTable: "plugin",
                        principalColumn: "PluginID",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creating dashboard needs an existing server table, because of the cascading foreign
            // key below.
            migrationBuilder.CreateTable(
                name: "dashboard",
                columns: table => new
                {
                    DashboardId = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ServerId = table.Column<int>(type: "int(11)", nullable: false),
                    DashboardDefaultName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DashboardDefaultBgImage = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BreadCrumbStyleRefKey = table.Column<string>(type: "varchar(79)", maxLength: 79, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    VisibilityStyleRefKey = table.Column<string>(type: "varchar(89)", maxLength: 89, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ControlLayerStyleRefKey = table.Column<string>(type: "varchar(85)", maxLength: 85, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // ServerId is non-null, so every dashboard row must point at an existing
                    // server row.
                    table.PrimaryKey("PRIMARY", x => x.DashboardId);
                    // With Cascade, deleting a server row also deletes all of its dashboards.
                    table.ForeignKey(
                        name: "fk_dashboard_server1",
                        column: x => x.ServerId,
                        principalTable: "server",
                        principalColumn: "ServerID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // adminpanel has no foreign keys to or from the other three tables, so its place in
            // the creation order is free. CreatedAt and UpdatedAt are unsigned bigint, range 0 to
            // 18446744073709551615, and must be supplied because they are non-null.
            migrationBuilder.CreateTable(
                name: "adminpanel",
                columns: table => new
                {
                    AdminPanelID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AdminPassword = table.Column<string>(type: "varchar(251)", maxLength: 251, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdminPanelUsername = table.Column<string>(type: "varchar(159)", maxLength: 159, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    UpdatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    AdminPanelUserRightLevel = table.Column<int>(type: "int(11)", nullable: true),
                    UniqueID = table.Column<byte[]>(type: "longblob", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("Relational:ColumnType", "blob"),
                    MobileNumber = table.Column<string>(type: "varchar(199)", maxLength: 199, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Email = table.Column<string>(type: "varchar(198)", maxLength: 198, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // AdminPanelID is the identity key; UniqueID is a non-null byte array and is
                    // also part of the composite constraint below.
                    table.PrimaryKey("PRIMARY", x => x.AdminPanelID);
                    // This composite key contains the primary key AdminPanelID, so it can never
                    // reject a row by itself.
                    table.UniqueConstraint("uniqueIndex", x => new { x.AdminPanelUserRightLevel, x.AdminPanelID, x.UniqueID });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes the PluginId foreign key column, so looking up the styles of one plugin, and
            // checking the Restrict rule when a plugin is deleted, do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "fk_pluginstyle_plugin1_idx",
                table: "pluginstyle",
                column: "PluginId");

            // A unique index on CreatedAt stops two style rows from sharing a timestamp. Two
            // inserts within the same tick fail unless the values differ.
            migrationBuilder.CreateIndex(
                name: "CreatedAt_UNIQUE",
                table: "pluginstyle",
                column: "CreatedAt",
                unique: true);

            // The same rule applies to UpdatedAt. For example, if two style rows are given the
            // same UpdatedAt value, the second write fails with a duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "UpdatedAt_UNIQUE",
                table: "pluginstyle",
                column: "UpdatedAt",
                unique: true);

            // Indexes ServerId, so the cascade that deletes a server's dashboards can find them
            // without a full scan.
            migrationBuilder.CreateIndex(
                name: "fk_dashboard_server1_idx",
                table: "dashboard",
                column: "ServerId");

            // MySQL unique indexes allow any number of NULLs, so only non-null style keys must be
            // distinct.
            migrationBuilder.CreateIndex(
                name: "BreadCrumbStyleRefKey_UNIQUE",
                table: "dashboard",
                column: "BreadCrumbStyleRefKey",
                unique: true);

            // Each style key column has its own unique index, so one value may appear once in
            // BreadCrumbStyleRefKey and once in ControlLayerStyleRefKey; it is rejected only when
            // repeated within the same column.
            migrationBuilder.CreateIndex(
                name: "ControlLayerStyleRefKey_UNIQUE",
                table: "dashboard",
                column: "ControlLayerStyleRefKey",
                unique: true);

            // Same rule for VisibilityStyleRefKey: non-null values must be distinct within this
            // column, and nulls may repeat.
            migrationBuilder.CreateIndex(
                name: "VisibilityStyleRefKey_UNIQUE",
                table: "dashboard",
                column: "VisibilityStyleRefKey",
                unique: true);

            // Email and MobileNumber are nullable, so many accounts may leave them empty. Two
            // accounts can never share a non-null value.
            migrationBuilder.CreateIndex(
                name: "Email_UNIQUE",
                table: "adminpanel",
                column: "Email",
                unique: true);

            // This index is separate from Email_UNIQUE, so a duplicate mobile number is rejected
            // even when the emails differ, and the reverse also holds.
            migrationBuilder.CreateIndex(
                name: "MobileNumber_UNIQUE",
                table: "adminpanel",
                column: "MobileNumber",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped in reverse order of dependency: pluginstyle goes before the
            // plugin it references.
            migrationBuilder.DropTable(
                name: "pluginstyle");

            // Dropping dashboard removes only its own rows; the server table it references is
            // untouched, because the cascade runs from server to dashboard and not the other way.
            migrationBuilder.DropTable(
                name: "dashboard");

            // By this point pluginstyle is gone, so nothing references plugin and its drop cannot
            // be blocked by the foreign key.
            migrationBuilder.DropTable(
                name: "plugin");

            // adminpanel is independent of the others, so it could be dropped at any point; its
            // rows are lost, and running Up again recreates the table empty.
            migrationBuilder.DropTable(
                name: "adminpanel");
        }
    }
}
