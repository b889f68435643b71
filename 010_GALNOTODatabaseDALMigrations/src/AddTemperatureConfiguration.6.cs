/*
 * Creates the MySQL table that stores a float temperature per media storage and user, tying each
 * row to a media_storage row and a youvi_user row by foreign keys. A private helper sets up the
 * same two links on an entity type builder, naming entity types and navigations by string.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200519135618_AddTemperatureConfiguration")]
    public partial class AddTemperatureConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id uses MySQL's identity strategy, so the database assigns it. The name column
            // is required and non-Unicode, up to 100 characters.
            migrationBuilder.CreateTable(
                name: "media_storage_temperature_configuration",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(unicode: false, maxLength: 100, nullable: false),
                    display_name = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    metadata = table.Column<string>(type: "longtext CHARACTER SET utf8mb4", nullable: true),
                    user_id = table.Column<int>(nullable: false),
                    user_fk = table.Column<int>(nullable: true),
                    media_storage_fk = table.Column<int>(nullable: false),
                    temperature = table.Column<float>(type: "float", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_media_storage_temperature_configuration", x => x.id);
                    // Deleting a media_storage row also deletes its temperature configurations.
                    table.ForeignKey(
                        name: "media_storage_temperature_configuration_media_storage_fk_key",
                        column: x => x.media_storage_fk,
                        principalTable: "media_storage",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // The user link uses the required user_id column with no onDelete given, so
                    // the provider's default action applies; user_fk has no constraint here.
                    table.ForeignKey(
                        name: "media_storage_temperature_configuration_user_id_key",
                        column: x => x.user_id,
                        principalTable: "youvi_user",
                        principalColumn: "id");
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Every type and navigation here is given as a string, so a wrong name fails only when the
        /// model is built.
        /// </summary>
        private static void ConfigureTemperatureConfigurationRelationships(EntityTypeBuilder b)
        {
            // Keyed on MediaStorageFk with cascade delete, matching the table's media_storage
            // foreign key.
            b.HasOne("YOUVI.Database.DAL.Models.MediaStorage", "MediaStorage")
                .WithMany("TemperatureConfigurations")
                .HasForeignKey("MediaStorageFk")
                .OnDelete(DeleteBehavior.Cascade);

            // Keyed on UserId with no delete behavior set, so EF Core's convention decides it.
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "User")
                .WithMany("TemperatureConfigurations")
                .HasForeignKey("UserId");
        }
    }
}
