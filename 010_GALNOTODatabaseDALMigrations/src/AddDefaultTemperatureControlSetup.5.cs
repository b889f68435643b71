/*
 * Creates two MySQL tables through the Pomelo provider and seeds them with default rows; reverting
 * removes the seeded key-value rows and drops both tables. Up must create each table before
 * inserting into it, and Down deletes seeded rows before dropping their table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// Both CreateTable calls run before either InsertData call, because each insert targets a
        /// table that must already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "tblDefaultDALValue",
                columns: table => new
                {
                    PlgInstId = table.Column<int>(nullable: false),
                    DTProp = table.Column<int>(nullable: false),
                    DefaultValue = table.Column<string>(maxLength: 178, nullable: true)
                },
                constraints: table =>
                {
                    // The composite key means each (PlgInstId, DTProp) pair may appear only once;
                    // the seed pairs (55,16) and (55,18) do not collide.
                    table.PrimaryKey("PK_tblDefaultDALValue", x => new { x.PlgInstId, x.DTProp });
                });

            // ID is an identity column and every other column is non-null; the short fields are
            // stored as smallint(6).
            migrationBuilder.CreateTable(
                name: "tblTempCtrlSetup",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CTRLMODE = table.Column<short>(type: "smallint(6)", nullable: false),
                    EnableSP = table.Column<short>(type: "smallint(6)", nullable: false),
                    MIN_CP_TIME = table.Column<int>(nullable: false),
                    COOL_DOWN_TIME = table.Column<int>(nullable: false),
                    HEATING_POS = table.Column<short>(type: "smallint(6)", nullable: false),
                    COOLING_POS = table.Column<short>(type: "smallint(6)", nullable: false),
                    MAN_POS = table.Column<short>(type: "smallint(6)", nullable: false),
                    OUTVAL_LO_LIMIT = table.Column<double>(nullable: false),
                    OUTVAL_HI_LIMIT = table.Column<double>(nullable: false),
                    POS_CONST_STEP = table.Column<double>(nullable: false),
                    CHNG_POS_ALTERNATELY = table.Column<double>(nullable: false),
                    OUT_POS = table.Column<double>(nullable: false),
                    INPUT_FILTER_CONST = table.Column<double>(nullable: false),
                    OUT_FILTER_CONST = table.Column<double>(nullable: false),
                    KP = table.Column<double>(nullable: false),
                    KI = table.Column<double>(nullable: false),
                    KD = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblTempCtrlSetup", x => x.ID);
                });

            // Seeds two rows that share one PlgInstId. One DefaultValue is an XML document string
            // and the other is a numeric string, and both fit within the 178-character limit.
            migrationBuilder.InsertData(
                table: "tblDefaultDALValue",
                columns: new[] { "PlgInstId", "DTProp", "DefaultValue" },
                values: new object[,]
                {
                    { 55, 16, "<?xml version=\"1.0\" encoding=\"utf-8\"?><DscGateway xmlns=\"http://www.bacnet.org/DS-ADMD/1.0\"><IP>127.0.0.1</IP></DscGateway>" },
                    { 55, 18, "2000" }
                });

            // Explicit IDs 1 to 7 are written into the identity column. Where a CTRLMODE value
            // repeats (1 in rows 2 and 7, 2 in rows 3 and 6), the rows differ in EnableSP. The
            // header's column order differs from the CreateTable order, and each value row must
            // follow the header.
            migrationBuilder.InsertData(
                table: "tblTempCtrlSetup",
                columns: new[] { "ID", "CHNG_POS_ALTERNATELY", "COOLING_POS", "COOL_DOWN_TIME", "CTRLMODE", "EnableSP", "HEATING_POS", "INPUT_FILTER_CONST", "KD", "KI", "KP", "MAN_POS", "MIN_CP_TIME", "OUTVAL_HI_LIMIT", "OUTVAL_LO_LIMIT", "OUT_FILTER_CONST", "OUT_POS", "POS_CONST_STEP" },
                values: new object[,]
                {
                    { 1, 30.0, (short)8000, 60, (short)0, (short)0, (short)3000, 60.0, 10.0, 10.0352999999999994, 1.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 2, 30.0, (short)8000, 60, (short)1, (short)1, (short)3000, 60.0, 10.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 3, 30.0, (short)8000, 60, (short)2, (short)1, (short)3000, 20.0, 5.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 4, 30.0, (short)8000, 60, (short)3, (short)1, (short)3000, 60.0, 10.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 5, 20.0, (short)8000, 60, (short)4, (short)1, (short)3000, 20.0, 5.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 6, 30.0, (short)8000, 60, (short)2, (short)0, (short)3000, 20.0, 5.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 },
                    { 7, 30.0, (short)8000, 60, (short)1, (short)0, (short)3000, 20.0, 5.0, 10.0, 10.0, (short)3000, 30, 5.0, 0.0, 5.0, 0.0, 10.0 }
                });
        }

        /// <summary>
        /// Reverses Up. The seven setup rows need no DeleteData because dropping their table
        /// removes them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Key values are listed in the same order as keyColumns, so they match the composite
            // primary key.
            migrationBuilder.DeleteData(
                table: "tblDefaultDALValue",
                keyColumns: new[] { "PlgInstId", "DTProp" },
                keyValues: new object[] { 55, 16 });

            migrationBuilder.DeleteData(
                table: "tblDefaultDALValue",
                keyColumns: new[] { "PlgInstId", "DTProp" },
                keyValues: new object[] { 55, 18 });

            // This drop runs only after both seeded rows are deleted, because DeleteData against a
            // dropped table would fail.
            migrationBuilder.DropTable(
                name: "tblDefaultDALValue");

            // Neither table defines a foreign key to the other, so the two tables can be dropped
            // in either order.
            migrationBuilder.DropTable(
                name: "tblTempCtrlSetup");
        }
    }
}
