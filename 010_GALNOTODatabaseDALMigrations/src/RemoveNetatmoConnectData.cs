/*
 * An Entity Framework Core migration in which upgrading runs one raw SQL update on the connect
 * table and downgrading does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220826092357_RemoveNetatmoConnectData")]
    public partial class RemoveNetatmoConnectData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A row changes only if it has both attribute_name TOKEN and connect_id 2.
            migrationBuilder.Sql("UPDATE connect SET attribute_value = '' WHERE attribute_name = 'TOKEN' and connect_id = 2");
        }

        /// <summary>
        /// Nothing is restored here, so values that Up overwrote stay as they are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
