/*
 * Copies deduplicated ddgroupfunction data into a new shldeviceddgrouplink table, then cleans
 * ddgroupfunction, renumbers its function codes and drops its State, FunctionDatapointState,
 * ModTimestamp and Sort columns. It then creates an empty ddgroupfunctionstate table that
 * references ddgroupfunction. Several SQL steps read columns that later steps drop, so their order
 * matters. Down drops both new tables and re-adds the removed columns with defaults, but it does
 * not recreate any deleted rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class FlattenGroupFunctions : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.CreateTable(
            name: "shldeviceddgrouplink",
            columns: table => new
            {
                ID = table.Column<int>(nullable: false)
                    .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                IeeeAddress = table.Column<byte[]>(maxLength: 10, nullable: false),
                FunctionDatapointState = table.Column<string>(fixedLength: true, maxLength: 10, nullable: false),
                GaGroup = table.Column<int>(nullable: false),
                IsOnChangedMessage = table.Column<bool>(nullable: true),
                ModTimestamp = table.Column<DateTime>(nullable: false),
                Sort = table.Column<int>(nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_shldeviceddgrouplink", x => x.ID);
            });

        // Creates one link row per (IeeeAddress, FunctionDatapointState, GaGroup). For example,
        // two source rows with Sort 3 and 5 and different timestamps become one row with Sort 3
        // and the later timestamp. Rows without an address are skipped.
        migrationBuilder.Sql("INSERT INTO shldeviceddgrouplink(IeeeAddress,FunctionDatapointState,GaGroup,IsOnChangedMessage,ModTimestamp,Sort) SELECT IeeeAddress,FunctionDatapointState,GaGroup,MAX(IsOnChangedMessage),MAX(ModTimestamp),MIN(Sort) FROM ddgroupfunction WHERE IeeeAddress IS NOT NULL group by IeeeAddress,FunctionDatapointState,GaGroup;");
        // Keeps the lowest ID in each (function, IeeeAddress, GaGroup, State) group. The inner
        // query is wrapped in a derived table because MySQL rejects a subquery that reads the
        // table being deleted from.
        migrationBuilder.Sql("DELETE FROM ddgroupfunction WHERE ID NOT IN (SELECT ID FROM (SELECT min(ID) AS ID FROM ddgroupfunction GROUP BY function,IeeeAddress,GaGroup,State) AS t);");

        migrationBuilder.DropColumn(
            name: "FunctionDatapointState",
            table: "ddgroupfunction");

        migrationBuilder.DropColumn(
            name: "ModTimestamp",
            table: "ddgroupfunction");

        migrationBuilder.DropColumn(
            name: "Sort",
            table: "ddgroupfunction");


        // Runs before Ieeeaddress is made non-nullable below, so no NULL remains at that point.
        migrationBuilder.Sql("DELETE FROM ddgroupfunction WHERE Ieeeaddress IS NULL;");
        // Keeps state 0 only with function 2 and state 1 only with function 3. Rows with any other
        // State value are not touched here.
        migrationBuilder.Sql("DELETE FROM ddgroupfunction WHERE (State = '0' AND FUNCTION <> 2) OR (State = '1' AND FUNCTION <> 3);");

        // Renumbers the kept pairs: state 0 with function 2 becomes function 1, and state 1 with
        // function 3 becomes function 2. The two updates match different states, so neither
        // changes the other's rows, and both must run before State is dropped.
        migrationBuilder.Sql("UPDATE ddgroupfunction SET FUNCTION = 1 WHERE STATE = 0 AND FUNCTION = 2;");
        migrationBuilder.Sql("UPDATE ddgroupfunction SET FUNCTION = 2 WHERE STATE = 1 AND FUNCTION = 3;");

        migrationBuilder.AlterColumn<byte[]>(
            name: "Ieeeaddress",
            table: "ddgroupfunction",
            maxLength: 10,
            nullable: false);

        migrationBuilder.DropColumn(
            name: "State",
            table: "ddgroupfunction");

        // Created with no rows. FunctionID is nullable, and the Restrict rule blocks deleting a
        // ddgroupfunction row that still has state rows.
        migrationBuilder.CreateTable(
            name: "ddgroupfunctionstate",
            columns: table => new
            {
                ID = table.Column<int>(nullable: false)
                    .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                FunctionID = table.Column<int>(nullable: true),
                State = table.Column<int>(nullable: false),
                ModTimestamp = table.Column<DateTime>(nullable: false),
                Sort = table.Column<int>(nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_ddgroupfunctionstate", x => x.ID);
                table.ForeignKey(
                    name: "FK_ddgroupfunctionstate_ddgroupfunction_FunctionID",
                    column: x => x.FunctionID,
                    principalTable: "ddgroupfunction",
                    principalColumn: "id",
                    onDelete: ReferentialAction.Restrict);
            });

        migrationBuilder.CreateIndex(
            name: "FK_ddgroupfunctionstate_ddgroupfunction_FunctionID",
            table: "ddgroupfunctionstate",
            column: "FunctionID");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "shldeviceddgrouplink");

        migrationBuilder.DropTable(
            name: "ddgroupfunctionstate");

        migrationBuilder.AddColumn<string>(
            name: "FunctionDatapointState",
            table: "ddgroupfunction",
            maxLength: 10,
            nullable: true);

        // Existing rows get the current timestamp, and the re-added Sort and State columns get -1
        // rather than the values Up dropped.
        migrationBuilder.AddColumn<DateTime>(
            name: "ModTimestamp",
            table: "ddgroupfunction",
            nullable: false,
            defaultValueSql: "CURRENT_TIMESTAMP");

        migrationBuilder.AddColumn<int>(
            name: "Sort",
            table: "ddgroupfunction",
            nullable: false,
            defaultValueSql: "((-1))");

        migrationBuilder.AddColumn<int>(
            name: "State",
            table: "ddgroupfunction",
            nullable: false,
            defaultValueSql: "((-1))");
        // Matches on the re-added State column: at state 0, function 1 becomes 2, and at state 1,
        // function 2 becomes 3.
        migrationBuilder.Sql("UPDATE ddgroupfunction SET FUNCTION = 2 WHERE STATE = 0 AND FUNCTION = 1;");
        migrationBuilder.Sql("UPDATE ddgroupfunction SET FUNCTION = 3 WHERE STATE = 1 AND FUNCTION = 2;");

        migrationBuilder.AlterColumn<string>(
            name: "Ieeeaddress",
            table: "ddgroupfunction",
            type: "text",
            maxLength: 30,
            nullable: true);
    }
}
