/*
 * Creates the YOUML_MedicalAlert table in the utf8mb4 character set, and Down drops it. Foreign
 * keys created by other migrations here, such as DiscardedDevice_MedicalAlert_FK, point at its
 * MedicalAlertId. Because of that, it must exist before those migrations run, and it cannot be
 * dropped while they are applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddMedicalAlert : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MedicalAlertId is auto-increment. Only GroupId and LastReceived are nullable, and
            // every text column is required and compares case- and accent-insensitively under
            // utf8mb4_0900_ai_ci. TransitioningSinceTime is a time(6), a TimeSpan with microsecond
            // precision rather than a date.
            migrationBuilder.CreateTable(
                name: "YOUML_MedicalAlert",
                columns: table => new
                {
                    MedicalAlertId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    GroupId = table.Column<int>(type: "int", nullable: true),
                    HasError = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    MedicalAlertStateType = table.Column<int>(type: "int", nullable: false),
                    LuminaireType = table.Column<int>(type: "int", nullable: false),
                    Severity = table.Column<int>(type: "int", nullable: false),
                    Address = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    DeviceProfileUuid = table.Column<string>(type: "tinytext", nullable: false, collation: "utf8mb4_0900_ai_ci"),
                    LastReceived = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    TransitioningSinceTime = table.Column<TimeSpan>(type: "time(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint, so alert rows do not depend on any
                    // other table.
                    table.PrimaryKey("PK_YOUML_MedicalAlert", x => x.MedicalAlertId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YOUML_MedicalAlert");
        }
    }
}
