/*
 * Creates the MySQL table PeriodicDateTimeTelegrams when this migration is applied. Each row is
 * tied to an existing ExternalModuleTypes row through a foreign key, and ApplicationId values must
 * be unique.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Entity Framework Core runs Up when the database is moved forward to this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegrams",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ApplicationId = table.Column<int>(nullable: true),
                    TelegramId = table.Column<string>(nullable: false),
                    UniqueAddress = table.Column<string>(nullable: false),
                    InterfaceId = table.Column<string>(nullable: true),
                    ExternalModuleTypeId = table.Column<int>(nullable: false),
                    Value = table.Column<short>(nullable: false),
                    DateTime = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    // MySQL assigns each new row's Id from the identity column, so inserts leave
                    // it out.
                    table.PrimaryKey("PK_PeriodicDateTimeTelegrams", x => x.Id);
                    // A given ApplicationId value can appear only once across the table's rows.
                    table.UniqueConstraint("PeriodicDateTimeTelegrams", x => x.ApplicationId);
                    // The ExternalModuleTypes table must already exist when this runs. Restrict
                    // blocks deleting a module type while any telegram row still points to it.
                    table.ForeignKey(
                        name: "FK_PeriodeDateTimeTelegramExternalModuleTypeId_ExternalModuleTypeId",
                        column: x => x.ExternalModuleTypeId,
                        principalTable: "ExternalModuleTypes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
