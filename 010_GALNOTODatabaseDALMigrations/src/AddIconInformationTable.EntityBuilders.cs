/*
 * Describes the shape of several tables with Entity Framework Core's string-based model API, one
 * method per entity. Each method takes the builder for that entity and maps it to a table,
 * declares columns by name and CLR type, sets a single-column primary key, and adds indexes and
 * seed rows where needed. Seed rows are anonymous objects whose property names must match the
 * configured property names, so renaming a column means changing both the Property call and every
 * seed row. The methods do not call each other and share no state.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps the entity to a five-row lookup table. The seed rows give fixed key values that
            /// run from 0 to 4, so these IDs are part of the database contents.
            /// </summary>
            internal void BuildDeviceValueChange(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DeviceValueChange");
                b.Property<int>("DvcID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                // Builds a one-element array of key property names for HasKey. Adding another name
                // to this array would make a composite key.
                string[] array = new string[1];
                int num = 0;
                array[num] = "DvcID";
                b2.HasKey(array);
                // IsRequired makes the column NOT NULL, and HasMaxLength limits its length to 177
                // characters.
                b.Property<string>("DvcName").IsRequired().HasMaxLength(177);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                // HasData takes its rows as an object array. Each anonymous object must give the
                // key and every required property, or EF Core rejects the seed row when it builds
                // the model.
                object[] array2 = new object[5];
                num = 0;
                array2[num] = new
                {
                    DvcID = 0,
                    DvcName = "Stop"
                };
                num = 1;
                array2[num] = new
                {
                    DvcID = 1,
                    DvcName = "Error"
                };
                num = 2;
                array2[num] = new
                {
                    DvcID = 2,
                    DvcName = "HotPlate"
                };
                num = 3;
                array2[num] = new
                {
                    DvcID = 3,
                    DvcName = "HotBlower"
                };
                num = 4;
                array2[num] = new
                {
                    DvcID = 4,
                    DvcName = "DepositTemprature"
                };
                // EF Core compares these seed rows with the ones from the previous model. Any row
                // that is added, removed or changed becomes an insert, delete or update in a later
                // migration.
                b3.HasData(array2);
            }
            /// <summary>
            /// Maps a two-row unit lookup table that has the same shape as the one above: an int
            /// key, one required name limited to 170 characters, and fixed seed IDs 0 and 1.
            /// </summary>
            internal void BuildDeviceUnit(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DeviceUnit");
                b.Property<int>("DvcUnitID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "DvcUnitID";
                b2.HasKey(array);
                b.Property<string>("DvcUnitName").IsRequired().HasMaxLength(170);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                // Sizing the array to 2 must agree with the number of assignments below. A third
                // row would need a larger array, or an IndexOutOfRangeException is thrown.
                object[] array2 = new object[2];
                num = 0;
                array2[num] = new
                {
                    DvcUnitID = 0,
                    DvcUnitName = ""
                };
                num = 1;
                array2[num] = new
                {
                    DvcUnitID = 1,
                    DvcUnitName = "°C"
                };
                b3.HasData(array2);
            }
            /// <summary>
            /// Maps a three-state status lookup. Its seeded IDs 0, 1 and 2 pair each number with
            /// one name.
            /// </summary>
            internal void BuildGoBatchStatus(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "GoBatchStatus");
                b.Property<int>("Id");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "Id";
                b2.HasKey(array);
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                object[] array2 = new object[3];
                num = 0;
                array2[num] = new
                {
                    Id = 0,
                    Name = "Free"
                };
                num = 1;
                array2[num] = new
                {
                    Id = 1,
                    Name = "Occupied"
                };
                num = 2;
                array2[num] = new
                {
                    Id = 2,
                    Name = "PlanToFill"
                };
                b3.HasData(array2);
            }
            /// <summary>
            /// Maps a table with no seed rows. Here Name has no IsRequired, so the column allows
            /// NULL, and ModelId gets a non-unique index.
            /// </summary>
            internal void BuildIconInfo(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "IconInfo");
                b.Property<int>("Id");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "Id";
                b2.HasKey(array);
                b.Property<string>("Name").HasMaxLength(177);
                b.Property<int>("ModelId");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                string[] array2 = new string[1];
                num = 0;
                array2[num] = "ModelId";
                // HasIndex with one property name creates a non-unique index. Calling IsUnique on
                // the result would forbid duplicate ModelId values.
                b3.HasIndex(array2);
            }
            /// <summary>
            /// Maps a module table seeded with IDs 1 and 2, each with MacroCount 0.
            /// </summary>
            internal void BuildModule(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Module");
                b.Property<int>("ModuleID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "ModuleID";
                b2.HasKey(array);
                // A short property is stored in an unsigned one-byte column of type "tinyint
                // unsigned". The database therefore accepts only 0 to 255, even though short can
                // hold negative and larger values.
                b.Property<short>("MacroCount").HasColumnType("tinyint unsigned");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                // The seed values are cast to short so that their type matches the declared short
                // property. A plain int literal would not match the property type in the seed
                // data.
                object[] array2 = new object[2];
                num = 0;
                array2[num] = new
                {
                    ModuleID = 1,
                    MacroCount = (short)0
                };
                num = 1;
                array2[num] = new
                {
                    ModuleID = 2,
                    MacroCount = (short)0
                };
                b3.HasData(array2);
            }
            /// <summary>
            /// Maps a table with a required text column limited to 170 characters. It is seeded
            /// with IDs 0 and 1.
            /// </summary>
            internal void BuildStrip(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Strip");
                b.Property<int>("StripID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "StripID";
                b2.HasKey(array);
                b.Property<string>("BadParameters").IsRequired().HasMaxLength(170);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                object[] array2 = new object[2];
                num = 0;
                array2[num] = new
                {
                    StripID = 0,
                    BadParameters = ""
                };
                num = 1;
                array2[num] = new
                {
                    StripID = 1,
                    BadParameters = "4;3;38;4;11;1"
                };
                b3.HasData(array2);
            }
            /// <summary>
            /// Maps a table of rows keyed by sequence number, with no seed data. Message,
            /// Monitoring and PhaseName have no IsRequired, so they allow NULL.
            /// </summary>
            internal void BuildAnalyseSkriptRow(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "AnalyseSkriptRows");
                b.Property<int>("SeqNumber");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "SeqNumber";
                b2.HasKey(array);
                b.Property<string>("Message").HasMaxLength(177);
                // MessageType uses the same short-to-"tinyint unsigned" mapping as the other
                // byte-sized columns, so stored values stay within 0 to 255.
                b.Property<short>("MessageType").HasColumnType("tinyint unsigned");
                b.Property<string>("Monitoring").HasMaxLength(177);
                b.Property<string>("PhaseName").HasMaxLength(178);
            }
            /// <summary>
            /// Maps the main batch table. Here the properties come first and ToTable comes last.
            /// The model builder does not depend on call order, so the result is the same as
            /// setting the table first.
            /// </summary>
            internal void BuildBatch(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign BatchID on insert, so new rows
                // leave the key unset.
                b.Property<int>("BatchID").ValueGeneratedOnAdd();
                b.Property<string>("BarCode").HasMaxLength(22);
                b.Property<string>("BatchName").IsRequired().HasMaxLength(142);
                b.Property<string>("BatchResult").HasMaxLength(179);
                // CodeID is a nullable int, so a batch row may have no code value. It still gets
                // its own index below.
                b.Property<int?>("CodeID");
                // ErrorNumber is a nullable short, which makes the column allow NULL. ErrorGroup
                // and ErrorType are plain shorts, so their columns are NOT NULL.
                b.Property<short?>("ErrorNumber").HasColumnType("tinyint unsigned");
                b.Property<short>("ErrorGroup").HasColumnType("tinyint unsigned");
                b.Property<short>("ErrorType").HasColumnType("tinyint unsigned");
                b.Property<int>("MaskID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                int num = 0;
                array[num] = "MaskID";
                b2.HasIndex(array);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                string[] array2 = new string[1];
                num = 0;
                array2[num] = "BatchID";
                b3.HasKey(array2);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b4 = b;
                string[] array3 = new string[1];
                num = 0;
                array3[num] = "CodeID";
                b4.HasIndex(array3);
                // The table name is set after the key and indexes. Because of this, all of these
                // settings apply to the "Batch" table.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Batch");
            }
            /// <summary>
            /// Maps rows that link a batch to barcodes. The table has a database-generated key, two
            /// required barcode columns of different maximum lengths, and indexes on CartridgeID
            /// and BatchID.
            /// </summary>
            internal void BuildBatchLink(EntityTypeBuilder b)
            {
                b.Property<int>("BatchLinkId").ValueGeneratedOnAdd();
                b.Property<string>("BarCode").IsRequired().HasMaxLength(142);
                b.Property<string>("BarCode2").IsRequired().HasMaxLength(177);
                // CartridgeID is nullable, so a link can exist without a cartridge. The index is
                // still built over the NULL values.
                b.Property<int?>("CartridgeID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b3 = b;
                string[] array2 = new string[1];
                int num = 0;
                array2[num] = "CartridgeID";
                b3.HasIndex(array2);
                // Status and StatusCount both use the unsigned one-byte column type, so each one
                // is limited to 0 to 255 in the database.
                b.Property<short>("Status").HasColumnType("tinyint unsigned");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b4 = b;
                string[] array3 = new string[1];
                num = 0;
                array3[num] = "BatchLinkId";
                b4.HasKey(array3);
                b.Property<int>("BatchID");
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b2 = b;
                string[] array = new string[1];
                num = 0;
                array[num] = "BatchID";
                b2.HasIndex(array);
                b.Property<short>("StatusCount").HasColumnType("tinyint unsigned");
                // As in the batch mapping, ToTable comes last. The model builder does not depend
                // on order, so every setting above applies to the "BatchLink" table.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "BatchLink");
            }
        }
    }
}
