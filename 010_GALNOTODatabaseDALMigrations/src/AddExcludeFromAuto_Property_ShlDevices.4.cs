/*
 * Holds part of an Entity Framework Core migration class that records, in code, how the
 * GalnotoEntities model maps to MySQL-style tables. Each private method takes an untyped
 * EntityTypeBuilder for one entity and declares that entity's columns, store types, primary key,
 * indexes and table name, and for three lookup tables also their seed rows. The methods share no
 * state and need no call order among themselves. The attributes bind the class to the
 * GalnotoEntities context and give the migration its identifier.
 */
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GalnotoEntities))]
[Microsoft.EntityFrameworkCore.Migrations.Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
/// <summary>
/// Lookup table whose primary key is not marked as generated on add, so every row's key has to be
/// supplied, as the seed rows below do.
/// </summary>
private void ConfigureDeviceValueDescription(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceValueDescription"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description").IsRequired().HasMaxLength(255), "varchar(255)");
 // Keys are given by property name as strings because the builder is untyped and no CLR entity
 // type is referenced here.
 b.HasKey(new[] { "IdDeviceValueDescription", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "devicevaluedescriptions");
 // Seed rows are anonymous objects whose property names must match the configured properties
 // exactly, and each must carry its key. The key values are not contiguous (1, 2, 4, 13, …), so
 // code that looks these rows up must use the stored ids rather than positions.
 b.HasData(new object[] { new { IdDeviceValueDescription = 1, Description = "Temperatur" },
new { IdDeviceValueDescription = 2, Description = "Helligkeit" },
new { IdDeviceValueDescription = 4, Description = "Spannung" },
new { IdDeviceValueDescription = 13, Description = "Dehnung" },
new { IdDeviceValueDescription = 16, Description = "Frequenz" },
new { IdDeviceValueDescription = 17, Description = "Geschwindigkeit" },
new { IdDeviceValueDescription = 18, Description = "Stromstärke" },
new { IdDeviceValueDescription = 19, Description = "elektrische Leistung" },
new { IdDeviceValueDescription = 20, Description = "Leistungsfaktor" },
new { IdDeviceValueDescription = 21, Description = "Relative Luftfeuchte" },
new { IdDeviceValueDescription = 22, Description = "Feuchte Fläche/Pflanze" }
}); }
/// <summary>
/// Maps the shldevicevalues table, whose key IdDeviceValue is generated by the database on insert.
/// </summary>
private void ConfigureShlDeviceValue(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceValue").ValueGeneratedOnAdd(), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDevice"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceValueDescription"), "int(11)");
 // The CLR ulong maps to an unsigned 64-bit column, so ErrorCount holds values from 0 to 2^64−1
 // and cannot be negative.
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>("ErrorCount"), "bigint(20) unsigned");
 b.HasKey(new[] { "IdDeviceValue", });
 // The separate single-column indexes on IdDevice and IdDeviceValueDescription support lookups of
 // values by device and by description.
 b.HasIndex(new[] { "IdDevice", });
 b.HasIndex(new[] { "IdDeviceValueDescription", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "shldevicevalues"); }
/// <summary>
/// Each group row carries an IdSetGroup, and Name is optional here because it has no IsRequired
/// call.
/// </summary>
private void ConfigureGroup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdGroup").ValueGeneratedOnAdd(), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").HasMaxLength(255), "varchar(255)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdSetGroup"), "int(11)");
 b.HasKey(new[] { "IdGroup", });
 // Gives the IdSetGroup index an explicit database name, so renaming the property would not
 // silently rename the index.
 Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new[] { "IdSetGroup", }), "IX_groups_IdSetGroup");
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "groups"); }
/// <summary>
/// Devices get database-generated ids, a required serial number and a nullable error code.
/// </summary>
private void ConfigureShlDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDevice").ValueGeneratedOnAdd(), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").HasMaxLength(255), "varchar(255)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("SerialNumber").IsRequired().HasMaxLength(255), "varchar(255)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdGroup"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(b.Property<ulong?>("ErrorCode"), "bigint(20) unsigned");
 b.HasKey(new[] { "IdDevice", });
 // The alternate key makes SerialNumber unique across shldevices and lets it serve as a
 // relationship target. Inserting a second device with an existing serial number fails at the
 // database.
 Microsoft.EntityFrameworkCore.RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey(new[] { "SerialNumber", }), "AK_shldevices_SerialNumber");
 b.HasIndex(new[] { "IdGroup", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "shldevices"); }
/// <summary>
/// Unlike the device tables, IdBLTelegram is not generated on add, so inserts must provide it.
/// </summary>
private void ConfigureBLTelegram(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdBLTelegram"), "int(11)");
 // Source, Destination and Data are capped at 50 characters; longer strings are rejected by EF
 // validation or the column.
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Source").HasMaxLength(50), "varchar(50)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Destination").HasMaxLength(50), "varchar(50)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Data").HasMaxLength(50), "varchar(50)");
 b.HasKey(new[] { "IdBLTelegram", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "bltelegrams"); }
/// <summary>
/// Transformations reference a value description by IdDeviceValueDescription, which is indexed
/// below.
/// </summary>
private void ConfigureDeviceValueTransformation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceValueTransformation"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired().HasMaxLength(255), "varchar(255)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceValueDescription"), "int(11)");
 // Formula is an unbounded longtext with no length limit and no IsRequired call, so it may be
 // null.
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Formula"), "longtext");
 b.HasKey(new[] { "IdDeviceValueTransformation", });
 // Name is both required and unique through this alternate key, so two transformations cannot
 // share a name.
 Microsoft.EntityFrameworkCore.RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey(new[] { "Name", }), "AK_devicevaluetransformations_Name");
 b.HasIndex(new[] { "IdDeviceValueDescription", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "devicevaluetransformations"); }
/// <summary>
/// Second seeded lookup table, with keys supplied explicitly in the same way as the value
/// descriptions.
/// </summary>
private void ConfigureDeviceDescription(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdDeviceDescription"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description").IsRequired().HasMaxLength(255), "varchar(255)");
 b.HasKey(new[] { "IdDeviceDescription", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "devicedescriptions");
 // Ids 1, 2 and 4 are seeded; id 3 is absent, so callers must not assume consecutive ids.
 b.HasData(new object[] { new { IdDeviceDescription = 1, Description = "Sensor" },
new { IdDeviceDescription = 2, Description = "Aktor" },
new { IdDeviceDescription = 4, Description = "Taster" }
}); }
/// <summary>
/// Third seeded lookup table, again with a non-generated key.
/// </summary>
private void ConfigureTrigger(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdTrigger"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description").IsRequired().HasMaxLength(255), "varchar(255)");
 b.HasKey(new[] { "IdTrigger", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "triggers");
 // Seeds three trigger rows with ids 1, 2 and 4, skipping 3 like the device descriptions.
 b.HasData(new object[] { new { IdTrigger = 1, Description = "Zeit" },
new { IdTrigger = 2, Description = "Wert" },
new { IdTrigger = 4, Description = "Status" }
}); }
/// <summary>
/// Maps setgroups, whose Name is required and limited to 100 characters, shorter than the 255 used
/// by the other name columns.
/// </summary>
private void ConfigureSetGroup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdSetGroup"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("IdGroup"), "int(11)");
 Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired().HasMaxLength(100), "varchar(100)");
 b.HasKey(new[] { "IdSetGroup", });
 // IdGroup is indexed but carries no uniqueness rule, so several set groups may point at the same
 // group id.
 b.HasIndex(new[] { "IdGroup", });
 Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "setgroups"); }
}
}
