/*
 * Entity Framework Core migration that deletes blueprint and connection rows whose NB_FullName
 * equals one fixed type name, using raw SQL; Down is empty, so reverting it does not bring the
 * removed rows back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20221031102328_RemoveNetatmoConnectionData2")]
public partial class RemoveNetatmoConnectionData2 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Backtick-quoted identifiers are MySQL/MariaDB syntax, and the filter is exact string
        // equality, so rows with any other name are kept.
        migrationBuilder.Sql("DELETE FROM `YOUVI_Blueprints` WHERE `NB_FullName`= 'TaldaLor.Connection.Netatmo.ConnectionDataAbstraction';");

        // Applies the same filter to the connections table; with no matching rows, the statement
        // deletes nothing.
        migrationBuilder.Sql("DELETE FROM `YOUVI_Connections` WHERE `NB_FullName`= 'TaldaLor.Connection.Netatmo.ConnectionDataAbstraction';");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
