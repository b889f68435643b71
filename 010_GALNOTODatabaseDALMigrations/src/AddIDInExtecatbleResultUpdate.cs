/*
 * Turns the ID column of GalnotoDashboards into a MySQL identity (auto-increment) column on
 * upgrade, and takes that value generation away again on downgrade. The type stays int and
 * non-null both ways.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIDInExtecatbleResultUpdate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // oldClrType and oldType describe the column before the change. Only the
            // ValueGenerationStrategy annotation differs, so new rows get a generated ID from here
            // on.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "GalnotoDashboards",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Without the annotation the column is a plain int again, and inserts no longer get a
            // generated ID.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "GalnotoDashboards",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}
