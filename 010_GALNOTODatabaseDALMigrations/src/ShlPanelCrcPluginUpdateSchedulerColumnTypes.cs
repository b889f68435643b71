/*
 * Narrows ShlPanelTypeId and ShlPanelType on tbtaskscheduleractionitem from int to smallint, and
 * widens TbDevice.UIDataType from smallint to int with a default of 0. Down undoes each change.
 * The column comments are passed as both the new and the old value, so they stay the same through
 * each alteration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlPanelCrcPluginUpdateSchedulerColumnTypes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // smallint holds -32768 to 32767, so a stored ProductId such as 40000 fits int but not
            // the narrower type. The same limit applies to ShlPanelType below.
            migrationBuilder.AlterColumn<short>(
                name: "ShlPanelTypeId",
                table: "tbtaskscheduleractionitem",
                type: "smallint",
                nullable: false,
                comment: "Physical ProductId",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Physical ProductId");

            migrationBuilder.AlterColumn<short>(
                name: "ShlPanelType",
                table: "tbtaskscheduleractionitem",
                type: "smallint",
                nullable: false,
                comment: "Logical ProductId",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Logical ProductId");

            // UIDataType starts as the signed smallint that AddKwhEnergySensorSupport leaves.
            // Widening to int keeps every value, and the default 0 applies to later inserts that
            // leave the column out.
            migrationBuilder.AlterColumn<int>(
                name: "UIDataType",
                table: "TbDevice",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(short),
                oldType: "smallint");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Widening the panel columns back to int keeps every smallint value.
            migrationBuilder.AlterColumn<int>(
                name: "ShlPanelTypeId",
                table: "tbtaskscheduleractionitem",
                type: "int",
                nullable: false,
                comment: "Physical ProductId",
                oldClrType: typeof(short),
                oldType: "smallint",
                oldComment: "Physical ProductId");

            migrationBuilder.AlterColumn<int>(
                name: "ShlPanelType",
                table: "tbtaskscheduleractionitem",
                type: "int",
                nullable: false,
                comment: "Logical ProductId",
                oldClrType: typeof(short),
                oldType: "smallint",
                oldComment: "Logical ProductId");

            // Narrowing UIDataType back to smallint removes the default and needs every value
            // within -32768 to 32767. A value of 70000 written while the column was int would not
            // fit.
            migrationBuilder.AlterColumn<short>(
                name: "UIDataType",
                table: "TbDevice",
                type: "smallint",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldDefaultValue: 0);
        }
    }
}
