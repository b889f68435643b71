/*
 * Creates the periodic_protocol_generate table on a MySQL database through Entity Framework Core
 * migrations, and drops it again on revert. The migrations runner calls Up when it applies this
 * step and Down when it reverts it. Both methods only record operations on the MigrationBuilder,
 * and the provider turns those operations into SQL. The attributes bind the class to the
 * GalnotoEntities context, and the migration ID string places it among that context's other
 * migrations.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230706123647_AddPeriodicDateTimeTelegrams")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <summary>
        /// Records a single create-table operation. Every column except report_to is NOT NULL, so
        /// an insert must supply all the other columns unless a default exists, such as those added
        /// by AdjustPeriodicGenerateDefaultValues.
        /// </summary>
        protected override void Up(MigrationBuilder b)
        {
            // The column types fix the limits. recipient, report_to, subject and cron hold at most
            // 50 characters and series_id at most 30. The unsigned smallint limits range from 0 to
            // 65535, and attach_version_history ranges from 0 to 4294967295. The id column uses
            // the identity strategy, so the database assigns it on insert.
            b.CreateTable(
                name: "periodic_protocol_generate",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    recipient = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    report_to = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    subject = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    record = table.Column<int>(type: "int", nullable: false),
                    cron = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    last_run = table.Column<DateTime>(type: "datetime", nullable: false),
                    series_id = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false),
                    active = table.Column<bool>(type: "bit", nullable: false),
                    attach_version_history = table.Column<uint>(type: "int unsigned", nullable: false),
                    send_empty = table.Column<bool>(type: "bit", nullable: false),
                    send_no_db_alert = table.Column<bool>(type: "bit", nullable: false),
                    send_db_needs_init_alert = table.Column<bool>(type: "bit", nullable: false),
                    send_db_unhealthy_alert = table.Column<bool>(type: "bit", nullable: false),
                    device_history = table.Column<bool>(type: "bit", nullable: false),
                    device_limit = table.Column<ushort>(type: "smallint unsigned", nullable: false),
                    program_history = table.Column<bool>(type: "bit", nullable: false),
                    program_limit = table.Column<ushort>(type: "smallint unsigned", nullable: false),
                    datapoint_history = table.Column<bool>(type: "bit", nullable: false),
                    datapoint_limit = table.Column<ushort>(type: "smallint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // The generated id is the only key, with no unique index or foreign key, so
                    // rows with the same recipient or cron are all accepted.
                    table.PrimaryKey("PK_periodic_protocol_generate", x => x.id);
                });
        }

        /// <summary>
        /// Reverts Up by dropping the whole table, which discards every stored row along with the
        /// schema.
        /// </summary>
        protected override void Down(MigrationBuilder b)
        {
            b.DropTable(
                name: "periodic_protocol_generate");
        }
    }
}
