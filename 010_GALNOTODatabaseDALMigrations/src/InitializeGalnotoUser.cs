/*
 * Describes the model for an Entity Framework Core migration, covering ten tables: users, history
 * types, devices, device history, device descriptions, access level types, device value changes,
 * value descriptions, device groups and device value types. Each method receives an
 * EntityTypeBuilder for one entity and sets its columns by string name, its primary key, any
 * indexes and its table name. For five lookup tables it also sets the rows seeded through HasData.
 * The methods share no fields and none calls another, so the shown code imposes no order among
 * them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeGalnotoUser : Migration
    {
        private sealed partial class ke
        {
            /// <summary>
            /// Properties here are named by string, so each maps to a member of the entity type
            /// with the same name, or becomes a shadow property if the type has none. Renaming a
            /// model member without changing the string leaves this configuration on a separate
            /// shadow column.
            /// </summary>
            internal void dhz(EntityTypeBuilder b)
            {
                b.Property<int>("IdUser");
                b.Property<int>("AuthenticationToken");
                // IsRequired makes the column NOT NULL, and HasMaxLength bounds its size in the
                // generated schema.
                b.Property<string>("Username").IsRequired(true).HasMaxLength(tx.chtl(178));
                b.HasKey("IdUser");
                // The alternate key puts a unique constraint with this name on Username, so two
                // users cannot share one. EF Core also treats it as a key, so a tracked user's
                // Username cannot be changed in place.
                b.HasAlternateKey("Username").HasName("GALNOTO_UseristerrorY");
                // A plain, non-unique index speeds lookups by AuthenticationToken, and duplicate
                // tokens are still allowed.
                b.HasIndex("AuthenticationToken");
                b.ToTable("User");
            }

            internal void dia(EntityTypeBuilder b)
            {
                b.Property<int>("IdHistoryType");
                b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(178));
                b.HasKey("IdHistoryType");
                b.ToTable("HistoryType");
                // HasData seeds these rows, matching the anonymous objects to properties by name.
                // Each object must carry its key value, because later migrations insert, update or
                // delete seed rows by comparing keys against the previous model.
                b.HasData(new object[]
                {
                    new
                    {
                        IdHistoryType = tx.chtl(0),
                        Name = "APP_NONE"
                    },
                    new
                    {
                        IdHistoryType = tx.chtl(1),
                        Name = "DEVICES_PAIR"
                    }
                });
            }

            internal void dib(EntityTypeBuilder b)
            {
                b.Property<int>("IdDevice");
                b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(178));
                b.HasKey("IdDevice");
                b.ToTable("Device");
                b.HasData(new object[]
                {
                    new
                    {
                        IdDevice = tx.chtl(0),
                        Name = "APP"
                    },
                    new
                    {
                        IdDevice = tx.chtl(1),
                        Name = "NULL_DEVICE"
                    },
                    new
                    {
                        IdDevice = tx.chtl(4),
                        Name = "TEST_CONSOLE"
                    }
                });
            }

            internal void dic(EntityTypeBuilder b)
            {
                b.Property<int>("IdDeviceHistory");
                b.Property<string>("Comment").IsRequired(true).HasMaxLength(tx.chtl(179));
                b.Property<int>("IdHistoryType");
                b.HasKey("IdDeviceHistory");
                // IdHistoryType is indexed for lookups by history type, but no relationship to the
                // HistoryType table is configured here.
                b.HasIndex("IdHistoryType");
                b.ToTable("DeviceHistory");
            }

            internal void did(EntityTypeBuilder b)
            {
                b.Property<int>("IdDeviceDescription");
                b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(178));
                b.HasKey("IdDeviceDescription");
                b.ToTable("DeviceDescription");
                b.HasData(new object[]
                {
                    new
                    {
                        IdDeviceDescription = tx.chtl(0),
                        Name = "NONE"
                    },
                    new
                    {
                        IdDeviceDescription = tx.chtl(1),
                        Name = "Generic_Light_LED_WYZ"
                    }
                });
            }

            internal void die(EntityTypeBuilder b)
            {
                // Unlike the other lookup tables, the key column here is AccessLevelType itself
                // rather than an Id-prefixed name, so code reading it must use that name.
                b.Property<int>("AccessLevelType");
                b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(177));
                b.HasKey("AccessLevelType");
                b.ToTable("AccessLevelType");
                b.HasData(new object[]
                {
                    new
                    {
                        AccessLevelType = tx.chtl(0),
                        Name = "Unauthenticated"
                    },
                    new
                    {
                        AccessLevelType = tx.chtl(1),
                        Name = "User"
                    },
                    new
                    {
                        AccessLevelType = tx.chtl(4),
                        Name = "Administrator"
                    }
                });
            }

            internal void dif(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database supply IdDeviceValueChange on insert, so
                // new rows can be saved without setting it.
                b.Property<int>("IdDeviceValueChange").ValueGeneratedOnAdd();
                b.Property<int>("IdDevice");
                // Name and TelegramHex have no IsRequired call, so unless the CLR property types
                // make them required, both columns may be NULL.
                b.Property<string>("Name").HasMaxLength(tx.chtl(174));
                b.Property<string>("TelegramHex").HasMaxLength(tx.chtl(21));
                b.HasKey("IdDeviceValueChange");
                b.HasIndex("IdDevice");
                b.ToTable("DeviceValueChange");
            }

            internal void dih(EntityTypeBuilder b)
            {
                b.Property<int>("IdDeviceValueDescription").ValueGeneratedOnAdd();
                b.Property<int>("ChangeOnGetTelegram");
                b.Property<int>("Max");
                b.Property<int>("Min");
                b.Property<int>("Step");
                b.Property<string>("UnitName").HasMaxLength(tx.chtl(177));
                b.Property<string>("UnitName2").HasMaxLength(tx.chtl(177));
                b.Property<int>("ValueType");
                b.Property<string>("ValueTypeQName").HasMaxLength(tx.chtl(177));
                b.Property<string>("ValueTypeQName2").HasMaxLength(tx.chtl(177));
                b.Property<string>("ValueTypeUnit").HasMaxLength(tx.chtl(179));
                b.HasKey("IdDeviceValueDescription");
                // Only Min is indexed, so queries filtering on Max, Step or the unit columns get
                // no index from this model.
                b.HasIndex("Min");
                b.ToTable("DeviceValueDescription");
            }

            internal void dii(EntityTypeBuilder b)
            {
                b.Property<int>("IdDeviceGroup");
                b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(178));
                b.HasKey("IdDeviceGroup");
                b.ToTable("DeviceGroup");
                b.HasData(new object[]
                {
                    new
                    {
                        IdDeviceGroup = tx.chtl(0),
                        Name = "NONE"
                    },
                    new
                    {
                        IdDeviceGroup = tx.chtl(1),
                        Name = "GROUP_LED"
                    },
                    new
                    {
                        IdDeviceGroup = tx.chtl(4),
                        Name = "GROUP_SENSORS"
                    },
                    new
                    {
                        IdDeviceGroup = tx.chtl(13),
                        Name = "GROUP_TEST_CONSOLE"
                    }
                });
            }

            internal void dij(EntityTypeBuilder b)
            {
                // As in DeviceValueChange, the key is generated by the database on insert.
                b.Property<int>("IdDeviceValueType").ValueGeneratedOnAdd();
                b.Property<int>("IdDeviceValueDescription");
                b.Property<string>("ValueName").HasMaxLength(tx.chtl(179));
                b.Property<int>("ValueQCount");
                b.Property<string>("ValueQName").HasMaxLength(tx.chtl(178));
                b.Property<string>("ValueUnit").HasMaxLength(tx.chtl(177));
                b.HasKey("IdDeviceValueType");
                // Indexing IdDeviceValueDescription supports finding all value types for one value
                // description, but no foreign key is declared here.
                b.HasIndex("IdDeviceValueDescription");
                b.ToTable("DeviceValueType");
            }
        }
    }
}
