/*
 * Neither direction adds operations to the MigrationBuilder, so applying this migration or rolling
 * it back leaves every table, key, index and column exactly as before.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedRoutineHistoryItemTableV7 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
