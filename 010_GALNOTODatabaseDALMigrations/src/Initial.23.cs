/*
 * Creates the MySQL table point_status through an Entity Framework Core migration bound to the
 * YouviEntities context, keyed by one auto-incremented integer.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when the migration is applied and builds the table in one CreateTable call.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is required except KeyCode, which holds up to 50 characters; the two
            // status columns are stored as MySQL smallint(6).
            migrationBuilder.CreateTable(
                "point_status",
                table => new
                {
                    ActionCode = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Alarm = table.Column<int>(nullable: false),
                    Fault = table.Column<int>(nullable: false),
                    KeyCode = table.Column<string>(maxLength: 50, nullable: true),
                    PointStatusType = table.Column<short>(type: "smallint(6)", nullable: false),
                    ProcessStatus = table.Column<short>(type: "smallint(6)", nullable: false),
                    Handling = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // ActionCode is also the identity column, so MySQL assigns its value on insert
                    // and the key stays unique.
                    table.PrimaryKey("PK_point_status", x => x.ActionCode);
                });
        }
    }
}
