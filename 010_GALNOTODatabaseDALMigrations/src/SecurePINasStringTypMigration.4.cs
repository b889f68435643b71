/*
 * Describes to Entity Framework Core the shape of seven tables for the migration class, each
 * through one method of the nested helper that takes an untyped entity builder. Every method
 * follows one pattern: declare columns by string name with their CLR type and explicit store type,
 * set the primary key, add indexes, and then name the table. The methods share no state and each
 * touches only the builder it is given, so they can be called in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20240215163359_SecurePINasStringTypMigration")]
public partial class SecurePINasStringTypMigration : Migration
{
    [global::System.Serializable]
    private sealed partial class pr
    {
        internal void bjoy(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The key is marked as generated on add, so the database supplies its value when a row
            // is inserted.
            b.Property<int>("DeviceValueID").ValueGeneratedOnAdd().HasColumnType("int");
            // The max length of 200 matches the varchar(200) store type; changing one without the
            // other makes the model and column disagree.
            b.Property<string>("Name").HasMaxLength(200).HasColumnType("varchar(200)");
            // The nullable int makes this column optional, while the non-nullable int columns
            // below are required.
            b.Property<int?>("Device_ID").HasColumnType("int");
            b.Property<int>("DeviceValueType").HasColumnType("int");
            b.Property<int>("DeviceValueLogical").HasColumnType("int");
            b.Property<int>("DeviceValue_ID").HasColumnType("int");
            b.HasKey("DeviceValueID");
            // Each of these indexes covers one column, to speed lookups and joins that filter by
            // it.
            b.HasIndex("Device_ID");
            b.HasIndex("DeviceValue_ID");
            // The string passed here is the real table name, and the property strings above are
            // the column names, so a typo in any of them points the model at a different column or
            // table.
            b.ToTable("device_value_changetrigger");
        }

        internal void bjoz(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ValueRelationID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("SrcValueID").HasColumnType("int");
            b.Property<string>("CalcOperator").HasMaxLength(300).HasColumnType("varchar(300)");
            b.Property<string>("TargetCalcOperator").HasMaxLength(300).HasColumnType("varchar(300)");
            b.Property<int>("TargetValueID").HasColumnType("int");
            b.Property<string>("Info").HasMaxLength(500).HasColumnType("varchar(500)");
            b.Property<string>("Expression").HasMaxLength(200).HasColumnType("varchar(200)");
            b.HasKey("ValueRelationID");
            b.HasIndex("TargetValueID");
            b.ToTable("device_value_calculationrule");
        }

        internal void bjpa(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<long>("SHL_Updatekey").ValueGeneratedOnAdd().HasColumnType("bigint");
            // Reference types such as byte arrays are optional by default, so IsRequired(true) is
            // what makes this 16-byte column non-null.
            b.Property<byte[]>("WANaddress_V6").IsRequired(true).HasColumnType("varbinary(16)");
            // A byte property maps here to an unsigned tinyint, so stored values range from 0 to
            // 255.
            b.Property<byte>("APTunnelStatus").HasColumnType("tinyint unsigned");
            b.Property<int>("LocalOnlyConnection").HasColumnType("int");
            b.Property<int>("SHL_ServiceConnect").HasColumnType("int");
            b.Property<int>("SHL_Update_ID").HasColumnType("int");
            b.Property<DateTime>("ReceivedTime").HasColumnType("datetime");
            b.Property<byte[]>("WANIaddress_V6").IsRequired(true).HasColumnType("varbinary(16)");
            b.Property<int>("SHL_DynDNS_Updatekey").HasColumnType("int");
            b.Property<byte>("ServiceConnect").HasColumnType("tinyint unsigned");
            b.Property<byte>("IsCloud").HasColumnType("tinyint unsigned");
            b.Property<int>("SHL_DevListEvent_Update").HasColumnType("int");
            b.Property<byte>("LastErrorType").HasColumnType("tinyint unsigned");
            b.Property<int>("SHL_LocalOnlyMac_Update").HasColumnType("int");
            b.HasKey("SHL_Updatekey");
            // The table is indexed on its received time rather than on a reference column.
            b.HasIndex("ReceivedTime");
            b.ToTable("shl_device_hub");
        }

        internal void bjpb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ItemID").ValueGeneratedOnAdd().HasColumnType("int");
            // This name is required with a cap of 142 characters; a 143-character value does not
            // fit the varchar(142) column.
            b.Property<string>("Name").IsRequired(true).HasMaxLength(142).HasColumnType("varchar(142)");
            // ulong matches bigint unsigned, covering values from 0 up to 18446744073709551615.
            b.Property<ulong>("SrcIP").HasColumnType("bigint unsigned");
            b.Property<int>("DesIP").HasColumnType("int");
            b.HasKey("ItemID");
            b.HasIndex("DesIP");
            b.ToTable("remoteaccess_bl");
        }

        internal void bjpc(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ItemID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<string>("DstName").HasMaxLength(170).HasColumnType("varchar(170)");
            b.Property<int>("SrcDeviceID").HasColumnType("int");
            b.Property<string>("Name").HasMaxLength(170).HasColumnType("varchar(170)");
            b.HasKey("ItemID");
            b.HasIndex("SrcDeviceID");
            b.ToTable("remoteaccess_log");
        }

        internal void bjpd(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("DeviceID").ValueGeneratedOnAdd().HasColumnType("int");
            b.Property<int>("SHL_Hub").HasColumnType("int");
            b.Property<string>("DeviceClasses").HasMaxLength(181).HasColumnType("varchar(181)");
            b.Property<int>("SHL_Ruleslist").HasColumnType("int");
            // IsRequired(true) makes this string column non-null, while the device class string
            // above stays optional.
            b.Property<string>("Varification").IsRequired(true).HasMaxLength(142).HasColumnType("varchar(142)");
            b.HasKey("DeviceID");
            // Both hub and rules list columns get their own single-column index.
            b.HasIndex("SHL_Hub");
            b.HasIndex("SHL_Ruleslist");
            b.ToTable("shl_device");
        }

        internal void bjpe(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Unlike the other keys in this class, this key has no generation declared in this
            // method.
            b.Property<int>("DevicelistID").HasColumnType("int");
            b.Property<int?>("ScenariosList").HasColumnType("int");
            b.Property<ulong?>("FirmwareID").HasColumnType("int unsigned");
            b.Property<int>("SHL_ReaderDirID").HasColumnType("int");
            b.Property<int>("SHL_ReaderIndID").HasColumnType("int");
            b.Property<ulong?>("OPOutputLevelBit_Device").HasColumnType("int unsigned");
            b.Property<int?>("StateDefID").HasColumnType("int");
            b.Property<DateTime?>("ChangeTimeStmp_Device").HasColumnType("datetime");
            // A TimeSpan maps to the time store type and, being non-nullable, is required.
            b.Property<TimeSpan>("Timeout").HasColumnType("time");
            b.Property<ulong?>("OPOutputLevelBit_Direct_Device").HasColumnType("int unsigned");
            b.Property<ulong?>("OPOut_LVL_Master_OneView_Device").HasColumnType("int unsigned");
            b.Property<ulong?>("WarnTimeStmp_OneView_Device").HasColumnType("int unsigned");
            b.Property<ulong?>("WarnTimeStmp_Direct_Device").HasColumnType("int unsigned");
            b.Property<ulong?>("ReaderIndID_Old").HasColumnType("int unsigned");
            // Only the reader ind column is indexed here; the reader dir column has none.
            b.HasKey("DevicelistID");
            b.HasIndex("SHL_ReaderIndID");
            b.ToTable("shl_devicelist");
        }
    }
}
