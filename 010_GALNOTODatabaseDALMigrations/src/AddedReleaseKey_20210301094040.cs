/*
 * A separate, non-partial migration whose id starts with a later timestamp than AddedReleaseKey's,
 * so EF runs it after that one.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210630082801_AddedReleaseKey-20210301094040")]
    public class AddedReleaseKey_20210301094040 : Migration
    {
        /// <summary>
        /// Adds no schema operations.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
