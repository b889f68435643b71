/*
 * Entity Framework Core migration whose Up step makes a data-provider call and adds no operations
 * through the migration builder.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Design;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.Database.DAL.Interfaces;



namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200120100206_InitializeYouviUser")]
    public partial class InitializeYouviUser : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            IUsersDataProvider usersProvider = new UsersDataProvider();
            // The call runs when Up is invoked and is not recorded as a migration operation.
            usersProvider.InitializeYouviUser();
        }

        /// <summary>
        /// Empty, so reverting this migration leaves in place whatever the Up call created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
