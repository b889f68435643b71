/*
 * Replaces the contents of the group expression evaluation type table and its translations. It
 * leaves exactly two types: 0 (ReturnText) and 1 (ReturnIDs). Each type gets one translation row
 * for language 1 and one for language 2. Any rows present before are deleted, so running this
 * again produces the same set.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230329114121_AddGroupExpressionEvaluationType")]
    public partial class AddGroupExpressionEvaluationType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Translations are emptied before their parent table, so no translation row is left
            // pointing at a removed type.
            migrationBuilder.Sql("DELETE FROM groupexpressionevaluationtypetranslations");
            migrationBuilder.Sql("DELETE FROM groupexpressionevaluationtype");


            // IDs 0 and 1 are written explicitly. The translation rows below refer to exactly
            // these values.
            migrationBuilder.InsertData(
                table: "groupexpressionevaluationtype",
                columns: new[] { "ID", "Description", "EvaluationTypeKey" },
                values: new object[] { 0, "Rueckgabewert Text", "ReturnText" });

            migrationBuilder.InsertData(
                table: "groupexpressionevaluationtype",
                columns: new[] { "ID", "Description", "EvaluationTypeKey" },
                values: new object[] { 1, "Rueckgabewert IDs", "ReturnIDs" });

            // This inserts four rows, one per language for each type. Both languages carry the
            // same text in every column.
            migrationBuilder.Sql("INSERT INTO `groupexpressionevaluationtypetranslations`(LanguageID, GroupExpressionEvaluationTypeID, Name, Hint, DescriptionShort, Description, HelpText ) VALUES " +
                "( 1, 0, 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text')," +
                    "( 2, 0, 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text', 'Rueckgabewert Text' )," +
                    "( 1, 1, 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs')," +
                    "( 2, 1, 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs', 'Rueckgabewert IDs');");
        }
    }
}
