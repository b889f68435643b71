/*
 * Schema migration for the MySQL provider that adds datapoint tracking. Up creates two name-only
 * lookup tables and a device table, then a datapoint table whose four foreign keys point at those
 * three tables and at the existing tgm2_mtp_objectturntype table, which this class does not
 * create. It then seeds both lookup tables, adds two rows to tgm2_mtp_objectturntype, and indexes
 * every foreign key column of t_datapoint. Down undoes this in reverse dependency order, dropping
 * t_datapoint before the tables it references and deleting the two added rows by key.
 */
using System;
using MySqlConnector;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200204154101_AddShlDeviceDatapointRoles")]
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        /// <summary>
        /// Runs the steps in dependency order: each principal table must exist before t_datapoint
        /// declares a foreign key to it, so t_datapoint is created fourth.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A lookup table of datapoint role names. p_id is auto-increment, but the seed rows
            // below supply explicit ids 1 to 4, so code can refer to roles by fixed numbers.
            migrationBuilder.CreateTable(
                name: "t_datapointroles",
                columns: table => new
                {
                    p_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_t_datapointroles", x => x.p_id);
                });

            // A device row is only a key, an identifier string, a status code and two optional
            // timestamps kept as strings. fk_localserviceid gets no foreign key constraint here,
            // so the database does not check it.
            migrationBuilder.CreateTable(
                name: "t_shldevice",
                columns: table => new
                {
                    p_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_localserviceid = table.Column<int>(nullable: false),
                    unid = table.Column<string>(nullable: false),
                    status = table.Column<int>(nullable: false),
                    createdat = table.Column<string>(nullable: true),
                    updatedat = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_t_shldevice", x => x.p_id);
                });

            // A lookup table of usage role names with the same shape as t_datapointroles, seeded
            // below with ids 1 to 11.
            migrationBuilder.CreateTable(
                name: "t_shldeviceusagerole",
                columns: table => new
                {
                    p_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_t_shldeviceusagerole", x => x.p_id);
                });

            // Each datapoint belongs to exactly one device and carries one datapoint role, one
            // usage role and one object type. All four references are non-nullable, so a datapoint
            // cannot be inserted until its referenced rows exist.
            migrationBuilder.CreateTable(
                name: "t_datapoint",
                columns: table => new
                {
                    p_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    unid = table.Column<string>(nullable: false),
                    status = table.Column<int>(nullable: false),
                    fk_objecturn = table.Column<int>(nullable: false),
                    fk_shldevice = table.Column<int>(nullable: false),
                    fk_datapointrole = table.Column<int>(nullable: false),
                    fk_shldeviceusagerole = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_t_datapoint", x => x.p_id);
                    // Every foreign key on this table uses cascade delete. Deleting a role,
                    // device, usage role or object type row also deletes every datapoint that
                    // references it.
                    table.ForeignKey(
                        name: "FK_t_datapoint_t_datapointroles_fk_datapointrole",
                        column: x => x.fk_datapointrole,
                        principalTable: "t_datapointroles",
                        principalColumn: "p_id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_t_datapoint_t_shldevice_fk_shldevice",
                        column: x => x.fk_shldevice,
                        principalTable: "t_shldevice",
                        principalColumn: "p_id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_t_datapoint_t_shldeviceusagerole_fk_shldeviceusagerole",
                        column: x => x.fk_shldeviceusagerole,
                        principalTable: "t_shldeviceusagerole",
                        principalColumn: "p_id",
                        onDelete: ReferentialAction.Cascade);
                    // This key targets a table outside this migration, so the migration succeeds
                    // only on a database where tgm2_mtp_objectturntype already exists with p_id as
                    // its key.
                    table.ForeignKey(
                        name: "FK_t_datapoint_tgm2_mtp_objectturntype_fk_objecturn",
                        column: x => x.fk_objecturn,
                        principalTable: "tgm2_mtp_objectturntype",
                        principalColumn: "p_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds fixed ids so that later data can use role 1 for setpoint or role 2 for actual
            // value without looking them up.
            migrationBuilder.InsertData(
                table: "t_datapointroles",
                columns: new[] { "p_id", "name" },
                values: new object[,]
                {
                    { 1, "Setpoint" },
                    { 2, "Actual value" },
                    { 3, "Alarm state (i.e. comfort state)" },
                    { 4, "Active Status for component" }
                });

            // Usage role ids 1 to 11. Any code or data that stores these numbers depends on this
            // exact id-to-name mapping.
            migrationBuilder.InsertData(
                table: "t_shldeviceusagerole",
                columns: new[] { "p_id", "name" },
                values: new object[,]
                {
                    { 1, "Supply" },
                    { 2, "Return" },
                    { 3, "Outside" },
                    { 4, "Exhaust" },
                    { 5, "Flow" },
                    { 6, "Mass Flow" },
                    { 7, "Room temperature" },
                    { 8, "Status" },
                    { 9, "Quality" },
                    { 10, "Occupancy" },
                    { 11, "Presence" }
                });

            // Adds two object type rows with explicit ids 179 and 181. The insert fails if either
            // id already exists, and Down removes exactly these two ids.
            migrationBuilder.InsertData(
                table: "tgm2_mtp_objectturntype",
                columns: new[] { "p_id", "status", "name", "is_readonly", "created_at", "updated_at", "fk_mtp_parametertype", "fk_mtp_parameterclassification", "order_indexer" },
                values: new object[,]
                {
                    { 179, 10, "Boolean Direct", false, new DateTime(2019, 11, 27, 8, 55, 59, 513, DateTimeKind.Local).AddTicks(2553), new DateTime(2019, 12, 17, 6, 52, 11, 0, DateTimeKind.Unspecified).AddTicks(5633), 3, 2, -9 },
                    { 181, 10, "Boolean Reverse", false, new DateTime(2019, 11, 27, 8, 55, 59, 518, DateTimeKind.Local).AddTicks(4606), new DateTime(2019, 12, 17, 6, 52, 14, 0, DateTimeKind.Unspecified).AddTicks(1496), 3, 2, -9 }
                });

            // Creates one named index per foreign key column of t_datapoint. Because these indexes
            // belong to that table, Down's DropTable removes them without separate DropIndex
            // calls.
            migrationBuilder.CreateIndex(
                name: "IX_t_datapoint_fk_datapointrole",
                table: "t_datapoint",
                column: "fk_datapointrole");

            migrationBuilder.CreateIndex(
                name: "IX_t_datapoint_fk_objecturn",
                table: "t_datapoint",
                column: "fk_objecturn");

            migrationBuilder.CreateIndex(
                name: "IX_t_datapoint_fk_shldevice",
                table: "t_datapoint",
                column: "fk_shldevice");

            migrationBuilder.CreateIndex(
                name: "IX_t_datapoint_fk_shldeviceusagerole",
                table: "t_datapoint",
                column: "fk_shldeviceusagerole");
        }

        /// <summary>
        /// Reverses Up. The dependent table goes first because MySQL refuses to drop a table that
        /// another table's foreign key still references.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping t_datapoint first removes the foreign keys and indexes that tie it to the
            // other three tables and to tgm2_mtp_objectturntype.
            migrationBuilder.DropTable(
                name: "t_datapoint");

            migrationBuilder.DropTable(
                name: "t_datapointroles");

            migrationBuilder.DropTable(
                name: "t_shldevice");

            migrationBuilder.DropTable(
                name: "t_shldeviceusagerole");

            // Runs after t_datapoint is gone, so no datapoint can still reference rows 179 and 181
            // when they are deleted. Other rows of this table are left untouched.
            migrationBuilder.DeleteData(
                table: "tgm2_mtp_objectturntype",
                keyColumn: "p_id",
                keyValue: 179);

            migrationBuilder.DeleteData(
                table: "tgm2_mtp_objectturntype",
                keyColumn: "p_id",
                keyValue: 181);
        }
    }
}
