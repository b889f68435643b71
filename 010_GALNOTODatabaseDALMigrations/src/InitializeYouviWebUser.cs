/*
 * Applies an Entity Framework Core migration for YouviEntities whose upgrade calls the users data
 * provider to initialize a web user, adding nothing to the migration builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.MySqlDataProvider;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240320112349_InitializeYouviWebUser")]
    public partial class InitializeYouviWebUser : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            IUsersDataProvider db = new UsersDataProvider();
            db.InitializeYouviWebUser();
        }

        /// <summary>
        /// Down is empty, so reverting this migration leaves the initialized user in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
