/*
 * Up and Down are both empty, so applying or reverting this migration alters no table, column, key
 * or index.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedRoutineHistoryItemTableV4 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
