/*
 * Up and Down record no operations, so this migration leaves the schema unchanged whether it is
 * applied or reverted.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedRoutineHistoryItemTableV8 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
