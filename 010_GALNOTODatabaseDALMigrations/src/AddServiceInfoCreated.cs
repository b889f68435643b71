/*
 * Adds a non-null Created timestamp to ServiceInfo with microsecond precision (datetime(6)).
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220531093456_AddServiceInfoCreated")]
    public partial class AddServiceInfoCreated : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows are filled with DateTime.MinValue, whose kind is Unspecified. Readers
            // can treat that value as the marker for a creation time that was never recorded.
            migrationBuilder.AddColumn<System.DateTime>(
                name: "Created",
                table: "ServiceInfo",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));

        }
    }
}
