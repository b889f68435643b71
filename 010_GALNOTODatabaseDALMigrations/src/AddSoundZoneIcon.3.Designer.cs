using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20210728131141_AddSoundZoneIcon")]
public partial class AddSoundZoneIcon : Migration
{
    internal void BuildSoundZoneGroupRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviDimmerGroup", "DimmerGroup")
            .WithMany("SoundZones")
            .HasForeignKey("DimmerGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviNeoGroup", "NeoGroup")
            .WithMany("SoundZones")
            .HasForeignKey("NeoGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviShlGroup", "ShlGroup")
            .WithMany("SoundZones")
            .HasForeignKey("ShlGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviFrgGroup", "FrgGroup")
            .WithMany("SoundZones")
            .HasForeignKey("FrgGroupEntityId");
    }

    internal void BuildAudioSourceIconRelationship(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("AudioSource").HasForeignKey("IconEntity", "AudioSource")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildDimmerDeviceRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviDimmerSpeaker", "DimmerSpeaker")
            .WithMany("DimmerDevices")
            .HasForeignKey("DimmerSpeakerId")
            .HasConstraintName("FK_YouviDimmerDevices_YouviDimmerSpeakers_DimmerSpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviDimmerGroup", "DimmerGroup")
            .WithMany("DimmerDevices")
            .HasForeignKey("DimmerGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildDimmerGroupRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("DimmerGroups")
            .HasForeignKey("SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviDimmerSpeaker", "DimmerSpeaker")
            .WithMany("DimmerGroups")
            .HasForeignKey("DimmerSpeakerId")
            .HasConstraintName("FK_YouviDimmerGroups_YouviDimmerSpeakers_DimmerSpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviShlGroup", "ShlGroup")
            .WithMany("DimmerGroups")
            .HasForeignKey("ShlGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildDimmerDeviceIconRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("DimmerDevices")
            .HasForeignKey("SoundZoneEntityId")
            .HasConstraintName("FK_YouviDimmerDevices_YouviSoundZones_SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("IconEntity", "Icon").WithOne("DimmerDevice").HasForeignKey("IconEntity", "DimmerDevice")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildFrgGroupRelationships(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("FrgGroup").HasForeignKey("IconEntity", "FrgGroup")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviFrgSpeaker", "FrgSpeaker")
            .WithMany("FrgGroups")
            .HasForeignKey("FrgSpeakerId")
            .HasConstraintName("FK_YouviFrgGroups_YouviFrgSpeakers_FrgSpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildDimmerGroupIconRelationship(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("DimmerGroup").HasForeignKey("IconEntity", "DimmerGroup")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildFrgDeviceRelationships(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("FrgDevice").HasForeignKey("IconEntity", "FrgDevice")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviFrgGroup", "FrgGroup")
            .WithMany("FrgDevices")
            .HasForeignKey("FrgGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("FrgDevices")
            .HasForeignKey("SoundZoneEntityId")
            .HasConstraintName("FK_YouviFrgDevices_YouviSoundZones_SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildFrgSpeakerRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("FrgGroups")
            .HasForeignKey("SoundZoneEntityId");
        b.HasOne("YouviBaseSpeaker", "Speaker").WithOne("FrgSpeaker").HasForeignKey("YouviFrgSpeaker", "SpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildNeoGroupRelationships(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("NeoGroup").HasForeignKey("IconEntity", "NeoGroup")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("NeoGroups")
            .HasForeignKey("SoundZoneEntityId")
            .HasConstraintName("FK_YouviNeoGroups_YouviSoundZones_SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildNeoDeviceIconRelationship(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("NeoDevice").HasForeignKey("IconEntity", "NeoDevice")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildNeoDeviceSoundZoneRelationship(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("NeoDevices")
            .HasForeignKey("SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildNeoSpeakerRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviBaseSpeaker", "Speaker").WithOne("NeoSpeaker").HasForeignKey("YouviNeoSpeaker", "SpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviNeoSpeaker", "NeoSpeaker")
            .WithMany("NeoGroups")
            .HasForeignKey("NeoSpeakerId")
            .HasConstraintName("FK_YouviNeoGroups_YouviNeoSpeakers_NeoSpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildShlGroupIconRelationship(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("ShlGroup").HasForeignKey("IconEntity", "ShlGroup")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildShlDeviceRelationships(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("ShlDevice").HasForeignKey("IconEntity", "ShlDevice")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("ShlDevices")
            .HasForeignKey("SoundZoneEntityId")
            .HasConstraintName("FK_YouviShlDevices_YouviSoundZones_SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildSoundZoneIconRelationship(EntityTypeBuilder b)
    {
        b.HasOne("IconEntity", "Icon").WithOne("SoundZone").HasForeignKey("IconEntity", "SoundZone")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildShlGroupSoundZoneRelationship(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("ShlGroups")
            .HasForeignKey("SoundZoneEntityId")
            .HasConstraintName("FK_YouviShlGroups_YouviSoundZones_SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildMp3RadioRelationship(EntityTypeBuilder b)
    {
        b.HasOne("YouviBaseAudioSource", "AudioSource").WithOne("Mp3Radio").HasForeignKey("YouviMp3Radio", "AudioSourceId")
            .HasConstraintName("FK_YouviMp3Radios_YouviBaseAudioSources_AudioSourceId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildAmSourceRelationship(EntityTypeBuilder b)
    {
        b.HasOne("YouviBaseAudioSource", "AudioSource").WithOne("AmSource").HasForeignKey("YouviAmSource", "AudioSourceId")
            .HasConstraintName("FK_YouviAmSources_YouviBaseAudioSources_AudioSourceId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildFmSourceRelationship(EntityTypeBuilder b)
    {
        b.HasOne("YouviBaseAudioSource", "AudioSource").WithOne("FmSource").HasForeignKey("YouviFmSource", "AudioSourceId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildAudioSourceRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviSoundZone", "SoundZone")
            .WithMany("AudioSources")
            .HasForeignKey("SoundZoneEntityId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviShlGroup", "ShlGroup")
            .WithMany("AudioSources")
            .HasForeignKey("ShlGroupEntityId")
            .OnDelete(DeleteBehavior.SetNull);
    }

    internal void BuildNeoDeviceRelationships(EntityTypeBuilder b)
    {
        b.HasOne("YouviNeoSpeaker", "NeoSpeaker")
            .WithMany("NeoDevices")
            .HasForeignKey("NeoSpeakerId")
            .OnDelete(DeleteBehavior.SetNull);
        b.HasOne("YouviNeoGroup", "NeoGroup")
            .WithMany("NeoDevices")
            .HasForeignKey("NeoGroupEntityId");
    }
}
