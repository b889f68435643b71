/*
 * Entity Framework Core schema migration for MySQL. Up creates a panel_client_hw_info table of
 * hardware identifiers keyed by an auto-increment id, then rewrites one column in seeded rows of
 * three existing tables. Down drops that table and writes the earlier values back. The migration
 * runner calls Up when applying and Down when reverting, so each UpdateData in Down mirrors one in
 * Up with the prior value. The private static BuildEntity methods each configure one entity on an
 * EntityTypeBuilder (properties, column types, key, indexes, table name and sometimes seed rows),
 * taking every name and type string from StringResources by number.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only id, security_id, hardware_id and created_at are NOT NULL, so an insert must
            // supply at least those. The varchar(100) columns carry maxLength 100 so the model and
            // the database agree on the limit. machine_unique_id is bigint unsigned so a ulong
            // keeps its full 64-bit range. The IdentityColumn annotation makes MySQL assign id on
            // insert.
            migrationBuilder.CreateTable(
                name: "panel_client_hw_info",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    security_id = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    hardware_id = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    ram_size = table.Column<int>(type: "int(11)", nullable: true),
                    serial_number = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    mainboard_serial_number = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    machine_guid = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    network_card_mac_address = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    bios_id = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    graphics_card_id = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    machine_unique_id = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    created_at = table.Column<DateTime>(type: "datetime", nullable: false),
                    created_by = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    mainboard_uui_d = table.Column<byte[]>(type: "longblob", maxLength: 500, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the single id column.
                    table.PrimaryKey("PK_panel_client_hw_info", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This second, unique index also covers id, beside the primary key. DropTable in Down
            // removes it with the table, so Down needs no separate DropIndex.
            migrationBuilder.CreateIndex(
                name: "unique_panel_client_hw_id",
                table: "panel_client_hw_info",
                column: "id",
                unique: true);

            // Rows 13 and 19 of exchange_entry_type get active = 1 here, and Down sets both back
            // to 0. Each UpdateData touches only the one row matching keyValue.
            migrationBuilder.UpdateData(
                table: "exchange_entry_type",
                keyColumn: "id",
                keyValue: 13,
                column: "active",
                value: 1);

            migrationBuilder.UpdateData(
                table: "exchange_entry_type",
                keyColumn: "id",
                keyValue: 19,
                column: "active",
                value: 1);

            // The input_analog row with key 0 has is_attribute cleared. The value is written as
            // sbyte to fit a small signed integer column, and Down restores 1.
            migrationBuilder.UpdateData(
                table: "input_analog",
                keyColumn: "id",
                keyValue: 0,
                column: "is_attribute",
                value: (sbyte)0);

            // This drops the " (DEFAULT)" suffix from the device_name of reference_value_setting
            // row 1, and Down puts the suffix back.
            migrationBuilder.UpdateData(
                table: "reference_value_setting",
                keyColumn: "id",
                keyValue: 1,
                column: "device_name",
                value: "Intelligente Geberlösung");
        }

        /// <summary>
        /// Reverting deletes panel_client_hw_info with every hardware row stored in it; only the
        /// four seeded values are restored.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "panel_client_hw_info");

            migrationBuilder.UpdateData(
                table: "exchange_entry_type",
                keyColumn: "id",
                keyValue: 13,
                column: "active",
                value: (sbyte)0);

            migrationBuilder.UpdateData(
                table: "exchange_entry_type",
                keyColumn: "id",
                keyValue: 19,
                column: "active",
                value: (sbyte)0);

            migrationBuilder.UpdateData(
                table: "input_analog",
                keyColumn: "id",
                keyValue: 0,
                column: "is_attribute",
                value: (sbyte)1);

            migrationBuilder.UpdateData(
                table: "reference_value_setting",
                keyColumn: "id",
                keyValue: 1,
                column: "device_name",
                value: "Intelligente Geberlösung (DEFAULT)");
        }

        /// <summary>
        /// Maps one entity of int, double and string properties. The key is the first int property,
        /// and another int property gets a non-unique index. All six double properties share one
        /// column type string, and all three string properties share another. Configuration
        /// accumulates on the builder, so the two string properties declared after ToTable still
        /// belong to the same table.
        /// </summary>
        private static void BuildEntity1(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4083295))
                .HasColumnType(StringResources.Get(4083339));
            b.Property<double>(StringResources.Get(4083343))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<double>(StringResources.Get(4083574))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<double>(StringResources.Get(4083618))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<int>(StringResources.Get(4083637))
                .HasColumnType(StringResources.Get(4083339));
            b.Property<double>(StringResources.Get(4083644))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<double>(StringResources.Get(4083661))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<double>(StringResources.Get(4082856))
                .HasColumnType(StringResources.Get(4083355));
            b.Property<string>(StringResources.Get(4082912))
                .HasColumnType(StringResources.Get(4082953));
            b.Property<string>(StringResources.Get(4082969))
                .HasColumnType(StringResources.Get(4082953));
            b.Property<int>(StringResources.Get(4082992))
                .HasColumnType(StringResources.Get(4083339));
            b.HasKey(StringResources.Get(4083295));
            b.HasIndex(StringResources.Get(4082992));
            b.ToTable(StringResources.Get(4083016));
            b.Property<string>(StringResources.Get(4083046))
                .HasColumnType(StringResources.Get(4082953));
            b.Property<string>(StringResources.Get(4083075))
                .HasColumnType(StringResources.Get(4082953));
        }

        /// <summary>
        /// Maps a two-column lookup entity with an int key and a required string of at most 100
        /// characters. HasData seeds four rows, Id 0 to 3. When the seeded Name values later
        /// change, EF Core emits UpdateData calls like those in Up and Down.
        /// </summary>
        private static void BuildEntity2(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4083105))
                .HasColumnType(StringResources.Get(4083131));
            b.HasKey(StringResources.Get(4083105));
            b.Property<string>(StringResources.Get(4083135))
                .IsRequired(true)
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4083138));
            b.ToTable(StringResources.Get(4083152));
            b.HasData(
                new { Id = 0, Name = StringResources.Get(4083196) },
                new { Id = 1, Name = StringResources.Get(4082199) },
                new { Id = 2, Name = StringResources.Get(4082203) },
                new { Id = 3, Name = StringResources.Get(4082205) });
        }

        /// <summary>
        /// Maps an int key, one string property and a second int property that gets a non-unique
        /// index. Unlike the seeded entities, no length limit or required flag is set on the
        /// string.
        /// </summary>
        private static void BuildEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4082208))
                .HasColumnType(StringResources.Get(4082228));
            b.ToTable(StringResources.Get(4082232));
            b.HasKey(StringResources.Get(4082208));
            b.Property<string>(StringResources.Get(4082263))
                .HasColumnType(StringResources.Get(4082271));
            b.Property<int>(StringResources.Get(4082278))
                .HasColumnType(StringResources.Get(4082228));
            b.HasIndex(StringResources.Get(4082278));
        }

        /// <summary>
        /// Lookup entity with an int key, a required string capped at 100 and a single seed row
        /// with Id 0. HasKey comes after HasData, which is fine because the builder applies its
        /// configuration as a whole.
        /// </summary>
        private static void BuildEntity4(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4082305))
                .HasColumnType(StringResources.Get(4082310));
            b.Property<string>(StringResources.Get(4082314))
                .IsRequired(true)
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4082317));
            b.ToTable(StringResources.Get(4082328));
            b.HasData(
                new { Id = 0, Name = StringResources.Get(4082362) });
            b.HasKey(StringResources.Get(4082305));
        }

        /// <summary>
        /// Maps an entity of three int properties, four string properties (three capped at 100), a
        /// ulong and a byte[] capped at 500. The ulong and the 500-length byte[] have the same
        /// shapes as machine_unique_id and mainboard_uui_d in Up. The key is the first int
        /// property, and no index is declared.
        /// </summary>
        private static void BuildEntity5(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4082375))
                .HasColumnType(StringResources.Get(4082391));
            b.Property<string>(StringResources.Get(4082395))
                .HasColumnType(StringResources.Get(4082402));
            b.Property<int>(StringResources.Get(4082409))
                .HasColumnType(StringResources.Get(4082391));
            b.Property<string>(StringResources.Get(4082412))
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4082417));
            b.Property<string>(StringResources.Get(4082428))
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4082417));
            b.ToTable(StringResources.Get(4082441));
            b.Property<int>(StringResources.Get(4082460))
                .HasColumnType(StringResources.Get(4082391));
            b.HasKey(StringResources.Get(4082375));
            b.Property<string>(StringResources.Get(4082504))
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4082417));
            b.Property<ulong>(StringResources.Get(4082515))
                .HasColumnType(StringResources.Get(4082516));
            b.Property<byte[]>(StringResources.Get(4082525))
                .HasMaxLength(500)
                .HasColumnType(StringResources.Get(4082532));
        }

        /// <summary>
        /// The key is marked ValueGeneratedOnAdd, so the database supplies its value on insert and
        /// callers leave it unset. Two other int properties each get their own non-unique index.
        /// The string property is required and capped at 100.
        /// </summary>
        private static void BuildEntity6(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4082590)).ValueGeneratedOnAdd()
                .HasColumnType(StringResources.Get(4082601));
            b.Property<int>(StringResources.Get(4082612))
                .HasColumnType(StringResources.Get(4082601));
            b.HasIndex(StringResources.Get(4082612));
            b.Property<DateTime>(StringResources.Get(4082643))
                .HasColumnType(StringResources.Get(4082666));
            b.Property<int>(StringResources.Get(4081664))
                .HasColumnType(StringResources.Get(4082601));
            b.ToTable(StringResources.Get(4081676));
            b.Property<string>(StringResources.Get(4081696))
                .IsRequired(true)
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4081714));
            b.HasIndex(StringResources.Get(4081664));
            b.HasKey(StringResources.Get(4082590));
        }

        /// <summary>
        /// The key is generated on add. HasIndex names a property that is only declared later in
        /// the method, and that property and one other int property each get a non-unique index.
        /// One string is required and capped at 100, and there is one double property.
        /// </summary>
        private static void BuildEntity7(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4081725)).ValueGeneratedOnAdd()
                .HasColumnType(StringResources.Get(4081742));
            b.Property<string>(StringResources.Get(4081746))
                .HasColumnType(StringResources.Get(4081760));
            b.Property<int>(StringResources.Get(4081775))
                .HasColumnType(StringResources.Get(4081742));
            b.HasIndex(StringResources.Get(4081794));
            b.Property<string>(StringResources.Get(4081814))
                .IsRequired(true)
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4081821));
            b.Property<double>(StringResources.Get(4081837))
                .HasColumnType(StringResources.Get(4082119));
            b.HasKey(StringResources.Get(4081725));
            b.HasIndex(StringResources.Get(4081775));
            b.Property<int>(StringResources.Get(4081794))
                .HasColumnType(StringResources.Get(4081742));
            b.ToTable(StringResources.Get(4082124));
        }

        /// <summary>
        /// Lookup entity with an int key, a required string of at most 100 characters and two seed
        /// rows, Id 0 and 1.
        /// </summary>
        private static void BuildEntity8(EntityTypeBuilder b)
        {
            b.Property<int>(StringResources.Get(4085269))
                .HasColumnType(StringResources.Get(4085277));
            b.Property<string>(StringResources.Get(4085293))
                .IsRequired(true)
                .HasMaxLength(100)
                .HasColumnType(StringResources.Get(4085296));
            b.HasData(
                new { Id = 0, Name = StringResources.Get(4085312) },
                new { Id = 1, Name = StringResources.Get(4085359) });
            b.ToTable(StringResources.Get(4085424));
            b.HasKey(StringResources.Get(4085269));
        }
    }
}
