/*
 * Adds nullable sunrise and sunset columns to app_location, stored as MySQL time and mapped to
 * TimeSpan.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class LocationAddSunriseSunset : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // With no default given, existing locations hold NULL until a time is written.
            mb.AddColumn<TimeSpan>(
                name: "sunrise",
                table: "app_location",
                type: "time",
                nullable: true);

            mb.AddColumn<TimeSpan>(
                name: "sunset",
                table: "app_location",
                type: "time",
                nullable: true);
        }
    }
}
