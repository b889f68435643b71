/*
 * Migration that, going up, turns off MySQL auto-increment on the key columns of
 * PeakEngineerToolGenericToken and PeakEngineerAccessLevelTypeCode, seeds sixteen access-level
 * rows with fixed ids, adds a primary key on PeakEngineerGenericToken and builds five
 * single-column indexes. Going down, it first drops a long list of foreign keys across many
 * tables. It then removes that primary key and the five indexes, deletes the seeded rows by id and
 * finally restores auto-increment on both key columns. EF Core finds the class through its
 * DbContext and Migration attributes and runs Up or Down by direction; the two methods share no
 * state.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230918110748_AddedKnxText")]
    public partial class AddedKnxText : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Type stays int and nullability stays false. The only change is the OldAnnotation
            // with no matching Annotation, which tells the MySQL provider the column had
            // IdentityColumn generation and now has none, so the column is re-emitted without
            // AUTO_INCREMENT. From here on, each insert into PeakEngineerToolGenericToken has to
            // supply its own key value.
            migrationBuilder.AlterColumn<int>(
                name: "PeakEngineerToolGenericTokenId",
                table: "PeakEngineerToolGenericToken",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Same change for PeakEngineerAccessLevelTypeCode. It runs before the InsertData
            // below, so the seed rows go into a column that no longer generates values and keep
            // exactly the ids written there. Down reverses this step by adding the IdentityColumn
            // annotation back.
            migrationBuilder.AlterColumn<int>(
                name: "PeakEngineerAccessLevelTypeCodeId",
                table: "PeakEngineerAccessLevelTypeCode",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Seeds one row per access level, with values matched by position to the column names
            // array. The values follow a fixed pattern: Value is the id minus one, CodeBytes is
            // Value as a long, and Code is Value written as 0x plus three hex digits. For example,
            // id 11 gives Value 10, CodeBytes 10 and Code "0x00A", and id 16 gives Value 15,
            // CodeBytes 15 and Code "0x00F". Row 1 (Value 0, Name Indeterminate) has its own
            // comment text, while rows 2 to 16 are named Level1 to Level15. Down deletes exactly
            // ids 1 to 16, so the two lists must change together.
            migrationBuilder.InsertData(
                table: "PeakEngineerAccessLevelTypeCode",
                columns: new[] { "PeakEngineerAccessLevelTypeCodeId", "Code", "CodeBytes", "Comment", "KnxText", "Name", "Value" },
                values: new object[,]
                {
                    { 1, "0x000", 0L, "Keine Authentifizierung erforderlich.", "Keine Autorisierung", "Indeterminate", 0 },
                    { 2, "0x001", 1L, "Der Benutzer hat den Zugriffsschlüssel Level 1.", "Master Schlüssel", "Level1", 1 },
                    { 3, "0x002", 2L, "Der Benutzer hat den Zugriffsschlüssel Level 2.", "Erweiterter Master Schlüssel", "Level2", 2 },
                    { 4, "0x003", 3L, "Der Benutzer hat den Zugriffsschlüssel Level 3.", "Installateuer Schlüssel", "Level3", 3 },
                    { 5, "0x004", 4L, "Der Benutzer hat den Zugriffsschlüssel Level 4.", "Projektierungs Schlüssel", "Level4", 4 },
                    { 6, "0x005", 5L, "Der Benutzer hat den Zugriffsschlüssel Level 5.", "Direktzugriffsschlüssel", "Level5", 5 },
                    { 7, "0x006", 6L, "Der Benutzer hat den Zugriffsschlüssel Level 6.", "Engineering-Schlüssel", "Level6", 6 },
                    { 8, "0x007", 7L, "Der Benutzer hat den Zugriffsschlüssel Level 7.", "Augenblickliche Benutzung des Schlüssels", "Level7", 7 },
                    { 9, "0x008", 8L, "Der Benutzer hat den Zugriffsschlüssel Level 8.", "Feueralarm- und Evakuierungsschlüssel", "Level8", 8 },
                    { 10, "0x009", 9L, "Der Benutzer hat den Zugriffsschlüssel Level 9.", "Sicherheitsalarm-Schlüssel", "Level9", 9 },
                    { 11, "0x00A", 10L, "Der Benutzer hat den Zugriffsschlüssel Level 10.", "Administrator-Schlüssel", "Level10", 10 },
                    { 12, "0x00B", 11L, "Der Benutzer hat den Zugriffsschlüssel Level 11.", "Tür- und Sicherheitsschlüssel", "Level11", 11 },
                    { 13, "0x00C", 12L, "Der Benutzer hat den Zugriffsschlüssel Level 12.", "Eingangsschlüssel", "Level12", 12 },
                    { 14, "0x00D", 13L, "Der Benutzer hat den Zugriffsschlüssel Level 13.", "Aufzugsschlüssel", "Level13", 13 },
                    { 15, "0x00E", 14L, "Der Benutzer hat den Zugriffsschlüssel Level 14.", "Fahrschlüssel der oberen Ebene", "Level14", 14 },
                    { 16, "0x00F", 15L, "Der Benutzer hat den Zugriffsschlüssel Level 15.", "Fahrschlüssel der unteren Ebene", "Level15", 15 }
                });

            // Creates a primary key named PK_PeakEngineerGenericToken over the single column
            // PeakEngineerGenericTokenId. The statement fails if existing rows repeat a value in
            // that column.
            migrationBuilder.AddPrimaryKey(
                name: "PK_PeakEngineerGenericToken",
                table: "PeakEngineerGenericToken",
                column: "PeakEngineerGenericTokenId");

            // Without a unique: argument, CreateIndex builds an ordinary non-unique index, so
            // repeated Payload values stay allowed and the index only speeds lookups and sorts on
            // that column. The same holds for the four indexes that follow.
            migrationBuilder.CreateIndex(
                name: "IX_PEAKPayload_Payload",
                table: "PEAKPayload",
                column: "Payload");

            // Index on PeakPayloadComment.Comment, so queries that filter or match on the comment
            // text can use the index instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_PeakPayloadComment_Comment",
                table: "PeakPayloadComment",
                column: "Comment");

            // Indexes Value on PeakEngineerGenericToken, the table that gained its primary key
            // just above. The key serves lookups by id, and this index serves lookups by Value.
            migrationBuilder.CreateIndex(
                name: "IX_PeakEngineerGenericToken_Value",
                table: "PeakEngineerGenericToken",
                column: "Value");

            // Index on the CodeBytes column seeded above, so a row can be found from its numeric
            // code. For example, CodeBytes 5 leads to the row with id 6 and Name Level5.
            migrationBuilder.CreateIndex(
                name: "IX_PeakEngineerAccessLevelTypeCode_CodeBytes",
                table: "PeakEngineerAccessLevelTypeCode",
                column: "CodeBytes");

            // Second index on the seeded table, this time on the KnxText label column. A lookup by
            // the label "Aufzugsschlüssel" returns row 14.
            migrationBuilder.CreateIndex(
                name: "IX_PeakEngineerAccessLevelTypeCode_KnxText",
                table: "PeakEngineerAccessLevelTypeCode",
                column: "KnxText");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts by removing foreign key constraints, table by table, before it touches
            // any key or index. MySQL will not drop an index while a foreign key constraint still
            // depends on it, so clearing the constraints first keeps the DropPrimaryKey and
            // DropIndex calls further down from being blocked. Each call names the constraint and
            // the table that owns it. Operations run in the listed order, and a constraint name
            // that does not exist in the database stops the migration at that step.
            migrationBuilder.DropForeignKey(
                name: "FK_Area_Area",
                table: "Area");

            // Area has two constraints dropped: FK_Area_Area, whose name repeats the table, and
            // FK_Area_Project.
            migrationBuilder.DropForeignKey(
                name: "FK_Area_Project",
                table: "Area");

            migrationBuilder.DropForeignKey(
                name: "FK_DetailViewFormatFieldPosition_DetailViewFormat",
                table: "DetailViewFormatFieldPosition");

            migrationBuilder.DropForeignKey(
                name: "FK_DetailViewFormatFieldPosition_FieldMapping",
                table: "DetailViewFormatFieldPosition");

            migrationBuilder.DropForeignKey(
                name: "FK_DetailViewFormatFieldPosition_Project",
                table: "DetailViewFormatFieldPosition");

            // Floor, like Area and Room, drops one constraint named after Area and one named after
            // Project.
            migrationBuilder.DropForeignKey(
                name: "FK_Floor_Area",
                table: "Floor");

            migrationBuilder.DropForeignKey(
                name: "FK_Floor_Project",
                table: "Floor");

            migrationBuilder.DropForeignKey(
                name: "FK_FunctionPropertyValue_Area",
                table: "FunctionPropertyValue");

            migrationBuilder.DropForeignKey(
                name: "FK_FunctionPropertyValue_Function",
                table: "FunctionPropertyValue");

            migrationBuilder.DropForeignKey(
                name: "FK_FunctionPropertyValue_Project",
                table: "FunctionPropertyValue");

            // GroupAddress has one constraint dropped here. The GroupAddressLink block that
            // follows drops three.
            migrationBuilder.DropForeignKey(
                name: "FK_GroupAddress_Project",
                table: "GroupAddress");

            migrationBuilder.DropForeignKey(
                name: "FK_GroupAddressLink_GroupAddress",
                table: "GroupAddressLink");

            migrationBuilder.DropForeignKey(
                name: "FK_GroupAddressLink_GroupRange",
                table: "GroupAddressLink");

            migrationBuilder.DropForeignKey(
                name: "FK_GroupAddressLink_Project",
                table: "GroupAddressLink");

            migrationBuilder.DropForeignKey(
                name: "FK_GroupRange_Area",
                table: "GroupRange");

            migrationBuilder.DropForeignKey(
                name: "FK_GroupRange_Project",
                table: "GroupRange");

            // KnxConnection drops three constraints, named after ConnectionType, Layer and
            // ProtocolType; none of them is named after Project.
            migrationBuilder.DropForeignKey(
                name: "FK_KnxConnection_ConnectionType",
                table: "KnxConnection");

            migrationBuilder.DropForeignKey(
                name: "FK_KnxConnection_Layer",
                table: "KnxConnection");

            migrationBuilder.DropForeignKey(
                name: "FK_KnxConnection_ProtocolType",
                table: "KnxConnection");

            migrationBuilder.DropForeignKey(
                name: "FK_MessageTelegram_GroupAddress",
                table: "MessageTelegram");

            // A second, separately named constraint on MessageTelegram, told apart only by the
            // suffix 1. Each constraint name is its own object, so both need their own drop.
            migrationBuilder.DropForeignKey(
                name: "FK_MessageTelegram_GroupAddress1",
                table: "MessageTelegram");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakBinding_Application",
                table: "PeakBinding");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakBinding_BindingState",
                table: "PeakBinding");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakBinding_Project",
                table: "PeakBinding");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakDiscoveryRequest_Project",
                table: "PeakDiscoveryRequest");

            // PeakEngineerCommand drops seven constraints. PeakEngineerCommandLog, which follows,
            // drops the same set without EngineerPropertyValue, six in all.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_AppAccessLevelTypeCode",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_EngineerPropertyValue",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_GenericToken",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_PeakDevSecDee",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_Project",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_ProtocolType",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommand_SystemAccessLevelTypeCode",
                table: "PeakEngineerCommand");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_AppAccessLevelTypeCode",
                table: "PeakEngineerCommandLog");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_GenericToken",
                table: "PeakEngineerCommandLog");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_PeakDevSecDee",
                table: "PeakEngineerCommandLog");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_Project",
                table: "PeakEngineerCommandLog");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_ProtocolType",
                table: "PeakEngineerCommandLog");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerCommandLog_SystemAccessLevelTypeCode",
                table: "PeakEngineerCommandLog");

            // PeakEngineerTool has eight constraints, the largest set in this area, and they are
            // all removed before any key or column change below.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_DevSecDee",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_EngineerPropertyValue",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_PeakBinding",
                table: "PeakEngineerTool");

            // This constraint name points at PeakEngineerToolGenericToken, whose key column gets
            // auto-increment back in the last step of Down. The constraint is therefore gone
            // before that AlterColumn runs.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_PeakEngineerToolGenericToken",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_PeakPayloadComment",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_Project",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_ProtocolType",
                table: "PeakEngineerTool");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerTool_SystemAccessLevelTypeCode",
                table: "PeakEngineerTool");

            // PeakEngineerToolGenericTokenLink drops five constraints, among them one named after
            // PeakEngineerToolGenericToken.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerToolGenericTokenLink_ApplicationAccessLevelTypeCode",
                table: "PeakEngineerToolGenericTokenLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerToolGenericTokenLink_PeakEngineerTool",
                table: "PeakEngineerToolGenericTokenLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerToolGenericTokenLink_PeakEngineerToolGenericToken",
                table: "PeakEngineerToolGenericTokenLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerToolGenericTokenLink_Project",
                table: "PeakEngineerToolGenericTokenLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakEngineerToolGenericTokenLink_SystemAccessLevelTypeCode",
                table: "PeakEngineerToolGenericTokenLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPayloadMessageFrame_PayloadComment",
                table: "PeakPayloadMessageFrame");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPayloadMessageFrame_PEAKPayload",
                table: "PeakPayloadMessageFrame");

            // PEAKPayload loses nine constraints in this block. IX_PEAKPayload_Payload on the same
            // table is dropped only later, after all of them are gone. The table name is spelled
            // in capitals as PEAKPayload and must match the database's name, because MySQL servers
            // with case-sensitive table names treat other casings as different tables.
            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PayloadComment",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakDevSecDee",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakPayloadContent",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakPayloadHeader",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakPayloadMessageFrame",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakPayloadStatus",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_PeakPayloadTag",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_Project",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PEAKPayload_ProtocolType",
                table: "PEAKPayload");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPayloadTagLink_PeakPayloadTag",
                table: "PeakPayloadTagLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPayloadTagLink_Project",
                table: "PeakPayloadTagLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPayloadTagLink_TelegramTag",
                table: "PeakPayloadTagLink");

            // The PeakPlan tables follow: PeakPlanData and PeakPlanDataOwner drop one constraint
            // each, and the two link tables drop three each.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanData_Project",
                table: "PeakPlanData");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataOwner_Project",
                table: "PeakPlanDataOwner");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataOwnerLink_PeakDevSecDee",
                table: "PeakPlanDataOwnerLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataOwnerLink_PeakPlanDataOwner",
                table: "PeakPlanDataOwnerLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataOwnerLink_Project",
                table: "PeakPlanDataOwnerLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataTagLink_PeakPlanData",
                table: "PeakPlanDataTagLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataTagLink_PeakPlanTag",
                table: "PeakPlanDataTagLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanDataTagLink_Project",
                table: "PeakPlanDataTagLink");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakPlanTag_Project",
                table: "PeakPlanTag");

            // PeakSecurityContext drops three constraints. After it, PeakSecurityContextIV drops
            // three and PeakSecurityContextKey drops two.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContext_APIEndpoints",
                table: "PeakSecurityContext");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContext_PeakCryptAlgorithmType",
                table: "PeakSecurityContext");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContext_Project",
                table: "PeakSecurityContext");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContextIV_PeakSecurityContext",
                table: "PeakSecurityContextIV");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContextIV_PeakSecurityContextKey",
                table: "PeakSecurityContextIV");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContextIV_PeakSecurityContextType",
                table: "PeakSecurityContextIV");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContextKey_PeakSecurityContext",
                table: "PeakSecurityContextKey");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakSecurityContextKey_PeakSecurityContextType",
                table: "PeakSecurityContextKey");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceTool_Project",
                table: "PeakServiceTool");

            // PeakServiceToolCredential drops six constraints, with the same names as the
            // PeakEngineerCommandLog set except that EngineerPropertyValue takes the place of
            // AppAccessLevelTypeCode.
            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_EngineerPropertyValue",
                table: "PeakServiceToolCredential");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_GenericToken",
                table: "PeakServiceToolCredential");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_PeakDevSecDee",
                table: "PeakServiceToolCredential");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_Project",
                table: "PeakServiceToolCredential");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_ProtocolType",
                table: "PeakServiceToolCredential");

            migrationBuilder.DropForeignKey(
                name: "FK_PeakServiceToolCredential_SystemAccessLevelTypeCode",
                table: "PeakServiceToolCredential");

            // PLinkCargo drops its two constraints, named after PeakTunnelSlot and Project.
            migrationBuilder.DropForeignKey(
                name: "FK_PLinkCargo_PeakTunnelSlot",
                table: "PLinkCargo");

            migrationBuilder.DropForeignKey(
                name: "FK_PLinkCargo_Project",
                table: "PLinkCargo");

            // Room drops three constraints, named after Area, Floor and Project.
            migrationBuilder.DropForeignKey(
                name: "FK_Room_Area",
                table: "Room");

            migrationBuilder.DropForeignKey(
                name: "FK_Room_Floor",
                table: "Room");

            migrationBuilder.DropForeignKey(
                name: "FK_Room_Project",
                table: "Room");

            migrationBuilder.DropForeignKey(
                name: "FK_User_Project",
                table: "User");

            // YouviFunction is the last table in the constraint list. Once its two drops run, no
            // further foreign key drops follow.
            migrationBuilder.DropForeignKey(
                name: "FK_YouviFunction_Project",
                table: "YouviFunction");

            migrationBuilder.DropForeignKey(
                name: "FK_YouviFunction_YouviFunctionType",
                table: "YouviFunction");

            // With the constraints gone, the primary key added by Up is removed. The column
            // PeakEngineerGenericTokenId stays, and only the key on it is dropped.
            migrationBuilder.DropPrimaryKey(
                name: "PK_PeakEngineerGenericToken",
                table: "PeakEngineerGenericToken");

            // The five indexes are dropped in the same order Up created them. Each drop names its
            // table because MySQL index names are scoped to a table.
            migrationBuilder.DropIndex(
                name: "IX_PEAKPayload_Payload",
                table: "PEAKPayload");

            migrationBuilder.DropIndex(
                name: "IX_PeakPayloadComment_Comment",
                table: "PeakPayloadComment");

            migrationBuilder.DropIndex(
                name: "IX_PeakEngineerGenericToken_Value",
                table: "PeakEngineerGenericToken");

            migrationBuilder.DropIndex(
                name: "IX_PeakEngineerAccessLevelTypeCode_CodeBytes",
                table: "PeakEngineerAccessLevelTypeCode");

            migrationBuilder.DropIndex(
                name: "IX_PeakEngineerAccessLevelTypeCode_KnxText",
                table: "PeakEngineerAccessLevelTypeCode");

            // Deletes the sixteen seeded rows by their ids, 1 through 16, matching the InsertData
            // in Up; other rows in the table stay. This runs before auto-increment is restored
            // below, the reverse of Up, where the column change came before the insert.
            migrationBuilder.DeleteData(
                table: "PeakEngineerAccessLevelTypeCode",
                keyColumn: "PeakEngineerAccessLevelTypeCodeId",
                keyValues: new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });

            // Adding the IdentityColumn annotation back makes the MySQL provider re-emit the
            // column with AUTO_INCREMENT, so new rows get generated ids again. The two AlterColumn
            // steps run in the reverse of their order in Up.
            migrationBuilder.AlterColumn<int>(
                name: "PeakEngineerAccessLevelTypeCodeId",
                table: "PeakEngineerAccessLevelTypeCode",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Last step: PeakEngineerToolGenericTokenId regains value generation the same way.
            // This migration inserts and deletes no rows in that table, so only the column
            // definition changes.
            migrationBuilder.AlterColumn<int>(
                name: "PeakEngineerToolGenericTokenId",
                table: "PeakEngineerToolGenericToken",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

    }
}
