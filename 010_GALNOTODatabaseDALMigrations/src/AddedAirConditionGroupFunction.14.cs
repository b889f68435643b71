/*
 * Entity Framework Core migration that adds the AgfAirCondGroupFunction table and links each row
 * to an IfiCfuFunctionInstance row by foreign key. Up creates the table, its primary key, the
 * foreign key and an index on the foreign key column. Down undoes all of that by dropping the
 * table alone.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The three bit field columns and the foreign key column are nullable, and the three
            // count columns are required. A row can therefore exist with no parent function
            // instance.
            migrationBuilder.CreateTable(
                name: "AgfAirCondGroupFunction",
                columns: table => new
                {
                    AgfAirCondGroupFunID = table.Column<int>(type: "int", nullable: false),
                    AgfSupportedFeaturesBitField = table.Column<int>(type: "int", nullable: true),
                    AgfSupportedModesBitField = table.Column<int>(type: "int", nullable: true),
                    AgfSupportedQueryFeaturesBitField = table.Column<int>(type: "int", nullable: true),
                    AgfNumberOfActiveGroups = table.Column<int>(type: "int", nullable: false),
                    AgfMaximumNumberOfSlavesPerGroupByte = table.Column<int>(type: "int", nullable: false),
                    AgfMaximumNumberOfGroups = table.Column<int>(type: "int", nullable: false),
                    IfiCfuFunctionInstanceFamilyInstanceId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AgfAirCondGroupFunction", x => x.AgfAirCondGroupFunID);
                    // Cascade delete removes rows whose IfiCfuFunctionInstanceFamilyInstanceId
                    // matches a deleted parent's IfiFamilyInstanceId. Rows with a null link are
                    // untouched.
                    table.ForeignKey(
                        name: "FK_HowAgfAirCondGroupFunctionFamivaInstanceDsRgIi",
                        column: x => x.IfiCfuFunctionInstanceFamilyInstanceId,
                        principalTable: "IfiCfuFunctionInstance",
                        principalColumn: "IfiFamilyInstanceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index speeds lookups by parent and the cascade delete of child rows.
            migrationBuilder.CreateIndex(
                name: "IX_AgfAirCondGroupFunction_IfiCfuFunctionInstanceFamilyInstanceId",
                table: "AgfAirCondGroupFunction",
                column: "IfiCfuFunctionInstanceFamilyInstanceId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its key, foreign key and index with it, and all stored
            // rows are lost.
            migrationBuilder.DropTable(
                name: "AgfAirCondGroupFunction");
        }
    }
}
