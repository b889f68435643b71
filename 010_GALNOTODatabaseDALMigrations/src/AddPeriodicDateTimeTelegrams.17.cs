/*
 * Creates the PeriodicDateTimeTelegrams table on MySQL in Up and drops it in Down, so the two
 * methods undo each other. Each row holds an hour, a minute and a repeat time as unsigned bytes,
 * an active flag and a nullable send time, keyed by an auto-increment unsigned id.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column comments give ranges of 0..23, 0..59 and 0..10 seconds, but tinyint
            // unsigned accepts 0..255, so the schema itself does not enforce those ranges.
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegrams",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Hours = table.Column<byte>(type: "tinyint unsigned", nullable: false, comment: "EnOcean: Hour\n0..23"),
                    Minutes = table.Column<byte>(type: "tinyint unsigned", nullable: false, comment: "EnOcean: Minute\n0..59"),
                    RepeatTime = table.Column<byte>(type: "tinyint unsigned", nullable: false, comment: "EnOcean: Repeat cycle time\n0..10\n(Seconds)"),
                    IsActive = table.Column<bool>(type: "tinyint", nullable: false),
                    DateTimeSend = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // PRIMARY is the name MySQL gives every primary key.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes every row stored in it.
            migrationBuilder.DropTable(
                name: "PeriodicDateTimeTelegrams");
        }
    }
}
