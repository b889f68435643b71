/*
 * Adds a nullable datetime column, LastResultDateTime, to tblshldevice and drops it on rollback.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlDeviceLastChanged : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing devices start with NULL until a value is
            // written. Down discards any stored timestamps.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastResultDateTime",
                table: "tblshldevice",
                type: "datetime",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "LastResultDateTime",
                table: "tblshldevice");
        }
    }
}
