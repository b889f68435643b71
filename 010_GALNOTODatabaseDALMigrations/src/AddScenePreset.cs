/*
 * Creates ScenePreset, where each row belongs to one DataConsumer and holds a preset value and a
 * state information id. Down drops the table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210920100349_AddScenePreset")]
    public class AddScenePreset : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PresetValue is required and holds at most 1000 characters. StateInformationId is
            // required but no foreign key here checks it.
            migrationBuilder.CreateTable(name: "ScenePreset", columns: table => new
            {
                ScenePresetId = table.Column<int>(type: "INT(6)", nullable: false).Annotation("MySql:CharSet", "utf8mb4").Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DataConsumerId = table.Column<int>(type: "INT(6)", nullable: false),
                PresetValue = table.Column<string>(type: "VARCHAR(1000)", maxLength: 1000, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                StateInformationId = table.Column<short>(type: "SMALLINT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_ScenePreset", x => x.ScenePresetId);
                // Deleting a DataConsumer deletes its presets. No index is created explicitly, and
                // MySQL's InnoDB adds one for the foreign-key column itself.
                _ = table.ForeignKey(name: "FK_ScenePreset_DataConsumer_DataConsumerId", column: x => x.DataConsumerId, principalTable: "DataConsumer", principalColumn: "DataConsumerId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "ScenePreset");
    }
}
