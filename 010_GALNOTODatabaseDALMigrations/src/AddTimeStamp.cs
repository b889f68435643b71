/*
 * Adds a required FlowsBackupTimeStamp datetime column to flows_backup.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTimeStamp : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DateTime.UtcNow is read when the operation is built, so the constant default, and
            // the value in every existing row, is the UTC moment the migration is applied or
            // scripted.
            migrationBuilder.AddColumn<DateTime>(
            name: "FlowsBackupTimeStamp",
            table: "flows_backup",
            type: "datetime",
            nullable: false,
            defaultValue: DateTime.UtcNow);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
