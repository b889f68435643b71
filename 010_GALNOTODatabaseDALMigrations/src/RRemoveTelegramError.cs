/*
 * Up removes the device_telegram_error table, and Down rebuilds it with the same columns and nine
 * seed rows. A rollback therefore restores the structure and those nine rows, but not any other
 * rows the table held when it was dropped. Each row pairs a telegram id with a numeric code, an
 * error type and a text.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RRemoveTelegramError : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every row in the table is lost here, and only the seed rows in Down come back on
            // rollback.
            migrationBuilder.DropTable(
                name: "device_telegram_error");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // type is a MySQL enum of error kinds that defaults to 'Generic'. Its CLR type is
            // MySqlDbType from MySqlConnector, which is why that namespace is imported.
            migrationBuilder.CreateTable(
                name: "device_telegram_error",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    telegram_id = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    type = table.Column<MySqlDbType>(type: "enum('Generic','DeviceUnknown','RoomUnknown','DataSyntax','Transmission','PIFormat','TemperatureFormat','TemperatureOutOfRange','OperatingStateError','TemperatureSensorFault','VoltageFormat','VoltageOutOfRange','SoftwareVersionFormat','EmissionEnergyOverdriven','FirmwareVersion','StatusFlag')", nullable: false, defaultValueSql: "'Generic'"),
                    code = table.Column<int>(type: "int(11)", nullable: false),
                    text = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // id has no value generation, so every insert must supply it, as the seed
                    // below does.
                    table.PrimaryKey("PK_device_telegram_error", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed leaves out type, so all nine rows get the 'Generic' default, while their
            // ids 1 to 9 are given explicitly.
            migrationBuilder.InsertData(
                table: "device_telegram_error",
                columns: new[] { "id", "code", "telegram_id", "text" },
                values: new object[,]
                {
                    { 1, 99, "Garteng/Thermo_183", "Allgemeiner Fehler" },
                    { 2, 13, "Bad/Thermo_143", "Falsches Daten Format" },
                    { 3, 5, "Bad/DigSensor", "unlesbare Daten" },
                    { 4, 7, "Bad/Thermo_136", "Falsches Spannung Format" },
                    { 5, 128, "Stube/Thermo_139", "Bit7: immer 1" },
                    { 6, 16, "Stube/Thermo_137", "Befehler Format nicht unterstutzt" },
                    { 7, 45, "Stube/Thermo_137", "Raum nicht zugeordnet" },
                    { 8, 127, "Stube/Thermo_137", "Ungultiges Telegramm" },
                    { 9, 4, "Bad/Thermo_158", "Ungultige Temperatur" }
                });
        }
    }
}
