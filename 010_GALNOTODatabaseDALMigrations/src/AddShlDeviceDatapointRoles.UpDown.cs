/*
 * Creates the shldevicedatapointrole table and seeds its fixed roles, adds three steptype rows for
 * segmented datapoint reads and writes, and raises ArgumentValue for steptype IDs 8 to 11. Up ends
 * by deleting the keyvaluepair entry keyed on the current year and 'ModTimestampsteptype'. Down
 * drops the table with its rows, undoes the steptype changes and repeats that same delete.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddShlDeviceDatapointRoles : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The table uses the latin1 character set. ID is an identity column, and Name (60) and
        // Extension (30) are length-limited but nullable.
        migrationBuilder.CreateTable(
            name: "shldevicedatapointrole",
            columns: table => new
            {
                ID = table.Column<int>(nullable: false)
                    .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Name = table.Column<string>(maxLength: 60, nullable: true),
                Capabilities = table.Column<string>(nullable: true),
                Extension = table.Column<string>(maxLength: 30, nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_shldevicedatapointrole", x => x.ID);
            })
            .Annotation("MySQL:CharSet", "latin1");

        // NO_AUTO_VALUE_ON_ZERO makes MySQL store the explicit ID 0 below instead of replacing it
        // with the next auto-increment value; the previous mode is kept in @OLD_SQL_MODE.
        migrationBuilder.Sql("SET @OLD_SQL_MODE=@@SQL_MODE, SQL_MODE='NO_AUTO_VALUE_ON_ZERO';");
        // IDs are fixed and not contiguous, so other code can refer to roles by number. Role 0,
        // with empty capabilities, is the "Not selected" entry.
        migrationBuilder.InsertData(
            table: "shldevicedatapointrole",
            columns: new[] { "ID", "Capabilities", "Extension", "Name" },
            values: new object[,]
            {
                { 0, "", null, "Not selected" },
                { 1, @"{""read"":{""dp1"":""switch""},""write"":{""dp1"":""switch""}}", null, "Switch" },
                { 4, @"{""read"":{""dp1"":""switch""}}", null, "Switch state" },
                { 13, @"{""read"":{""dp1"":""switch""}}", null, "Switch event" },
                { 16, "{\"read\":{\"dp1\":\"bool\",\"dp2\":\"bool8\"}}", "dev-ShutterEvent", "Shutter event" },
                { 17, @"{""read"":{""dp1"":""switch""}}", null, "Switch forced state" },
                { 18, @"{""read"":{""dp1"":""switch""},""write"":{""dp1"":""switch""}}", null, "Switch forced" },
                { 19, "{\"read\":{\"dp1\":\"value/percent/uint8\"}, \"mixer\":{\"dp1\":\"((p0 > p1 ? p0 : p1) > 100 ? 100 : p0 > p1 ? p0 : p1)\"}}", null, "Max value of 2" },
                { 20, @"{""read"":{""dp1"":""switch""},""write"":{""dp1"":""switch""}}", "dev-ApBackLight", "Ap button input back light" },
                { 21, @"{""read"":{""dp1"":""percentage/uint8""},""write"":{""dp1"":""percentage/uint8""}}", "dev-ApBackLight", "Ap button input back light dimming speed" },
                { 22, @"{""read"":{""dp1"":""string""},""write"":{""dp1"":""string""}}", null, "Button name" }
            });
        // Restores the mode saved earlier, so later statements in the same session generate IDs as
        // usual.
        migrationBuilder.Sql("SET SQL_MODE=@OLD_SQL_MODE;");

        // The index is built after the seed rows, so a duplicate (Name, Extension) pair among them
        // would make this step fail. Two rows with the same Name and a NULL Extension would not
        // conflict under a MySQL unique index.
        migrationBuilder.CreateIndex(
            name: "IDX_SHLDEVICEDATAPOINTROLE",
            table: "shldevicedatapointrole",
            columns: new[] { "Name", "Extension" },
            unique: true);

        // Step 16 names step 3 as its next step. Steps 16 and 18 share block size 3 and function
        // code 3, and step 18 chains to step 17.
        migrationBuilder.InsertData(
            table: "steptype",
            columns: new[] { "ID", "ArgumentValue", "BlockSizeInBytes", "FunctionCode", "Name", "NextStepType", "StepSizeInBytes" },
            values: new object[] { 16, 1, 3, 3, "Read a datapoint's value 'segmented'", 3, 0 });

        migrationBuilder.InsertData(
            table: "steptype",
            columns: new[] { "ID", "ArgumentValue", "BlockSizeInBytes", "FunctionCode", "Name", "StepSizeInBytes" },
            values: new object[] { 17, 1, 1, 2, "'Segmented' max size to keep in REQ telegram", 0 });

        migrationBuilder.InsertData(
            table: "steptype",
            columns: new[] { "ID", "ArgumentValue", "BlockSizeInBytes", "FunctionCode", "Name", "NextStepType", "StepSizeInBytes" },
            values: new object[] { 18, 1, 3, 3, "Write a datapoint's value 'segmented'", 17, 0 });

        // Both bounds are inclusive, so rows 8, 9, 10 and 11 get ArgumentValue 4; Down sets them
        // back to 0.
        migrationBuilder.Sql($"UPDATE steptype SET ArgumentValue=4 WHERE ID>=8 and ID<=11;");
        // Runs after every steptype change. YEAR(CURDATE()) is evaluated by the database server,
        // so the deleted key matches the server's current year.
        migrationBuilder.Sql($"DELETE FROM keyvaluepair WHERE key1=YEAR(CURDATE()) and key2=CONCAT('ModTimestamp','steptype');");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "shldevicedatapointrole");

        migrationBuilder.DeleteData(
            table: "steptype",
            keyColumn: "ID",
            keyValue: 16);

        migrationBuilder.DeleteData(
            table: "steptype",
            keyColumn: "ID",
            keyValue: 17);

        migrationBuilder.DeleteData(
            table: "steptype",
            keyColumn: "ID",
            keyValue: 18);

        migrationBuilder.Sql($"UPDATE steptype SET ArgumentValue=0 WHERE ID>=8 and ID<=11;");
        migrationBuilder.Sql($"DELETE FROM keyvaluepair WHERE key1=YEAR(CURDATE()) and key2=CONCAT('ModTimestamp','steptype');");
    }
}
