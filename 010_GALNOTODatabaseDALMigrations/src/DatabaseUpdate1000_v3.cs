/*
 * Removes the foreign key and index that link
 * datapointroles_monovalentstructure.KNXMonoValentStructureCircuitId to
 * knxmonovalentstructurecircuitsettings. The column itself and its values stay. Down restores the
 * index and then the cascade foreign key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DatabaseUpdate1000_v3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, because MySQL will not drop an index that a foreign key
            // still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_datapointroles_monovalentstructure_knxmonovalentstructurecirc~",
                table: "datapointroles_monovalentstructure");

            // Only the index is dropped; the column and its values remain.
            migrationBuilder.DropIndex(
                name: "IX_datapointroles_monovalentstructure_KNXMonoValentStructureCir~",
                table: "datapointroles_monovalentstructure");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // In Down, the index is rebuilt before the foreign key that needs it.
            migrationBuilder.CreateIndex(
                name: "IX_datapointroles_monovalentstructure_KNXMonoValentStructureCir~",
                table: "datapointroles_monovalentstructure",
                column: "KNXMonoValentStructureCircuitId");

            // Adding the key again fails if any row holds a circuit id with no matching settings
            // row, which can happen while the check is absent. With cascade delete, deleting a
            // circuit settings row again deletes its role rows.
            migrationBuilder.AddForeignKey(
                name: "FK_datapointroles_monovalentstructure_knxmonovalentstructurecirc~",
                table: "datapointroles_monovalentstructure",
                column: "KNXMonoValentStructureCircuitId",
                principalTable: "knxmonovalentstructurecircuitsettings",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
