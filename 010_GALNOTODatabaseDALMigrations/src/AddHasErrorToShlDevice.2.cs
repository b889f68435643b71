/*
 * Adds a nullable HasError flag to shldevice, stored as tinyint(1), and Down drops it. The later
 * AddShlDeviceState migration removes this column and puts a HasError column on the new
 * shldevicestate table instead.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddHasErrorToShlDevice : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<bool>(
            name: "HasError",
            table: "shldevice",
            type: "tinyint(1)",
            nullable: true);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(name: "HasError", table: "shldevice");
    }
}
