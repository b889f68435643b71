/*
 * Entity Framework Core migration for MySQL: Up creates a ventilation device setup table with an
 * auto-increment ID, then grants an authorization row with SEQ 966 to the app named
 * 'SettingsSavedSketches'. Down reverses only the table creation.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MODBUS_ADDRESS and FAN_TYPE are nullable, so a row can exist before those values are
            // known; SYNC_ID is a Guid stored as 36 fixed characters.
            migrationBuilder.CreateTable(
                name: "shl_ventilation_device_setup_table",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UNIT_ID = table.Column<int>(type: "int", nullable: false),
                    MODBUS_ADDRESS = table.Column<int>(type: "int", nullable: true),
                    FAN_TYPE = table.Column<int>(type: "int", nullable: true),
                    SAVE_TIME = table.Column<DateTime>(type: "datetime", nullable: false),
                    SYNC_ID = table.Column<Guid>(type: "char(36)", fixedLength: true, maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The NOT EXISTS guard keeps reruns from adding a second SEQ 966 row for the app, and
            // if no app has that name the SELECT returns nothing, so no row is inserted.
            migrationBuilder.Sql("INSERT INTO appauthorizations_table (`SEQ`,`APP_ID`, `IS_AUTHORIZED`, `ACTIVE_IN_SYSTEM`) \r\nselect 966, A.ID, 0, 1 from apps_table A where A.APP_NAME = 'SettingsSavedSketches' and not exists \r\n    (SELECT * FROM appauthorizations_table AA where AA.APP_ID = A.ID and AA.SEQ = 966);");
        }

        /// <summary>
        /// The authorization row inserted by Up is left in place here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "shl_ventilation_device_setup_table");
        }
    }
}
