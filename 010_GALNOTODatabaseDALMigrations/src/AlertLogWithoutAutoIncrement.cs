/*
 * Switches AlertLog.AlertLogId between a plain INT(6) column and an identity column. Up removes
 * auto-increment, so inserts must then supply the id, and Down restores it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220114132115_AlertLogWithoutAutoIncrement")]
    public partial class AlertLogWithoutAutoIncrement : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Putting the identity annotation on the new column makes MySQL generate ids again.
            migrationBuilder.AlterColumn<int>(name: "AlertLogId", table: "AlertLog", type: "INT(6)", nullable: false, oldClrType: typeof(int), oldType: "INT(6)").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the old column carries the identity annotation, so the altered column ends up
            // without auto-increment; its type and nullability stay the same.
            migrationBuilder.AlterColumn<int>(name: "AlertLogId", table: "AlertLog", type: "INT(6)", nullable: false, oldClrType: typeof(int), oldType: "INT(6)").OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }
    }
}
