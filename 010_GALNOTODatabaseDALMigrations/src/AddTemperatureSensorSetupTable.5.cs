/*
 * Creates three MySQL tables for temperature sensor setups: a named header table, a table linking
 * each setup to CTN numbers, and an ordered table of edges that each reference a wave function. Up
 * creates the header first, then the two child tables, because both declare foreign keys to it,
 * and then seeds two setups with their CTNs and edge sequences. Down removes the seed rows and
 * drops the child tables before the header.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
/// The Migration ID string sets where this migration falls among the others applied to this
/// context, so it must stay unchanged once applied.
/// </summary>
[DbContext(typeof(YouviEntities))]
[Migration("20251110145557_AddTemperatureSensorSetupTable")]
public class AddTemperatureSensorSetupTable : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The identity annotation makes MySQL assign fTemperatureSensorSetupId on inserts that
        // omit it, and the explicit ids 1 and 2 seeded below are accepted alongside that.
        migrationBuilder.CreateTable(
            name: "tTemperatureSensorSetup",
            columns: table => new
            {
                fTemperatureSensorSetupId = table.Column<int>(type: "int(11)", nullable: false, comment: "Primary key: unique identifier for each temperature sensor setup record")
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                fLevel = table.Column<int>(type: "int(11)", nullable: false, comment: "Hierarchy level of the sensor setup"),
                fName = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false, comment: "Unique name identifier for this temperature sensor setup")
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_tTemperatureSensorSetup", x => x.fTemperatureSensorSetupId);
            })
            .Annotation("MySql:CharSet", "utf8mb4")
            .Annotation("Relational:Collation", "utf8mb4_bin");

        migrationBuilder.CreateTable(
            name: "tTemperatureSensorSetupCtn",
            columns: table => new
            {
                fTemperatureSensorSetupId = table.Column<int>(type: "int(11)", nullable: false, comment: "Foreign key to tTemperatureSensorSetup"),
                fCTNNbr = table.Column<int>(type: "int(11)", nullable: false, comment: "CTN number - can be either single CTN or CTN range start")
            },
            constraints: table =>
            {
                // The composite key allows a CTN only once per setup, though the same CTN may
                // appear under several setups.
                table.PrimaryKey("PK_tTemperatureSensorSetupCtn", x => new { x.fTemperatureSensorSetupId, x.fCTNNbr });
                // Cascade means that deleting a setup row also deletes its CTN rows.
                table.ForeignKey(
                    name: "FK_tTemperatureSensorSetupCtn_tTemperatureSensorSetup_fTempera~",
                    column: x => x.fTemperatureSensorSetupId,
                    principalTable: "tTemperatureSensorSetup",
                    principalColumn: "fTemperatureSensorSetupId",
                    onDelete: ReferentialAction.Cascade);
            })
            .Annotation("MySql:CharSet", "utf8mb4")
            .Annotation("Relational:Collation", "utf8mb4_bin");

        migrationBuilder.CreateTable(
            name: "tTemperatureSensorSetupEdge",
            columns: table => new
            {
                fTemperatureSensorSetupId = table.Column<int>(type: "int(11)", nullable: false, comment: "Primary key (part 1): unique identifier for each temperature sensor setup record"),
                fSequence = table.Column<int>(type: "int(11)", nullable: false, comment: "Sequence order of the edge within the sensor setup"),
                fEdgeFunctionId = table.Column<int>(type: "int(11)", nullable: false, comment: "Identifier of the type of signal for the edge"),
                fEdgeValue = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false, comment: "Value of the edge point"),
                fEdgeMsTime = table.Column<int>(type: "int(11)", nullable: false, defaultValueSql: "'0'", comment: "Time from last edge in milliseconds")
            },
            constraints: table =>
            {
                // The key on setup id plus fSequence orders edges within one setup, and the same
                // sequence numbers can repeat across setups; the seeds below step by ten.
                table.PrimaryKey("PK_tTemperatureSensorSetupEdge", x => new { x.fTemperatureSensorSetupId, x.fSequence });
                // Cascade removes a setup's edges when the setup is deleted.
                table.ForeignKey(
                    name: "FK_tTemperatureSensorSetupEdge_tTemperatureSensorSetup_fTempera~",
                    column: x => x.fTemperatureSensorSetupId,
                    principalTable: "tTemperatureSensorSetup",
                    principalColumn: "fTemperatureSensorSetupId",
                    onDelete: ReferentialAction.Cascade);
                // No onDelete is given, so the migration default of no action applies, and a
                // tWaveFunction row cannot be deleted while an edge still references it.
                // tWaveFunction must already exist when this runs.
                table.ForeignKey(
                    name: "FK_tTemperatureSensorSetupEdge_tWaveFunction_fEdgeFunctionId",
                    column: x => x.fEdgeFunctionId,
                    principalTable: "tWaveFunction",
                    principalColumn: "fWaveFunctionId");
            })
            .Annotation("MySql:CharSet", "utf8mb4")
            .Annotation("Relational:Collation", "utf8mb4_bin");

        // The unique index makes a second setup with the same fName fail on insert, and the
        // utf8mb4_bin collation compares names byte by byte, so case differences count as
        // distinct.
        migrationBuilder.CreateIndex(
            name: "IDX_tTemperatureSensorSetup_fName",
            table: "tTemperatureSensorSetup",
            column: "fName",
            unique: true);

        migrationBuilder.CreateIndex(
            name: "FK_tTemperatureSensorSetupCtn_tTemperatureSensorSetup_fTemperatu~",
            table: "tTemperatureSensorSetupCtn",
            column: "fTemperatureSensorSetupId");

        migrationBuilder.CreateIndex(
            name: "FK_tTemperatureSensorSetupEdge_tWaveFunction_fEdgeFunctionId",
            table: "tTemperatureSensorSetupEdge",
            column: "fEdgeFunctionId");

        // The header rows go in first so that the CTN and edge inserts below satisfy their foreign
        // keys.
        migrationBuilder.Sql("""
            INSERT INTO tTemperatureSensorSetup (fTemperatureSensorSetupId, fName, fLevel) VALUES 
            (1, "CO2 Standard", 0),
            (2, "CO2 Sterilization", 0)
            """);

        migrationBuilder.Sql("""
            INSERT INTO tTemperatureSensorSetupCtn (fTemperatureSensorSetupId, fCTNNbr) VALUES 
            (1, 58529),
            (1, 58672),
            (1, 58673),
            (2, 59767)
            """);

        // Every fEdgeFunctionId used here (0, 2 and 4) must exist in tWaveFunction or the insert
        // fails. fEdgeValue is a varchar, so the numeric literals are stored as text. Read in
        // milliseconds as the column comment states, 3600000 is 3600 seconds, one hour, and
        // 43200000 is twelve hours.
        migrationBuilder.Sql("""
            INSERT INTO tTemperatureSensorSetupEdge (fTemperatureSensorSetupId, fSequence, fEdgeFunctionId, fEdgeValue, fEdgeMsTime) VALUES 
            (1, 10, 0, 99, 1000),
            (1, 20, 4, 39, 3600000),
            (1, 30, 0, 99, 6000000),
            (1, 40, 0, 99, 40000),
            (1, 50, 4, 39, 3600000),
            (1, 60, 0, 99, 4000000),
            (1, 70, 4, 42, 1000),
            (1, 80, 4, 37, 7200000),
            (1, 90, 4, 42, 43200000),
            (1, 110, 4, 42, 1200000),
            (1, 120, 4, 37, 7200000),
            (1, 130, 2, 1, 0),
            (2, 10, 4, 150, 1200000),
            (2, 20, 4, 21, 7200000),
            (2, 30, 4, 150, 25200000),
            (2, 40, 4, 150, 1200000),
            (2, 50, 4, 21, 25200000)
            """);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The child rows are deleted before the header rows, in the same order that the tables are
        // dropped below.
        migrationBuilder.Sql("""
            DELETE FROM tTemperatureSensorSetupCtn WHERE fTemperatureSensorSetupId IN (1, 2);
            DELETE FROM tTemperatureSensorSetupEdge WHERE fTemperatureSensorSetupId IN (1, 2);
            DELETE FROM tTemperatureSensorSetup WHERE fTemperatureSensorSetupId IN (1, 2);
            """);

        // Both child tables are dropped before tTemperatureSensorSetup because their foreign keys
        // reference it.
        migrationBuilder.DropTable(
            name: "tTemperatureSensorSetupCtn");

        migrationBuilder.DropTable(
            name: "tTemperatureSensorSetupEdge");

        migrationBuilder.DropTable(
            name: "tTemperatureSensorSetup");
    }
}
