/*
 * Replaces mviconrendition aspect ratios of 1.6 with 16/9 on Up, and Down maps rows equal to 16/9
 * back to 1.6.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class CorrectAspectRatio : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // In MySQL, 16/9 is decimal division, not integer division, so the stored value is
            // about 1.78 rather than 1.
            migrationBuilder.Sql("update mviconrendition set AspectRatio=16/9 where AspectRatio=1.6;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("update mviconrendition set AspectRatio=1.6 where AspectRatio=16/9;");
        }
    }
}
