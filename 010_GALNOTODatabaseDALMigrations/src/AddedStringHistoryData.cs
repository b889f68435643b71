/*
 * Creates device_historydata_string for text history rows, indexes it on hashhistory, seriename
 * and symbolicaddress, and makes device_historydata_entities reference it by hashhistory. The
 * hashhistory index is created before the foreign key because the key needs an index on the column
 * it references. Down reverses the order, dropping the key and then the table. Unlike the numeric
 * history table, this table has no result column, keeps its text in valuetext, allows a null
 * triggertimestamp and leaves translations untouched.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227082941_AddedStringHistoryData")]
    public partial class AddedStringHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every row must supply valuetext, a longblob mapped to string, along with serieid,
            // timestamp, isopen, status, seriename and servertimestamp. triggertimestamp, value,
            // symbolicaddress, hashhistory and count may be null. Because longblob is a binary
            // type, valuetext is compared byte by byte rather than by the column collation.
            migrationBuilder.CreateTable(
                name: "device_historydata_string",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    serieid = table.Column<int>(type: "int(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    value = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    valuetext = table.Column<string>(type: "longblob", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    timestamp = table.Column<double>(type: "double", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    isopen = table.Column<bool>(type: "tinyint(1)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    status = table.Column<bool>(type: "tinyint(1)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    triggertimestamp = table.Column<double?>(type: "double", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    symbolicaddress = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    hashhistory = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    seriename = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    count = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    servertimestamp = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci")
                },
                constraints: table =>
                {
                    // The auto-increment id is the only primary key column, so inserts leave it
                    // out and MySQL fills it in.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            // InnoDB requires an index on the column a foreign key references, so this index has
            // to come before the key added at the end of Up.
            migrationBuilder.CreateIndex(
                name: "hashhistory",
                table: "device_historydata_string",
                column: "hashhistory");

            // seriename is non-null and up to 180 characters long. At three bytes per utf8mb3
            // character, a key entry takes at most 540 bytes, which is within InnoDB's 767-byte
            // index prefix limit.
            migrationBuilder.CreateIndex(
                name: "seriename",
                table: "device_historydata_string",
                column: "seriename");

            migrationBuilder.CreateIndex(
                name: "symbolicaddress",
                table: "device_historydata_string",
                column: "symbolicaddress");

            // Each non-null hashhistory in device_historydata_entities must appear in this table,
            // and deleting a string row cascades to the entities rows that carry its hashhistory.
            // Together with the numeric table's key on the same column, this means a value has to
            // exist in both tables.
            migrationBuilder.AddForeignKey(
                name: "device_historydata_string_ibfk_1",
                table: "device_historydata_entities",
                column: "hashhistory",
                principalTable: "device_historydata_string",
                principalColumn: "hashhistory",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first because MySQL will not drop device_historydata_string while
            // this key still references it.
            migrationBuilder.DropForeignKey(
                name: "device_historydata_string_ibfk_1",
                table: "device_historydata_entities");

            migrationBuilder.DropTable(
                name: "device_historydata_string");
        }
    }
}
