/*
 * Adds a nullable Informative text column of up to 150 characters to shl_device. Down drops it
 * again, so reverting deletes whatever was stored there.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230816111942_add-Informative-to-shl_device")]
    public partial class addInformativeToshl_device : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
            // The column is nullable, so existing shl_device rows need no default and simply hold
            // NULL after it is added.
            b.AddColumn<string>(
                name: "Informative",
                table: "shl_device",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");


        }

        protected override void Down(MigrationBuilder b)
        {
            b.DropColumn(
              name: "Informative",
              table: "shl_device");
        }
    }
}
