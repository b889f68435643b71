/*
 * Changes seed data in an Entity Framework Core migration. Up sets the default values of two user
 * system master data rows, adds two connection types with fixed keys and renames three existing
 * ones. Down deletes the two added rows by those keys and gives the three renamed rows their
 * earlier names back. Each step finds its row by primary key value.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CableIconIncreasedLineWidth : Migration
    {
        /// <summary>
        /// The steps run in the order listed when the migration is applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Row 5 gets a file download location in its Defaultvalue column and row 6 the text
            // "4", so both defaults are stored as strings.
            migrationBuilder.UpdateData(
                table: "usersystemmasterdata",
                keyColumn: "idUserSystemMasterdata",
                keyValue: 5,
                column: "Defaultvalue",
                value: "http://speedtest.serverius.net/files/10mb.bin");

            migrationBuilder.UpdateData(
                table: "usersystemmasterdata",
                keyColumn: "idUserSystemMasterdata",
                keyValue: 6,
                column: "Defaultvalue",
                value: "4");

            // Keys 3225 and 3226 are set explicitly, and Down deletes exactly these keys, so the
            // two places must stay in step. IsVisualisation is written as a short 0 to match the
            // column type.
            migrationBuilder.InsertData(
                table: "connectiontypes",
                columns: new[] { "idConnectionType", "connectionType", "IsVisualisation" },
                values: new object[] { 3225, "vSWITCH-alarm", (short)0 });

            migrationBuilder.InsertData(
                table: "connectiontypes",
                columns: new[] { "idConnectionType", "connectionType", "IsVisualisation" },
                values: new object[] { 3226, "vSWITCH-ready", (short)0 });

            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3037,
                column: "connectionType",
                value: "Topology-readyNet2");

            // Renaming 3210 to readyNet3 before 3215 moves onto readyNet2 keeps the two rows from
            // ever sharing a name: after this step they read readyNet3 and readyNet1, and after
            // the next step readyNet3 and readyNet2.
            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3210,
                column: "connectionType",
                value: "PowerOverEthernet-readyNet3");

            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3215,
                column: "connectionType",
                value: "PowerOverEthernet-readyNet2");
        }

        /// <summary>
        /// The inserted rows are deleted first, and then each renamed row gets back the name it had
        /// before Up ran.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3225);

            migrationBuilder.DeleteData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3226);

            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3037,
                column: "connectionType",
                value: "Topology-readyNet");

            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3210,
                column: "connectionType",
                value: "PowerOverEthernet-readyNet2");

            migrationBuilder.UpdateData(
                table: "connectiontypes",
                keyColumn: "idConnectionType",
                keyValue: 3215,
                column: "connectionType",
                value: "PowerOverEthernet-readyNet1");
        }
    }
}
