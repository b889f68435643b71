/*
 * An Entity Framework Core migration for the MySQL provider: applying it drops the
 * SecureLogicUsers table, and rolling it back recreates that table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Metadata;


namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20231017075621_RemoveSecureLogicUsersTable")]
    public partial class RemoveSecureLogicUsersTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes all its rows, and rolling back brings back only the empty
            // table.
            migrationBuilder.DropTable("SecureLogicUsers");

        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rebuilds the table using the shared LogicUsersColumnsDef and LogicUsersConstraints
            // definitions.
            migrationBuilder.CreateTable(
                name: "SecureLogicUsers",
                columns: LogicUsersColumnsDef,
                constraints: LogicUsersConstraints);
        }

    }
}
