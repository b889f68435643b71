/*
 * Describes the Entity Framework Core model for eight tables: custom button devices and their
 * links to devices, custom button types, custom telegrams, program specs, and a seeded telegram
 * script log lookup. Each protected method receives an untyped EntityTypeBuilder and declares its
 * columns by string name, then sets the key, indexes and table name. None of these methods
 * configures relationships or refers to another method, and each one changes only the builder
 * passed to it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;
#nullable disable
using GALNOTO.Database.DAL;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedCustomButtonDevice : Migration
    {
        /// <summary>
        /// Builds the row that ties a device to a custom button: button type, button device and
        /// telegram type, plus the button name and style.
        /// </summary>
        protected void ConfigureCustomButtonTypeRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The database assigns Id when a row is inserted, so new rows are saved without an Id
            // value.
            b.Property<int>("Id").ValueGeneratedOnAdd();
            // The name is limited to 50 characters. Under #nullable disable and without
            // IsRequired, this string column allows nulls.
            b.Property<string>("ButtonName").HasMaxLength(50);
            b.Property<int>("DeviceId");
            // Maps the short to the PostgreSQL smallserial type, a two-byte integer that the
            // database fills from a sequence when no value is given.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>("ButtonStyleType"), "smallserial");
            // Nullable, so a relation row may have no custom button type. The index on the next
            // lines still covers rows where it is null.
            b.Property<int?>("CustomButtonTypeId");
            b.Property<int>("CustomButtonDeviceId");
            b.Property<int>("TelegramTypeId");
            // Unlike ButtonName, the style must be present, and it is capped at 36 characters.
            b.Property<string>("ButtonStyle").IsRequired(true).HasMaxLength(36);
            b.HasKey("Id");
            // Each of the four id columns gets its own non-unique index, so lookups filtered on
            // any one of them avoid a full table scan.
            b.HasIndex("DeviceId");
            b.HasIndex("CustomButtonTypeId");
            b.HasIndex("CustomButtonDeviceId");
            b.HasIndex("TelegramTypeId");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DevicesCustomButtonTypeRelation");
        }

        /// <summary>
        /// Declares a lookup table of script log names and seeds its rows, so the migration inserts
        /// them along with the table.
        /// </summary>
        protected void ConfigureTelegramsScriptLog(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // Id is not marked ValueGeneratedOnAdd here, because every seed row below supplies its
            // own Id.
            b.Property<int>("Id");
            b.Property<string>("TelegramScriptXmlLogName").IsRequired(true).HasMaxLength(50);
            b.HasKey("Id");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "TelegramsScriptLog");
            // Ids run from 0 to 37 without gaps. Seed rows are matched by key, so changing an Id
            // or name here makes a later migration update, delete or insert those rows.
            b.HasData(
                new { Id = 0, TelegramScriptXmlLogName = "Ack_1" },
                new { Id = 1, TelegramScriptXmlLogName = "NackElectricity_1" },
                new { Id = 2, TelegramScriptXmlLogName = "NackGas_1" },
                new { Id = 3, TelegramScriptXmlLogName = "NackWater_1" },
                new { Id = 4, TelegramScriptXmlLogName = "NackWaterHoneywell_1" },
                new { Id = 5, TelegramScriptXmlLogName = "NackGasHoneywell_1" },
                new { Id = 6, TelegramScriptXmlLogName = "NackElectricityHoneywell_1" },
                new { Id = 7, TelegramScriptXmlLogName = "Ack_2" },
                new { Id = 8, TelegramScriptXmlLogName = "NackElectricity_2" },
                new { Id = 9, TelegramScriptXmlLogName = "NackGas_2" },
                new { Id = 10, TelegramScriptXmlLogName = "NackWater_2" },
                new { Id = 11, TelegramScriptXmlLogName = "NackWaterHoneywell_2" },
                new { Id = 12, TelegramScriptXmlLogName = "NackGasHoneywell_2" },
                new { Id = 13, TelegramScriptXmlLogName = "NackElectricityHoneywell_2" },
                new { Id = 14, TelegramScriptXmlLogName = "MboxOverflow_1" },
                new { Id = 15, TelegramScriptXmlLogName = "AckRequestTime_1" },
                new { Id = 16, TelegramScriptXmlLogName = "AckRequestDate_1" },
                new { Id = 17, TelegramScriptXmlLogName = "AckLicense1_1" },
                new { Id = 18, TelegramScriptXmlLogName = "AckLicense2_1" },
                new { Id = 19, TelegramScriptXmlLogName = "AckLicense3_1" },
                new { Id = 20, TelegramScriptXmlLogName = "GetLoadProfileFaultyApartments_1" },
                new { Id = 21, TelegramScriptXmlLogName = "GetLoadProfileApartmentsWithSuspiciousRF_1" },
                new { Id = 22, TelegramScriptXmlLogName = "GetStandingInfo_1" },
                new { Id = 23, TelegramScriptXmlLogName = "SetGasPoolPoints_1" },
                new { Id = 24, TelegramScriptXmlLogName = "GetStandingInfo_2" },
                new { Id = 25, TelegramScriptXmlLogName = "SetGasPoolPoints_2" },
                new { Id = 26, TelegramScriptXmlLogName = "GetLoadProfileFaultyApartments_2" },
                new { Id = 27, TelegramScriptXmlLogName = "GetLoadProfileApartmentsWithSuspiciousRF_2" },
                new { Id = 28, TelegramScriptXmlLogName = "GetDeviceTime_1" },
                new { Id = 29, TelegramScriptXmlLogName = "Ack_0" },
                new { Id = 30, TelegramScriptXmlLogName = "NackElectricity_0" },
                new { Id = 31, TelegramScriptXmlLogName = "NackGas_0" },
                new { Id = 32, TelegramScriptXmlLogName = "NackWater_0" },
                new { Id = 33, TelegramScriptXmlLogName = "NackWaterHoneywell_0" },
                new { Id = 34, TelegramScriptXmlLogName = "NackGasHoneywell_0" },
                new { Id = 35, TelegramScriptXmlLogName = "NackElectricityHoneywell_0" },
                new { Id = 36, TelegramScriptXmlLogName = "GetDeviceTime_2" },
                new { Id = 37, TelegramScriptXmlLogName = "MboxOverflow_2" });
        }

        /// <summary>
        /// Configures the custom button type table. It has a generated key and indexes on
        /// CustomButtonTypeId and DeviceId.
        /// </summary>
        protected void ConfigureCustomButtonType(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id").ValueGeneratedOnAdd();
            b.Property<int>("TelegramTypeId");
            b.Property<int>("CustomButtonTypeId");
            b.Property<string>("TelegramName").HasMaxLength(50);
            b.Property<int>("DeviceId");
            // TelegramId is nullable, so a button type row can exist without one.
            b.Property<int?>("TelegramId");
            // This column has no max length, unlike TelegramName above, so its size is not limited
            // at the model level.
            b.Property<string>("ButtonName");
            b.HasKey("Id");
            b.HasIndex("CustomButtonTypeId");
            b.HasIndex("DeviceId");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfgMetaCustomButtonType");
        }

        /// <summary>
        /// The program spec table has an Id, a telegram type and an optional TelegramOrigin, and it
        /// declares no indexes.
        /// </summary>
        protected void ConfigureCustomProgramSpec(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.Property<int>("TelegramTypeId");
            // Uses the same smallserial column type as ButtonStyleType, but on a nullable short.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>("TelegramOrigin"), "smallserial");
            b.HasKey("Id");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfgMetaCustomProgramSpec");
        }

        /// <summary>
        /// Per-device variant of the program spec, keyed by Id. Here TelegramOrigin is a
        /// non-nullable short.
        /// </summary>
        protected void ConfigureCustomProgramSpecForDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.Property<int>("CustomButtonDeviceId");
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>("TelegramOrigin"), "smallserial");
            b.HasKey("Id");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfgMetaCustomProgramSpecForDevice");
        }

        /// <summary>
        /// A telegram has a name and a relative path, each capped at 50 characters and both
        /// optional.
        /// </summary>
        protected void ConfigureCustomTelegram(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.Property<string>("TelegramName").HasMaxLength(50);
            b.Property<string>("RelativePathToTelegrams").HasMaxLength(50);
            b.HasKey("Id");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfgMetaCustomTelegram");
        }

        /// <summary>
        /// A join table between custom button types and telegram types. It has no Id column of its
        /// own.
        /// </summary>
        protected void ConfigureCustomTelegramForDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("CustomButtonTypeId");
            b.Property<int>("TelegramTypeId");
            // The composite key allows each pair to appear only once. For example, button type 3
            // with telegram type 7 can be stored a single time.
            b.HasKey("CustomButtonTypeId", "TelegramTypeId");
            // The composite key's index leads with CustomButtonTypeId and already serves lookups
            // on that column. Only TelegramTypeId needs a separate index.
            b.HasIndex("TelegramTypeId");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfgMetaCustomTelegramForDevice");
        }

        /// <summary>
        /// A custom button device has a generated Id, a required int CustomButtonTypeId, and an
        /// optional name and style with the same length caps as the relation table.
        /// </summary>
        protected void ConfigureCustomButtonDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id").ValueGeneratedOnAdd();
            b.Property<int>("CustomButtonTypeId");
            b.Property<string>("ButtonName").HasMaxLength(50);
            b.Property<string>("ButtonStyle").HasMaxLength(36);
            b.HasKey("Id");
            b.HasIndex("CustomButtonTypeId");
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CustomButtonDevices");
        }

        /// <summary>
        /// Links a device to a custom button device through a generated surrogate Id.
        /// </summary>
        protected void ConfigureCustomButtonDeviceRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("Id").ValueGeneratedOnAdd();
            b.Property<int>("DeviceId");
            b.Property<int>("CustomButtonDeviceId");
            b.HasKey("Id");
            b.HasIndex("DeviceId");
            // The unique index lets each custom button device appear in only one row, so it
            // belongs to at most one device. The non-unique DeviceId index lets one device hold
            // many of them.
            b.HasIndex("CustomButtonDeviceId").IsUnique(true);
            Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "CustomButtonDeviceRelations");
        }
    }
}
