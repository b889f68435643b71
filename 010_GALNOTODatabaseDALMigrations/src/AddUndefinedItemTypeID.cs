/*
 * Inserts the ItemType row with ID 3 named Undefined and the icon Undefined.png, using raw SQL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124104204_AddUndefinedItemTypeID")]
    public partial class AddUndefinedItemTypeID : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // There is no column list, so the four values are assigned by the table's column order
            // and must match it exactly.
            migrationBuilder.Sql("INSERT INTO ItemType VALUES(3, 'Undefined', 'Undefined', 'Undefined.png');");
        }
    }
}
