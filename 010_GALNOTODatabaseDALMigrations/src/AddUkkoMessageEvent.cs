/*
 * Creates UkkoMessageEvent, which holds message text, an area, an id string and a validity
 * duration for each event.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUkkoMessageEvent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Text, Area and MessageEventId allow up to 1024 characters each and may be NULL.
            // ValidityDuration is required. LastUpdate defaults to CURRENT_TIMESTAMP when an
            // insert leaves it out, but an explicit NULL is stored as NULL.
            migrationBuilder.CreateTable(
                name: "UkkoMessageEvent",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Text = table.Column<string>(maxLength: 1024, nullable: true),
                    Area = table.Column<string>(maxLength: 1024, nullable: true),
                    ValidityDuration = table.Column<TimeSpan>(nullable: false),
                    LastUpdate = table.Column<DateTime>(nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    MessageEventId = table.Column<string>(maxLength: 1024, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UkkoMessageEvent", x => x.Id);
                });
        }
    }
}
