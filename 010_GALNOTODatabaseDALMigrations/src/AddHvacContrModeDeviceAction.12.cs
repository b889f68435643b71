/*
 * Describes one table schema per method for an Entity Framework Core migration model, with each
 * method taking an entity type builder. The methods set column types, primary keys, table names,
 * and in most cases seed rows. Properties are named by string rather than through entity classes.
 * Each method is self-contained, and none reads state set by another.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;


namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void ConfigureUnsignedValueLookup(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("INT(11)");
                b.Property<ulong>("Value").HasColumnType("BIGINT(20) UNSIGNED");
                // The limit of 45 matches VARCHAR(45), so the model's check and the column agree
                // on how long a name can be.
                b.Property<string>("Name").IsRequired().HasMaxLength(45).HasColumnType("VARCHAR(45)");
                b.HasKey("Id");
                b.ToTable("UNSIGNED_VALUE_LOOKUP");
                b.HasData(new object[] {
                    new { Id = 1, Value = 1UL, Name = "VALUE_1" },
                    new { Id = 2, Value = 1UL, Name = "VALUE_2" },
                    new { Id = 3, Value = 1UL, Name = "VALUE_3" },
                });
            }

            /// <summary>
            /// Seeds one row whose DateTimeKind is Unspecified, so the DATETIME column carries no
            /// time zone or UTC meaning.
            /// </summary>
            internal void ConfigureTimestamp(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("INT(11)");
                b.Property<DateTime>("Timestamp").HasColumnType("DATETIME");
                b.HasKey("Id");
                b.ToTable("TIMESTAMP");
                b.HasData(new object[] {
                    new { Id = 1, Timestamp = new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified) },
                });
            }

            /// <summary>
            /// Maps states 0 and 1 to names. The Ids here start at 0 and have no generation
            /// configured, unlike the lookup tables above.
            /// </summary>
            internal void ConfigureFirstTwoStateLookup(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Name").IsRequired().HasMaxLength(100).HasColumnType("VARCHAR(100)");
                b.HasKey("Id");
                b.ToTable("FIRST_TWO_STATE_LOOKUP");
                b.HasData(new object[] {
                    new { Id = 0, Name = "STATE_0" },
                    new { Id = 1, Name = "STATE_1" },
                });
            }

            /// <summary>
            /// Creates a table with no seed data. Text is not marked required, so rows may have a
            /// NULL Text.
            /// </summary>
            internal void ConfigureFirstTextEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Text").HasColumnType("TEXT");
                b.HasKey("Id");
                b.ToTable("FIRST_TEXT_ENTITY");
            }

            /// <summary>
            /// Seeds five contiguous states, numbered 0 through 4.
            /// </summary>
            internal void ConfigureFiveStateLookup(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Name").IsRequired().HasMaxLength(100).HasColumnType("VARCHAR(100)");
                b.HasKey("Id");
                b.ToTable("FIVE_STATE_LOOKUP");
                b.HasData(new object[] {
                    new { Id = 0, Name = "STATE_0" },
                    new { Id = 1, Name = "STATE_1" },
                    new { Id = 2, Name = "STATE_2" },
                    new { Id = 3, Name = "STATE_3" },
                    new { Id = 4, Name = "STATE_4" },
                });
            }

            /// <summary>
            /// The name limit here is 50 characters, not the 100 used by the other state lookups.
            /// </summary>
            internal void ConfigureSecondTwoStateLookup(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Name").IsRequired().HasMaxLength(50).HasColumnType("VARCHAR(50)");
                b.HasKey("Id");
                b.ToTable("SECOND_TWO_STATE_LOOKUP");
                b.HasData(new object[] {
                    new { Id = 0, Name = "STATE_0" },
                    new { Id = 1, Name = "STATE_1" },
                });
            }

            /// <summary>
            /// The index on ParentId is not unique, so many rows may share a parent. No foreign key
            /// is configured for it here.
            /// </summary>
            internal void ConfigureIndexedTextEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<int>("ParentId").HasColumnType("INT(11)");
                b.Property<string>("Text").HasColumnType("TEXT");
                b.HasKey("Id");
                b.HasIndex("ParentId");
                b.ToTable("INDEXED_TEXT_ENTITY");
            }

            /// <summary>
            /// Data seeding.
            /// </summary>
            /// <param name="action">Entity framework entity type builder.</param>
            internal void ConfigureHvacContrModeDeviceAction(EntityTypeBuilder action)
            {
                // The key is ActionId rather than Id, and the seeded rows are numbered 0 to 2.
                action.HasKey("ActionId");
                action.HasData(new object[] {
                    new { ActionId = 0, ActionName = "OPERATION:SET_HVAC_CONTROLLER_MODE" },
                    new { ActionId = 1, ActionName = "OPERATION:SET_HVAC_MODE_WARM" },
                    new { ActionId = 2, ActionName = "OPERATION:SET_HVAC_MODE_COOL" },
                });
                action.ToTable("HVAC_CONTR_MODE_DEVICE_ACTION");
                action.Property<int>("ActionId").HasColumnType("INT(11)");
                // Seeded action names must fit within the 100-character limit on this required
                // column.
                action.Property<string>("ActionName").IsRequired().HasMaxLength(100).HasColumnType("VARCHAR(100)");
            }

            /// <summary>
            /// Holds free text with no seed rows, and its layout matches the first text entity.
            /// </summary>
            internal void ConfigureSecondTextEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Text").HasColumnType("TEXT");
                b.HasKey("Id");
                b.ToTable("SECOND_TEXT_ENTITY");
            }

            /// <summary>
            /// Has the same Ids and names as the first two-state lookup, but stored in a separate
            /// table.
            /// </summary>
            internal void ConfigureThirdTwoStateLookup(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("INT(11)");
                b.Property<string>("Name").IsRequired().HasMaxLength(100).HasColumnType("VARCHAR(100)");
                b.HasKey("Id");
                b.ToTable("THIRD_TWO_STATE_LOOKUP");
                b.HasData(new object[] {
                    new { Id = 0, Name = "STATE_0" },
                    new { Id = 1, Name = "STATE_1" },
                });
            }
        }
    }
}
