/*
 * Migration that creates the device_state_type lookup table on Up, seeds it with three states
 * whose ids start at zero, and drops it on Down. To store id 0 in an identity column, Up changes
 * the session SQL mode around the insert and restores it afterwards.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230918112121_AddedDeviceStateType")]
    /// <inheritdoc />
    public partial class AddedDeviceStateType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "device_state_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(6)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    description = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_state_type", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb4");

            // The current mode is saved first so that the last step can put the session back
            // exactly as it was.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // NO_AUTO_VALUE_ON_ZERO makes MySQL store an explicit 0 instead of generating a new
            // id. NULLIF turns an empty mode into NULL, which CONCAT_WS skips, so an empty mode
            // becomes 'NO_AUTO_VALUE_ON_ZERO' with no leading comma. A mode of
            // 'STRICT_TRANS_TABLES' becomes 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            migrationBuilder.InsertData(
                table: "device_state_type",
                columns: new[] { "id", "description", "name" },
                values: new object[,]
                {
                    { 0, "Device state online", "online" },
                    { 1, "Device state offline", "offline" },
                    { 2, "Device state disconnected", "disconnected" }
                });
            // Restoring the saved mode means later statements in the session follow the usual rule
            // again, where a 0 id generates a new value.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded state rows are removed together with the table.
            migrationBuilder.DropTable(
                name: "device_state_type");
        }
    }
}
