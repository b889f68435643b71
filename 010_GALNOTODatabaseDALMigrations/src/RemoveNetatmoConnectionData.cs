/*
 * An Entity Framework Core migration whose upgrade deletes two rows by fixed ID with raw SQL; its
 * downgrade does nothing, so reverting it does not restore them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220923091019_RemoveNetatmoConnectionData")]
    public partial class RemoveNetatmoConnectionData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With suppressTransaction set, both deletes run outside the migration's transaction,
            // so they are not rolled back together if one fails.
            migrationBuilder.Sql(@"delete c FROM Configuration c where c.ConfigurationID=3;
                                    delete n FROM Netatmo n where n.NetatmoID=1;", suppressTransaction: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
