/*
 * Registers an EF Core migration for YouviLogicDbContext whose upgrade and rollback make no schema
 * changes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200317082602_SaveCryptoUser")]
    public class SaveCryptoUser : Migration
    {
        /// <summary>
        /// Applying it only adds a migrations-history row.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {


        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
