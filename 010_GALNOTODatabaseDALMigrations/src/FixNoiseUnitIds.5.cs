/*
 * Describes for this migration the NoiseUnit table, with an integer key, a required name of at
 * most 177 characters, and five fixed seed rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20220308133411_FixNoiseUnitIds")]
    public partial class FixNoiseUnitIds : Migration
    {
        private static void ConfigureNoiseUnit(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            // IsRequired makes the column non-nullable, so every seed row needs a name of at most
            // 177 characters.
            b.Property<string>("Bezeichnung")
                .IsRequired()
                .HasMaxLength(177);

            b.HasKey("Id");

            b.ToTable("NoiseUnit");

            // Seed rows are matched by their explicit, non-contiguous Id values, so changing an Id
            // replaces that row.
            b.HasData(
                new { Id = 0, Bezeichnung = "IDLE" },
                new { Id = 1, Bezeichnung = "Ton LST rechts" },
                new { Id = 4, Bezeichnung = "Ton LST links" },
                new { Id = 13, Bezeichnung = "Ton BAN rechts" },
                new { Id = 16, Bezeichnung = "Ton BAN links" });
        }
    }
}
