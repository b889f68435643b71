/*
 * Reshapes the fire alarm zone schema: Up removes the primary keys of the three zone tables, moves
 * the nullable DtmchangedDetectorState timestamp from ShlBuildingPart to ShlBuildingPartStatus,
 * and rebuilds six foreign keys with a new delete rule, while Down reverses each step. Entity
 * Framework Core calls Up when migrating forward past this migration and Down when rolling it
 * back, and each method's operations run in the order they are recorded. In both methods every
 * foreign key is dropped before the other schema changes and created again after them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These six keys are recreated at the end of Up with the same names, columns and
            // principals; compared with Down, only the delete rule differs, so this drop-and-add
            // pair is how each constraint moves away from SET NULL.
            migrationBuilder.DropForeignKey(
                name: "FK_FireAlarmZone_Building_BdzMeldergruppen_Fkbuilding",
                table: "FireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_FireAlarmZone_FireAlarmSystem_BdzMeldergruppen_Fkfire_alar",
                table: "FireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_Building_ListElement_Pk_PseF",
                table: "ListElementsPageFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_ListElementsPageZChefrec_BML",
                table: "ListElementsPageFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlFireAlarmZone_ShlBuildingPart_Fkshlbuildingpart",
                table: "ShlFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlFireAlarmZone_ShlFireAlarmSystemPart_Fkshlfirealarmsyste",
                table: "ShlFireAlarmZone");

            // Up adds no replacement for these three primary keys; only Down restores them, each
            // on Pk_FireAlarmZone.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlFireAlarmZone",
                table: "ShlFireAlarmZone");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ListElementsPageFireAlarmZone",
                table: "ListElementsPageFireAlarmZone");

            migrationBuilder.DropPrimaryKey(
                name: "PK_FireAlarmZone",
                table: "FireAlarmZone");

            // The timestamp moves by dropping it here and adding it to the status table below;
            // nothing in Up copies the values, so they are discarded and existing
            // ShlBuildingPartStatus rows start with null.
            migrationBuilder.DropColumn(
                name: "DtmchangedDetectorState",
                table: "ShlBuildingPart");

            // datetime(3) keeps three fractional-second digits, that is millisecond precision;
            // being nullable lets the column be added to a table that already has rows without
            // needing a default.
            migrationBuilder.AddColumn<DateTime>(
                name: "DtmchangedDetectorState",
                table: "ShlBuildingPartStatus",
                type: "datetime(3)",
                nullable: true);

            // No onDelete is given for these four keys, so EF Core's default NoAction applies:
            // deleting a referenced Building, FireAlarmSystem or
            // ListElementsPageZChefrecMessagesZone row that zones still point to is rejected,
            // where the SET NULL rule in Down would clear the reference.
            migrationBuilder.AddForeignKey(
                name: "FK_FireAlarmZone_Building_BdzMeldergruppen_Fkbuilding",
                table: "FireAlarmZone",
                column: "BdzMeldergruppen_Fkbuilding",
                principalTable: "Building",
                principalColumn: "Pk_Building");

            migrationBuilder.AddForeignKey(
                name: "FK_FireAlarmZone_FireAlarmSystem_BdzMeldergruppen_Fkfire_alar",
                table: "FireAlarmZone",
                column: "BdzMeldergruppen_Fkfire_alarm_system",
                principalTable: "FireAlarmSystem",
                principalColumn: "Pk_FireAlarmSystem");

            migrationBuilder.AddForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_Building_ListElement_Pk_PseF",
                table: "ListElementsPageFireAlarmZone",
                column: "ListElement_Pk_PseF",
                principalTable: "Building",
                principalColumn: "Pk_Building");

            migrationBuilder.AddForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_ListElementsPageZChefrec_BML",
                table: "ListElementsPageFireAlarmZone",
                column: "ListElement_Pk_BML_Meldergruppen",
                principalTable: "ListElementsPageZChefrecMessagesZone",
                principalColumn: "Pk_BML_Meldergruppen");

            // Restrict makes the database refuse to delete a ShlBuildingPart row while any
            // ShlFireAlarmZone row still references it through Fkbuilding_part; the next key
            // applies the same rule to ShlFireAlarmSystemPart.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlFireAlarmZone_ShlBuildingPart_Fkshlbuildingpart",
                table: "ShlFireAlarmZone",
                column: "Fkbuilding_part",
                principalTable: "ShlBuildingPart",
                principalColumn: "Pk_Building_part",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlFireAlarmZone_ShlFireAlarmSystemPart_Fkshlfirealarmsyste",
                table: "ShlFireAlarmZone",
                column: "Fkfire_alarm_system_parts",
                principalTable: "ShlFireAlarmSystemPart",
                principalColumn: "Pk_Fire_alarm_system_part",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the same six keys so they can be recreated with SET NULL; it drops no
            // primary keys because Up already removed them.
            migrationBuilder.DropForeignKey(
                name: "FK_FireAlarmZone_Building_BdzMeldergruppen_Fkbuilding",
                table: "FireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_FireAlarmZone_FireAlarmSystem_BdzMeldergruppen_Fkfire_alar",
                table: "FireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_Building_ListElement_Pk_PseF",
                table: "ListElementsPageFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_ListElementsPageZChefrec_BML",
                table: "ListElementsPageFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlFireAlarmZone_ShlBuildingPart_Fkshlbuildingpart",
                table: "ShlFireAlarmZone");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlFireAlarmZone_ShlFireAlarmSystemPart_Fkshlfirealarmsyste",
                table: "ShlFireAlarmZone");

            // The column returns the same way it left, dropped then re-added, so timestamps
            // written to ShlBuildingPartStatus after Up are lost and the restored column is null
            // in every row.
            migrationBuilder.DropColumn(
                name: "DtmchangedDetectorState",
                table: "ShlBuildingPartStatus");

            migrationBuilder.AddColumn<DateTime>(
                name: "DtmchangedDetectorState",
                table: "ShlBuildingPart",
                type: "datetime(3)",
                nullable: true);

            // Restoring each primary key needs Pk_FireAlarmZone to be unique and free of nulls; if
            // rows written while the keys were absent break that, the statement fails and the
            // rollback stops here.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlFireAlarmZone",
                table: "ShlFireAlarmZone",
                column: "Pk_FireAlarmZone");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ListElementsPageFireAlarmZone",
                table: "ListElementsPageFireAlarmZone",
                column: "Pk_FireAlarmZone");

            migrationBuilder.AddPrimaryKey(
                name: "PK_FireAlarmZone",
                table: "FireAlarmZone",
                column: "Pk_FireAlarmZone");

            // With SetNull, deleting a Building row clears BdzMeldergruppen_Fkbuilding in its
            // zones instead of blocking the delete; every key below is restored with this rule,
            // which is the state Up started from.
            migrationBuilder.AddForeignKey(
                name: "FK_FireAlarmZone_Building_BdzMeldergruppen_Fkbuilding",
                table: "FireAlarmZone",
                column: "BdzMeldergruppen_Fkbuilding",
                principalTable: "Building",
                principalColumn: "Pk_Building",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_FireAlarmZone_FireAlarmSystem_BdzMeldergruppen_Fkfire_alar",
                table: "FireAlarmZone",
                column: "BdzMeldergruppen_Fkfire_alarm_system",
                principalTable: "FireAlarmSystem",
                principalColumn: "Pk_FireAlarmSystem",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_Building_ListElement_Pk_PseF",
                table: "ListElementsPageFireAlarmZone",
                column: "ListElement_Pk_PseF",
                principalTable: "Building",
                principalColumn: "Pk_Building",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_ListElementsPageFireAlarmZone_ListElementsPageZChefrec_BML",
                table: "ListElementsPageFireAlarmZone",
                column: "ListElement_Pk_BML_Meldergruppen",
                principalTable: "ListElementsPageZChefrecMessagesZone",
                principalColumn: "Pk_BML_Meldergruppen",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlFireAlarmZone_ShlBuildingPart_Fkshlbuildingpart",
                table: "ShlFireAlarmZone",
                column: "Fkbuilding_part",
                principalTable: "ShlBuildingPart",
                principalColumn: "Pk_Building_part",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlFireAlarmZone_ShlFireAlarmSystemPart_Fkshlfirealarmsyste",
                table: "ShlFireAlarmZone",
                column: "Fkfire_alarm_system_parts",
                principalTable: "ShlFireAlarmSystemPart",
                principalColumn: "Pk_Fire_alarm_system_part",
                onDelete: ReferentialAction.SetNull);
        }
    }
}
