/*
 * Extends the schema for periodic date/time telegrams. Up first adds a nullable interval column to
 * tbl_shl, then creates tbl_shl_device_date_time_telegram. Each row in that table ties together
 * one SHL, one SHL device, one KNX group address and one DPT data type, with an optional tag. The
 * table has to exist before its four indexes can be built, so CreateTable comes first and the
 * CreateIndex calls follow it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable so existing tbl_shl rows stay valid without a value; a MySQL
            // time column maps to TimeSpan, e.g. 00:15:00 for fifteen minutes.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "request_shl_device_time_interval",
                table: "tbl_shl",
                type: "time",
                nullable: true);

            // All four reference columns are non-nullable, so a row can only be inserted when it
            // points at existing rows in every principal table.
            migrationBuilder.CreateTable(
                name: "tbl_shl_device_date_time_telegram",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_id = table.Column<int>(type: "int(11)", nullable: false),
                    shl_device_id = table.Column<int>(type: "int(11)", nullable: false),
                    knx_group_address_id = table.Column<int>(type: "int(11)", nullable: false),
                    DPT_data_type_id = table.Column<int>(type: "int(11)", nullable: false),
                    tag = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true)
                },
                constraints: table =>
                {
                    // The auto-incremented ID is the only key column.
                    table.PrimaryKey("tbl_shl_device_date_time_telegram_PRIMARY", x => x.ID);
                    // NoAction on each foreign key means deleting a referenced data type, group
                    // address, SHL or device fails while telegram rows still point at it, so those
                    // rows must be removed first.
                    table.ForeignKey(
                        name: "fk_shl_DPT_data_type",
                        column: x => x.DPT_data_type_id,
                        principalTable: "tbl_DPT_data_type",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                    // Principal column names are spelled "id" or "ID" to match each referenced
                    // table.
                    table.ForeignKey(
                        name: "fk_shl_knx_group_address",
                        column: x => x.knx_group_address_id,
                        principalTable: "tbl_knx_group_address",
                        principalColumn: "id",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "fk_shl_log",
                        column: x => x.shl_id,
                        principalTable: "tbl_shl",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.NoAction);
                    // The device link is independent of the SHL link, so nothing here checks that
                    // the device belongs to that SHL.
                    table.ForeignKey(
                        name: "fk_shl_shl_device",
                        column: x => x.shl_device_id,
                        principalTable: "tbl_shl_device",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.NoAction);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each foreign key column gets its own named index, which lets MySQL check the
            // constraint and join without scanning the table.
            migrationBuilder.CreateIndex(
                name: "fk_shl_DPT_data_type_idx",
                table: "tbl_shl_device_date_time_telegram",
                column: "DPT_data_type_id");

            migrationBuilder.CreateIndex(
                name: "fk_shl_knx_group_address_idx",
                table: "tbl_shl_device_date_time_telegram",
                column: "knx_group_address_id");

            migrationBuilder.CreateIndex(
                name: "fk_shl_log_idx",
                table: "tbl_shl_device_date_time_telegram",
                column: "shl_id");

            migrationBuilder.CreateIndex(
                name: "fk_tbl_shl_device_date_time_telegram_tbl_shl_device1_idx",
                table: "tbl_shl_device_date_time_telegram",
                column: "shl_device_id");
        }
    }
}
