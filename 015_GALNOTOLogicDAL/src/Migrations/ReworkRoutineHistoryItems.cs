/*
 * Replaces the CommunicationElement link on RoutineHistoryItem with a nullable RoutineDefinitionID
 * foreign key, through one raw SQL batch run by Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class ReworkRoutineHistoryItems : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old foreign key is dropped before its index and column, since MySQL refuses to
            // drop an index a foreign key still uses; the new column is nullable, so existing rows
            // get NULL and satisfy the new constraint.
            var scriptSql =
                "ALTER TABLE RoutineHistoryItem DROP FOREIGN KEY FK_RoutineHistoryItem_CommunicationElement_CommunicationElement" +
                "; ALTER TABLE RoutineHistoryItem DROP INDEX IX_RoutineHistoryItem_CommunicationElementID" +
                "; ALTER TABLE RoutineHistoryItem DROP COLUMN CommunicationElementID" +
                "; ALTER TABLE RoutineHistoryItem ADD RoutineDefinitionID int" +
                "; CREATE INDEX IX_RoutineHistoryItem_RoutineDefinitionID ON RoutineHistoryItem (RoutineDefinitionID)" +
                "; ALTER TABLE RoutineHistoryItem ADD CONSTRAINT FK_RoutineHistoryItem_RoutineDefinition_RoutineDefinitionID FOREIGN KEY (RoutineDefinitionID) REFERENCES RoutineDefinition (RoutineDefinitionID) ON DELETE RESTRICT;";

            migrationBuilder.Sql(scriptSql);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
