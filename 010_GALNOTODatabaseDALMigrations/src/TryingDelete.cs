/*
 * Drops the DiscardedDevice column from the DiscardedDevice table and from YOUML_MedicalAlert, in
 * both Up and Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class TryingDelete : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {


            // Dropping a column discards its stored values; nothing copies them elsewhere first.
            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "DiscardedDevice");
            
            // Removes the int column that AddDiscardedDeviceToMedicalAlert added with default 0.
            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "YOUML_MedicalAlert");
        }
        
     
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "DiscardedDevice");
            
            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "YOUML_MedicalAlert");
        }
    }
}
