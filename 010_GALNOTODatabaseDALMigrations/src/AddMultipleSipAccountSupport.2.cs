/*
 * Records a schema migration that adds a link table pairing each door intercom device setup with
 * one or more SIP panels. Up creates that table with a two-column key and cascading foreign keys
 * to both parents. BuildTargetModel describes the entity model as it stands after this migration
 * in two passes. The first pass declares each entity's properties, keys, tables, indexes and seed
 * rows. The second pass reopens the same entities by name to add relationships and navigations, so
 * every entity a relationship names is already declared when it is wired up.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
#nullable disable
	public partial class AddMultipleSipAccountSupport : Migration
	{
        /// <summary>
        /// Builds the table that stores panel links for intercom setups; each row links one setup
        /// to one panel, so a setup with three panels has three rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
		    migrationBuilder.CreateTable(
		        name: "DoorIntercomDeviceSetupBase", columns: table => new
		        {
		            DoorIntercomDeviceSetupId = table.Column<int>(nullable: false), PanelId = table.Column<int>(nullable: false)
		        },
		        constraints: table =>
		        {
		            // The composite key allows a setup to link to many panels but only once to
		            // each one: rows (5,1) and (5,2) are allowed, while a second (5,1) is
		            // rejected.
		            table.PrimaryKey("PK_DoorIntercomDeviceSetupBase", x => new { x.DoorIntercomDeviceSetupId, x.PanelId });
		            // Deleting a SipPanelSetup row deletes its link rows through the cascade, so
		            // no link points at a missing panel; the referenced table must already exist
		            // when Up runs.
		            table.ForeignKey("FK_DoorIntercomDeviceSetupBase_SipPanelSetup_PanelId", x => x.PanelId, "SipPanelSetup", principalColumn: "Id", onDelete: ReferentialAction.Cascade);
		            // The cascade works the same way from the setup side: removing a
		            // DoorIntercomDeviceSetup row removes all of its panel links.
		            table.ForeignKey("FK_DoorIntercomDeviceSetupBase_DoorIntercomDeviceSetup_DoorIntercomDeviceSetupId", x => x.DoorIntercomDeviceSetupId, "DoorIntercomDeviceSetup", principalColumn: "Id", onDelete: ReferentialAction.Cascade);
		        });
        }
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseDeviceValueType", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            // The database assigns Id on insert, so new rows are added without an Id
		            // value.
		            b.Property<int>("Id").ValueGeneratedOnAdd();
		            b.Property<string>("Description").HasMaxLength(50);
		            b.HasKey("Id");
		            b.ToTable("BaseDeviceValueType");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.BlockingByDevice", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("DeviceId");
		            b.Property<string>("Description").IsRequired().HasMaxLength(50);
		            b.ToTable("BlockingByDevice");
		            // Seed rows for DeviceId 0 through 10 are written by the migrations
		            // themselves. Each Description is required and at most 50 characters long.
		            // Because DeviceId is also a required foreign key to BaseDevice, each seeded
		            // id needs a matching BaseDevice row.
		            b.HasData(new { DeviceId = 0, Description = "BlkDevNotOpenedByToP4" }, new { DeviceId = 1, Description = "BlkDevNotCompletlyClosedByToP4" }, new { DeviceId = 2, Description = "BlkOpeningDeviceByToP4NotPossible" }, new { DeviceId = 3, Description = "BlkClosingDeviceByToP4NotPossible" }, new { DeviceId = 4, Description = "BlkShutterWindowNotOpenedByToP4" }, new { DeviceId = 5, Description = "BlkShutterWindowNotCompletlyClosedByToP4" }, new { DeviceId = 6, Description = "BlkOpeningShutterWindowByToP4NotPossible" }, new { DeviceId = 7, Description = "BlkClosingShutterWindowByToP4NotPossible" }, new { DeviceId = 8, Description = "BlkOpeningDeviceByToP4PreventedBecauseOfShutterWindowIsNotInDefaultPosition" }, new { DeviceId = 9, Description = "BlkClosingDeviceByToP4PreventedBecauseOfShutterWindowIsNotInDefaultPosition" }, new { DeviceId = 10, Description = "BlkDevDoNotSleepByToP4" });
		            b.HasKey("DeviceId");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("Id").ValueGeneratedOnAdd();
		            b.Property<int>("TelegramId");
		            // The index on TelegramId speeds up finding all value changes for one
		            // telegram; HasName fixes its database name.
		            b.HasIndex("TelegramId").HasName("ix_deviceValues_id");
		            b.Property<string>("UID").HasMaxLength(125);
		            b.HasKey("Id");
		            b.ToTable("DeviceValueChanges");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorIntercomDeviceSetup", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("DoorIntercomDeviceSetupId");
		            b.Property<int>("PanelId");
		            b.HasKey("DoorIntercomDeviceSetupId", "PanelId");
		            // Maps to the link table created in Up, with the same two-column key, so the
		            // model matches the schema.
		            b.ToTable("DoorIntercomDeviceSetupBase");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorByCode", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("ProtocolCode");
		            b.Property<string>("GWSDevParaName").HasMaxLength(125);
		            b.HasKey("ProtocolCode");
		            b.ToTable("ErrorByCode");
		            b.Property<string>("Description").HasMaxLength(125);
		            b.Property<string>("Solution").HasMaxLength(125);
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.ToP4Device", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("DeviceId");
		            b.Property<string>("DeviceUID").IsRequired().HasMaxLength(125);
		            // A nullable short is stored as smallint; a null value means no sub-telegram
		            // id is set.
		            b.Property<System.Nullable<short>>("SubTelegramId").HasColumnType("smallint");
		            b.Property<string>("UID").HasMaxLength(125);
		            b.HasKey("DeviceId");
		            // The alternate key becomes a unique constraint named p4DeviceUnique over the
		            // DeviceId and DeviceUID pair, which other relationships can then reference as
		            // a principal key.
		            b.HasAlternateKey("DeviceId", "DeviceUID").HasName("p4DeviceUnique");
		            b.HasIndex("UID").HasName("fk_p4DeviceUID_idx");
		            b.ToTable("ToP4Device");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.ToP4Scenes", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Property<int>("Id").ValueGeneratedOnAdd();
		            b.Property<string>("Description").IsRequired().HasMaxLength(125);
		            b.Property<string>("UID").HasMaxLength(125);
		            // With no HasKey call, the EF Core convention takes the Id property as the
		            // primary key.
		            b.ToTable("ToP4Scenes");
		        });
		    // Second pass: relationships are added here, after every entity's scalar properties
		    // have been declared above.
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.BaseDeviceValueType", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            // Id is both the primary key and the foreign key to BaseDevice, whose
		            // ValuesTypes collection holds these rows; deleting the device deletes them.
		            b.HasOne("YOUVI.Database.DAL.Models.Base.BaseDevice", null).WithMany("ValuesTypes").HasForeignKey("Id").OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.BlockingByDevice", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.HasOne("YOUVI.Database.DAL.Models.Base.BaseDevice", "Device").WithMany().HasForeignKey("DeviceId")
		                .OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		            b.Navigation("Device");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.HasOne("YOUVI.Database.DAL.Models.Telegram", "Telegram").WithMany("DeviceValues").HasForeignKey("TelegramId")
		                .OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		            b.Navigation("Telegram");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorIntercomDeviceSetup", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            // Matches the PanelId foreign key created in Up; the Panel navigation exposes
		            // the linked SipPanelSetup.
		            b.HasOne("YOUVI.Database.DAL.Models.ToP4.SipPanelSetup", "Panel").WithMany().HasForeignKey("PanelId")
		                .OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		            // No navigation is named, so this relationship exists only as the cascading
		            // DoorIntercomDeviceSetupId foreign key.
		            b.HasOne("YOUVI.Database.DAL.Models.ToP4.ToP4DoorIntercomDeviceSetup", null).WithMany().HasForeignKey("DoorIntercomDeviceSetupId")
		                .OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		            b.Navigation("Panel");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.ToP4Device", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            // This is a one-to-one relationship, so the dependent type is named explicitly
		            // to put the foreign key on ToP4Device.DeviceId; each BaseDevice has at most
		            // one ToP4 row.
		            b.HasOne("YOUVI.Database.DAL.Models.Base.BaseDevice", "Device").WithOne("ToP4").HasForeignKey("YOUVI.Database.DAL.Models.ToP4Device", "DeviceId")
		                .OnDelete(DeleteBehavior.Cascade)
		                .IsRequired();
		            b.Navigation("Device");
		        });
		    // These principal-side navigations complete the relationships declared above, letting
		    // a loaded BaseDevice reach its ToP4 row and its ValuesTypes.
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.Base.BaseDevice", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            b.Navigation("ToP4");
		            b.Navigation("ValuesTypes");
		        });
		    modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", delegate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		        {
		            // DeviceValues is the collection side of the TelegramId foreign key on
		            // DeviceValueChange.
		            b.Navigation("DeviceValues");
		        });
        }
	}
}
