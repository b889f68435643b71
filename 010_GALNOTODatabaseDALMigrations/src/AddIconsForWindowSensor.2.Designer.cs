using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250401075412_AddIconsForWindowSensor")]
    public partial class AddIconsForWindowSensor : Migration
    {
        [Serializable]
        private sealed partial class TargetModelBuilders
        {
            internal void BuildWindowSensor(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("HbSensor"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdCategoryIcon"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdHbDevice"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").HasMaxLength(100), "varchar(100)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("SortOrder"), "int");
                b.HasKey("Id");
                b.HasIndex("HbSensor");
                b.HasIndex("IdHbDevice");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_windowsensor");
            }

            internal void BuildHbDevice(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("ErrorCode").HasMaxLength(200), "text");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("HbId").HasMaxLength(20), "text");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdCore"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdHbDevice"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("LastError").HasMaxLength(200), "text");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("LastErrorLevel").HasMaxLength(40), "text");
                b.HasKey("Id");
                b.HasIndex("IdHbDevice");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbdevice");
            }

            internal void BuildHbDeviceDataChange(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>("Id").ValueGeneratedOnAdd(), "bigint");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>("HbDateTime"), "datetime");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("Label").IsRequired(true), "longblob");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("Status"), "tinyint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdateAdjustment"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdateBacklight"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdateBrightness"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdateChildLock"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("UpdateCta2"), "tinyint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("UpdateFip1"), "tinyint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdateHeat"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>("UpdateLabel").IsRequired(true), "longblob");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("UpdatePowerCount"), "int(11)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>(b.Property<byte>("VersionMode"), "tinyint unsigned");
                b.HasKey("Id");
                b.HasIndex("HbDateTime");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbdevicedatachange");
            }

            internal void BuildHbDeviceDataOld(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Controller").IsRequired(true).HasMaxLength(40), "text");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("HbIdDevice"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>("HbUid"), "bigint unsigned");
                b.HasKey("Id");
                b.HasIndex("HbIdDevice");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbdevicedataold");
            }

            internal void BuildHbMemory(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdCore"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Manufacturer").HasMaxLength(20), "varchar(20)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Model").HasMaxLength(20), "varchar(20)");
                b.HasKey("Id");
                b.HasIndex("IdCore");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbmemory");
            }

            internal void BuildHbGateway(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("GatewayController").IsRequired(true).HasMaxLength(40), "text");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdGateway"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdMemory"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("InfoDevice").HasMaxLength(100), "varchar(100)");
                b.HasKey("Id");
                b.HasIndex("IdGateway");
                b.HasIndex("IdMemory");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbgateway");
            }

            internal void BuildHbSyncData(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdHbGateway"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<TimeSpan>(b.Property<TimeSpan>("GMTOffset"), "time(6)");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdCore"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdGateway"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdGetBasics"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdGetScenes"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdLastPing"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdLastRefresh"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdMonitor"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdReady"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("IdRepost"), "bigint unsigned");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>("LastLineDateTime"), "datetime");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("LockStatus"), "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>("PowerCount"), "int");
                b.HasKey("IdHbGateway");
                b.HasIndex("IdGateway");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "iot_schema_hbsyncdata");
            }
        }
    }
}
