/*
 * Configures EF Core entity types for the DeleteSipAccountAndClientPanel migration. Each method
 * takes an EntityTypeBuilder, maps it to a table, and declares columns by string name and CLR
 * type, so no entity class is needed. The methods also set the primary key, any indexes and column
 * limits. The three lookup tables additionally carry fixed seed rows through HasData. The methods
 * share no state, so the order in which they are called does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

public partial class DeleteSipAccountAndClientPanel : Migration
{
    private sealed partial class EntityBuilders
    {
        /// <summary>
        /// Maps ClientPanels, a row per client/panel pair stamped with LastTimeQuestioned; only
        /// PanelId is indexed, so lookups by ClientId alone scan the table.
        /// </summary>
        internal void BuildClientPanel(EntityTypeBuilder entityTypeBuilder)
        {
            // ValueGeneratedOnAdd leaves Id to the database on insert, so new rows must not set
            // it.
            entityTypeBuilder.Property<int>("Id").ValueGeneratedOnAdd();
            entityTypeBuilder.ToTable("ClientPanels");
            entityTypeBuilder.Property<int>("ClientId");
            entityTypeBuilder.Property<int>("PanelId");
            entityTypeBuilder.HasKey("Id");
            entityTypeBuilder.HasIndex("PanelId");
            entityTypeBuilder.Property<DateTime>("LastTimeQuestioned");
        }

        /// <summary>
        /// Both ClientId and PanelId are nullable here, so a SipAccount row may exist without
        /// either link, while LocationId is always required.
        /// </summary>
        internal void BuildSipAccount(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id").ValueGeneratedOnAdd();
            entityTypeBuilder.ToTable("SipAccounts");
            entityTypeBuilder.Property<int?>("ClientId");
            // Password may be null but is capped at 100 characters.
            entityTypeBuilder.Property<string>("Password").HasMaxLength(100);
            // The column type is pinned to smallint, which matches the 16-bit short CLR type.
            entityTypeBuilder.Property<short>("ProtocolVersion").HasColumnType("smallint");
            entityTypeBuilder.HasIndex("ClientId");
            // IsRequired makes PanelName NOT NULL, so inserts without a name fail; the
            // 50-character cap bounds the column width.
            entityTypeBuilder.Property<string>("PanelName").IsRequired().HasMaxLength(50);
            entityTypeBuilder.HasIndex("PanelId");
            entityTypeBuilder.Property<int?>("PanelId");
            entityTypeBuilder.Property<int>("LocationId");
            entityTypeBuilder.HasIndex("LocationId");
            entityTypeBuilder.HasKey("Id");
        }

        /// <summary>
        /// Unlike SipAccounts, the foreign-key-like columns here (SipAccountId, CreatedByNutzerId,
        /// Accountgroup) are non-nullable ints, and each has its own index.
        /// </summary>
        internal void BuildProvider(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id").ValueGeneratedOnAdd();
            entityTypeBuilder.ToTable("Providers");
            entityTypeBuilder.Property<int>("CreatedByNutzerId");
            entityTypeBuilder.HasIndex("SipAccountId");
            entityTypeBuilder.HasKey("Id");
            entityTypeBuilder.Property<int>("Replication");
            entityTypeBuilder.Property<int>("Accountgroup");
            entityTypeBuilder.Property<string>("Description").HasMaxLength(250);
            entityTypeBuilder.HasIndex("CreatedByNutzerId");
            entityTypeBuilder.Property<int>("SipAccountId");
            entityTypeBuilder.HasIndex("Accountgroup");
        }

        internal void BuildRelayOutputType(EntityTypeBuilder entityTypeBuilder)
        {
            // Id has no ValueGeneratedOnAdd, so every row, seeded or inserted later, must supply
            // its own Id.
            entityTypeBuilder.Property<int>("Id");
            entityTypeBuilder.ToTable("RelayOutputTypes");
            entityTypeBuilder.Property<string>("Name").IsRequired().HasMaxLength(50);
            entityTypeBuilder.HasKey("Id");
            // HasData makes migrations insert these rows. The anonymous objects' member names must
            // match the declared property names exactly, because EF binds seed values by name.
            entityTypeBuilder.HasData(new
            {
                Id = 0,
                Name = "All relays (climax)"
            }, new
            {
                Id = 1,
                Name = "Input 1"
            });
        }

        internal void BuildSipAccountType(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id");
            entityTypeBuilder.ToTable("SipAccountTypes");
            entityTypeBuilder.Property<string>("Name").IsRequired().HasMaxLength(50);
            // Seeds three fixed rows, Ids 0 to 2. Later seed changes become insert, update or
            // delete steps in subsequent migrations.
            entityTypeBuilder.HasData(new
            {
                Id = 0,
                Name = "Check"
            }, new
            {
                Id = 1,
                Name = "Purchase"
            }, new
            {
                Id = 2,
                Name = "Void"
            });
            entityTypeBuilder.HasKey("Id");
        }

        internal void BuildShlReaderType(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id");
            entityTypeBuilder.ToTable("ShlReaderTypes");
            entityTypeBuilder.Property<string>("SymbolicName").IsRequired().HasMaxLength(50);
            // Seed objects use SymbolicName instead of Name, because the value is matched to the
            // property declared just above.
            entityTypeBuilder.HasData(new
            {
                Id = 0,
                SymbolicName = "Generic"
            }, new
            {
                Id = 1,
                SymbolicName = "USB Key"
            }, new
            {
                Id = 2,
                SymbolicName = "RFID 1356"
            }, new
            {
                Id = 3,
                SymbolicName = "USB Barcode"
            });
            entityTypeBuilder.HasKey("Id");
        }

        internal void BuildDeviceValueChange(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id").ValueGeneratedOnAdd();
            entityTypeBuilder.ToTable("DeviceValueChanges");
            // The array overload with one name builds the same single-column index as the string
            // overload used on the next line; adding names would make it composite.
            entityTypeBuilder.HasIndex(new[] { "EntryId" });
            entityTypeBuilder.HasIndex("MaintainabilityId");
            // EntryId is nullable, so a value change need not belong to an entry.
            entityTypeBuilder.Property<int?>("EntryId");
            entityTypeBuilder.Property<DateTime>("TimeExecute");
            entityTypeBuilder.Property<double>("NewPulsTime");
            entityTypeBuilder.Property<double>("NewMainState");
            entityTypeBuilder.Property<double>("NewSecondState");
            entityTypeBuilder.Property<int>("MaintainabilityId");
            entityTypeBuilder.HasKey("Id");
        }

        /// <summary>
        /// Maps AeServices with indexes on DeviceValueChangeId, Status, EntryId and DeviceId for
        /// filtering.
        /// </summary>
        internal void BuildAeService(EntityTypeBuilder entityTypeBuilder)
        {
            entityTypeBuilder.Property<int>("Id").ValueGeneratedOnAdd();
            entityTypeBuilder.ToTable("AeServices");
            // Unlike EntryId and DeviceId, DeviceValueChangeId is nullable, so a service row may
            // have no device value change.
            entityTypeBuilder.Property<int?>("DeviceValueChangeId");
            entityTypeBuilder.Property<int>("Status");
            entityTypeBuilder.Property<short>("StatusType").HasColumnType("smallint");
            entityTypeBuilder.HasIndex("DeviceValueChangeId");
            entityTypeBuilder.HasIndex("Status");
            entityTypeBuilder.HasIndex("EntryId");
            entityTypeBuilder.Property<int>("EntryId");
            entityTypeBuilder.HasIndex("DeviceId");
            entityTypeBuilder.Property<int>("DeviceId");
            entityTypeBuilder.HasKey("Id");
            // Label is NOT NULL with a 255-character cap, while Description has the same cap but
            // may be null.
            entityTypeBuilder.Property<string>("Label").IsRequired().HasMaxLength(255);
            entityTypeBuilder.Property<string>("Description").HasMaxLength(255);
        }
    }
}
