/*
 * Seeds four more VisuActionTables rows, IDs 49 to 52, all in domain 4 with DataString "$". It
 * also sets DataString to "$" on the existing rows 45, 46 and 47. Down removes the four inserted
 * rows by key.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.UserActions;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20201112052540_AddedEnumVisuActionVariable")]
    public partial class AddedEnumVisuActionVariable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row gives its ID explicitly, so the order of rows in the array does not matter
            // and the auto-increment counter is not used. PropertyTypeID and ValueType are enum
            // members cast to int when the migration is compiled, so the stored numbers are
            // whatever those members are worth at that time.
            migrationBuilder.InsertData(
                table: "VisuActionTables",
                columns: new[] { "ID", "DataString", "DomainID", "Name", "PropertyTypeID", "ValueType" },
                values: new object[,]
                {
                    { 51, "$", 4, "VDLC_TON_{D}_Int", (int)VisuPropertyType.Action, (int)VisuActionValueType.Integer },
                    { 50, "$", 4, "VDLC_TOF_{D}_Str", (int)VisuPropertyType.Action, (int)VisuActionValueType.String },
                    { 49, "$", 4, "VDLC_TON_{D}_Str", (int)VisuPropertyType.Action, (int)VisuActionValueType.String },
                    { 52, "$", 4, "VDLC_TOF_{D}_Int", (int)VisuPropertyType.Action, (int)VisuActionValueType.Integer }
                });

            // Each UpdateData turns into one UPDATE keyed on ID. It expects rows 45 to 47 to exist
            // already from earlier seeding.
            migrationBuilder.UpdateData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 45,
                column: "DataString",
                value: "$");

            migrationBuilder.UpdateData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 46,
                column: "DataString",
                value: "$");

            migrationBuilder.UpdateData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 47,
                column: "DataString",
                value: "$");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DeleteData issues a DELETE for a single key. The four calls match the four rows
            // inserted in Up.
            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 49);

            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 50);

            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 51);

            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 52);
        }
    }
}
