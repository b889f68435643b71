/*
 * Creates two MySQL tables through an EF Core schema migration. The first holds energy channel
 * configurations, with an auto-incremented key and a required name of up to 80 characters. The
 * second holds energy devices, each with an Id and a required device configuration id.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// These attributes bind the migration to the YouviEntities context and give it the id that EF
    /// Core uses to order migrations.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20210407120822_AddEnergyDevice")]
    public class AddEnergyDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "energychannelconfig",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 80, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_energychannelconfig", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "energydevice",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    DeviceConfigurationId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_energydevice", x => x.Id);
                });
        }
    }
}
