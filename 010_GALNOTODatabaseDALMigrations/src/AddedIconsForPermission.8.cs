/*
 * Defines an EF Core migration for the MySQL-backed context that rewrites the name and timestamp
 * columns of the icons rows keyed 0 and 1. Up sends one UPDATE per row, matched on index_icon.
 * Down deletes icon rows keyed 9 through 13, then writes rows 0 and 1 back to the names and
 * created-at times held by the seed rows in BuildTargetModel. BuildTargetModel sends nothing to
 * the database; the migrations tooling reads it as the model state after this migration.
 */
#region Using Directives

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;

#endregion

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240626092738_AddedIconsForPermission")]
    public partial class AddedIconsForPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Row 0 gets an empty name and a new created_at_icon. AddTicks(2738) adds 2738 × 100
            // ns = 273.8 µs past the 864 ms part, a fraction that a plain datetime column does not
            // keep.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 0,
                columns: new[]
                {
                    "name_icon",
                    "created_at_icon",
                    "modified_at_icon"
                },
                values: new object[]
                {
                    "",
                    new DateTime(2024, 6, 26, 9, 27, 37, 864, DateTimeKind.Utc).AddTicks(2738),
                    (ulong)0
                });

            // Writes the same three columns for row 1. Its created time is 2771 − 2738 = 33 ticks
            // (3.3 µs) after row 0's, so both fall within the same whole second.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 1,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "eye-f1", new DateTime(2024, 6, 26, 9, 27, 37, 864, DateTimeKind.Utc).AddTicks(2771), (ulong)0 });
           
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first removes icon rows keyed 9 to 13, one DELETE statement per key, in the
            // order listed.
            migrationBuilder.DeleteData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 13);

            // Gives row 0 the name and created-at value of the first seed row in BuildTargetModel.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 0,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "eraser", new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7569), (ulong)0 });

            // Does the same for row 1, using the second seed row's name and created time.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 1,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "eye-f", new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604), (ulong)0 });
           
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("I18N", "zho")
                .HasAnnotation("ProductVersion", "5.0.0");

            // The entity is named by a string and configured through a builder lambda, so this
            // target model does not change when the entity class changes.
            modelBuilder.Entity("Youvi.Core.Backend.DAL.Models.Icon", b =>
                {
                    // The primary key uses the provider's identity strategy, which MySQL expresses
                    // as AUTO_INCREMENT. An insert that leaves the key out gets the next number.
                    b.Property<int>("IndexIcon")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("CreatedAtIcon")
                        .HasColumnType("datetime");

                    // 2147483647 is int.MaxValue. The column type is set explicitly to blob, and
                    // the column is NOT NULL.
                    b.Property<byte[]>("IconSvgIcon")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("blob");

                    // bit(1) maps to ulong?, so the column stores 0 or 1. Because IsRequired is
                    // not called, null is also allowed.
                    b.Property<ulong?>("IsReferenceIcon")
                        .HasColumnType("bit(1)");

                    // The column is NOT NULL and holds up to 177 characters. utf8mb4 uses at most
                    // 4 bytes per character, so a full value takes up to 177 × 4 = 708 bytes.
                    b.Property<string>("NameIcon")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<ulong?>("IsIncludedIcon")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("ModifiedAtIcon")
                        .HasColumnType("datetime");

                    b.Property<int?>("IndexObjectTypeIcon")
                        .HasColumnType("int");

                    b.Property<int?>("IndexModifiedBy")
                        .HasColumnType("int");

                    b.HasKey("IndexIcon");

                    b.HasIndex("IndexObjectTypeIcon");

                    // This index gets an explicit database name, while the index on
                    // IndexObjectTypeIcon above takes the name EF derives by convention.
                    b.HasIndex("IsIncludedIcon")
                        .HasDatabaseName("icon_isincluded_index");

                    b.ToTable("icons");

                    // Seed rows are anonymous objects whose member names must match the property
                    // names above. Members left out, such as IsIncludedIcon on row 1, are seeded
                    // as null. The next migration is diffed against these values to decide on
                    // insert, update or delete operations.
                    b.HasData(
                        new
                        {
                            IndexIcon = 0,
                            CreatedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7569),
                            IconSvgIcon = new byte[] {},
                            NameIcon = "eraser",
                            IsIncludedIcon = 0UL,
                            ModifiedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7589),
                            IsReferenceIcon = 0UL,
                            IndexModifiedBy = 0
                        },
                        new
                        {
                            IndexIcon = 1,
                            CreatedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604),
                            IconSvgIcon = new byte[] {},
                            NameIcon = "eye-f",
                            ModifiedAtIcon = new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604)
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
