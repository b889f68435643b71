/*
 * Up and Down are both empty, so applying or reverting this migration leaves every table, column,
 * key and index unchanged.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedCounterPrimaryKeyToItemTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
