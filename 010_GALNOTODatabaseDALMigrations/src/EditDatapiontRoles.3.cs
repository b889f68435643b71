/*
 * Schema migration that seeds the DatapointRoles lookup table with seventeen fixed rows, adds a
 * UserDatapoints table linking users to datapoints, and indexes and constrains Users.CompanyId
 * against Company. Up applies these steps and Down undoes them in roughly reverse order. Down
 * removes the constraint before the index it depends on and deletes the seeded rows one Id at a
 * time. The attributes bind the migration to YouviEntities and give it the identifier the
 * migrations history uses to order and record it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20220526130337_EditDatapiontRoles")]
    public partial class EditDatapiontRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Ids run 1 to 17, but Code is a separate value that neither follows nor sorts with
            // Id: it spans -101 to -1, 0 to 10, and 255. So Id 14 carries Code -100 and Id 17
            // carries Code 255. Down removes these rows by Id alone, so the Ids here and in Down
            // must stay in step.
            migrationBuilder.InsertData(
                schema: "Youvi",
                table: "DatapointRoles",
                columns: new[] { "Id", "Code", "RoleName" },
                values: new object[,]
                {
                    { 1, -3, "Service" },
                    { 2, -2, "Installation" },
                    { 3, -1, "Customer" },
                    { 4, 0, "NeutralEnergy" },
                    { 5, 1, "Heating" },
                    { 6, 2, "WaterHeating" },
                    { 7, 3, "Ventilation" },
                    { 8, 4, "Cooling" },
                    { 9, 5, "Lighting" },
                    { 10, 6, "Climate" },
                    { 11, 7, "Boxing" },
                    { 12, 8, "Sanitary" },
                    { 13, 9, "Mixed" },
                    { 14, -100, "Engineer" },
                    { 15, 10, "Dataserver" },
                    { 16, -101, "Provider" },
                    { 17, 255, "MultiIndividual" }
                });

            // Join table between users and datapoints in which each row pairs one DatapointId with
            // one UserId under its own auto-incremented Id. Nothing here makes the DatapointId and
            // UserId pair unique.
            migrationBuilder.CreateTable(
                name: "UserDatapoints",
                schema: "Youvi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DatapointId = table.Column<int>(type: "int", nullable: false),
                    UserId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserDatapoints", x => x.Id);
                    // No onDelete is given for this constraint, unlike the Users key below, so it
                    // does not ask for a datapoint's rows here to be removed along with it.
                    table.ForeignKey(
                        name: "FK_UserDatapoints_Datapoints_DatapointId",
                        column: x => x.DatapointId,
                        principalTable: "Datapoints",
                        principalColumn: "Id");
                    // With Cascade, deleting a Users row also deletes every UserDatapoints row
                    // whose UserId points at it.
                    table.ForeignKey(
                        name: "FK_UserDatapoints_Users_UserId",
                        column: x => x.UserId,
                        principalSchema: "Youvi",
                        principalTable: "Users",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:CharSet", "utf8mb4");

            // Created before the foreign key added at the end of Up, so MySQL can use this named
            // index for the CompanyId constraint.
            migrationBuilder.CreateIndex(
                name: "IX_Users_CompanyId",
                schema: "Youvi",
                table: "Users",
                column: "CompanyId");

            // Both foreign-key columns of the new table get their own index, backing the two
            // constraints declared above and lookups from either side.
            migrationBuilder.CreateIndex(
                name: "IX_UserDatapoints_DatapointId",
                schema: "Youvi",
                table: "UserDatapoints",
                column: "DatapointId");

            migrationBuilder.CreateIndex(
                name: "IX_UserDatapoints_UserId",
                schema: "Youvi",
                table: "UserDatapoints",
                column: "UserId");

            // No onDelete is given, so this constraint does not ask for a company's users to be
            // deleted along with it.
            migrationBuilder.AddForeignKey(
                name: "FK_Users_Company_CompanyId",
                schema: "Youvi",
                table: "Users",
                column: "CompanyId",
                principalSchema: "Youvi",
                principalTable: "Company",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because MySQL will not drop an index that a foreign key still relies
            // on, so removing IX_Users_CompanyId below would fail while this constraint exists.
            migrationBuilder.DropForeignKey(
                name: "FK_Users_Company_CompanyId",
                schema: "Youvi",
                table: "Users");

            // Dropping the table also removes its own two foreign keys and indexes, so they need
            // no separate steps.
            migrationBuilder.DropTable(
                name: "UserDatapoints",
                schema: "Youvi");

            // Only the Users index needs an explicit drop, since its table stays in place.
            migrationBuilder.DropIndex(
                name: "IX_Users_CompanyId",
                schema: "Youvi",
                table: "Users");

            // The seeded roles are removed one row per call, matched by Id only, mirroring the
            // seventeen rows inserted in Up. Code and RoleName play no part in the match.
            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 11);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 12);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 14);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 15);

            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 16);

            // Id 17 is the last seeded row, the one with Code 255; once it is deleted, none of the
            // rows Up added remain.
            migrationBuilder.DeleteData(
                schema: "Youvi",
                table: "DatapointRoles",
                keyColumn: "Id",
                keyValue: 17);
        }
    }
}
