/*
 * Creates the messagebus_statistic table. Its columns are source, target, telegramtype, a double
 * timestamp and a c_time column that the database fills in on insert.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMessageBusStatisticTable : Migration
    {
        protected override void Up(MigrationBuilder mb)
        {
            // The id is an identity column, so inserts leave it out. c_time defaults to
            // CURRENT_TIMESTAMP(6), whose microsecond precision matches datetime(6).
            mb.CreateTable(
                name: "messagebus_statistic",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    source = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    target = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    telegramtype = table.Column<char>(type: "varchar(5)", nullable: false),
                    timestamp = table.Column<double>(type: "double", nullable: false),
                    c_time = table.Column<DateTime>(type: "datetime(6)", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP(6)")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, whatever name is passed here.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
