/*
 * Creates the Routine and RoutineHistoryItem tables in a MySQL-style database through one raw SQL
 * batch, then indexes them and links them by foreign keys to RoutineDefinition, Identities and
 * each other. Up must run after the RoutineDefinition and Identities tables exist, because the
 * batch references them without creating them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedPersonAndRoutines : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Statements run in order: both tables exist before any ALTER adds a foreign key, and
            // the RoutineHistoryItem-to-Routine key comes last because it needs Routine. Every key
            // uses ON DELETE RESTRICT, so deleting a Routine that still has history items, or an
            // identity or routine definition still referenced, fails instead of cascading.
            // RoutineDefinitionID is nullable in both tables, so rows may exist without a
            // definition.
            var scriptSql =
                "CREATE TABLE Routine (" +
                "RoutineID int NOT NULL AUTO_INCREMENT," +
                "IdentityID int NOT NULL," +
                "RoutineDefinitionID int NULL," +
                "PRIMARY KEY (RoutineID));" +

                "CREATE TABLE RoutineHistoryItem (" +
                "RoutineHistoryItemID int NOT NULL AUTO_INCREMENT," +
                "Duration time NOT NULL," +
                "RoutineID int NOT NULL," +
                "ActivityStateID tinyint unsigned NOT NULL," +
                "Timestamp datetime(6) NOT NULL," +
                "PRIMARY KEY (RoutineHistoryItemID));" +
                "CREATE UNIQUE INDEX RoutineHistoryItem_RoutineHistoryItemID ON RoutineHistoryItem (RoutineHistoryItemID);" +
                "CREATE INDEX IX_RoutineHistoryItem_ActivityStateID ON RoutineHistoryItem (ActivityStateID);" +
                "CREATE INDEX IX_RoutineHistoryItem_RoutineID ON RoutineHistoryItem (RoutineID);" +
                "ALTER TABLE RoutineHistoryItem ADD RoutineDefinitionID int;" +
                "CREATE INDEX IX_RoutineHistoryItem_RoutineDefinitionID ON RoutineHistoryItem (RoutineDefinitionID);" +
                
                "CREATE UNIQUE INDEX Routine_RoutineID ON Routine (RoutineID);" +
                "CREATE INDEX Routine_IdentityID ON Routine (IdentityID); " +
                "CREATE INDEX Routine_RoutineDefinitionID ON Routine (RoutineDefinitionID); " +

                "ALTER TABLE `RoutineHistoryItem` ADD CONSTRAINT `FK_RoutineHistoryItem_RoutineDefinition_RoutineDefinitionID` FOREIGN KEY (`RoutineDefinitionID`) REFERENCES `RoutineDefinition` (`RoutineDefinitionID`) ON DELETE RESTRICT; " +
                "ALTER TABLE Routine ADD CONSTRAINT FK_Routine_Identity_IdentityID FOREIGN KEY (IdentityID) REFERENCES Identities (IdentityID) ON DELETE RESTRICT; " +

                "ALTER TABLE Routine ADD CONSTRAINT FK_Routine_RoutineDefinition_RoutineDefinitionID FOREIGN KEY (RoutineDefinitionID) REFERENCES `RoutineDefinition` (`RoutineDefinitionID`) ON DELETE RESTRICT; " +

                "ALTER TABLE RoutineHistoryItem ADD CONSTRAINT FK_RoutineHistoryItem_Routine_RoutineID FOREIGN KEY (RoutineID) REFERENCES Routine (RoutineID) ON DELETE RESTRICT;";

            // The concatenated string goes to EF Core as a single raw SQL operation, so none of it
            // is derived from or checked against the model snapshot.
            migrationBuilder.Sql(scriptSql);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
