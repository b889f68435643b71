/*
 * Part of the Initial migration's forward step, it creates the youvi_comgroup table on MySQL with
 * an auto-increment integer key, six required length-capped columns and a required link to a
 * youvi_knxadaptersettings row.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// EF Core calls this when the migration is applied forward.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable, so an insert must supply all six values, and Subnet
            // holds at most three characters.
            migrationBuilder.CreateTable(
                name: "youvi_comgroup",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Adapter = table.Column<string>(maxLength: 50, nullable: false),
                    GroupName = table.Column<string>(maxLength: 100, nullable: false),
                    KnxAdapterSettingsId = table.Column<int>(nullable: false),
                    Subnet = table.Column<string>(maxLength: 3, nullable: false),
                    YouviDeviceId = table.Column<string>(maxLength: 100, nullable: false),
                    YouviTag = table.Column<string>(maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_comgroup", x => x.Id);
                    // Because of the cascade rule, deleting a youvi_knxadaptersettings row also
                    // deletes every youvi_comgroup row whose KnxAdapterSettingsId points at it.
                    table.ForeignKey(
                        name: "FK_younvi_comgroup_adaptersettings_comgroup",
                        column: x => x.KnxAdapterSettingsId,
                        principalTable: "youvi_knxadaptersettings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
