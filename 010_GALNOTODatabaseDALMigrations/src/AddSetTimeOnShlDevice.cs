/*
 * Adds a nullable datetime LastSetTime column to shldevicestate, the table that AddShlDeviceState
 * creates earlier. Existing rows read NULL until written, and Down drops the column with its
 * values.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddSetTimeOnShlDevice : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<DateTime>(
            name: "LastSetTime",
            table: "shldevicestate",
            type: "datetime",
            nullable: true);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "LastSetTime",
            table: "shldevicestate");
    }
}
