/*
 * Adds two join tables that tie datapoint role sets to roles and to datapoints. It also reworks
 * the seeded energy roles and role sets, and deletes every datapoint assigned to role sets 3 or 4
 * together with its data-logger rows. Up creates the tables first, then changes and seeds rows,
 * runs raw SQL deletes, and finally indexes the foreign-key columns. Seed rows are inserted in
 * dependency order, so items that reference roles 23 and 24 and set 10 come after those rows. Down
 * drops the tables and restores the earlier seed values, but it does not recreate rows removed by
 * the raw SQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public class ChangedDatapointRolesForEnergyMonitoring : Migration
    {

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
#pragma warning disable CS8974
            // Each row assigns one role to one role set, so a set can hold several roles.
            migrationBuilder.CreateTable(
                name: "SHL_DatapointRoleSetItem",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DatapointRoleSetId = table.Column<int>(type: "int", nullable: false),
                    DatapointRoleId = table.Column<int>(type: "int", nullable: false),
                    CreatedById = table.Column<int>(type: "int", nullable: true),
                    ModifiedById = table.Column<int>(type: "int", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn)
                },
                constraints: table =>
                {
                    // Restrict blocks deleting a role that any item still references, while
                    // Cascade removes a set's items when the set is deleted.
                    table.PrimaryKey("PK_SHL_DatapointRoleSetItem", x => x.ID);
                    table.ForeignKey(
                        name: "FK_DRSI_DatapointRole",
                        column: x => x.DatapointRoleId,
                        principalTable: "SHL_DatapointRole",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DRSI_DatapointRoleSet",
                        column: x => x.DatapointRoleSetId,
                        principalTable: "SHL_DatapointRoleSet",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Each row attaches a role set to one datapoint row in SHL_HasDatapoint; the
            // DatapointId column points at that table's ID.
            migrationBuilder.CreateTable(
                name: "SHL_DatapointRoleSetLink",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DatapointRoleSetId = table.Column<int>(type: "int", nullable: false),
                    DatapointId = table.Column<int>(type: "int", nullable: false),
                    CreatedById = table.Column<int>(type: "int", nullable: true),
                    ModifiedById = table.Column<int>(type: "int", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    ModifiedAt = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.ComputedColumn)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SHL_DatapointRoleSetLink", x => x.ID);
                    table.ForeignKey(
                        name: "FK_DRSL_DatapointRoleSet",
                        column: x => x.DatapointRoleSetId,
                        principalTable: "SHL_DatapointRoleSet",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade here means deleting a SHL_HasDatapoint row also removes its links,
                    // as does deleting the linked role set.
                    table.ForeignKey(
                        name: "FK_DRSL_HasDatapoint",
                        column: x => x.DatapointId,
                        principalTable: "SHL_HasDatapoint",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Role 22 keeps its ID but changes name and page; Down restores the name TOTAL_POWER
            // and the measurementComponent page.
            migrationBuilder.UpdateData(
                table: "SHL_DatapointRole",
                keyColumn: "ID",
                keyValue: 22,
                columns: new[] { "HtmlPage", "Name" },
                values: new object[] { "datapointrole/value", "ENERGY_MEASUREMENT_VALUE" });

            // IDs are given explicitly because the item seed rows below refer to 23 and 24 by
            // number.
            migrationBuilder.InsertData(
                table: "SHL_DatapointRole",
                columns: new[] { "ID", "HtmlPage", "IsActive", "IsVisible", "Name" },
                values: new object[,]
                {
                    { 23, "datapointrole/value", (byte)1, (byte)1, "ENERGY_METER_VALUE" },
                    { 24, "datapointrole/measuremenTagsSelect", (byte)1, (byte)1, "ENERGY_MEASUREMENT_TAGS_SELECTION" }
                });

            // Besides the new description, set 8 is switched on; Down sets IsActive back to 0.
            migrationBuilder.UpdateData(
                table: "SHL_DatapointRoleSet",
                keyColumn: "ID",
                keyValue: 8,
                columns: new[] { "Description", "IsActive" },
                values: new object[] { "A Datapoint representing an energy measurement component (incl. tag selection)", (byte)1 });

            migrationBuilder.UpdateData(
                table: "SHL_DatapointRoleSet",
                keyColumn: "ID",
                keyValue: 9,
                column: "Description",
                value: "A Datapoint representing an energy meter component");

            // Only ID and Description are written, so the other columns of set 10 take their
            // database defaults.
            migrationBuilder.InsertData(
                table: "SHL_DatapointRoleSet",
                columns: new[] { "ID", "Description" },
                values: new object[] { 10, "A Datapoint representing an energy meter component (incl. tag selection)" });

            // Columns are ID, role, set; the result is set 8 holding roles 22 and 24, set 9
            // holding role 23, and set 10 holding roles 23 and 24. These rows must follow the
            // inserts of roles 23 and 24 and set 10 above.
            migrationBuilder.InsertData(
                table: "SHL_DatapointRoleSetItem",
                columns: new[] { "ID", "DatapointRoleId", "DatapointRoleSetId" },
                values: new object[,]
                {
                    { 27, 22, 8 },
                    { 28, 24, 8 },
                    { 29, 23, 9 },
                    { 30, 23, 10 },
                    { 31, 24, 10 }
                });

            // This must run before the next statement, because the join finds logger rows through
            // the SHL_HasDatapoint rows that statement deletes; reversed, the matching logger rows
            // could no longer be found.
            migrationBuilder.Sql(
            @"
                DELETE ddl FROM `SHL_DeviceDataLogger` ddl
                JOIN `SHL_HasDatapoint` hds ON ddl.HasDatapointID = hds.ID
                WHERE hds.DatapointRoleSetID IN (3, 4)
            ");

            // Removes the datapoint rows for sets 3 and 4; Down does not reverse this, so rolling
            // back leaves them gone.
            migrationBuilder.Sql(
            @"DELETE FROM `SHL_HasDatapoint` WHERE DatapointRoleSetID IN (3, 4)");

            // Each index covers one foreign-key column so rows can be looked up by role, set or
            // datapoint.
            migrationBuilder.CreateIndex(
                name: "FK_DRSI_DatapointRoleId_idx",
                table: "SHL_DatapointRoleSetItem",
                column: "DatapointRoleId");

            migrationBuilder.CreateIndex(
                name: "FK_DRSI_DatapointRoleSetId_idx",
                table: "SHL_DatapointRoleSetItem",
                column: "DatapointRoleSetId");

            migrationBuilder.CreateIndex(
                name: "FK_DRSL_DatapointRoleSetId_idx",
                table: "SHL_DatapointRoleSetLink",
                column: "DatapointRoleSetId");

            migrationBuilder.CreateIndex(
                name: "FK_DRSL_HasDatapointId_idx",
                table: "SHL_DatapointRoleSetLink",
                column: "DatapointId");
#pragma warning restore CS8974
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
#pragma warning disable CS8974
            // Dropping the item table first also removes seed items 27 to 31, which reference
            // roles 23 and 24 and set 10; with the restricting key on the role, deleting those
            // roles while items remained would fail.
            migrationBuilder.DropTable(
                name: "SHL_DatapointRoleSetItem");

            migrationBuilder.DropTable(
                name: "SHL_DatapointRoleSetLink");

            // Roles 23 and 24 and set 10 are deleted only after both join tables are gone, so no
            // foreign key still points at them.
            migrationBuilder.DeleteData(
                table: "SHL_DatapointRole",
                keyColumn: "ID",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "SHL_DatapointRole",
                keyColumn: "ID",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "SHL_DatapointRoleSet",
                keyColumn: "ID",
                keyValue: 10);

            // Puts back role 22's earlier name and page, undoing the rename in Up.
            migrationBuilder.UpdateData(
                table: "SHL_DatapointRole",
                keyColumn: "ID",
                keyValue: 22,
                columns: new[] { "HtmlPage", "Name" },
                values: new object[] { "datapointrole/measurementComponent", "TOTAL_POWER" });

            // Set 8 becomes inactive again with its earlier generic description.
            migrationBuilder.UpdateData(
                table: "SHL_DatapointRoleSet",
                keyColumn: "ID",
                keyValue: 8,
                columns: new[] { "Description", "IsActive" },
                values: new object[] { "A Datapoint representing a measurement component", (byte)0 });

            // Set 9 keeps its ID and active state; only the description reverts.
            migrationBuilder.UpdateData(
                table: "SHL_DatapointRoleSet",
                keyColumn: "ID",
                keyValue: 9,
                column: "Description",
                value: "A Datapoint representing a meter component");
#pragma warning restore CS8974
        }
    }
}
