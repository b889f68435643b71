/*
 * Seeds the GroupMemberMappingRoot row with id 1 and removes exactly that row on rollback. The
 * table must already exist when Up runs.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211104155005_AddGmmDefault")]
    public class AddGmmDefault : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.InsertData(table: "GroupMemberMappingRoot", columns: new[] { "GroupMemberMappingId" }, values: new object[] { 1 });

        /// <summary>
        /// Rows with other ids are left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DeleteData(table: "GroupMemberMappingRoot", keyColumn: "GroupMemberMappingId", keyValue: 1);
    }
}
