/*
 * Moves the primary key of INOISesUNITs from GroupId to UnitId and rebuilds the foreign keys
 * around it, with Entity Framework Core running Up to apply the change and Down to reverse it. Up
 * drops seven foreign keys, five indexes and the old primary key, renames one column and three
 * indexes, then sets the new key and adds seven foreign keys, all with NoAction on delete. Down
 * undoes this in mirror order, recreating the dropped indexes and restoring the old keys with
 * Restrict or Cascade. The steps run in the order listed, so dropping before adding in both
 * methods is what lets the database accept the key change.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixNoiseUnitIds : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first: this one and two others below reference the INOISesUNITs
            // primary key dropped further down, and the database will not drop a key that a
            // constraint still references.
            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesMulti_INOISesUNITs_UnitId",
                table: "NoiseSourcesMulti");

            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesMulti_SourceUunits_SourceOUnitId",
                table: "NoiseSourcesMulti");

            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesSingle_INOISesUNIT_NOiseUnitId",
                table: "NoiseSourcesSingle");

            // Re-added further down with the same name, column and principal; the only change is
            // the delete action, from Restrict to NoAction.
            migrationBuilder.DropForeignKey(
                name: "FK_NOisesPrintOuts_NOisesPrintManages_NoisePrintManageId",
                table: "NOisesPrintOuts");

            migrationBuilder.DropForeignKey(
                name: "FK_SourceUunits_INOISesUNITs_GroupId",
                table: "SourceUunits");

            // Re-added below with the same columns, but Cascade becomes NoAction, so deleting a
            // NOises row that still has values is refused instead of removing those values.
            migrationBuilder.DropForeignKey(
                name: "FK_StatisticUnitNoiseValues_NOises_NoiseId",
                table: "StatisticUnitNoiseValues");

            migrationBuilder.DropForeignKey(
                name: "FK_StatisticUnitNoiseValues_StatisticUnitNoiseSegments_StatsSegmentId",
                table: "StatisticUnitNoiseValues");

            // Up drops these five indexes and creates none in their place; Down recreates all five
            // with their old names and columns.
            migrationBuilder.DropIndex(
                name: "IX_StatisticUnitNoiseValues_StatsSegmentId",
                table: "StatisticUnitNoiseValues");

            migrationBuilder.DropIndex(
                name: "IX_StatisticUnitNoiseValues_StatUnitId",
                table: "StatisticUnitNoiseValues");

            migrationBuilder.DropIndex(
                name: "IX_SourceUunits_GroupId",
                table: "SourceUunits");

            // While this index exists it is unique, so each NoisePrintManageId appears in at most
            // one NOisesPrintOuts row; dropping it removes that limit as far as this migration
            // goes.
            migrationBuilder.DropIndex(
                name: "IX_NOisesPrintOuts_NoisePrintManageId",
                table: "NOisesPrintOuts");

            // Also unique while it exists, limiting each NOiseUnitId to one NoiseSourcesSingle
            // row.
            migrationBuilder.DropIndex(
                name: "IX_NoiseSourcesSingle_NOiseUnitId",
                table: "NoiseSourcesSingle");

            // Every foreign key that referenced this key was dropped above, which the database
            // requires before the key itself can be dropped.
            migrationBuilder.DropPrimaryKey(
                name: "PK_INOISesUNITs",
                table: "INOISesUNITs");

            // Only the index name changes; its column and contents stay as they are.
            migrationBuilder.RenameIndex(
                name: "IX_StatisticUnitNoiseValues_NoiseId",
                table: "StatisticUnitNoiseValues",
                newName: "FkIdx_138");

            // The renamed column keeps its values and is the one the new NoiseSourcesSingle
            // foreign key uses below, so the rename has to come before that key is added.
            migrationBuilder.RenameColumn(
                name: "GroupId",
                table: "NoiseSourcesSingle",
                newName: "UnitId");

            // The index keeps its column but takes the bare name SourceOUnitId; Down renames it
            // back.
            migrationBuilder.RenameIndex(
                name: "IX_NoiseSourcesMulti_SourceOUnitId",
                table: "NoiseSourcesMulti",
                newName: "SourceOUnitId");

            // Takes the UnitId1 name that matches the column of the new NoiseSourcesMulti foreign
            // key below.
            migrationBuilder.RenameIndex(
                name: "IX_NoiseSourcesMulti_UnitId",
                table: "NoiseSourcesMulti",
                newName: "IX_NoiseSourcesMulti_UnitId1");

            // A foreign key needs its principal column to be a primary or unique key, so this
            // comes before the three foreign keys targeting INOISesUNITs.UnitId; it fails if
            // existing rows hold duplicate or null UnitId values.
            migrationBuilder.AddPrimaryKey(
                name: "PK_NOISesUnit",
                table: "INOISesUNITs",
                column: "UnitId");

            // Every key Up adds uses NoAction: deleting a principal row that still has dependents
            // fails rather than cascading to them or clearing them.
            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesMulti_NOISesUnit_UnitId1",
                table: "NoiseSourcesMulti",
                column: "UnitId1",
                principalTable: "INOISesUNITs",
                principalColumn: "UnitId",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesMulti_SourceUnit_SourceOUnitId",
                table: "NoiseSourcesMulti",
                column: "SourceOUnitId",
                principalTable: "SourceUunits",
                principalColumn: "SUnitId",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesSingle_NOISesUnit_UnitId",
                table: "NoiseSourcesSingle",
                column: "UnitId",
                principalTable: "INOISesUNITs",
                principalColumn: "UnitId",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_NOisesPrintOuts_NOisesPrintManages_NoisePrintManageId",
                table: "NOisesPrintOuts",
                column: "NoisePrintManageId",
                principalTable: "NOisesPrintManages",
                principalColumn: "NoisePrintManageId",
                onDelete: ReferentialAction.NoAction);

            // SourceUunits now links through SourceUnitGroupId to UnitId; before Up its key ran
            // from GroupId to GroupId with Cascade, so removing a unit no longer deletes its
            // source units.
            migrationBuilder.AddForeignKey(
                name: "FK_SourceUunits_INOISesUNITs_SourceUnitGroupId",
                table: "SourceUunits",
                column: "SourceUnitGroupId",
                principalTable: "INOISesUNITs",
                principalColumn: "UnitId",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_StatisticUnitNoiseValues_NOises_NoiseId",
                table: "StatisticUnitNoiseValues",
                column: "NoiseId",
                principalTable: "NOises",
                principalColumn: "NoiseId",
                onDelete: ReferentialAction.NoAction);

            // The constraint name is used exactly as written, tilde included, and the drop in Down
            // repeats it character for character.
            migrationBuilder.AddForeignKey(
                name: "FK_StatisticUnitNoiseValues_StatisticUnitNoiseSegments_StatsSeg~",
                table: "StatisticUnitNoiseValues",
                column: "StatsSegmentId",
                principalTable: "StatisticUnitNoiseSegments",
                principalColumn: "StatUnitSegmentId",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops the seven keys Up added, so nothing references the UnitId primary
            // key when it is removed.
            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesMulti_NOISesUnit_UnitId1",
                table: "NoiseSourcesMulti");

            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesMulti_SourceUnit_SourceOUnitId",
                table: "NoiseSourcesMulti");

            migrationBuilder.DropForeignKey(
                name: "FK_NoiseSourcesSingle_NOISesUnit_UnitId",
                table: "NoiseSourcesSingle");

            migrationBuilder.DropForeignKey(
                name: "FK_NOisesPrintOuts_NOisesPrintManages_NoisePrintManageId",
                table: "NOisesPrintOuts");

            migrationBuilder.DropForeignKey(
                name: "FK_SourceUunits_INOISesUNITs_SourceUnitGroupId",
                table: "SourceUunits");

            migrationBuilder.DropForeignKey(
                name: "FK_StatisticUnitNoiseValues_NOises_NoiseId",
                table: "StatisticUnitNoiseValues");

            migrationBuilder.DropForeignKey(
                name: "FK_StatisticUnitNoiseValues_StatisticUnitNoiseSegments_StatsSeg~",
                table: "StatisticUnitNoiseValues");

            // Drops the UnitId key so the GroupId key can replace it further down.
            migrationBuilder.DropPrimaryKey(
                name: "PK_NOISesUnit",
                table: "INOISesUNITs");

            // The three index renames undo those in Up; only names change.
            migrationBuilder.RenameIndex(
                name: "FkIdx_138",
                table: "StatisticUnitNoiseValues",
                newName: "IX_StatisticUnitNoiseValues_NoiseId");

            migrationBuilder.RenameIndex(
                name: "IX_NoiseSourcesMulti_UnitId1",
                table: "NoiseSourcesMulti",
                newName: "IX_NoiseSourcesMulti_UnitId");

            migrationBuilder.RenameIndex(
                name: "SourceOUnitId",
                table: "NoiseSourcesMulti",
                newName: "IX_NoiseSourcesMulti_SourceOUnitId");

            // Gives the NoiseSourcesSingle column back the name GroupId it had before Up.
            migrationBuilder.RenameColumn(
                name: "UnitId",
                table: "NoiseSourcesSingle",
                newName: "GroupId");

            migrationBuilder.CreateIndex(
                name: "IX_StatisticUnitNoiseValues_StatsSegmentId",
                table: "StatisticUnitNoiseValues",
                column: "StatsSegmentId");

            migrationBuilder.CreateIndex(
                name: "IX_StatisticUnitNoiseValues_StatUnitId",
                table: "StatisticUnitNoiseValues",
                column: "StatUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_SourceUunits_GroupId",
                table: "SourceUunits",
                column: "GroupId");

            // Recreated as unique, so this fails if rows added after Up share a NoisePrintManageId
            // value.
            migrationBuilder.CreateIndex(
                name: "IX_NOisesPrintOuts_NoisePrintManageId",
                table: "NOisesPrintOuts",
                column: "NoisePrintManageId",
                unique: true);

            // Also unique on NOiseUnitId: creation fails if more than one NoiseSourcesSingle row
            // holds the same value.
            migrationBuilder.CreateIndex(
                name: "IX_NoiseSourcesSingle_NOiseUnitId",
                table: "NoiseSourcesSingle",
                column: "NOiseUnitId",
                unique: true);

            // Restores the key on GroupId before the three foreign keys that target
            // INOISesUNITs.GroupId; this fails if GroupId holds duplicates or nulls.
            migrationBuilder.AddPrimaryKey(
                name: "PK_INOISesUNITs",
                table: "INOISesUNITs",
                column: "GroupId");

            // Restrict refuses at once to delete a principal row that still has dependents, as the
            // four keys restored first did before Up.
            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesMulti_INOISesUNITs_UnitId",
                table: "NoiseSourcesMulti",
                column: "UnitId",
                principalTable: "INOISesUNITs",
                principalColumn: "GroupId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesMulti_SourceUunits_SourceOUnitId",
                table: "NoiseSourcesMulti",
                column: "SourceOUnitId",
                principalTable: "SourceUunits",
                principalColumn: "SUnitId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_NoiseSourcesSingle_INOISesUNIT_NOiseUnitId",
                table: "NoiseSourcesSingle",
                column: "NOiseUnitId",
                principalTable: "INOISesUNITs",
                principalColumn: "GroupId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_NOisesPrintOuts_NOisesPrintManages_NoisePrintManageId",
                table: "NOisesPrintOuts",
                column: "NoisePrintManageId",
                principalTable: "NOisesPrintManages",
                principalColumn: "NoisePrintManageId",
                onDelete: ReferentialAction.Restrict);

            // Cascade: deleting an INOISesUNITs row also deletes every SourceUunits row whose
            // GroupId matches it.
            migrationBuilder.AddForeignKey(
                name: "FK_SourceUunits_INOISesUNITs_GroupId",
                table: "SourceUunits",
                column: "GroupId",
                principalTable: "INOISesUNITs",
                principalColumn: "GroupId",
                onDelete: ReferentialAction.Cascade);

            // Cascade again, so deleting a NOises row removes its StatisticUnitNoiseValues rows,
            // as before Up.
            migrationBuilder.AddForeignKey(
                name: "FK_StatisticUnitNoiseValues_NOises_NoiseId",
                table: "StatisticUnitNoiseValues",
                column: "NoiseId",
                principalTable: "NOises",
                principalColumn: "NoiseId",
                onDelete: ReferentialAction.Cascade);

            // Deleting a segment also deletes the values that reference it through StatsSegmentId.
            migrationBuilder.AddForeignKey(
                name: "FK_StatisticUnitNoiseValues_StatisticUnitNoiseSegments_StatsSeg~",
                table: "StatisticUnitNoiseValues",
                column: "StatsSegmentId",
                principalTable: "StatisticUnitNoiseSegments",
                principalColumn: "StatUnitSegmentId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
