/*
 * Seeds VisuActionTables row 66, whose DataString is a pipe-separated list of obj, prop, attr and
 * regex parts. It also switches the Type of StateCommands row 5 to
 * ActivityStateCommandType.Complete. Down deletes row 66 and sets that Type to
 * ActivityStateCommandType.Completed.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.UserActions;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedHrRegexData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The C# literal "(\\d+)" is stored as the text (\d+), a capture group of one or more
            // digits. Adding another escape would store a doubled backslash instead.
            migrationBuilder.InsertData(
                table: "VisuActionTables",
                columns: ["ID", "DataString", "DomainID", "Name", "PropertyTypeID", "ValueType"],
                values: new object[,]
                {
                    { 66, "obj:HeartRateMonitor|prop:HeartRate|attr:HeartRate|regex:HeartRate:(\\d+)", 1, "BioMetric_HeartRate_UI", (int)VisuPropertyType.Informational, (int)VisuActionValueType.Integer }
                });

            // The enum member is cast to int when the migration is compiled, so row 5 receives
            // that member's numeric value at that time.
            migrationBuilder.UpdateData(
                table: "StateCommands",
                keyColumn: "ID",
                keyValue: 5,
                column: "Type",
                value: (int)ActivityStateCommandType.Complete);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 66);

            migrationBuilder.UpdateData(
                table: "StateCommands",
                keyColumn: "ID",
                keyValue: 5,
                column: "Type",
                value: (int)ActivityStateCommandType.Completed);
        }
    }
}
