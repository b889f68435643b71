/*
 * Declares the shape of several tables for the AddKwhEnergySensorSupport migration by configuring
 * entity types through string-named properties on an EntityTypeBuilder. Each method of the nested
 * class mr takes one builder and sets that entity's table name, columns, primary key and, where
 * given, indexes, named unique constraints and seed rows. The methods share no state, so their
 * relative call order does not matter. Seed rows are anonymous objects whose member names must
 * match the property names declared in the same method, or the row cannot be mapped.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    public partial class AddKwhEnergySensorSupport : Migration
    {
        private sealed partial class mr
        {
            /// <summary>
            /// Configures the DeviceValueChange table, with DeviceId as its primary key, whose
            /// value the database generates on insert.
            /// </summary>
            internal void woz(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").ValueGeneratedOnAdd();
                b.Property<int>("DvcNotificationTypeId");
                b.HasIndex("DvcNotificationTypeId");
                b.Property<string>("IsActive").IsRequired(true).HasMaxLength(36);
                // An alternate key adds a unique constraint, so no two rows may share an IsActive
                // value. That column therefore has to stay required, which the IsRequired(true)
                // above ensures.
                b.HasAlternateKey("IsActive").HasName("DeviceValueChangeHistory_Ids_and_IsActive_index");
                // Nullable DateTime with an explicit timestamp column type, so the column type is
                // fixed rather than left to the provider's default.
                b.Property<System.DateTime?>("Timestamp").HasColumnType("timestamp");
                b.HasKey("DeviceId");
                b.Property<string>("Value").HasMaxLength(36);
                b.ToTable("DeviceValueChange");
            }

            /// <summary>
            /// Maps MinMaxGatewayGroup keyed by RuleNumber; its three string columns are optional
            /// and capped at 150 characters.
            /// </summary>
            internal void wpa(EntityTypeBuilder b)
            {
                b.Property<int>("RuleNumber");
                b.Property<string>("ReadingGatewayIds").HasMaxLength(150);
                b.Property<string>("ReadingGroupID").HasMaxLength(150);
                b.ToTable("MinMaxGatewayGroup");
                b.Property<string>("DevicePropertyID").HasMaxLength(150);
                b.HasKey("RuleNumber");
            }

            /// <summary>
            /// Maps ProcedureTelegram keyed by Id, with a plain non-unique index on
            /// ProcedureTemplateId for lookups by template.
            /// </summary>
            internal void wpb(EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.ToTable("ProcedureTelegram");
                b.HasIndex("ProcedureTemplateId");
                b.Property<string>("Name");
                b.Property<string>("PanelUuid").IsRequired(true).HasMaxLength(36);
                // Named unique constraint; PanelUuid is required and capped at 36 characters, the
                // length of a hyphenated GUID string.
                b.HasAlternateKey("PanelUuid").HasName("PanelUuid_per_Community");
                b.HasKey("Id");
                b.Property<int>("ProcedureTemplateId");
            }

            /// <summary>
            /// Maps GroupFunctionsHistory keyed by CommunityId and seeds it with fixed rows.
            /// </summary>
            internal void wpc(EntityTypeBuilder b)
            {
                b.Property<int>("CommunityId");
                b.ToTable("GroupFunctionsHistory");
                b.HasKey("CommunityId");
                // Three seed rows with keys 0, 1 and 2, each with SheetName "20". Because
                // SheetName is required, every seed row must supply a non-null value.
                b.HasData(new[]
                {
                    new
                    {
                        CommunityId = 0,
                        SheetName = "20"
                    },
                    new
                    {
                        CommunityId = 1,
                        SheetName = "20"
                    },
                    new
                    {
                        CommunityId = 2,
                        SheetName = "20"
                    }
                });
                b.Property<string>("SheetName").IsRequired(true).HasMaxLength(36);
            }

            /// <summary>
            /// Same pattern as the history table: MinMaxGatewayGroupRules keyed by ConfigDeviceId,
            /// seeded with keys 0 to 2, each with DeRuleOr "20".
            /// </summary>
            internal void wpd(EntityTypeBuilder b)
            {
                b.Property<int>("ConfigDeviceId");
                b.ToTable("MinMaxGatewayGroupRules");
                b.HasKey("ConfigDeviceId");
                b.HasData(new[]
                {
                    new
                    {
                        ConfigDeviceId = 0,
                        DeRuleOr = "20"
                    },
                    new
                    {
                        ConfigDeviceId = 1,
                        DeRuleOr = "20"
                    },
                    new
                    {
                        ConfigDeviceId = 2,
                        DeRuleOr = "20"
                    }
                });
                // Required, so each seed row above must keep a non-null DeRuleOr of at most 36
                // characters.
                b.Property<string>("DeRuleOr").IsRequired(true).HasMaxLength(36);
            }

            /// <summary>
            /// Maps PluginDef keyed by PluginDefID, with an index on PluginTypeId and a required
            /// PluginName of at most 35 characters.
            /// </summary>
            internal void wpe(EntityTypeBuilder b)
            {
                b.Property<int>("PluginDefID");
                b.ToTable("PluginDef");
                b.HasKey("PluginDefID");
                b.Property<int>("PluginTypeId");
                b.HasIndex("PluginTypeId");
                b.Property<string>("PluginName").IsRequired(true).HasMaxLength(35);
            }

            internal void wpf(EntityTypeBuilder b)
            {
                b.Property<int>("CommunityId");
                b.ToTable("KwhHwmGroup");
                b.HasKey("CommunityId");
                // Two seed rows, keys 0 and 1, both with a null ReadingGroupID.
                b.HasData(new[]
                {
                    new
                    {
                        CommunityId = 0,
                        ReadingGroupID = ((string) null)
                    },
                    new
                    {
                        CommunityId = 1,
                        ReadingGroupID = ((string) null)
                    }
                });
                // IsRequired(false) is what allows the null seed values above; marking this column
                // required would make those rows invalid.
                b.Property<string>("ReadingGroupID").IsRequired(false).HasMaxLength(36);
            }

            /// <summary>
            /// Maps HousingEnvironmentType keyed by Id, seeded with keys 0, 1 and 2, each with a
            /// null Name.
            /// </summary>
            internal void wpg(EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.HasKey("Id");
                b.HasData(new[]
                {
                    new
                    {
                        Id = 0,
                        Name = ((string) null)
                    },
                    new
                    {
                        Id = 1,
                        Name = ((string) null)
                    },
                    new
                    {
                        Id = 2,
                        Name = ((string) null)
                    }
                });
                b.ToTable("HousingEnvironmentType");
                // Optional, so the null Names in the seed rows are accepted; non-null values are
                // capped at 50 characters.
                b.Property<string>("Name").IsRequired(false).HasMaxLength(50);
            }

            /// <summary>
            /// Maps DeviceValueNotificationTargetType; its key is generated on insert, and an index
            /// on DeviceValueNotificationMessageTypeInfoId supports lookups by that column.
            /// </summary>
            internal void wph(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueNotificationTargetTypeId")
                    .ValueGeneratedOnAdd();
                b.Property<string>("ExecutionLocation")
                    .HasMaxLength(50);
                b.ToTable("DeviceValueNotificationTargetType");
                b.Property<string>("TypeName").HasMaxLength(20);
                // A short CLR value stored as smallint; values must fit the range -32768 to 32767.
                b.Property<short>("TypeID")
                    .HasColumnType("smallint");
                b.Property<int>("DeviceValueNotificationMessageTypeInfoId");
                b.HasIndex("DeviceValueNotificationMessageTypeInfoId");
                b.HasKey("DeviceValueNotificationTargetTypeId");
            }

            /// <summary>
            /// Maps DeviceValueNotificationMessageTypeInfo. Its generated primary key is
            /// DeviceValueNotificationTargetTypeId, and DeviceValueNotificationMessageTypeInfoId is
            /// an ordinary int column.
            /// </summary>
            internal void wpi(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueNotificationTargetTypeId")
                    .ValueGeneratedOnAdd();
                b.ToTable("DeviceValueNotificationMessageTypeInfo");
                b.Property<int>("DeviceValueNotificationMessageTypeInfoId");
                b.Property<string>("DeviceValueNotificationMessageTypeInfoDescription").HasMaxLength(50);
                b.Property<int>("DeviceValueNotificationTypeId");
                // Non-unique index, so many rows may share one DeviceValueNotificationTypeId.
                b.HasIndex("DeviceValueNotificationTypeId");
                b.HasKey("DeviceValueNotificationTargetTypeId");
            }
        }
    }
}
