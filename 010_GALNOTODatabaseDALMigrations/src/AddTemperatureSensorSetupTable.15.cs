/*
 * Creates the temperature_sensor_setup table with raw MySQL DDL instead of a CreateTable call, so
 * the IF NOT EXISTS guard lets Up succeed on a database that already has the table rather than
 * failing. The table has an auto-increment int key and seven NOT NULL columns, and uses InnoDB
 * with utf8mb4. Down reverses Up by dropping the table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Check if the table already exists and create it only if it doesn't
            migrationBuilder.Sql(@"
                CREATE TABLE IF NOT EXISTS `temperature_sensor_setup` (
                    `setup_id` int NOT NULL AUTO_INCREMENT,
                    `spec_type` varchar(255) NOT NULL,
                    `spec_version_major` int NOT NULL,
                    `spec_version_minor` int NOT NULL,
                    `num_of_sensors` int NOT NULL,
                    `num_of_messwerte` int NOT NULL,
                    `intervall` double NOT NULL,
                    `offset` double NOT NULL,
                    CONSTRAINT `PK_temperature_sensor_setup` PRIMARY KEY (`setup_id`)
                ) ENGINE=InnoDB CHARACTER SET=utf8mb4;
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropTable has no existence check, so rolling back removes the table and all its
            // rows, even when the table existed before Up ran.
            migrationBuilder.DropTable(
                name: "temperature_sensor_setup");
        }
    }
}
