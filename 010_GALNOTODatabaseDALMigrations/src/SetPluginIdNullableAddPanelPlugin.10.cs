/*
 * Registers a migration for YouviEntities whose Up method runs no operations, so applying it only
 * records its identifier as applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230106143648_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
