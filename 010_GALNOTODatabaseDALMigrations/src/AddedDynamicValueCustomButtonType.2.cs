/*
 * Describes, for an Entity Framework Core migration on MySQL through the Pomelo provider, the
 * shape of several tables: their key, column types, lengths, indexes and seed rows. Each Build
 * method takes one entity type builder and configures it by string property names, with no shared
 * state, so the methods can run in any order. Within a method the fluent calls only add facts to
 * the model, so their order does not change the resulting table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Sets ChangeHistoryId as the key and indexes both PropertyID and ChangeAuthor, so
            /// lookups by either column can use an index.
            /// </summary>
            internal void BuildPropertyChangeHistory(EntityTypeBuilder b)
            {
                b.Property<int>("ChangeHistoryId").HasColumnType("int");
                b.HasKey("ChangeHistoryId");
                b.ToTable("PropertyChangeHistory");
                // HasMaxLength(50) and the explicit varchar(50) describe the same limit. If one
                // changes, the other should change with it, or the model and the column will
                // disagree.
                b.Property<string>("ChangeAuthor").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.Property<DateTime>("ChangeTimeStamp").HasColumnType("datetime(6)");
                b.HasIndex("PropertyID");
                b.Property<int>("PropertyID").HasColumnType("int");
                b.HasIndex("ChangeAuthor");
            }

            internal void BuildDataSources(EntityTypeBuilder b)
            {
                b.Property<int>("DataSourceId").HasColumnType("int");
                b.Property<string>("DataSourceName").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                // The seed rows set their keys explicitly, 0 through 2. A later migration compares
                // these values by key to emit insert, update or delete statements.
                b.HasData(
                    new { DataSourceId = 0, DataSourceName = "DataServer" },
                    new { DataSourceId = 1, DataSourceName = "ShiDistributer" },
                    new { DataSourceId = 2, DataSourceName = "IOServer" });
                b.HasKey("DataSourceId");
                b.ToTable("DataSources");
            }

            internal void BuildCustomButtonSettings(EntityTypeBuilder b)
            {
                b.Property<int>("CustomButtonId").HasColumnType("int");
                // Seeds three button rows with keys 0, 1 and 2.
                b.HasData(
                    new { CustomButtonId = 0, Label = "Type0" },
                    new { CustomButtonId = 1, Label = "Type1" },
                    new { CustomButtonId = 2, Label = "Type2" });
                b.Property<string>("Label").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.ToTable("CustomButtonSettings");
                b.HasKey("CustomButtonId");
            }

            internal void BuildHmiControls(EntityTypeBuilder b)
            {
                b.Property<int>("HMIControlId").HasColumnType("int");
                b.HasKey("HMIControlId");
                b.ToTable("HMIControls");
                b.Property<string>("TagName").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.Property<int>("HostId").HasColumnType("int");
                b.HasIndex("HostId");
            }

            internal void BuildCustomButtonOptions(EntityTypeBuilder b)
            {
                b.Property<int>("CustomButtonId").HasColumnType("int");
                // Maps to the same CustomButtonSettings table and CustomButtonId key as
                // BuildCustomButtonSettings, but seeds only rows 0 and 1.
                b.HasData(
                    new { CustomButtonId = 0, Label = "Type0" },
                    new { CustomButtonId = 1, Label = "Type1" });
                b.Property<string>("Label").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.HasKey("CustomButtonId");
                b.ToTable("CustomButtonSettings");
            }

            internal void BuildCoordinatorDevices(EntityTypeBuilder b)
            {
                b.Property<int>("CoordinatorDeviceId").HasColumnType("int");
                b.HasData(
                    new { CoordinatorDeviceId = 0, Name = "TestCoordinatorDevice" },
                    new { CoordinatorDeviceId = 1, Name = "CoordinatorDevice-2" },
                    new { CoordinatorDeviceId = 2, Name = "CoordinatorDevice-3" });
                b.Property<string>("Name").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.HasKey("CoordinatorDeviceId");
                b.ToTable("CoordinatorDevices");
            }

            internal void BuildDeviceTypes(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign DeviceTypeId on insert, so new rows
                // need no key value. This matches the lack of seed data here.
                b.Property<int>("DeviceTypeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.ToTable("DeviceTypes");
                b.Property<int>("DataSourceId").HasColumnType("int");
                // Pomelo maps a MySQL bit column to ulong, so this flag is read and written as a
                // number and not as a bool.
                b.Property<ulong>("ShowInDeviceCanvas").HasColumnType("bit");
                // Name has no IsRequired, unlike the Name and Label columns elsewhere in this
                // migration, so it maps to a nullable column.
                b.Property<string>("Name").HasMaxLength(50).HasColumnType("varchar(50)");
                b.HasKey("DeviceTypeId");
                b.Property<string>("EplanId").HasMaxLength(20).HasColumnType("varchar(20)");
                b.HasIndex("DataSourceId");
            }

            internal void BuildUserRoles(EntityTypeBuilder b)
            {
                b.Property<int>("UserRoleId").HasColumnType("int");
                b.Property<string>("RoleName").IsRequired().HasMaxLength(50).HasColumnType("varchar(50)");
                b.ToTable("UserRoles");
                b.HasKey("UserRoleId");
                // Seeds four roles with fixed keys 0 to 3, so code or rows that refer to a role by
                // id find it right after migration.
                b.HasData(
                    new { UserRoleId = 0, RoleName = "Root" },
                    new { UserRoleId = 1, RoleName = "ABC Data Server" },
                    new { UserRoleId = 2, RoleName = "ABC IO-Server" },
                    new { UserRoleId = 3, RoleName = "User" });
            }

            internal void BuildUserRoleAssignments(EntityTypeBuilder b)
            {
                // The key is generated by the database on insert, so this mapping table can grow
                // without callers picking ids.
                b.Property<int>("UserRoleToUserXUserRoleId").ValueGeneratedOnAdd().HasColumnType("int");
                b.ToTable("UserRoleToUserXUserRoles");
                b.Property<int>("UserRoleId").HasColumnType("int");
                b.HasIndex("UserRoleId");
                // Under utf8mb4 each character can take up to 4 bytes, so 191 characters need at
                // most 764 bytes. That fits within the 767-byte index key limit of older InnoDB
                // row formats.
                b.Property<string>("UserName").HasMaxLength(191).HasColumnType("varchar(191)");
                b.Property<int>("UserId").HasColumnType("int");
                b.HasKey("UserRoleToUserXUserRoleId");
                b.Property<string>("Description").HasMaxLength(50).HasColumnType("varchar(50)");
                b.Property<string>("UserRole").HasMaxLength(50).HasColumnType("varchar(50)");
            }
        }
    }
}
