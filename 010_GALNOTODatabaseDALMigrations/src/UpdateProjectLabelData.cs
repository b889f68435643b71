/*
 * Up and Down are both empty, so applying or reverting changes no table or row. EF Core still
 * records the migration id in its history table.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateProjectLabelData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
