/*
 * Adds an IsShlGroupActive flag to CntGroup and fills it from each row's ShlDoorState.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIsShlActiveFlagInCntGroup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsShlGroupActive",
                table: "CntGroup",
                type: "Tinyint(1)",
                nullable: false,
                defaultValueSql: "b'0'");

            // This update must run after the column exists. Rows whose ShlDoorState is not
            // NotStated get 1. NotStated and NULL both fall to ELSE and get 0.
            migrationBuilder.Sql("UPDATE `CntGroup` SET IsShlGroupActive = CASE WHEN `ShlDoorState` != \"NotStated\" THEN 1 ELSE 0 END");
        }
    }
}
