using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20210804101412_UpdateSourceBaseEntityRelationships")]
public partial class UpdateSourceBaseEntityRelationships : Migration
{
    internal void BuildAmSourceRelationship(EntityTypeBuilder b)
    {
        b.HasOne(nameof(YouviAmSource.AudioSource), "AudioSource").WithOne("AmSource")
            .HasForeignKey(nameof(YouviAmSource), "AmSourceId").OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildFmSourceRelationship(EntityTypeBuilder b)
    {
        b.HasOne(nameof(YouviFmSource.AudioSource), "AudioSource").WithOne("FmSource")
            .HasForeignKey(nameof(YouviFmSource), "FmSourceId").OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildMp3RadioRelationship(EntityTypeBuilder b)
    {
        b.HasOne(nameof(YouviMp3Radio.AudioSource), "AudioSource")
            .WithOne("Mp3Radio")
            .HasForeignKey(nameof(YouviMp3Radio), "Mp3RadioId")
            .OnDelete(DeleteBehavior.SetNull);
    }
}
