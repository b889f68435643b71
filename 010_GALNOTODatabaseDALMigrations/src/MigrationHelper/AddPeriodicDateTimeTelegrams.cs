/*
 * Migration steps adding three date-time telegram settings to the counting table. down_1 drops the
 * same three columns that up_1 adds, so the two reverse each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1861

namespace MigrationHelper;

public static class AddPeriodicDateTimeTelegrams
{
    public static void up_1(MigrationBuilder migrationBuilder)
    {
	// Existing rows receive false for this flag.
	migrationBuilder.AddColumn<bool>(
	    name: "IsDateTimeTelegramPeriodic",
	    table: "KCJcountingKCJ",
	    type: "tinyint(1)", nullable: false, defaultValue: false);

	// Mapped as int but stored as unsigned tinyint, so values must stay within 0 to 255. Both
	// settings are nullable and stay empty for existing rows.
	migrationBuilder.AddColumn<int>(
	    name: "DateTimeTelegramPeriodicity",
	    table: "KCJcountingKCJ",
	    type: "tinyint UNSIGNED", nullable: true);

	migrationBuilder.AddColumn<int>(
	    name: "DateTimeTelegramReceiveTime",
	    table: "KCJcountingKCJ",
	    type: "tinyint UNSIGNED", nullable: true);
    }

    public static void down_1(MigrationBuilder migrationBuilder)
    {
	migrationBuilder.DropColumn(
	    name: "IsDateTimeTelegramPeriodic",
	    table: "KCJcountingKCJ");

	migrationBuilder.DropColumn(
	    name: "DateTimeTelegramPeriodicity",
	    table: "KCJcountingKCJ");

	migrationBuilder.DropColumn(
	    name: "DateTimeTelegramReceiveTime",
	    table: "KCJcountingKCJ");
    }
}
