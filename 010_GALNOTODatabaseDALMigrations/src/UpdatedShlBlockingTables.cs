/*
 * Reworks the SHL blocking tables and adds API names to alerts. Up narrows the ShlBlockingData key
 * and its referencing column to int, gives ShlBlokingError its own identity key and links it to
 * ShlBlockingData with a cascading foreign key. It also adds a required AlertApiName column to
 * Alert. Down reverses the schema changes: constraints and indexes first, then columns, then
 * types.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Migrations.Seeds;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Modules.Devices.Enum;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdatedShlBlockingTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // When the column narrows to int, stored values outside the int range no longer fit.
            // The column is declared non-nullable.
            migrationBuilder.AlterColumn<int>(
                name: "ShlBlockingDataId",
                table: "ShlBlokingError",
                type: "int",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned");

            // The old identity annotation appears only as OldAnnotation, so Id loses automatic
            // value generation along with the type change.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "ShlBlockingData",
                type: "int",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bigint unsigned")
                .OldAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Adds a new surrogate key for ShlBlokingError, declared as an identity column; the
            // primary key is put on it below.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "ShlBlokingError",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // This is a required column, and its default fills the existing Alert rows. Within
            // this migration only the row with Id 1 is given a name.
            migrationBuilder.AddColumn<string>(
                name: "AlertApiName",
                table: "Alert",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb3");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlBlokingError",
                table: "ShlBlokingError",
                column: "Id");

            // Indexes the column that the foreign key below uses.
            migrationBuilder.CreateIndex(
                name: "IX_ShlBlokingError_ShlBlockingDataId",
                table: "ShlBlokingError",
                column: "ShlBlockingDataId");

            // Adds a unique index on the principal column that the foreign key refers to.
            migrationBuilder.CreateIndex(
                name: "IX_ShlBlockingData_Id",
                table: "ShlBlockingData",
                column: "Id",
                unique: true);

            // Deleting a ShlBlockingData row deletes its ShlBlokingError rows. Existing error rows
            // must point at an existing data Id, or the constraint cannot be created.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlBlokingError_ShlBlockingData_ShlBlockingDataId",
                table: "ShlBlokingError",
                column: "ShlBlockingDataId",
                principalTable: "ShlBlockingData",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
            
            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "Id",
                keyValue: 1,
                column: "AlertApiName",
                value: "shl-error");

            // Matches by the name in the second entry of AlertSeeds.Seeds, read at run time, not
            // by Id. Every Alert row with that name gets the description "empty".
            migrationBuilder.UpdateData(
                table: "Alert",
                keyColumn: "AlertApiName",
                keyValue: AlertSeeds.Seeds[1].AlertApiName,
                column: "AlertDescriptionEn",
                value: "empty");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first because it depends on the key, the indexes and the
            // column types changed below.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlBlokingError_ShlBlockingData_ShlBlockingDataId",
                table: "ShlBlokingError");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlBlokingError",
                table: "ShlBlokingError");

            migrationBuilder.DropIndex(
                name: "IX_ShlBlokingError_ShlBlockingDataId",
                table: "ShlBlokingError");

            migrationBuilder.DropIndex(
                name: "IX_ShlBlockingData_Id",
                table: "ShlBlockingData");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "ShlBlokingError");

            // Drops the API names; the "empty" description set in Up is not restored.
            migrationBuilder.DropColumn(
                name: "AlertApiName",
                table: "Alert");

            migrationBuilder.AlterColumn<ulong>(
                name: "ShlBlockingDataId",
                table: "ShlBlokingError",
                type: "bigint unsigned",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Restores bigint unsigned with identity generation on ShlBlockingData.Id.
            migrationBuilder.AlterColumn<ulong>(
                name: "Id",
                table: "ShlBlockingData",
                type: "bigint unsigned",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }
    }
}
