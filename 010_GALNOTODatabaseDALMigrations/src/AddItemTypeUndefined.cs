/*
 * Inserts one itemtype row with ID 3 named Undefined, whose icon file is Undefined.png.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240625130138_AddItemTypeUndefined")]
    public partial class AddItemTypeUndefined : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns are named explicitly, so the insert does not depend on the table's physical
            // column order.
            migrationBuilder.InsertData(
                table: "itemtype",
                columns: new[] { "ID", "ItemTypeDescription", "ItemTypeName", "ResourceFileName" },
                values: new object[] { 3, "Undefined", "Undefined", "Undefined.png" });
        }
    }
}
