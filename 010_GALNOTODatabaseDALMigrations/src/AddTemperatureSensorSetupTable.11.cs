/*
 * Adds an Entity Framework Core migration for MySQL. Up creates four tables with AUTO_INCREMENT
 * keys and foreign keys into existing tables, seeds rows into XALFMIYRUCIHFXP and n, and creates
 * the stored procedure prc_Last_SHL_Temp_Sensor_Command_Per_Device. Down drops the four tables,
 * deletes rows by matching column values and drops the procedure. YZNVHBNMADYLG, H, F,
 * DYXPVHNQJLNOTVA, WNAZSMGSKYCIOKK, QMHVTEJQJCTFGET and TCFAKCEJKSFLMSC must already exist when Up
 * runs. None of the four new tables references another, so they can be created and dropped in any
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

#pragma warning disable CS8981, IDE1006

namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Table u gets an int identity key, the composite reference pair (int, varchar(100)),
            // three more int references, two utf8mb4 strings and the int PEAK_hasf_error. Every
            // column is NOT NULL, so an insert must supply every value except the identity key.
            migrationBuilder.CreateTable(
                name: "u",
                columns: table => new
                {
                    CHTCEDPVPKRJBQH = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CDBESJUNKKCFIG = table.Column<int>(type: "int", nullable: false),
                    QDZVMXCFYMPFDLB = table.Column<string>(type: "varchar(100)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GYBSDNEGFGYLTAQO = table.Column<int>(type: "int", nullable: false),
                    HIBBRLQTKZZZT = table.Column<int>(type: "int", nullable: false),
                    FZUKDDMXXYPRXZC = table.Column<int>(type: "int", nullable: false),
                    FFJSVVNFMPXHAYQ = table.Column<string>(type: "varchar(300)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HYKCHSCBSDLGNRI = table.Column<string>(type: "varchar(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PEAK_hasf_error = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_u", x => x.CHTCEDPVPKRJBQH);
                    // The two lists pair by position: CDBESJUNKKCFIG matches MBTNDRDRVKKGVGD and
                    // QDZVMXCFYMPFDLB matches AXYGFPDRQLPZRL. Both values must match the same
                    // YZNVHBNMADYLG row. MySQL needs an index on that referenced pair. Cascade
                    // deletes this row when that parent row is deleted.
                    table.ForeignKey(
                        name: "CVLLQASIGAN",
                        columns: x => new { x.CDBESJUNKKCFIG, x.QDZVMXCFYMPFDLB },
                        principalTable: "YZNVHBNMADYLG",
                        principalColumns: new[] { "MBTNDRDRVKKGVGD", "AXYGFPDRQLPZRL" },
                        onDelete: ReferentialAction.Cascade);
                    // A u row is removed together with its referenced H row.
                    table.ForeignKey(
                        name: "MWQVLEAOPR",
                        column: x => x.GYBSDNEGFGYLTAQO,
                        principalTable: "H",
                        principalColumn: "KULMCSQXSKFMBPL",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "MJFQAOUBVF",
                        column: x => x.HIBBRLQTKZZZT,
                        principalTable: "F",
                        principalColumn: "MKPUJNCVONUVKWZ",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the default NoAction applies. MySQL then refuses to
                    // delete a DYXPVHNQJLNOTVA row while any u row still points to it.
                    table.ForeignKey(
                        name: "XDCAZGSNUZ",
                        column: x => x.FZUKDDMXXYPRXZC,
                        principalTable: "DYXPVHNQJLNOTVA",
                        principalColumn: "CJBXSRBZWYAZAWO");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // NNPJZYGYNPIWERJ follows the same layout as u. It adds TLPOABHDXENULVA, a datetime(6)
            // column that keeps microseconds, and has no non-cascading reference.
            migrationBuilder.CreateTable(
                name: "NNPJZYGYNPIWERJ",
                columns: table => new
                {
                    HIECUROTDADXIPZ = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HIYDFLADEEUEGVL = table.Column<int>(type: "int", nullable: false),
                    SUCAIXSCJYKMUVR = table.Column<string>(type: "varchar(100)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    EBTCTIUTJBKJBZR = table.Column<int>(type: "int", nullable: false),
                    TLPOABHDXENULVA = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    XLXECNCQHPOZFCS = table.Column<int>(type: "int", nullable: false),
                    YJQVWBXOQZARCSL = table.Column<string>(type: "varchar(300)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NNPJZYGYNPIWERJ", x => x.HIECUROTDADXIPZ);
                    // All three references on this table cascade, so deleting any referenced
                    // parent also removes its NNPJZYGYNPIWERJ rows.
                    table.ForeignKey(
                        name: "OYFFNHJWBKCUZCU",
                        column: x => x.EBTCTIUTJBKJBZR,
                        principalTable: "WNAZSMGSKYCIOKK",
                        principalColumn: "IAODWIGTXWURDQX",
                        onDelete: ReferentialAction.Cascade);
                    // This is the same composite pairing into YZNVHBNMADYLG that u uses. Here
                    // HIYDFLADEEUEGVL pairs with MBTNDRDRVKKGVGD and SUCAIXSCJYKMUVR with
                    // AXYGFPDRQLPZRL.
                    table.ForeignKey(
                        name: "QXVUXCHUEGRBAZV",
                        columns: x => new { x.HIYDFLADEEUEGVL, x.SUCAIXSCJYKMUVR },
                        principalTable: "YZNVHBNMADYLG",
                        principalColumns: new[] { "MBTNDRDRVKKGVGD", "AXYGFPDRQLPZRL" },
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "JFFMQTZQOELMYDH",
                        column: x => x.XLXECNCQHPOZFCS,
                        principalTable: "F",
                        principalColumn: "MKPUJNCVONUVKWZ",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ZTBSISYAMAJPVRG mixes cascading references with one NoAction reference to
            // DYXPVHNQJLNOTVA. It also stores one datetime(6) value and one varchar(20) value.
            migrationBuilder.CreateTable(
                name: "ZTBSISYAMAJPVRG",
                columns: table => new
                {
                    ITCNWIPDGUCDCOF = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HZNKWJDEQDXAJJT = table.Column<int>(type: "int", nullable: false),
                    RSONDXLPWLJLTAR = table.Column<string>(type: "varchar(100)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BKDNQELPDKPKWIY = table.Column<int>(type: "int", nullable: false),
                    GTCETWKVORJJDVJ = table.Column<int>(type: "int", nullable: false),
                    ZOIAHVWCUMVNFLM = table.Column<int>(type: "int", nullable: false),
                    RHYENEAQLWHERYU = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    SKMWHPUBWEPSUKZ = table.Column<string>(type: "varchar(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SQXPCDZEABJQMPO = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZTBSISYAMAJPVRG", x => x.ITCNWIPDGUCDCOF);
                    // The composite pair HZNKWJDEQDXAJJT plus RSONDXLPWLJLTAR must match a
                    // YZNVHBNMADYLG row as a whole. Deleting that row cascades here.
                    table.ForeignKey(
                        name: "FIWMPTZSHPNXJQZ",
                        columns: x => new { x.HZNKWJDEQDXAJJT, x.RSONDXLPWLJLTAR },
                        principalTable: "YZNVHBNMADYLG",
                        principalColumns: new[] { "MBTNDRDRVKKGVGD", "AXYGFPDRQLPZRL" },
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "LGVAMJCGZVDTQXA",
                        column: x => x.BKDNQELPDKPKWIY,
                        principalTable: "QMHVTEJQJCTFGET",
                        principalColumn: "TPVFZAIFNYNBCOM",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "QCWYHXSPPBWQGGT",
                        column: x => x.ZOIAHVWCUMVNFLM,
                        principalTable: "F",
                        principalColumn: "MKPUJNCVONUVKWZ",
                        onDelete: ReferentialAction.Cascade);
                    // With the default NoAction, a referenced DYXPVHNQJLNOTVA row cannot be
                    // deleted while this table points to it. This matches the same rule on u.
                    table.ForeignKey(
                        name: "WQVJJBWJZVZPXQI",
                        column: x => x.GTCETWKVORJJDVJ,
                        principalTable: "DYXPVHNQJLNOTVA",
                        principalColumn: "CJBXSRBZWYAZAWO");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // QUYKGHIOKYGQHLE holds two datetime(6) values and a varchar(200) string. All four of
            // its references cascade, including one to TCFAKCEJKSFLMSC, which no other new table
            // uses.
            migrationBuilder.CreateTable(
                name: "QUYKGHIOKYGQHLE",
                columns: table => new
                {
                    BFNXWDTGWXTOGKA = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ELJRFARAMMPNQIC = table.Column<int>(type: "int", nullable: false),
                    RBYFFLMYYJKPNXU = table.Column<string>(type: "varchar(100)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ONCPNKGATYALNCX = table.Column<int>(type: "int", nullable: false),
                    FCMKJRXNKQDEKNS = table.Column<int>(type: "int", nullable: false),
                    FUYGQBBDMLOQJSE = table.Column<int>(type: "int", nullable: false),
                    ULCWEJRCTBNQAGP = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    UTUAZYHZEYYTYWO = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    SXGBRZBZMXEFQGW = table.Column<int>(type: "int", nullable: false),
                    RVEPJMODDSDDXUJ = table.Column<string>(type: "varchar(200)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_QUYKGHIOKYGQHLE", x => x.BFNXWDTGWXTOGKA);
                    table.ForeignKey(
                        name: "YRJZFABFXQPDCDG",
                        column: x => x.ONCPNKGATYALNCX,
                        principalTable: "F",
                        principalColumn: "MKPUJNCVONUVKWZ",
                        onDelete: ReferentialAction.Cascade);
                    // A YZNVHBNMADYLG row is located by both MBTNDRDRVKKGVGD and AXYGFPDRQLPZRL,
                    // so a delete there removes matching rows from all four new tables.
                    table.ForeignKey(
                        name: "YVTRQWDHMKGHMPT",
                        columns: x => new { x.ELJRFARAMMPNQIC, x.RBYFFLMYYJKPNXU },
                        principalTable: "YZNVHBNMADYLG",
                        principalColumns: new[] { "MBTNDRDRVKKGVGD", "AXYGFPDRQLPZRL" },
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ZJMSAWQCXYECOCL",
                        column: x => x.FCMKJRXNKQDEKNS,
                        principalTable: "TCFAKCEJKSFLMSC",
                        principalColumn: "SKJSWVHXALXNXCK",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "ZWUFDMCYEAPMPPK",
                        column: x => x.FUYGQBBDMLOQJSE,
                        principalTable: "QMHVTEJQJCTFGET",
                        principalColumn: "TPVFZAIFNYNBCOM",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This seeds a row in XALFMIYRUCIHFXP with ZDCACXIXQCXLTGM set to 3. Down finds it
            // again only by its XAJZOLPZZGSAIPT value.
            migrationBuilder.Sql(@"
                INSERT INTO XALFMIYRUCIHFXP (ZDCACXIXQCXLTGM, UTMLEVIIPBCCBWN, BJTMYDHBXNWYOFW, XAJZOLPZZGSAIPT)
                VALUES (3, 'PEAK.shl.temperature_sensor', 'Temperature-Sensor', 'SHL-Temperatur-Sensor');");

            // This inserts into n with ILWHSDDBZPKLBRE set to 1 and ZDCACXIXQCXLTGM set to 3.
            // Columns not listed take their database defaults.
            migrationBuilder.Sql(@"
                INSERT INTO n (ILWHSDDBZPKLBRE, QDZVMXCFYMPFDLB, ZDCACXIXQCXLTGM)
                VALUES (1, 'CdGeraet_Temperatur', 3);");

            // This is a second XALFMIYRUCIHFXP row with the same ZDCACXIXQCXLTGM value of 3. Down
            // separates the two rows by their distinct XAJZOLPZZGSAIPT strings.
            migrationBuilder.Sql(@"
                INSERT INTO XALFMIYRUCIHFXP (ZDCACXIXQCXLTGM, UTMLEVIIPBCCBWN, BJTMYDHBXNWYOFW, XAJZOLPZZGSAIPT)
                VALUES (3, 'PEAK.shl.temperature', 'Temperature-Temperatur', 'SHL-Temperatur-Temperatur');");

            migrationBuilder.Sql(@"
                INSERT INTO n (ILWHSDDBZPKLBRE, QDZVMXCFYMPFDLB, ZDCACXIXQCXLTGM)
                VALUES (1, 'Temperatur', 3);");

            // This statement and the next two insert identical values except ZDCACXIXQCXLTGM,
            // which is 3, 11 and 19. Together they produce three n rows.
            migrationBuilder.Sql(@"
                INSERT INTO n (HTYTOJOYTXNVIME, QDZVMXCFYMPFDLB, ZDCACXIXQCXLTGM)
                VALUES (3, 'Temp', 3);");

            migrationBuilder.Sql(@"
                INSERT INTO n (HTYTOJOYTXNVIME, QDZVMXCFYMPFDLB, ZDCACXIXQCXLTGM)
                VALUES (3, 'Temp', 11);");

            migrationBuilder.Sql(@"
                INSERT INTO n (HTYTOJOYTXNVIME, QDZVMXCFYMPFDLB, ZDCACXIXQCXLTGM)
                VALUES (3, 'Temp', 19);");

            // The procedure copies rows whose Evaluating_Instance_ID equals p_connection_id into a
            // session temporary table and returns them in ascending ID order. It then drops the
            // temporary table. The copy is taken in descending ID order with LIMIT 1000000, so
            // only the newest million rows survive. For example, if 1,200,000 rows match, the
            // 200,000 lowest IDs are left out. The temporary table is visible only to the calling
            // connection, so concurrent calls do not collide. V_SHL_Temp_Sensor_Command_Log is
            // resolved when the procedure is called, not when it is created. CREATE PROCEDURE
            // fails if the procedure already exists.
            migrationBuilder.Sql(@"-- Create Stored Procedure: prc_Last_SHL_Temp_Sensor_Command_Per_Device
CREATE PROCEDURE prc_Last_SHL_Temp_Sensor_Command_Per_Device (
    IN p_connection_id INT
)
BEGIN
    CREATE TEMPORARY TABLE IF NOT EXISTS TMP_SHL_Temp_Sensor_Command_Log (
        ID INT AUTO_INCREMENT PRIMARY KEY,
        Device_ID INT,
        Template_ID VARCHAR(150),
        Output_Group_ID BIGINT,
        Request INT,
        Temperature_DiffUnsigned FLOAT,
        Temperature_MaximumADU BIGINT,
        Temperature_MinimumADU BIGINT,
        Timestamp DATETIME(6) NOT NULL,
        Evaluating_Instance_ID VARCHAR(4000));
    
    INSERT INTO TMP_SHL_Temp_Sensor_Command_Log
    SELECT
        ID,
        Device_ID_fk,
        Template_ID,
        Output_Group_ID,
        Request,
        Temperature_DiffUnsigned,
        Temperature_MaximumADU,
        Temperature_MinimumADU,
        Timestamp,
        Evaluating_Instance_ID
    FROM
        V_SHL_Temp_Sensor_Command_Log as cl
    WHERE
        Evaluating_Instance_ID = p_connection_id
    ORDER BY
        ID DESC
    LIMIT 
        1000000;

    -- Return log
    SELECT
        ID as CommandID,
        Device_ID,
        Template_ID,
        Output_Group_ID,
        Request,
        Temperature_DiffUnsigned,
        Temperature_MaximumADU,
        Temperature_MinimumADU,
        Timestamp,
        Evaluating_Instance_ID as LogInstanceID
    FROM
        TMP_SHL_Temp_Sensor_Command_Log
    ORDER BY
        ID ASC;

    DROP TEMPORARY TABLE IF EXISTS TMP_SHL_Temp_Sensor_Command_Log;
END;
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These drops can run in any order because the new tables do not reference one
            // another. Dropping them removes their foreign keys as well.
            migrationBuilder.DropTable(
                name: "u");

            migrationBuilder.DropTable(
                name: "NNPJZYGYNPIWERJ");

            migrationBuilder.DropTable(
                name: "ZTBSISYAMAJPVRG");

            migrationBuilder.DropTable(
                name: "QUYKGHIOKYGQHLE");

            // This deletes every XALFMIYRUCIHFXP row with this XAJZOLPZZGSAIPT value, not only the
            // row Up inserted.
            migrationBuilder.Sql(@"
                DELETE FROM XALFMIYRUCIHFXP
                WHERE XAJZOLPZZGSAIPT = 'SHL-Temperatur-Sensor';");

            // A row in n is deleted only when all three column values in the condition match. Any
            // other row with the same values is removed too.
            migrationBuilder.Sql(@"
                DELETE FROM n
                WHERE ZDCACXIXQCXLTGM = 3 AND XFWHKWQEQLYTZWA = 1 AND HTYTOJOYTXNVIME = 3;");

            migrationBuilder.Sql(@"
                DELETE FROM XALFMIYRUCIHFXP
                WHERE XAJZOLPZZGSAIPT = 'SHL-Temperatur-Temperatur';");

            migrationBuilder.Sql(@"
                DELETE FROM n
                WHERE ZDCACXIXQCXLTGM = 3 AND XFWHKWQEQLYTZWA = 1 AND HTYTOJOYTXNVIME = 3;");

            // This statement and the next two remove rows by ZDCACXIXQCXLTGM values 3, 11 and 19,
            // the same three values the last three n inserts in Up use.
            migrationBuilder.Sql(@"
                DELETE FROM n
                WHERE ZDCACXIXQCXLTGM = 3 AND XFWHKWQEQLYTZWA = 3 AND HTYTOJOYTXNVIME = 3;");

            migrationBuilder.Sql(@"
                DELETE FROM n
                WHERE ZDCACXIXQCXLTGM = 11 AND XFWHKWQEQLYTZWA = 3 AND HTYTOJOYTXNVIME = 3;");

            migrationBuilder.Sql(@"
                DELETE FROM n
                WHERE ZDCACXIXQCXLTGM = 19 AND XFWHKWQEQLYTZWA = 3 AND HTYTOJOYTXNVIME = 3;");

            // IF EXISTS keeps Down from failing when the procedure is absent.
            migrationBuilder.Sql(@"DROP PROCEDURE IF EXISTS `prc_Last_SHL_Temp_Sensor_Command_Per_Device`;");

        }
    }
}
