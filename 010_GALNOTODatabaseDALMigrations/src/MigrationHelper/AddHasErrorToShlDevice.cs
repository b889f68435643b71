/*
 * Migration steps for the device error flag. up_1 adds a non-null boolean column defaulting to
 * false, so existing rows read as having no error, and down_1 drops it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1861

namespace MigrationHelper;

public static class AddHasErrorToShlDevice
{
    public static void up_1(MigrationBuilder migrationBuilder)
    {
	migrationBuilder.AddColumn<bool>(
	    name: "ShlDevice_HasError",
	    table: "KCJdeviceKCJ",
	    type: "tinyint(1)",
	    nullable: false,
	    defaultValue: false);
    }

    public static void down_1(MigrationBuilder migrationBuilder)
    {
	migrationBuilder.DropColumn(
	    name: "ShlDevice_HasError",
	    table: "KCJdeviceKCJ");
    }
}
