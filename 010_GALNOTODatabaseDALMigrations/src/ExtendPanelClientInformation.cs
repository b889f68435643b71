/*
 * Creates the system_backup table, where each row records a backup's source, its type, a 16-byte
 * Machinekey and three timestamps, and indexes it by BackupFrom and by Machinekey. The DbContext
 * and Migration attributes tie the class to GalnotoEntities and give it the timestamped ID that
 * orders it in the migrations history. Down drops the table with its rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210318102224_ExtendPanelClientInformation")]
    public partial class ExtendPanelClientInformation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is an auto-increment int; all columns are non-nullable, so each backup must carry
            // its source, type, key, creation time and both runtime bounds.
            migrationBuilder.CreateTable(
                name: "system_backup",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BackupFrom = table.Column<int>(nullable: false),
                    SystemBackupType = table.Column<int>(type: "int", nullable: false),
                    Machinekey = table.Column<byte[]>(maxLength: 16, nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false),
                    RuntimeStart = table.Column<DateTime>(nullable: false),
                    RuntimeEnd = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_system_backup", x => x.ID);
                });

            // Two separate single-column indexes, so a lookup by source or by machine key can each
            // use its own.
            migrationBuilder.CreateIndex(
                name: "ix_system_backup_BackupFrom",
                table: "system_backup",
                column: "BackupFrom");

            migrationBuilder.CreateIndex(
                name: "ix_system_backup_Machinekey",
                table: "system_backup",
                column: "Machinekey");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "system_backup");
        }
    }
}
