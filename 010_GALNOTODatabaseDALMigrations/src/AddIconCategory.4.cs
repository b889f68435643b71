/*
 * Declares the columns, primary key, table name and, for most of these tables, fixed seed rows of
 * several lookup and reference tables, using private helpers on the AddIconCategory migration.
 * Each helper receives an EntityTypeBuilder and only calls methods on it, so the helpers share no
 * state and do not call one another. The builder collects the configuration before the model is
 * finalized, so the order of the Property, HasKey, HasData and ToTable calls inside a helper does
 * not change the result.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// AddIconCategory
    /// </summary>
    public partial class AddIconCategory : Migration
    {
        /// <summary>
        /// HasDatadDeviceValueChangeId
        /// </summary>
        private void HasDatadDeviceValueChangeId(EntityTypeBuilder b)
        {
            // Column names here come from nameof on DeviceValueChange, so renaming a model
            // property renames the column as well; the other helpers use string literals that must
            // be kept in step by hand.
            b.Property<int>(nameof(DeviceValueChange.DeviceValueChangeId)).ValueGeneratedOnAdd();
            b.HasKey(new[] { nameof(DeviceValueChange.DeviceValueChangeId) });
            // A short is stored in a tinyint column, so every value written must fit the range of
            // the database's tinyint type.
            b.Property<short>(nameof(DeviceValueChange.DeviceValueId)).HasColumnType("tinyint");
            b.Property<string>(nameof(DeviceValueChange.DeviceValueChangeName)).IsRequired().HasMaxLength(20);
            // Seed rows give DeviceValueChangeId explicitly even though it is generated on add,
            // because HasData needs key values to track rows between migrations; all three rows
            // share DeviceValueId 1.
            b.HasData(new[] {
               new { DeviceValueChangeId = 1, DeviceValueId = (short)1, DeviceValueChangeName = "Absolute" },
               new { DeviceValueChangeId = 2, DeviceValueId = (short)1, DeviceValueChangeName = "Relative" },
               new { DeviceValueChangeId = 3, DeviceValueId = (short)1, DeviceValueChangeName = "RelativeFromPosition" }
            });
            // The name passed to ToTable is the table name, so the entity name has no effect on
            // it.
            b.ToTable("device_value_change");
        }

        /// <summary>
        /// HasEreignisArt
        /// </summary>
        private void HasEreignisArt(EntityTypeBuilder b)
        {
            // The EreignisArt key values start at 0 in the seed data below, so code that reads
            // this table must accept 0 as a real identifier.
            b.Property<int>("EreignisArtId");
            b.HasKey(new[] { "EreignisArtId" });
            b.Property<string>("Name").IsRequired().HasMaxLength(53);
            b.ToTable("ereignis_art");
            // The member names of each anonymous object must match the configured properties, here
            // EreignisArtId and Name, or the seed cannot be mapped.
            b.HasData(new[] {
               new { EreignisArtId = 0, Name = "Event" },
               new { EreignisArtId = 1, Name = "Alarm" },
               new { EreignisArtId = 2, Name = "Status" },
               new { EreignisArtId = 3, Name = "Action" },
               new { EreignisArtId = 4, Name = "User Action" }
            });
        }

        /// <summary>
        /// HasZaehlnamen
        /// </summary>
        private void HasZaehlnamen(EntityTypeBuilder b)
        {
            b.Property<int>("ZaehlnamenId");
            // HasData comes before HasKey here; this works because the key is resolved only when
            // the model is built.
            b.HasData(new[] {
                   new { ZaehlnamenId = 1, Name = "Termine" },
                   new { ZaehlnamenId = 2, Name = "Wartungen" },
                   new { ZaehlnamenId = 3, Name = "Wartungsintervalle" }
            });
            b.HasKey(new[] { "ZaehlnamenId" });
            // Name is required with a maximum of 178 characters, and each seeded name is well
            // under that.
            b.Property<string>("Name").IsRequired().HasMaxLength(178);
            b.ToTable("zaehlnamen");
        }

        /// <summary>
        /// HasCertificateInfo
        /// </summary>
        private void HasCertificateInfo(EntityTypeBuilder b)
        {
            b.Property<int>("CertificateId");
            b.Property<string>("Info").IsRequired().HasMaxLength(170);
            b.ToTable("certificate");
            // Two rows are seeded, with CertificateId 0 and 1.
            b.HasData(new[] {
                   new { CertificateId = 0, Info = "NoData" },
                   new { CertificateId = 1, Info = "Data" }
            });
            b.HasKey(new[] { "CertificateId" });
        }

        /// <summary>
        /// HasDataArchiveTelegramConfigStatus
        /// </summary>
        private void HasDataArchiveTelegramConfigStatus(EntityTypeBuilder b)
        {
            // The key is spelled ArchiveTelegramConfigSatusId, and the seed members and the name
            // column use the same spelling; any change must cover all three.
            b.Property<int>("ArchiveTelegramConfigSatusId");
            b.HasData(new[] {
               new { ArchiveTelegramConfigSatusId = 0, ArchiveTelegramConfigSatusName = "created" },
               new { ArchiveTelegramConfigSatusId = 1, ArchiveTelegramConfigSatusName = "changed" },
               new { ArchiveTelegramConfigSatusId = 2, ArchiveTelegramConfigSatusName = "deleted" }
            });
            b.HasKey(new[] { "ArchiveTelegramConfigSatusId" });
            // Status names are capped at 20 characters; "created", "changed" and "deleted" fit.
            b.Property<string>("ArchiveTelegramConfigSatusName").IsRequired().HasMaxLength(20);
            b.ToTable("archive_telegram_config_status");
        }

        /// <summary>
        /// HasReportingStatus
        /// </summary>
        private void HasReportingStatus(EntityTypeBuilder b)
        {
            // ReportingStatus has no seed rows, so its table is created empty.
            b.Property<int>("ReportingStatusId");
            b.HasKey(new[] { "ReportingStatusId" });
            b.Property<int>("SortOrder");
            // ReportingStatusName has no IsRequired call, so the column is nullable.
            b.Property<string>("ReportingStatusName").HasMaxLength(178);
            // A non-unique index on SortOrder supports ordering by it.
            b.HasIndex(new[] { "SortOrder" });
            b.ToTable("ReportingStatus");
        }

        /// <summary>
        /// HasDataPerpetualArchiveType
        /// </summary>
        private void HasDataPerpetualArchiveType(EntityTypeBuilder b)
        {
            b.Property<int>("PerpetualArchiveTypeId");
            b.Property<string>("PerpetualArchiveTypeName").IsRequired().HasMaxLength(30);
            b.ToTable("perpetual_archive_type");
            // Ids 0 to 2 map to weekly, daily and monthly averages in that order, not by period
            // length.
            b.HasData(new[] {
               new { PerpetualArchiveTypeId = 0, PerpetualArchiveTypeName = "WeeklyAverage" },
               new { PerpetualArchiveTypeId = 1, PerpetualArchiveTypeName = "DailyAverage" },
               new { PerpetualArchiveTypeId = 2, PerpetualArchiveTypeName = "MonthlyAverage" }
            });
            b.HasKey(new[] { "PerpetualArchiveTypeId" });
        }

        /// <summary>
        /// HasDeviceClassProperty
        /// </summary>
        private void HasDeviceClassProperty(EntityTypeBuilder b)
        {
            // FkDeviceClassId and ParentDeviceClassPropertyId are plain ints with no relationship
            // or index configured here.
            b.Property<int>("DeviceClassPropertyId");
            b.ToTable("deviceClassProperty");
            b.Property<int>("FkDeviceClassId");
            b.Property<string>("DeviceClassPropertyName").HasMaxLength(178);
            b.HasKey(new[] { "DeviceClassPropertyId" });
            b.Property<short>("IsVisible").HasColumnType("tinyint");
            b.Property<string>("DeviceClassPropertyPath").HasMaxLength(178);
            b.Property<string>("DeviceClassPropertyType").HasMaxLength(178);
            b.Property<int>("ParentDeviceClassPropertyId");
            b.Property<string>("DeviceClassPropertyUnit").HasMaxLength(178);
        }

        /// <summary>
        /// HasDataInVersionWorkflow
        /// </summary>
        private void HasDataInVersionWorkflow(EntityTypeBuilder b)
        {
            b.Property<int>("InVersionWorkflowId").ValueGeneratedOnAdd();
            b.ToTable("in_version_workflow");
            // ParentInVersionWorkflowId is a nullable int, so a workflow can have no parent; it is
            // indexed below.
            b.Property<int?>("ParentInVersionWorkflowId");
            b.Property<string>("InVersionWorkflowName").HasMaxLength(79);
            // IsLocked is a nullable tinyint, while IsActive and IsDefault are non-nullable.
            b.Property<short?>("IsLocked").HasColumnType("tinyint");
            b.HasIndex(new[] { "ParentInVersionWorkflowId" });
            b.Property<string>("Description").HasMaxLength(178);
            b.Property<int>("FkInVersionId");
            b.Property<short>("IsActive").HasColumnType("tinyint");
            b.Property<short>("IsDefault").HasColumnType("tinyint");
            b.HasKey(new[] { "InVersionWorkflowId" });
            // Name is required with at most 29 characters, separate from InVersionWorkflowName,
            // which is optional and limited to 79.
            b.Property<string>("Name").IsRequired().HasMaxLength(29);
            b.HasIndex(new[] { "FkInVersionId" });
        }

        /// <summary>
        /// HasSysUser
        /// </summary>
        private void HasSysUser(EntityTypeBuilder b)
        {
            b.Property<int>("SysUserId").ValueGeneratedOnAdd();
            b.Property<string>("Email");
            b.ToTable("sys_user");
            b.Property<short>("EmailConfirmed").HasColumnType("tinyint");
            b.Property<string>("Password");
            b.Property<short>("TwoFactorEnabled").HasColumnType("tinyint");
            b.HasKey(new[] { "SysUserId" });
            // UserName is the only required column; Email and Password have no length limit
            // configured.
            b.Property<string>("UserName").IsRequired();
            // One user row is seeded with SysUserId 1 and UserName admin, with both flags set to
            // 0; the key is given explicitly despite ValueGeneratedOnAdd.
            b.HasData(new[] {
               new { SysUserId = 1, Email = "", UserName = "admin", EmailConfirmed = (short)0, TwoFactorEnabled = (short)0, Password = "" }
            });
        }
    }
}
