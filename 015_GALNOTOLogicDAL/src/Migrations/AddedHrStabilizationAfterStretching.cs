/*
 * Seeds one VisuActionTables row, ID 67, with property type Informational and value type TimeSpan,
 * and deletes it again in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.UserActions;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedHrStabilizationAfterStretching : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The ID is set by hand, must not collide with an existing row, and leaves 68 as the
            // next free seed ID. The DataString is a pipe-separated list of obj, attr and prop
            // parts.
            migrationBuilder.InsertData(
                table: "VisuActionTables",
                columns: ["ID", "DataString", "DomainID", "Name", "PropertyTypeID", "ValueType"],
                values: new object[,]
                {
                    { 67, "obj:VisuDc|attr:TON_Plagen|prop:HrStabilizationAfterStretchingTimeout", 0, "IAS_HR_Stab_After_Stretching_Timeout", (int)VisuPropertyType.Informational, (int)VisuActionValueType.TimeSpan }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "VisuActionTables",
                keyColumn: "ID",
                keyValue: 67);
        }
    }
}
