/*
 * Describes the database shape behind this migration: column types, keys, indexes, table names,
 * seed rows and foreign-key relationships, with each method configuring the single
 * EntityTypeBuilder it is handed. Properties are named by string, and the column types are written
 * out explicitly as MySQL-style types such as longtext, tinyint(1) and bit(1). The column methods
 * and the relationship methods are kept apart, so each relationship method refers by name to
 * foreign-key properties declared elsewhere. Rows given through HasData become data that the
 * migration inserts.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <summary>
        /// Maps PERCENTAGECONFIGURATION with a generated int key and seeds one row with ID 1. Its
        /// flag columns are ulong properties stored as bit(1), so the seed sets them with 0UL
        /// rather than false.
        /// </summary>
        void BuildPercentageConfiguration(EntityTypeBuilder B)
        {
            B.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");
            B.HasKey("ID");
            B.Property<ulong>("MaxFanspeed").HasColumnType("bit(1)");
            B.Property<ulong>("UseSpoiler1").HasColumnType("bit(1)");
            B.Property<string>("Value").IsRequired().HasColumnType("longtext");
            B.ToTable("PERCENTAGECONFIGURATION");
            // The anonymous seed object sets every property this method maps, including the two
            // declared after this call. The required Value column gets "{}", so the row meets the
            // IsRequired rule.
            B.HasData(new
            {
                ID = 1,
                TT00020CustomSetting = "",
                Value = "{}",
                UseSpoiler1 = 0UL,
                MaxFanspeed = 0UL,
                TT00020Spoiler2 = ""
            });
            B.Property<string>("TT00020CustomSetting").HasColumnType("longtext");
            B.Property<string>("TT00020Spoiler2").HasColumnType("longtext");
        }

        /// <summary>
        /// DEVICEAPIMAPPING keeps separate indexes on DeviceId and on the nullable ParentId, and
        /// each varchar size repeats its HasMaxLength value.
        /// </summary>
        void BuildDeviceApiMapping(EntityTypeBuilder B)
        {
            B.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");
            B.Property<ulong>("IsReadable").HasColumnType("bit(1)");
            B.HasIndex("DeviceId");
            B.Property<ulong>("IsWritable").HasColumnType("bit(1)");
            B.HasKey("ID");
            B.Property<int?>("ParentId").HasColumnType("int");
            B.Property<int>("DeviceId").HasColumnType("int");
            B.Property<ulong>("IsVisible").HasColumnType("bit(1)");
            B.ToTable("DEVICEAPIMAPPING");
            B.Property<string>("UserDescription").IsRequired().HasMaxLength(142).HasColumnType("varchar(142)");
            B.Property<string>("Name").HasMaxLength(178).HasColumnType("varchar(178)");
            B.HasIndex("ParentId");
            B.Property<string>("Value").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
        }

        /// <summary>
        /// DEVICE stores the temperature values as double and MaxFanspeed as a bool in tinyint(1).
        /// PERCENTAGECONFIGURATION, by contrast, stores its MaxFanspeed flag as a ulong in bit(1).
        /// </summary>
        void BuildDevice(EntityTypeBuilder B)
        {
            B.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");
            B.ToTable("DEVICE");
            B.Property<double>("TT00020Spoiler1").HasColumnType("double");
            B.HasKey("ID");
            B.Property<double>("TT00020Spoiler2").HasColumnType("double");
            B.Property<string>("Name").HasMaxLength(142).HasColumnType("varchar(142)");
            B.Property<bool>("MaxFanspeed").HasColumnType("tinyint(1)");
            B.Property<double>("TemperatureOffset").HasColumnType("double");
            B.Property<string>("Description").HasMaxLength(179).HasColumnType("varchar(179)");
            B.Property<double>("TemperatureSetpoint").HasColumnType("double");
            // ValueBlob is the only property here marked IsRequired. The 173 limit is model
            // metadata, while the column type itself is blob.
            B.Property<byte[]>("ValueBlob").IsRequired().HasMaxLength(173).HasColumnType("blob");
            B.Property<string>("Type").HasMaxLength(178).HasColumnType("varchar(178)");
            B.Property<string>("Value").HasMaxLength(177).HasColumnType("varchar(177)");
            B.Property<string>("UserDescription").HasMaxLength(142).HasColumnType("varchar(142)");
            B.Property<string>("TT00020CustomSetting").HasMaxLength(220).HasColumnType("longtext");
        }

        void BuildSmartHomeLog(EntityTypeBuilder B)
        {
            B.Property<int>("ID").ValueGeneratedOnAdd().HasColumnType("int");
            B.Property<int>("PlantProfileId").HasColumnType("int");
            B.HasIndex("PlantProfileId");
            B.ToTable("SMARTHOMELOG");
            B.Property<string>("Category").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
            B.Property<byte[]>("Payload").IsRequired().HasMaxLength(173).HasColumnType("blob");
            B.HasKey("ID");
            B.Property<DateTime>("TimeStamp").HasColumnType("datetime");
            B.Property<string>("Message").IsRequired().HasMaxLength(178).HasColumnType("varchar(178)");
            // The alternate key makes Message unique across SMARTHOMELOG under the name Column_1,
            // so two log rows with the same message text cannot both be stored. Alternate key
            // columns cannot be null, which matches the IsRequired rule above.
            B.HasAlternateKey("Message")
                .HasName("Column_1");
            B.Property<string>("Details").HasMaxLength(179).HasColumnType("varchar(179)");
        }

        void BuildDeviceValueChange(EntityTypeBuilder B)
        {
            // This key is spelled Id rather than ID, and relations and queries must use that
            // spelling.
            B.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
            B.Property<bool>("Value").HasColumnType("tinyint(1)");
            B.HasKey("Id");
            B.HasIndex("DeviceId");
            B.Property<bool>("Processed").HasColumnType("tinyint(1)");
            B.ToTable("DEVICEVALUECHANGE");
            B.Property<string>("Source").HasColumnType("longtext");
            B.Property<int>("DeviceId").HasColumnType("int");
        }

        void BuildHlsServerMessageType(EntityTypeBuilder B)
        {
            // Unlike the other keys, ID is not marked ValueGeneratedOnAdd, and the four seed rows
            // supply IDs 0 to 3 explicitly.
            B.Property<int>("ID").HasColumnType("int");
            B.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
            B.HasKey("ID");
            B.ToTable("HLSSERVERMESSAGETYPE");
            B.HasData(
                new { ID = 0, Name = "Type0" },
                new { ID = 1, Name = "Type1" },
                new { ID = 2, Name = "Type2" },
                new { ID = 3, Name = "Type3" });
        }

        void BuildHlsLogServerMessageRelations(EntityTypeBuilder B)
        {
            // Both relationships are required and cascade on delete. Removing an SHLLOGMESSAGE row
            // or an HLSSERVERMESSAGETYPE row also removes every HLSLOGSERVERMESSAGE row that
            // points to it.
            B.HasOne("GALNOTO.Database.DAL.Models.SHLLOGMESSAGE", "SHLLogMessage")
                .WithMany("HLSLOGSERVERMESSAGE")
                .HasForeignKey("SHLLogMessageLogId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("HLSLOGSERVERMESSAGE_ibfk_1");

            B.HasOne("GALNOTO.Database.DAL.Models.HLSSERVERMESSAGETYPE", "HLSServerMessageType")
                .WithMany("HLSLOGSERVERMESSAGE")
                .HasForeignKey("HLSServerMessageTypeId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("HLSLOGSERVERMESSAGE_ibfk_2");

            B.Navigation("HLSServerMessageType");

            B.Navigation("SHLLogMessage");
        }

        void BuildSmartHomeLogRelations(EntityTypeBuilder B)
        {
            // Each SMARTHOMELOG row must belong to a plant profile, and deleting that profile
            // cascades to its log rows.
            B.HasOne("GALNOTO.Database.DAL.Models.PLANTPROFILE", "PlantProfile")
                .WithMany("SMARTHOMELOG")
                .HasForeignKey("PlantProfileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("SMARTHOMELOG_ibfk_1");

            B.Navigation("PlantProfile");
        }

        void BuildDeviceValueChangeRelations(EntityTypeBuilder B)
        {
            // There is no HasConstraintName here, so this foreign key takes EF Core's conventional
            // name instead of an ibfk name like the others.
            B.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                .WithMany("DeviceValueChanges")
                .HasForeignKey("DeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            B.Navigation("Device");
        }

        void BuildDeviceApiMappingRelations(EntityTypeBuilder B)
        {
            // WithOne makes this relationship one-to-one, so HasForeignKey must name the dependent
            // type: DEVICEAPIMAPPING holds DeviceId, and each device has at most one mapping.
            // Deleting a DEVICE removes its mapping.
            B.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                .WithOne("DEVICEAPIMAPPING")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DEVICEAPIMAPPING", "DeviceId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("DEVICEAPIMAPPING_ibfk_1");

            B.Navigation("Device");
        }
    }
}
