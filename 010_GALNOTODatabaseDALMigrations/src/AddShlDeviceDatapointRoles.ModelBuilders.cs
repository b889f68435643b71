/*
 * Declares the shape of nine tables in this migration's model. Each method takes an untyped
 * EntityTypeBuilder from its caller and works in the same order: it registers columns by name and
 * CLR type, then sets the primary key, any indexes and the table name. The methods share no state
 * and don't call one another, so each can run against its own builder in any order. Three of them
 * also attach fixed seed rows through HasData.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddShlDeviceDatapointRoles : Migration
{
    private sealed partial class ModelBuilders
    {
        /// <summary>
        /// Id is marked ValueGeneratedOnAdd, so the database supplies it on insert. HwId is
        /// required and capped at 0x8E, which is 142 characters.
        /// </summary>
        internal void BuildShlDeviceDatapoint(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("Id").ValueGeneratedOnAdd();
            builder.Property<int>("DatapointId");
            builder.Property<string>("HwId").IsRequired().HasMaxLength(0x8E);
            // ReadState is a short in the model but is stored in a tinyint column, so the values
            // written must fit that narrower column type.
            builder.Property<short>("ReadState").HasColumnType("tinyint");
            builder.HasKey(new string[1] { "Id" });
            // This index on DatapointId is not unique because IsUnique is never called, so many
            // rows may share one DatapointId.
            builder.HasIndex(new string[1] { "DatapointId" });
            builder.ToTable("ShlDeviceDatapoint");
        }

        internal void BuildTargetIpAdressEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("Id").ValueGeneratedOnAdd();
            builder.Property<string>("Description").HasMaxLength(170);
            builder.Property<string>("Host").HasMaxLength(170);
            builder.Property<int>("Update");
            builder.HasKey(new string[1] { "Id" });
            // Update is a plain int column with a non-unique index. Description and Host are
            // optional strings of at most 170 characters, since neither calls IsRequired.
            builder.HasIndex(new string[1] { "Update" });
            builder.ToTable("TargetIpAdressEntity");
        }

        internal void BuildShlDeviceDatapointEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("Id").ValueGeneratedOnAdd();
            builder.Property<int>("Datapoint");
            builder.Property<int>("Device");
            builder.Property<string>("Hwid").IsRequired().HasMaxLength(0x8E);
            builder.Property<string>("Name").HasMaxLength(181);
            builder.HasKey(new string[1] { "Id" });
            // Datapoint and Device each get their own single-column index, not one composite index
            // over both columns.
            builder.HasIndex(new string[1] { "Datapoint" });
            builder.HasIndex(new string[1] { "Device" });
            builder.ToTable("ShlDeviceDatapoint_Entity");
        }

        internal void BuildShlDeviceDatapointDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("Id");
            // Each short? column maps to a nullable smallint(6) column, so a missing state is
            // stored as NULL rather than as a default number.
            builder.Property<short?>("ActivState").HasColumnType("smallint(6)");
            builder.Property<short?>("Default").HasColumnType("smallint(6)");
            builder.Property<int>("DeviceId");
            builder.Property<int>("DeviceType");
            builder.Property<short?>("Error").HasColumnType("smallint(6)");
            builder.Property<DateTime?>("LastCommunication").HasColumnType("datetime");
            builder.Property<short?>("OperatingMode").HasColumnType("smallint(6)");
            builder.Property<int?>("OperatingModeId");
            // OperatingModeMaxTime is a non-nullable TimeSpan with no column type set, so the
            // provider's default mapping decides how it is stored.
            builder.Property<TimeSpan>("OperatingModeMaxTime");
            builder.Property<short?>("PositionAbsolute").HasColumnType("smallint(6)");
            builder.Property<short?>("PositionAbsoluteMax").HasColumnType("smallint(6)");
            builder.Property<int?>("PositionAbsoluteMin");
            builder.Property<short?>("PredictedActivState").HasColumnType("smallint(6)");
            builder.HasKey(new string[1] { "Id" });
            builder.HasIndex(new string[1] { "DeviceId" });
            builder.ToTable("ShlDeviceDatapoint_Device");
        }

        internal void BuildShlDeviceDatapointPanelPlugin(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // The key ShlDeviceDatapointId has no value generation here, so every row, the seed
            // rows included, must supply it explicitly.
            builder.Property<int>("ShlDeviceDatapointId");
            builder.Property<string>("UserEmail").IsRequired().HasMaxLength(0xB1);
            builder.HasKey(new string[1] { "ShlDeviceDatapointId" });
            builder.ToTable("ShlDeviceDatapoint_PanelPlugin");
            // HasData identifies seed rows by their key, so the six values from 0 to 5 must stay
            // distinct. Each row must also set UserEmail, because that property is required.
            builder.HasData(new object[6]
            {
                new { ShlDeviceDatapointId = 0, UserEmail = "" },
                new { ShlDeviceDatapointId = 1, UserEmail = "" },
                new { ShlDeviceDatapointId = 2, UserEmail = "" },
                new { ShlDeviceDatapointId = 3, UserEmail = "" },
                new { ShlDeviceDatapointId = 4, UserEmail = "" },
                new { ShlDeviceDatapointId = 5, UserEmail = "" }
            });
        }

        internal void BuildShlDeviceDatapointUser(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Unlike the other tables keyed on ShlDeviceDatapointId, this key is
            // ValueGeneratedOnAdd, so the database assigns it on insert.
            builder.Property<int>("ShlDeviceDatapointId").ValueGeneratedOnAdd();
            builder.Property<short>("AccessLevel").HasColumnType("tinyint");
            builder.Property<string>("Comment").HasMaxLength(0xB1);
            // RoleId is nullable and indexed, so a user row can exist without a role. The index
            // supports lookups by role.
            builder.Property<int?>("RoleId");
            // UserEmail is capped at 0xB2, which is 178 characters. The Comment and Warranty
            // columns are capped at 0xB1, which is 177 characters.
            builder.Property<string>("UserEmail").IsRequired().HasMaxLength(0xB2);
            builder.Property<int>("UserId");
            builder.Property<string>("Warranty").HasMaxLength(0xB1);
            builder.HasKey(new string[1] { "ShlDeviceDatapointId" });
            builder.HasIndex(new string[1] { "RoleId" });
            builder.HasIndex(new string[1] { "UserId" });
            builder.ToTable("ShlDeviceDatapoint_User");
        }

        internal void BuildPanelPlugin(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("Id").ValueGeneratedOnAdd();
            builder.Property<string>("Description").HasMaxLength(182);
            // Name is an int column rather than a string, and it carries its own index next to the
            // indexes on the two plugin id columns.
            builder.Property<int>("Name");
            builder.Property<int>("PanelPluginId");
            builder.Property<int>("PanelPluginTypeId");
            builder.Property<int>("Position");
            builder.HasKey(new string[1] { "Id" });
            builder.HasIndex(new string[1] { "Name" });
            builder.HasIndex(new string[1] { "PanelPluginId" });
            builder.HasIndex(new string[1] { "PanelPluginTypeId" });
            builder.ToTable("PanelPlugin");
        }

        internal void BuildShlDeviceDatapointReseller(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("ShlDeviceDatapointId");
            builder.Property<string>("UserEmail").IsRequired().HasMaxLength(0xB1);
            builder.HasKey(new string[1] { "ShlDeviceDatapointId" });
            builder.ToTable("ShlDeviceDatapoint_Reseller");
            // There are two seed rows, with keys 0 and 1. Because the key is not generated, these
            // values are inserted exactly as written.
            builder.HasData(new object[2]
            {
                new { ShlDeviceDatapointId = 0, UserEmail = "" },
                new { ShlDeviceDatapointId = 1, UserEmail = "" }
            });
        }

        internal void BuildShlDeviceDatapointOemUserEmail(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            builder.Property<int>("ShlDeviceDatapointId");
            builder.Property<string>("UserEmail").IsRequired().HasMaxLength(0xB1);
            builder.HasKey(new string[1] { "ShlDeviceDatapointId" });
            builder.ToTable("ShlDeviceDatapoint_OemUserEmail");
            // There are three seed rows, with keys 0, 1 and 2. Adding another row means adding a
            // further distinct key and a UserEmail value.
            builder.HasData(new object[3]
            {
                new { ShlDeviceDatapointId = 0, UserEmail = "" },
                new { ShlDeviceDatapointId = 1, UserEmail = "" },
                new { ShlDeviceDatapointId = 2, UserEmail = "" }
            });
        }
    }
}
