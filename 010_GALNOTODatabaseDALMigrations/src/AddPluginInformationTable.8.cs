/*
 * Links six tables to rows of IUC_CounterReadingInformation by giving each one the same nullable
 * integer column, an index on it and a foreign key to that table's IdCounterReeadingInformation
 * column. The work runs in three passes over the same six tables: all columns first, then all
 * indexes, then all foreign keys, since each constraint needs its column to exist. One of the six
 * is IUC_CounterReadingInformation itself, so that key points back into its own table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginInformationTable : Migration
    {
        /// <summary>
        /// Entity Framework Core calls this when the migration is applied, and the operations
        /// queued on migrationBuilder run in the order written.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table take NULL, which the foreign key accepts, and
            // no default value is needed.
            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "Plugin_CounterReadingInformation",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "IUC_CounterReadingInformation",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "IUC_CounterReadings",
                nullable: true);

            // Every table gets the same column name, so each foreign key below names one column in
            // all six calls.
            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "IUC_MarketCounterReadings",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "IUC_LogedCounterReadings",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                table: "IUC_LogedMarketCounterReadings",
                nullable: true);

            // The index names end in "~" where they are cut off mid-word, so any later step that
            // drops or renames an index must use these exact strings.
            migrationBuilder.CreateIndex(
                name: "IX_Plugin_CounterReadingInformation_CounterReadingInformationEn~",
                table: "Plugin_CounterReadingInformation",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            // Each index covers only the new column, which serves the lookups and delete checks
            // the foreign keys run on it.
            migrationBuilder.CreateIndex(
                name: "IX_IUC_CounterReadingInformation_CounterReadingInformationEntit~",
                table: "IUC_CounterReadingInformation",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            migrationBuilder.CreateIndex(
                name: "IX_IUC_CounterReadings_CounterReadingInformationEntity_IdCounte~",
                table: "IUC_CounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            migrationBuilder.CreateIndex(
                name: "IX_IUC_MarketCounterReadings_CounterReadingInformationEntity_I~",
                table: "IUC_MarketCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            migrationBuilder.CreateIndex(
                name: "IX_IUC_LogedCounterReadings_CounterReadingInformationEntity_Id~",
                table: "IUC_LogedCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            migrationBuilder.CreateIndex(
                name: "IX_IUC_LogedMarketCounterReadings_CounterReadingInformationEnt~",
                table: "IUC_LogedMarketCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation");

            // This key sits on IUC_CounterReadingInformation and points at its own
            // IdCounterReeadingInformation column, so one row can reference another row of the
            // same table. With Restrict, the database refuses to delete a row that another row
            // still names.
            migrationBuilder.AddForeignKey(
                name: "FK_IUC_CounterReadingInformation_IUC_CounterReadingInformation~",
                table: "IUC_CounterReadingInformation",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_IUC_CounterReadings_IUC_CounterReadingInformation_CounterRe~",
                table: "IUC_CounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_IUC_LogedCounterReadings_IUC_CounterReadingInformation_Cou~",
                table: "IUC_LogedCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_IUC_LogedMarketCounterReadings_IUC_CounterReadingInformatio~",
                table: "IUC_LogedMarketCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_IUC_MarketCounterReadings_IUC_CounterReadingInformation_Co~",
                table: "IUC_MarketCounterReadings",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);

            // As with the other five keys, Restrict means a row in IUC_CounterReadingInformation
            // can be deleted only after every value referencing it in these six tables is cleared
            // or removed. For example, a Plugin_CounterReadingInformation row holding 5 here
            // blocks deleting the principal row whose IdCounterReeadingInformation is 5.
            migrationBuilder.AddForeignKey(
                name: "FK_Plugin_CounterReadingInformation_IUC_CounterReadingInforma~",
                table: "Plugin_CounterReadingInformation",
                column: "CounterReadingInformationEntity_IdCounterReeadingInformation",
                principalTable: "IUC_CounterReadingInformation",
                principalColumn: "IdCounterReeadingInformation",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
