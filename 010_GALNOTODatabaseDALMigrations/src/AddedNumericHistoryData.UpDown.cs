/*
 * Entity Framework Core migration for MySQL. Up changes several YV_Industrial_Jobs columns,
 * creates the YV_Numeric_Data_History table and adds two unique indexes to the jobs table. Down
 * drops the new table and indexes, then restores the earlier column definitions. The two methods
 * run in opposite order: Up alters the columns before adding objects, and Down removes the objects
 * before changing the columns back. The target model this migration records is built in
 * BuildTargetModel of the Designer partial class.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedNumericHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes identity value generation from id: the old annotation names the
            // IdentityColumn strategy and the new definition has none, so inserts no longer get
            // generated id values.
            migrationBuilder.AlterColumn<int>(
                name: "id",
                table: "YV_Industrial_Jobs",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .Annotation("MySql:CharSet", "latin1");

            // oldNullable is left at its default of false, so this turns a NOT NULL column into a
            // nullable one.
            migrationBuilder.AlterColumn<int>(
                name: "trigger_job_id",
                table: "YV_Industrial_Jobs",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Same change as trigger_job_id: last_executed goes from NOT NULL to nullable.
            migrationBuilder.AlterColumn<DateTime>(
                name: "last_executed",
                table: "YV_Industrial_Jobs",
                type: "datetime",
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: "datetime");

            // Type, length and nullability stay as they were; only the old latin1 charset
            // annotation is dropped from the definition.
            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "YV_Industrial_Jobs",
                type: "varchar(64)",
                maxLength: 64,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(64)",
                oldMaxLength: 64)
                .OldAnnotation("MySql:CharSet", "latin1");

            // Id is the only identity column and the primary key; user is the only nullable
            // column, while value and timestamp are required.
            migrationBuilder.CreateTable(
                name: "YV_Numeric_Data_History",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value = table.Column<double>(type: "double", nullable: false),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    user = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY, so this name matches what the server
                    // reports.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Because the index is unique, no two jobs can share a name, and Up fails if existing
            // rows already repeat a name.
            migrationBuilder.CreateIndex(
                name: "idx_jobName",
                table: "YV_Industrial_Jobs",
                column: "name",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "uniqueIndex",
                table: "YV_Industrial_Jobs",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row stored in it.
            migrationBuilder.DropTable(
                name: "YV_Numeric_Data_History");

            migrationBuilder.DropIndex(
                name: "idx_jobName",
                table: "YV_Industrial_Jobs");

            migrationBuilder.DropIndex(
                name: "uniqueIndex",
                table: "YV_Industrial_Jobs");

            // Puts IdentityColumn generation back on id and drops the latin1 annotation that Up
            // attached.
            migrationBuilder.AlterColumn<int>(
                name: "id",
                table: "YV_Industrial_Jobs",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                .OldAnnotation("MySql:CharSet", "latin1");

            // Back to NOT NULL, with 0 as the column default in the restored definition.
            migrationBuilder.AlterColumn<int>(
                name: "trigger_job_id",
                table: "YV_Industrial_Jobs",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // DateTime(1, 1, 1, ...) is the smallest DateTime value, used as the default for the
            // restored NOT NULL column.
            migrationBuilder.AlterColumn<DateTime>(
                name: "last_executed",
                table: "YV_Industrial_Jobs",
                type: "datetime",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                oldClrType: typeof(DateTime),
                oldType: "datetime",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "YV_Industrial_Jobs",
                type: "varchar(64)",
                maxLength: 64,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(64)",
                oldMaxLength: 64,
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "latin1");
        }
    }
}
