/*
 * Replaces the Groups and Sensor tables with Sensors, SensorGroups, TransmissionStatus and
 * Measurement, fills the three lookup tables with seed rows and adds their indexes, for the MySQL
 * database behind GalnotoEntities. Up drops the two old tables first, then creates the new ones
 * with Sensors ahead of Measurement so that the MeasurementSensors foreign key has a table to
 * point at, then inserts seed rows and builds indexes last. Down reverses this: it drops
 * Measurement before Sensors, then recreates Groups and Sensor with per-column latin1 character
 * set annotations and the same seed rows. Neither direction copies existing rows between old and
 * new tables, so only the seed rows survive a round trip.
 */
#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Adds Energy Measurement Sensor System support
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220207122141_AddEnergyMonitoringSensorsSetup")]
    public partial class AddEnergyMonitoringSensorsSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Groups is dropped outright; its rows are not carried into SensorGroups, which only
            // receives the seed rows inserted further down.
            migrationBuilder.DropTable(
                name: "Groups");

            // Sensor is dropped the same way; its replacement is the plural Sensors table created
            // next.
            migrationBuilder.DropTable(
                name: "Sensor");

            // Sensors must exist before Measurement, whose MeasurementSensors foreign key names it
            // as principal table. The key column carries no auto-increment annotation here, and
            // the seed rows set SensorID explicitly.
            migrationBuilder.CreateTable(
                name: "Sensors",
                columns: table => new
                {
                    SensorID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    GroupID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    SensorDesc = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY, so the same name is reused in each
                    // table of this migration.
                    table.PrimaryKey("PRIMARY", x => x.SensorID);
                })
                .Annotation("Relational:Collation", "latin1_general_ci");

            // TransmissionStatus has no foreign key in either direction within this migration, so
            // its place among the CreateTable calls does not matter.
            migrationBuilder.CreateTable(
                name: "TransmissionStatus",
                columns: table => new
                {
                    TransmissionStatusID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    TransmissionStatus2 = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    TransmissionStatusDesc = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.TransmissionStatusID);
                })
                .Annotation("Relational:Collation", "latin1_general_ci");

            // Enabled defaults to 0, so a row inserted without it is stored as false; CreatedOn
            // and UpdatedOn take the insert time when omitted.
            migrationBuilder.CreateTable(
                name: "Measurement",
                columns: table => new
                {
                    MeasurementID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    DeviceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    Label = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    SensorID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "0")
                        .Annotation("Relational:ColumnType", "tinyint(1)"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.MeasurementID);
                    // Restrict makes the database refuse to delete a Sensors row while any
                    // Measurement row still holds its SensorID; for example, deleting sensor 4
                    // fails while a measurement refers to 4.
                    table.ForeignKey(
                        name: "MeasurementSensors",
                        column: x => x.SensorID,
                        principalTable: "Sensors",
                        principalColumn: "SensorID",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Relational:Collation", "latin1_general_ci");

            // Sensors.GroupID is not declared as a foreign key to this table here, so inserts into
            // either table are not checked against the other.
            migrationBuilder.CreateTable(
                name: "SensorGroups",
                columns: table => new
                {
                    GroupID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnType", "int(11)"),
                    GroupName = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    GroupDesc = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("Relational:ColumnType", "varchar(179)"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.GroupID);
                    // With the latin1_general_ci collation this comparison ignores case, so a new
                    // group named "None" would collide with the seeded "none" and be rejected.
                    table.UniqueConstraint("GroupsUnique", x => x.GroupName);
                })
                .Annotation("Relational:Collation", "latin1_general_ci");

            // The seed rows leave out CreatedOn and UpdatedOn, so both get CURRENT_TIMESTAMP at
            // insert time. Key 0 is written explicitly like any other value.
            migrationBuilder.InsertData(
                table: "Sensors",
                columns: new[] { "SensorID", "GroupID", "SensorDesc" },
                values: new object[,]
                {
                    { 0, 0, "none" },
                    { 1, 1, "direktmessend" },
                    { 4, 2, "passiv (Funk, kWh)" },
                    { 13, 2, "passiv (kWh)" }
                });

            // The seeded GroupName values are all distinct, as GroupsUnique requires; repeating
            // one would make this insert fail and stop the migration.
            migrationBuilder.InsertData(
                table: "SensorGroups",
                columns: new[] { "GroupID", "GroupDesc", "GroupName" },
                values: new object[,]
                {
                    { 0, "none", "none" },
                    { 1, "direct-measuring", "direct-measuring" },
                    { 4, "passive N1", "passive N1" },
                    { 13, "passive N2", "passive N2" }
                });

            // The four status rows use the key values 0, 1, 4 and 13, the same set of keys the
            // other two seed lists use.
            migrationBuilder.InsertData(
                table: "TransmissionStatus",
                columns: new[] { "TransmissionStatusID", "TransmissionStatus2", "TransmissionStatusDesc" },
                values: new object[,]
                {
                    { 0, "DC_REQUIRED", "none" },
                    { 1, "DC_AS_NON_EXCLUSIVE", "direct-coupling, non-exclusive" },
                    { 4, "DC_AS_EXCLUSIVE", "direct-coupling, exclusive" },
                    { 13, "TRANSMISSION_RADIO", "indirect-coupling via radio" }
                });

            // Plain non-unique index on Sensors.GroupID, matching the SensorGroups_idx name given
            // in the target model.
            migrationBuilder.CreateIndex(
                name: "SensorGroups_idx",
                table: "Sensors",
                column: "GroupID");

            // Composite, non-unique index; MySQL can use it for lookups by DeviceID alone or by
            // DeviceID together with Label, but not by Label alone. Duplicate pairs are allowed.
            migrationBuilder.CreateIndex(
                name: "Unit_idx",
                table: "Measurement",
                columns: new[] { "DeviceID", "Label" });

            // Gives the foreign key column SensorID an explicitly named index; MySQL requires an
            // index on a foreign key column and would otherwise create one under its own name.
            migrationBuilder.CreateIndex(
                name: "MeasurementSensors_idx",
                table: "Measurement",
                column: "SensorID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Measurement goes first because its MeasurementSensors foreign key points at Sensors,
            // and dropping Sensors while that key exists would be refused. Any stored measurements
            // are discarded.
            migrationBuilder.DropTable(
                name: "Measurement");

            migrationBuilder.DropTable(
                name: "SensorGroups");

            migrationBuilder.DropTable(
                name: "TransmissionStatus");

            // Sensors can be dropped now that the only foreign key referring to it went away with
            // Measurement.
            migrationBuilder.DropTable(
                name: "Sensors");

            // Groups is rebuilt with varchar(178) name and description columns, one character
            // shorter than the 179 used by SensorGroups, and with latin1 charset and collation set
            // on each column.
            migrationBuilder.CreateTable(
                name: "Groups",
                columns: table => new
                {
                    GroupID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    GroupName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    GroupDesc = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.GroupID);
                    // GroupsUnique is restored on GroupName, so group names again stay unique
                    // without regard to case.
                    table.UniqueConstraint("GroupsUnique", x => x.GroupName);
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_general_ci");

            // Sensor is recreated without any secondary index or foreign key; only its primary key
            // is defined.
            migrationBuilder.CreateTable(
                name: "Sensor",
                columns: table => new
                {
                    SensorID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    GroupID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    SensorDesc = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci"),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("MySql:Collation", "latin1_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.SensorID);
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_general_ci");

            // Down reseeds the same four group rows that Up put into SensorGroups, so these are
            // the only rows present after Down.
            migrationBuilder.InsertData(
                table: "Groups",
                columns: new[] { "GroupID", "GroupDesc", "GroupName" },
                values: new object[,]
                {
                    { 0, "none", "none" },
                    { 1, "direct-measuring", "direct-measuring" },
                    { 4, "passive N1", "passive N1" },
                    { 13, "passive N2", "passive N2" }
                });

            // The same four sensor rows as in Up; CreatedOn and UpdatedOn again fall back to
            // CURRENT_TIMESTAMP because they are not listed.
            migrationBuilder.InsertData(
                table: "Sensor",
                columns: new[] { "SensorID", "GroupID", "SensorDesc" },
                values: new object[,]
                {
                    { 0, 0, "none" },
                    { 1, 1, "direktmessend" },
                    { 4, 2, "passiv (Funk, kWh)" },
                    { 13, 2, "passiv (kWh)" }
                });
        }
    }
}
