/*
 * Describes the shape and seed rows of the floors table to EF Core for a migration that the
 * attributes below bind to the GalnotoEntities context. BuildFloorsEntity takes an entity type
 * builder and, in order, declares seven columns, the primary key, an index on baseMapID, the table
 * name and 121 seed rows. The builder is the only state involved: every call adds to the same
 * model description, which EF Core compares with the previous snapshot to work out schema and data
 * changes. The table mapping and key must be set for the seed rows to be mapped to the floors
 * table and told apart by id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201211140946_UpdateFloorsDefaultIcon")]
    public partial class UpdateFloorsDefaultIcon : Migration
    {
        /// <summary>
        /// Each property is named by string and typed by its generic argument, so the names here
        /// must match, case included, the member names of the anonymous seed objects further down.
        /// A seed object whose member names or types do not match a configured property makes EF
        /// Core reject the model when it is built. Since the method only records configuration on
        /// the builder it is given, calling it twice on the same builder repeats the same settings.
        /// The caller must pass the builder for the floors entity, because the seed rows are
        /// attached to whatever entity this builder describes.
        /// </summary>
        private static void BuildFloorsEntity(EntityTypeBuilder b)
        {
            // The id is an int generated by the store when a row is inserted without one, yet
            // every seed row below still supplies an explicit id, because EF Core requires seed
            // data to carry its key values so later migrations can match rows by key. Changing an
            // existing seed id would therefore be seen as deleting one row and inserting another
            // rather than as an update.
            b.Property<int>("id")
                .ValueGeneratedOnAdd();

            // baseMapID is a non-nullable int, so every seed row must supply it; in the data below
            // it takes only the values 1, 2 and 3. No relationship is configured here, only the
            // column and, further down, an index on it.
            b.Property<int>("baseMapID");

            // descr is a string with no IsRequired call, so the column accepts null, and its
            // length is capped at 512 characters; a longer value in a seed row or at runtime does
            // not fit this declared size. Every seed row uses the same description text.
            b.Property<string>("descr")
                .HasMaxLength(512);

            // icon is capped at 64 characters and is nullable like the other strings. Each seed
            // row sets icon explicitly, so any default value defined on the column elsewhere is
            // not what these rows receive; the row value is written as given.
            b.Property<string>("icon")
                .HasMaxLength(64);

            // level uses the CLR type short and is pinned to the smallint column type, so values
            // must fit the range -32768 to 32767. The seed rows cast their literal with (short)1
            // because an uncast 1 would make the anonymous member an int, which does not match
            // this property's type.
            b.Property<short>("level")
                .HasColumnType("smallint");

            // longName is a nullable string capped at 64 characters, the same limit as icon and
            // shortName; only descr gets the larger 512 limit.
            b.Property<string>("longName")
                .HasMaxLength(64);

            // shortName is also capped at 64 characters. In the seed data it holds "1" for every
            // row, the same as level, but the two are separate columns with different types and
            // nothing here keeps them in step.
            b.Property<string>("shortName")
                .HasMaxLength(64);

            // Declares id as the single-column primary key. Seed rows are identified by this key
            // when EF Core compares one model with the next, so ids must be unique across all seed
            // rows; two objects with the same id would make the model invalid.
            b.HasKey("id");

            // Adds a non-unique index on baseMapID, so many floors may share one value; in the
            // seed data, for example, 48 rows use 1, 57 use 2 and 16 use 3, adding up to the 121
            // rows. Without a unique flag, duplicates like these are allowed.
            b.HasIndex("baseMapID");

            // Maps the entity to the table named floors; without this call the table name would
            // come from EF Core's conventions instead. The column names follow the property names
            // given above, since none of them set a column name.
            b.ToTable("floors");

            // Seeds 121 rows with ids running from 1 to 121 without gaps. Every row supplies all
            // seven configured properties, and the rows differ only in id and baseMapID. Ids 1 to
            // 24 all use baseMapID 1 and ids 25 to 48 all use 2; from id 49 on the values mix 1, 2
            // and 3, for example 49 and 50 use 1, 51 uses 3, 52 uses 1 and 53 uses 2. When a row's
            // values here differ from the previous snapshot, EF Core produces an update for that
            // key. A row added or removed here becomes an insert or delete. Anonymous objects are
            // used because they carry only the values to store, matched to properties by member
            // name.
            b.HasData(
                new { id = 1, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 2, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 3, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 4, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 5, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 6, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 7, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 8, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 9, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 10, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 11, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 12, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 13, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 14, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 15, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 16, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 17, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 18, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 19, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 20, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 21, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 22, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 23, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 24, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 25, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 26, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 27, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 28, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 29, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 30, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 31, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 32, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 33, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 34, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 35, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 36, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 37, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 38, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 39, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 40, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 41, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 42, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 43, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 44, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 45, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 46, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 47, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 48, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 49, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 50, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 51, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 52, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 53, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 54, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 55, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 56, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 57, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 58, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 59, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 60, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 61, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 62, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 63, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 64, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 65, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 66, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 67, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 68, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 69, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 70, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 71, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 72, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 73, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 74, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 75, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 76, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 77, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 78, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 79, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 80, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 81, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 82, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 83, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 84, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 85, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 86, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 87, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 88, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 89, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 90, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 91, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 92, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 93, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 94, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 95, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 96, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 97, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 98, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 99, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 100, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 101, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 102, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 103, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 104, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 105, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 106, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 107, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 108, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 109, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 110, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 111, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 112, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 113, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 },
                new { id = 114, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 115, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 116, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 117, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 118, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 119, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 3 },
                new { id = 120, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 1 },
                new { id = 121, descr = "Sede di Example1", level = (short)1, longName = "Example1", shortName = "1", icon = "", baseMapID = 2 });
        }
    }
}
