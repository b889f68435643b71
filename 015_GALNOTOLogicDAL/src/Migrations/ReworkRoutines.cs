/*
 * Moves Routine off its Sequence reference onto RoutineDefinition with one raw SQL batch.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class ReworkRoutines : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Sequence key goes before its column; the new constraint needs an existing
            // RoutineDefinitionID column and fails if any value lacks a matching RoutineDefinition
            // row.
            var scriptSql =
                "ALTER TABLE Routine DROP FOREIGN KEY FK_Routine_Sequence_SequenceID;" +
                "ALTER TABLE Routine DROP COLUMN SequenceID;" +
                "ALTER TABLE Routine ADD CONSTRAINT `FK_Routine_RoutineDefinition_RoutineDefinitionID` FOREIGN KEY (`RoutineDefinitionID`) REFERENCES RoutineDefinition (RoutineDefinitionID) ON DELETE RESTRICT;";

            migrationBuilder.Sql(scriptSql);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
