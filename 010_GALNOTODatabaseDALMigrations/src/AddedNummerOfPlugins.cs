/*
 * Adds a not-null smallint column, NumberOfPlugins, to youvi. Down removes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedNummerOfPlugins : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing youvi row receives the default 0.
            migrationBuilder.AddColumn<short>(
                name: "NumberOfPlugins",
                table: "youvi",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses the stored counts.
            migrationBuilder.DropColumn(
                name: "NumberOfPlugins",
                table: "youvi");
        }
    }
}
