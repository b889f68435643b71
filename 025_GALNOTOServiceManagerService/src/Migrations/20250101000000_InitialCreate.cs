/*
 * Builds the service manager's MySQL schema. Up creates external_module, with an auto-increment id
 * plus DLL name, process name and folder per module, and smanager_user, with username, password
 * and a binary salt. Down drops the same two tables in reverse order. The DbContext and Migration
 * attributes tie this class to SManagerEntities and give it the id that EF Core records once Up
 * has run.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Migrations
{
    /// <summary>
    /// Creates the service manager's two tables as SManagerEntities maps them.
    /// </summary>
    [DbContext(typeof(SManagerEntities))]
    [Migration("20250101000000_InitialCreate")]
    public class InitialCreate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "external_module",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ApplicationDllName = table.Column<string>(maxLength: 100, nullable: false),
                    ProcessName = table.Column<string>(maxLength: 100, nullable: false),
                    FolderName = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_external_module", x => x.Id));

            // This unique index means two modules cannot share a ProcessName; inserting a
            // duplicate fails at the database.
            migrationBuilder.CreateIndex(name: "IX_external_module_ProcessName", table: "external_module", column: "ProcessName", unique: true);

            migrationBuilder.CreateTable(
                name: "smanager_user",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(maxLength: 50, nullable: false),
                    Password = table.Column<string>(maxLength: 200, nullable: false),
                    Salt = table.Column<byte[]>(maxLength: 27, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_smanager_user", x => x.Id);
                    // Usernames are kept unique by a named constraint, so a second row with the
                    // same Username is rejected.
                    table.UniqueConstraint("u_username", x => x.Username);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The user table is dropped first, reversing the creation order; neither table
            // references the other here.
            migrationBuilder.DropTable(name: "smanager_user");
            migrationBuilder.DropTable(name: "external_module");
        }
    }
}
