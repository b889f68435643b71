/*
 * Reshapes the setup_temperatur_sensor table so that temp_sensor_id becomes both its primary key
 * and its foreign key into shutter, and removes its separate shutter_id column. Up works in three
 * phases: it removes the constraints, then changes the columns, then adds the new key and foreign
 * key. Down puts shutter_id back as the key and reattaches the same foreign key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before the primary key and index because a MySQL foreign
            // key needs an index on its column, and dropping what backs it could otherwise fail.
            migrationBuilder.DropForeignKey(
                name: "setup_temperatur_sensor_ibfk_2",
                table: "setup_temperatur_sensor");

            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "setup_temperatur_sensor");

            migrationBuilder.DropIndex(
                name: "IX_setup_temperatur_sensor_shutter_id",
                table: "setup_temperatur_sensor");

            // shutter_id can only be dropped after its index and the primary key that used it are
            // gone.
            migrationBuilder.DropColumn(
                name: "shutter_id",
                table: "setup_temperatur_sensor");

            // Only oldDefaultValue is given here, so the column loses its default of 1.0.
            // Afterwards, every insert must supply min_temperatur itself.
            migrationBuilder.AlterColumn<double>(
                name: "min_temperatur",
                table: "setup_temperatur_sensor",
                type: "double",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldDefaultValue: 1.0);

            // As above, this drops the old 0.0 default from max_temperatur.
            migrationBuilder.AlterColumn<double>(
                name: "max_temperatur",
                table: "setup_temperatur_sensor",
                type: "double",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldDefaultValue: 0.0);

            // Each temp_sensor_id must be unique in the table before this key can be added.
            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "setup_temperatur_sensor",
                column: "temp_sensor_id");

            // Added last so that the new primary key can serve as the index on temp_sensor_id.
            // Restrict blocks deleting a shutter that a sensor row still references.
            migrationBuilder.AddForeignKey(
                name: "setup_temperatur_sensor_ibfk_2",
                table: "setup_temperatur_sensor",
                column: "temp_sensor_id",
                principalTable: "shutter",
                principalColumn: "shutter_id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "setup_temperatur_sensor_ibfk_2",
                table: "setup_temperatur_sensor");

            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "setup_temperatur_sensor");

            // defaultValue 0 gives the column a value for rows that already exist.
            migrationBuilder.AddColumn<int>(
                name: "shutter_id",
                table: "setup_temperatur_sensor",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "setup_temperatur_sensor",
                column: "shutter_id");

            migrationBuilder.CreateIndex(
                name: "IX_setup_temperatur_sensor_shutter_id",
                table: "setup_temperatur_sensor",
                column: "temp_sensor_id");

            // The foreign key is added again only after the key and index it relies on have been
            // restored.
            migrationBuilder.AddForeignKey(
                name: "setup_temperatur_sensor_ibfk_2",
                table: "setup_temperatur_sensor",
                column: "temp_sensor_id",
                principalTable: "shutter",
                principalColumn: "shutter_id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
