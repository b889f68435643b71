/*
 * Entity Framework Core migration for MySQL that creates two tables and removes sip_user_name from
 * sip_accounts; Down drops both tables and re-adds that column.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment identity column, and sip_user_name is required and holds at
            // most 177 characters.
            migrationBuilder.CreateTable(
                name: "gallery_sip_accounts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    sip_user_name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_gallery_sip_accounts", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "sip_accounts_has_services",
                columns: table => new
                {
                    sip_accounts_id = table.Column<int>(type: "int(11)", nullable: false),
                    service_id = table.Column<int>(type: "int(11)", nullable: false),
                    sip_user_name = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // The composite key allows each sip account and service pair only once; no
                    // foreign keys are declared, so these ids are not checked against other
                    // tables.
                    table.PrimaryKey("PK_sip_accounts_has_services", x => new { x.sip_accounts_id, x.service_id });
                });

            // Dropping the column deletes its stored values; Down brings back only the column.
            migrationBuilder.DropColumn(
                name: "sip_user_name",
                table: "sip_accounts");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "sip_accounts_has_services");

            migrationBuilder.DropTable(
                name: "gallery_sip_accounts");

            // The column is re-added as nullable, so existing rows get NULL instead of their
            // earlier values.
            migrationBuilder.AddColumn<string>(
                name: "sip_user_name",
                table: "sip_accounts",
                type: "varchar(118)",
                maxLength: 118,
                nullable: true);
        }
    }
}
