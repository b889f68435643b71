/*
 * Configures the DeviceFeature entity for an Entity Framework Core migration: its columns, key,
 * index, table name and a fixed set of seed rows. The partial class is tied to the YouviEntities
 * context and to a migration identifier by its two attributes. Its private static helper receives
 * a non-generic EntityTypeBuilder and applies properties first, then the key and index that refer
 * to them, then the table mapping and seed data. Because the builder is non-generic, every
 * property is named by a string, so the same spelling must be used in Property, HasKey, HasIndex
 * and each anonymous seed object.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221125074854_DeleteSipAccountAndClientPanel")]
    public partial class DeleteSipAccountAndClientPanel : Migration
    {
        /// <summary>
        /// Being private and static, this helper can only be called from inside this class and
        /// keeps no state of its own; everything it does is recorded on the builder passed in. It
        /// takes the non-generic EntityTypeBuilder, so no CLR entity type is checked at compile
        /// time: a misspelled property name in a later call is not caught by the compiler and only
        /// shows up when the model is built. The declared properties are ID, Active, AlertID,
        /// AlertName, Description, FeatureName and Type, and the seed rows below supply a value for
        /// each of these seven.
        /// </summary>
        private static void BuildDeviceFeatureEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks the int key as generated by the database when a row is
            // inserted, so ordinary inserts may leave it unset. Seed data is the exception: EF
            // Core requires an explicit key value for every HasData row, which is why each seeded
            // object below carries its own ID instead of relying on generation.
            b.Property<int>("ID")
                .ValueGeneratedOnAdd();

            // The store type string is passed to the database provider as written, replacing the
            // default mapping that a short would otherwise get. The property is a non-nullable
            // short, so the column is required, and every seeded row sets it through an explicit
            // (short) cast; without the cast the anonymous member would be an int and would not
            // match the declared short type.
            b.Property<short>("Active")
                .HasColumnType("smallint(1)");

            // A non-nullable int, so the column is required and every seed row must give it a
            // value. In the seed data below it only ever holds 1, 2 or 3, and many rows share the
            // same value, which the index declared further down has to allow.
            b.Property<int>("AlertID");

            // HasMaxLength bounds the column length for this string; no IsRequired call is made,
            // so the column stays optional. In every seed row this member is set to an empty
            // string, which is within any length limit.
            b.Property<string>("AlertName")
                .HasMaxLength(194);

            // Same pattern as the other string properties: a length bound of its own and no
            // IsRequired, so a null value is accepted by the column. Each seed row supplies an
            // empty string here, so the seeded data never exercises the null case.
            b.Property<string>("Description")
                .HasMaxLength(177);

            // Length-bounded and optional like the other strings. Every one of the 121 seed rows
            // below carries the same value in this member, so nothing in this configuration makes
            // it unique; adding a unique index on it later would conflict with the existing seed
            // rows.
            b.Property<string>("FeatureName")
                .HasMaxLength(194);

            // The last string property, bounded and optional like the rest. Seed rows set it to an
            // empty string throughout, so a change to its maximum length cannot be blocked by the
            // seeded values.
            b.Property<string>("Type")
                .HasMaxLength(194);

            // ID is the single-column primary key, so every seeded ID must be distinct. The seed
            // rows use 1 through 121 in order with no gaps or repeats; a new row must take an ID
            // not already used, or EF Core rejects the model because two seed entries would share
            // a key.
            b.HasKey("ID");

            // A plain index on AlertID with no IsUnique call, so repeated values are allowed. The
            // seed rows depend on this: for example, IDs 1 to 24 all carry AlertID 1 and IDs 25 to
            // 48 all carry AlertID 2, which a unique index would refuse.
            b.HasIndex("AlertID");

            // Maps the entity to the DeviceFeature table; the seed rows below are inserted into
            // this table, and renaming it here changes where migrations expect those rows to live.
            b.ToTable("DeviceFeature");

            // Seeds 121 rows through anonymous objects, because a non-generic builder has no
            // entity type to instantiate. EF Core matches each anonymous member to a property by
            // name and type, so all seven properties are set on every row and Active is cast to
            // short. Migrations compare seed data by key: changing a value in an existing row
            // produces an update for that ID, adding an object produces an insert and removing one
            // produces a delete. AlertID values are limited to 1, 2 and 3, in runs such as 1 for
            // IDs 1–24 and 2 for IDs 25–48 and then mixed from ID 49 onward, while Active is 1 in
            // every row.
            b.HasData(
                new { ID = 1, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 2, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 3, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 4, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 5, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 6, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 7, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 8, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 9, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 10, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 11, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 12, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 13, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 14, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 15, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 16, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 17, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 18, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 19, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 20, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 21, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 22, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 23, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 24, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 25, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 26, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 27, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 28, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 29, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 30, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 31, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 32, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 33, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 34, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 35, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 36, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 37, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 38, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 39, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 40, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 41, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 42, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 43, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 44, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 45, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 46, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 47, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 48, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 49, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 50, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 51, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 52, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 53, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 54, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 55, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 56, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 57, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 58, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 59, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 60, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 61, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 62, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 63, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 64, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 65, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 66, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 67, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 68, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 69, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 70, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 71, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 72, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 73, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 74, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 75, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 76, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 77, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 78, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 79, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 80, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 81, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 82, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 83, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 84, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 85, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 86, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 87, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 88, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 89, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 90, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 91, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 92, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 93, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 94, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 95, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 96, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 97, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 98, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 99, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 100, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 101, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 102, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 103, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 104, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 105, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 106, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 107, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 108, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 109, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 110, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 111, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 112, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 113, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 },
                new { ID = 114, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 115, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 116, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 117, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 118, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 119, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 3 },
                new { ID = 120, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 1 },
                new { ID = 121, AlertName = "", Active = (short)1, Description = "", Type = "", FeatureName = "BulkPhonebookExport", AlertID = 2 });
        }
    }
}
