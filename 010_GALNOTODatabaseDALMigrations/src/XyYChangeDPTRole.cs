/*
 * Adds the Datapool and Operator entries to the common_roles table through raw SQL when the
 * migration is applied, taking each row's id from the CommonRoles enum so that stored ids and code
 * values stay in step.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{

    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221226071536_XyYChangeDPTRole")]
    public partial class XyYChangeDPTRole : Migration
    {

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each enum value is cast to int and interpolated into the SQL as a numeric literal.
            // The VALUES lists give no column names, so each row's values must follow the table's
            // column order.
            _ = migrationBuilder.Sql($@"
INSERT INTO `common_roles` VALUES ({(int)CommonRoles.Datapool},'Datapool','Ein Benutzer mit der Rolle Datapool kann Änderungen am Kontext vornehmen.');
INSERT INTO `common_roles` VALUES ({(int)CommonRoles.Operator},'Operator','Ein Benutzer mit der Rolle Operator kann keine Änderung am Kontext vornehmen, aber andere Einstellungen wie zum Beispiel Mitteilungen schließen.');
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) { }

    }

}
