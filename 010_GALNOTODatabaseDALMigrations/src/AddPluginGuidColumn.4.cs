/*
 * An Entity Framework Core migration for a MySQL schema, bound by its attributes to the
 * YouviEntities context. Up adds an integer IdWriter column to DeviceValueChange, sets the
 * database character set, creates the DeviceValueWriter and Plugin tables, and seeds Plugin with
 * thirteen rows. Down drops both tables and the added column, but leaves the character set setting
 * in place. The tooling runs Up when migrating forward past this migration and Down when reverting
 * below it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324131018_AddPluginGuidColumn")]
    public partial class AddPluginGuidColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of 0 is what fills it in every existing
            // DeviceValueChange row. No foreign key to DeviceValueWriter is declared, so a 0 needs
            // no matching writer row.
            migrationBuilder.AddColumn<int>(
                name: "IdWriter",
                table: "DeviceValueChange",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This makes utf8mb4 the database default, and each table below also sets it
            // explicitly.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // IdWriter is an auto-increment identity, and WriterGuid is kept as a 50-character
            // string rather than a native GUID type. With the utf8mb4_unicode_ci collation,
            // comparisons on these text columns ignore case.
            migrationBuilder.CreateTable(
                name: "DeviceValueWriter",
                columns: table => new
                {
                    IdWriter = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    WriterGuid = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false, collation: "utf8mb4_unicode_ci"),
                    WriterName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, collation: "utf8mb4_unicode_ci")
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY, so this name matches what the server
                    // reports.
                    table.PrimaryKey("PRIMARY", x => x.IdWriter);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Plugin has the same identity and string GUID layout as DeviceValueWriter, plus an
            // integer version and a display name for that version.
            migrationBuilder.CreateTable(
                name: "Plugin",
                columns: table => new
                {
                    IdPlugin = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, collation: "utf8mb4_unicode_ci"),
                    PluginGuid = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false, collation: "utf8mb4_unicode_ci"),
                    PluginVersion = table.Column<int>(type: "int", nullable: false),
                    PluginVersionName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, collation: "utf8mb4_unicode_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.IdPlugin);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed rows carry explicit ids with gaps, from 1 to 4, then 13, then 16 to 23. The
            // auto-increment counter then continues above the highest inserted id, so the first
            // generated id is 24.
            migrationBuilder.InsertData(
                table: "Plugin",
                columns: new[] { "IdPlugin", "Name", "PluginGuid", "PluginVersion", "PluginVersionName" },
                values: new object[,]
                {
                    { 1, "Dynamische Telegramme", "c3340610-95d3-11ea-bb37-0242ac130002", 1, "Dynamische Telegramme" },
                    { 2, "Hue light", "08a75c50-aa5d-4d2d-ab29-14c2f8781c99", 1, "Hue light" },
                    { 3, "Hans Muster", "b6ff5a20-9c3e-11ea-bb37-0242ac130002", 1, "Hans Muster" },
                    { 4, "SMA-Wechselrichter", "7c93347b-106b-49dd-9b50-a287d9d4d5e7", 1, "SMA-Wechselrichter" },
                    { 13, "Beckhoff-TC3-Prozessabbild", "e8c91b58-309c-4319-b24f-743f8cfdf17b", 1, "Beckhoff-Prozessabbild" },
                    { 16, "BACnet Client", "3eeffcf7-b6e6-47c6-814c-987688f8a4f6", 1, "BACnet Client" },
                    { 17, "BACnet Server", "1d84329d-7f68-44f6-8af0-23068f241e85", 1, "BACnet Server" },
                    { 18, "Rauchwarnmelder", "c28c538b-6990-4604-872f-a1fdbf0e9768", 1, "Rauchwarnmelder" },
                    { 19, "NymeaPlugin", "e6bc0578-c367-4dab-9f7f-5079de9c25b8", 1, "NymeaPlugin" },
                    { 20, "Fatek-Steuerung", "b7017dc5-eb83-4825-8f6b-12b3147714e2", 1, "Fatek" },
                    { 21, "TestPlugin", "95aba7b9-7c81-4159-96c0-7687b39b1c7c", 1, "TestPlugin" },
                    { 22, "EnOcean light EEP DT-01-03", "17d10bfd-7808-44e8-a9aa-0c03a41e5f1d", 1, "EnOcean-Lampe EEP DT-01-03" },
                    { 23, "EnOcean dimmbares Licht EEP DT-A5-XX-XX", "d9237738-e135-4b2a-af9b-5ce96ebfb40e", 1, "EnOcean dimmbares Licht EEP DT-A5-XX-XX" }
                });
        }

        /// <summary>
        /// The tables are dropped before the column, which reverses the order of Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DeviceValueWriter");

            migrationBuilder.DropTable(
                name: "Plugin");

            // Any writer ids stored in DeviceValueChange are lost when this column is dropped.
            migrationBuilder.DropColumn(
                name: "IdWriter",
                table: "DeviceValueChange");
        }
    }
}
