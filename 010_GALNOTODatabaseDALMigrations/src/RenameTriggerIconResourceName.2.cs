/*
 * Describes, for Entity Framework Core migrations, the complete data model that the database
 * should match once this migration has been applied. BuildTargetModel registers each entity by its
 * string type name, then declares its columns, key and table name, and for most entities a set of
 * fixed seed rows. EF compares this model with the target models of other migrations to work out
 * schema and seed-data differences, so every key, length and seed value here is part of the
 * recorded state. The entities stand alone: only one index is declared, and there are no
 * relationships.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameTriggerIconResourceName : Migration
    {
        /// <summary>
        /// Adds everything to the builder it is given. Entities are referenced by name strings, not
        /// by generic types.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MultiCoreAPI", b =>
            {
                // Only this key and the keys of SchemaVersion and Project are marked as generated
                // on insert. The seed rows still give Id explicitly, because HasData needs key
                // values to match rows across migrations.
                b.Property<int>("Id").ValueGeneratedOnAdd();
                // IsRequired makes the column non-nullable, and HasMaxLength sizes it at 250
                // characters.
                b.Property<string>("Name").IsRequired().HasMaxLength(250);
                // Status is a short mapped explicitly to smallint, and the seed values below are
                // cast to short so that they match this property's type.
                b.Property<short>("Status").HasColumnType("smallint");
                b.HasKey("Id");
                b.ToTable("MultiCoreAPI");
                // Seed rows are matched by Id. Changing or dropping one of these anonymous objects
                // in a later model makes EF emit an update or delete for that row.
                b.HasData(new
                {
                    Id = 1,
                    Status = (short)1,
                    Name = "TaldaLor-Classic"
                }, new
                {
                    Id = 2,
                    Status = (short)1,
                    Name = "TaldaLor-Lite"
                }, new
                {
                    Id = 3,
                    Status = (short)1,
                    Name = "TaldaLor-Professional"
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchemaVersion", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<DateTime>("CreatedAt");
                b.HasKey("Id");
                b.ToTable("SchemaVersion");
                // There is a single seed row. CreatedAt uses DateTimeKind.Unspecified, so the
                // stored value carries no time-zone information.
                b.HasData(new
                {
                    Id = 1,
                    CreatedAt = new DateTime(2020, 12, 4, 0, 0, 0, 0, DateTimeKind.Unspecified)
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FillingLevel", b =>
            {
                b.Property<int>("ID");
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                b.HasKey("ID");
                b.ToTable("FillingLevel");
                // IDs 0 to 4 step through quarters, pairing each ID with a percentage text in
                // Name; for example, ID 2 goes with "50%".
                b.HasData(new
                {
                    ID = 0,
                    Name = "0%"
                }, new
                {
                    ID = 1,
                    Name = "25%"
                }, new
                {
                    ID = 2,
                    Name = "50%"
                }, new
                {
                    ID = 3,
                    Name = "75%"
                }, new
                {
                    ID = 4,
                    Name = "100%"
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FileResource", b =>
            {
                b.Property<int>("Id");
                // "longtext" is passed through as a raw store type, so this column depends on a
                // provider that knows that type name. Content has no length cap and is not
                // required, so it may be null.
                b.Property<string>("Content").HasColumnType("longtext");
                b.HasKey("Id");
                b.ToTable("FileResource");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerType", b =>
            {
                // The key is named TriggerTypeId rather than Id. The seed rows must use the same
                // member name, because HasData matches anonymous-object members to property names.
                b.Property<int>("TriggerTypeId");
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                b.HasKey("TriggerTypeId");
                b.ToTable("TriggerType");
                b.HasData(new
                {
                    TriggerTypeId = 1,
                    Name = "Device"
                }, new
                {
                    TriggerTypeId = 2,
                    Name = "Date"
                }, new
                {
                    TriggerTypeId = 3,
                    Name = "DateTime"
                });
            });
            // Seed keys here start at 0, as in FillingLevel, LinkingDevice and
            // AppInstallationState. MultiCoreAPI and TriggerType start at 1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatusInterface", b =>
            {
                b.Property<int>("DeviceStatusInterfaceID");
                b.Property<string>("Name").IsRequired().HasMaxLength(170);
                b.HasKey("DeviceStatusInterfaceID");
                b.ToTable("DeviceStatusInterface");
                b.HasData(new
                {
                    DeviceStatusInterfaceID = 0,
                    Name = "Light_State"
                }, new
                {
                    DeviceStatusInterfaceID = 1,
                    Name = "Blind_State"
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LinkingDevice", b =>
            {
                b.Property<int>("OID");
                // OID is the integer key, while Id is an ordinary required string column. Lookups
                // by the Id text are therefore backed by neither a key nor an index in this model.
                b.Property<string>("Id").IsRequired().HasMaxLength(177);
                b.HasKey("OID");
                b.ToTable("LinkingDevice");
                b.HasData(new
                {
                    OID = 0,
                    Id = "1.2.76.10.40.1.1.11.32.0.0"
                }, new
                {
                    OID = 1,
                    Id = "1.2.76.10.40.1.1.11.32.1.0"
                }, new
                {
                    OID = 2,
                    Id = "1.2.76.10.40.1.1.11.32.1.1"
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatusInterfaceMapping", b =>
            {
                b.Property<int>("Position");
                b.Property<int>("DeviceStatusInterfaceID");
                b.Property<string>("Name").HasMaxLength(177);
                // Position alone is the key, so each Position value can appear only once, whatever
                // its DeviceStatusInterfaceID.
                b.HasKey("Position");
                // This index speeds lookups by DeviceStatusInterfaceID. No relationship to
                // DeviceStatusInterface is declared, so nothing here requires the value to exist
                // in that table.
                b.HasIndex("DeviceStatusInterfaceID");
                b.ToTable("DeviceStatusInterfaceMapping");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApp", b =>
            {
                b.Property<int>("AssetsSize");
                b.Property<short>("Platform").HasColumnType("smallint");
                // AssetsSize is the primary key, so the two seed rows must differ in it (139 and
                // 158), even though both have Platform 0.
                b.HasKey("AssetsSize");
                b.ToTable("ClientApp");
                b.HasData(new
                {
                    AssetsSize = 139,
                    Platform = (short)0
                }, new
                {
                    AssetsSize = 158,
                    Platform = (short)0
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppInstallationState", b =>
            {
                b.Property<int>("State");
                b.Property<string>("Name").IsRequired().HasMaxLength(170);
                b.HasKey("State");
                b.ToTable("AppInstallationState");
                // Seeds state numbers 0, 1 and 2 with the names New, Installing and Installed.
                b.HasData(new
                {
                    State = 0,
                    Name = "New"
                }, new
                {
                    State = 1,
                    Name = "Installing"
                }, new
                {
                    State = 2,
                    Name = "Installed"
                });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
            {
                // The string key is marked as generated on add, so an insert may leave it unset
                // for a generated value. It is limited to 177 characters.
                b.Property<string>("Id").ValueGeneratedOnAdd().HasMaxLength(177);
                b.Property<string>("ApplicationProgramOid").HasMaxLength(177);
                b.Property<string>("ExternalProjectID").HasMaxLength(177);
                b.Property<string>("ProgramVersion").HasMaxLength(177);
                // Apart from the key, UserLoginId is the only required column; the other three
                // strings may be null.
                b.Property<string>("UserLoginId").IsRequired().HasMaxLength(170);
                b.HasKey("Id");
                b.ToTable("Project");
            });
        }
    }
}
