/*
 * Alters the device family table through one raw SQL statement run by an Entity Framework Core
 * migration, redefining six existing columns and adding one new column. The statement is built
 * entirely from shared constants, so its exact text depends on their values. Up issues the
 * statement and Down issues nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to YouviEntities, and the Migration id sets
    /// where Entity Framework places it in the ordered migration history.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20201007082148_UpdateDeviceFamilyType")]
    public class UpdateDeviceFamilyType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The pieces are joined with no separators added, so each constant must carry its own
            // spacing. NAME is the only column declared NOT NULL, and the others allow NULL. Every
            // clause ends with COMMA except the final ADD of UID, which ends with SemiColon, so
            // appending a clause means moving that terminator.
            migrationBuilder.Sql($"{YouviPassword.Ut}{AdoDB.Commands.AlterTableCommand}{AdoDB.Table.TableName.TBL_DEVICE_FAMILY}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.NAME}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnMediumLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NOT}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.DESCRIPTION}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnLongLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.TYPE}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnMediumLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.MODEL}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnMediumLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.MODE}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnShortLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.MODIFY}`{AdoDB.Table.Column.AUTOINCLUDE}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.Int}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnTinyLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.COMMA}{AdoDB.Command.ADD}`{AdoDB.Table.Column.UID}`{AdoDB.Command.SingleBacktickStringLiteral}{AdoDB.Database.Scheme.VarChar}{AdoDB.Command.OpeningBracket}{AdoDB.Database.Scheme.ColumnSmallLen}{AdoDB.Command.ClosingBracket}{AdoDB.Command.NULL}{AdoDB.Command.SemiColon}");
        }

        /// <summary>
        /// Rolling back runs no SQL, so the redefined columns and the added UID column stay as they
        /// are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
