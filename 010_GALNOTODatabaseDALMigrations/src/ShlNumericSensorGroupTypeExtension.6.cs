/*
 * Defines a schema migration that creates three tables for numeric sensors when applied: a lookup
 * of sensor group types, the sensors themselves, and an archive of measured values. It also seeds
 * the lookup with four rows and adds indexes on the id and type columns. Reverting it drops the
 * three tables again, which removes the seeded rows and the indexes with them. The migration
 * framework runs Up or Down by the migration id in the attribute and ties it to the context type
 * named there.
 */
#pragma warning disable IDE1006 // Naming convention
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Lookup table that maps an integer type id to a short code of at most 25 characters
            // and a readable label of at most 50; the other two tables store this id in their
            // numsensortype column.
            migrationBuilder.CreateTable(
                name: "numericsensorgrouptype",
                columns: table => new
                {
                    numsensortypeid = table.Column<int>(type: "int", nullable: false),
                    numsensortypename = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false),
                    numsensortypetext = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // The type id is supplied on insert rather than generated, which is why the
                    // seed rows below set it explicitly, starting at 0.
                    table.PrimaryKey("PK_numericsensorgrouptype", x => x.numsensortypeid);
                });

            // One row per sensor with its settings and running extremes. The min and max
            // timestamps are nullable, so a sensor row can exist before any extreme is stamped,
            // while the other four time columns are required.
            migrationBuilder.CreateTable(
                name: "numericsensor",
                columns: table => new
                {
                    numsensorid = table.Column<int>(type: "int", nullable: false),
                    numsensorname = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false),
                    numsensortype = table.Column<int>(type: "int", nullable: false),
                    nummeasureunitid = table.Column<int>(type: "int", nullable: false),
                    nummeasureunittext = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    numplusoffset = table.Column<int>(type: "int", nullable: false),
                    numminuticdim = table.Column<int>(type: "int", nullable: false),
                    nummaxuticdim = table.Column<int>(type: "int", nullable: false),
                    numdecplaces = table.Column<int>(type: "int", nullable: false),
                    numMinvalue = table.Column<double>(type: "double", nullable: false),
                    numMintstamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    numMaxvalue = table.Column<double>(type: "double", nullable: false),
                    numMaxtstamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    numopentime = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    numclosetime = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    numlastupdstamp = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    numlastupdrecvstamp = table.Column<DateTime>(type: "DATETIME", nullable: false)
                },
                constraints: table =>
                {
                    // Sensor ids are also given explicitly; numsensortype holds a
                    // numericsensorgrouptype id.
                    table.PrimaryKey("PK_numericsensor", x => x.numsensorid);
                });

            // Holds each measured value per sensor and measurement stamp; numlastupdstamp is
            // nullable here, unlike the same column in numericsensor.
            migrationBuilder.CreateTable(
                name: "numericsensormeasurearchive",
                columns: table => new
                {
                    numsensorid = table.Column<int>(type: "int", nullable: false),
                    nummeasurestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    numsensortype = table.Column<int>(type: "int", nullable: false),
                    numvalue = table.Column<double>(type: "double", nullable: false),
                    numopentime = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    numclosetime = table.Column<DateTime>(type: "DATETIME", nullable: false),
                    numlastupdstamp = table.Column<DateTime>(type: "DATETIME", nullable: true),
                    numlastupdrecvstamp = table.Column<DateTime>(type: "DATETIME", nullable: false)
                },
                constraints: table =>
                {
                });

            // Seeds the lookup so sensors can use types 0 through 3 right after the migration; id
            // 0 is the "Unspecified" entry.
            migrationBuilder.InsertData(
                table: "numericsensorgrouptype",
                columns: new[] { "numsensortypeid", "numsensortypename", "numsensortypetext" },
                values: new object[,]
                {
                    { 0, "<?>", "Unspecified" },
                    { 1, "TEMP", "Temperature" },
                    { 2, "HUM", "Humidity" },
                    { 3, "LIGHT", "Light" }
                });

            // Index on the lookup's id column, alongside its primary key on the same column.
            migrationBuilder.CreateIndex(
                name: "numericsensorgrouptypeid_UNIQUE",
                table: "numericsensorgrouptype",
                column: "numsensortypeid");

            // Index on the sensor id, alongside the primary key on that column.
            migrationBuilder.CreateIndex(
                name: "numericsensorid_UNIQUE",
                table: "numericsensor",
                column: "numsensorid");

            // Speeds finding all sensors of a given type id.
            migrationBuilder.CreateIndex(
                name: "PK_numericsensor_numsensortypeid_idx",
                table: "numericsensor",
                column: "numsensortype");

            // Supports reading one sensor's archived values.
            migrationBuilder.CreateIndex(
                name: "FK_numericsensormeasurearchive_numericsensor_idx",
                table: "numericsensormeasurearchive",
                column: "numsensorid");

            // Supports filtering archived values by type id.
            migrationBuilder.CreateIndex(
                name: "FK_numericsensormeasurearchive_numsensortypeid_idx",
                table: "numericsensormeasurearchive",
                column: "numsensortype");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Up declares no foreign keys among these tables, so dropping them in this order is
            // not blocked by a reference constraint.
            migrationBuilder.DropTable(
                name: "numericsensorgrouptype");

            // Dropping this table also discards every archived measurement.
            migrationBuilder.DropTable(
                name: "numericsensormeasurearchive");

            // Removes the sensor table together with its indexes.
            migrationBuilder.DropTable(
                name: "numericsensor");
        }
    }
}
