/*
 * Builds one entity type of the model a migration targets. The entity maps to table
 * shl_DPT_Format_Type and gets seven columns with their size limits, a primary key on Id, an index
 * on ObjectType and 121 seed rows. The single method only records configuration on the
 * EntityTypeBuilder its caller passes in. No database is touched here; EF Core later turns the
 * finished model into migration operations, or compares it with another model to find differences.
 * Properties are named by string with explicit CLR types, so the anonymous seed objects must use
 * exactly those names and types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class XyYChangeDPTRole : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// Applies every setting directly to b and returns nothing, so the caller sees the
            /// result only through the model that owns b. b must not be null, because the first
            /// statement already calls through it. The fluent calls accumulate on one builder, so
            /// their order inside this method does not change the resulting model. HasKey can
            /// follow the property declarations, and the seed rows can come last. The one ordering
            /// need is that each property is declared before a string-based key, index or seed
            /// refers to it, which the sequence below keeps.
            /// </summary>
            internal void BuildDptFormatType(EntityTypeBuilder b)
            {
                // Declares Id as a non-nullable int whose value the store generates when an insert
                // leaves it out. Every seed row below still sets Id itself, because EF Core
                // identifies seed rows by their key values. Those values let a later model
                // comparison tell which seed row was added, changed or removed.
                b.Property<int>("Id").ValueGeneratedOnAdd();

                // ApplicationState is limited to 500 characters and has no IsRequired call. With
                // nullable reference types disabled for this file, the column therefore stays
                // nullable. Every seed row stores the same five-character value "1.001", well
                // within the limit. Lowering the limit below a stored value's length would make
                // the model disagree with its own seed data.
                b.Property<string>("ApplicationState")
                    .HasMaxLength(500);

                // Description shares the 500-character limit and the nullability of
                // ApplicationState. All 121 seed rows hold "Switch", so the text alone does not
                // tell rows apart. The Image and ObjectType values further down are the only
                // columns, besides Id, that differ between rows.
                b.Property<string>("Description")
                    .HasMaxLength(500);

                // Makes Id the primary key, so its values must be unique and non-null. Because the
                // key is given by name, it must match the "Id" property declared above character
                // for character. A different spelling would name a property that was never
                // configured here. The seed Ids run from 1 to 121 with no repeats, so each row
                // maps to exactly one key. Any row added later needs an Id not already used in the
                // list.
                b.HasKey("Id");

                // Stores DatapointFormatType as a short mapped explicitly to a smallint column,
                // replacing whatever type the provider would otherwise pick for the CLR type.
                // Being a value type, it is not nullable, so every inserted row needs a value. The
                // seed rows write (short)1 rather than 1, which keeps each anonymous member's type
                // equal to the declared short type. Every seed row uses the same value 1.
                b.Property<short>("DatapointFormatType")
                    .HasColumnType("smallint");

                // Icon follows the same 500-character, nullable pattern as the other text columns.
                // Every seed row stores "toggle-fill", so changing the icon for one row means
                // editing that row's entry in the seed list. A new entity type is not needed for
                // that.
                b.Property<string>("Icon")
                    .HasMaxLength(500);

                // Image has a tighter 200-character limit than the other text columns. No unique
                // index or constraint covers it, so repeated values are accepted. Ids 9 and 23
                // both hold "image_009". Because of that shared value, the number in Image from Id
                // 24 onward is one less than the Id: Id 24 holds "image_023" and Id 121 holds
                // "image_120". Inserting or moving a row in the list does not renumber these
                // strings, since each row carries its own literal.
                b.Property<string>("Image")
                    .HasMaxLength(200);

                // ObjectType is a plain non-nullable int with no length, column type or range
                // limit configured. The seed rows use only the values 1, 2 and 3. The model
                // accepts any other int as well, since no check constraint is declared here.
                b.Property<int>("ObjectType");

                // Adds a non-unique index on ObjectType, because IsUnique is not called. It has to
                // stay non-unique: many seed rows share each value. Ids 1 to 24 all hold 1, and
                // Ids 25 to 48 all hold 2, so a unique index could not accept this seed data. The
                // index helps queries that filter or join on ObjectType.
                b.HasIndex("ObjectType");

                // Maps the entity to the table shl_DPT_Format_Type. No HasColumnName call appears,
                // so each column takes its property's name. Renaming a property above therefore
                // renames its column too, and the seed objects must be renamed to match.
                b.ToTable("shl_DPT_Format_Type");

                // Seeds 121 rows with consecutive Ids from 1 to 121. Each anonymous object is
                // matched to the entity by member name, so every name must equal a property
                // declared above, and each row sets all seven. When this model is compared with
                // another, EF Core turns seed changes into data operations. An edited value
                // becomes an update, a removed row a delete, and a changed Id a delete of the old
                // key plus an insert of the new one. To change existing data in place, keep each
                // row's Id fixed and edit its other values.
                b.HasData(
                    new { Id = 1, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_001", ObjectType = 1 },
                    new { Id = 2, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_002", ObjectType = 1 },
                    new { Id = 3, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_003", ObjectType = 1 },
                    new { Id = 4, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_004", ObjectType = 1 },
                    new { Id = 5, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_005", ObjectType = 1 },
                    new { Id = 6, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_006", ObjectType = 1 },
                    new { Id = 7, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_007", ObjectType = 1 },
                    new { Id = 8, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_008", ObjectType = 1 },
                    new { Id = 9, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_009", ObjectType = 1 },
                    new { Id = 10, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_010", ObjectType = 1 },
                    new { Id = 11, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_011", ObjectType = 1 },
                    new { Id = 12, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_012", ObjectType = 1 },
                    new { Id = 13, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_013", ObjectType = 1 },
                    new { Id = 14, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_014", ObjectType = 1 },
                    new { Id = 15, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_015", ObjectType = 1 },
                    new { Id = 16, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_016", ObjectType = 1 },
                    new { Id = 17, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_017", ObjectType = 1 },
                    new { Id = 18, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_018", ObjectType = 1 },
                    new { Id = 19, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_019", ObjectType = 1 },
                    new { Id = 20, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_020", ObjectType = 1 },
                    new { Id = 21, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_021", ObjectType = 1 },
                    new { Id = 22, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_022", ObjectType = 1 },
                    new { Id = 23, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_009", ObjectType = 1 },
                    new { Id = 24, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_023", ObjectType = 1 },
                    new { Id = 25, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_024", ObjectType = 2 },
                    new { Id = 26, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_025", ObjectType = 2 },
                    new { Id = 27, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_026", ObjectType = 2 },
                    new { Id = 28, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_027", ObjectType = 2 },
                    new { Id = 29, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_028", ObjectType = 2 },
                    new { Id = 30, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_029", ObjectType = 2 },
                    new { Id = 31, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_030", ObjectType = 2 },
                    new { Id = 32, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_031", ObjectType = 2 },
                    new { Id = 33, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_032", ObjectType = 2 },
                    new { Id = 34, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_033", ObjectType = 2 },
                    new { Id = 35, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_034", ObjectType = 2 },
                    new { Id = 36, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_035", ObjectType = 2 },
                    new { Id = 37, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_036", ObjectType = 2 },
                    new { Id = 38, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_037", ObjectType = 2 },
                    new { Id = 39, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_038", ObjectType = 2 },
                    new { Id = 40, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_039", ObjectType = 2 },
                    new { Id = 41, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_040", ObjectType = 2 },
                    new { Id = 42, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_041", ObjectType = 2 },
                    new { Id = 43, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_042", ObjectType = 2 },
                    new { Id = 44, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_043", ObjectType = 2 },
                    new { Id = 45, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_044", ObjectType = 2 },
                    new { Id = 46, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_045", ObjectType = 2 },
                    new { Id = 47, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_046", ObjectType = 2 },
                    new { Id = 48, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_047", ObjectType = 2 },
                    new { Id = 49, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_048", ObjectType = 1 },
                    new { Id = 50, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_049", ObjectType = 1 },
                    new { Id = 51, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_050", ObjectType = 3 },
                    new { Id = 52, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_051", ObjectType = 1 },
                    new { Id = 53, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_052", ObjectType = 2 },
                    new { Id = 54, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_053", ObjectType = 2 },
                    new { Id = 55, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_054", ObjectType = 1 },
                    new { Id = 56, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_055", ObjectType = 3 },
                    new { Id = 57, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_056", ObjectType = 3 },
                    new { Id = 58, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_057", ObjectType = 2 },
                    new { Id = 59, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_058", ObjectType = 1 },
                    new { Id = 60, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_059", ObjectType = 1 },
                    new { Id = 61, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_060", ObjectType = 2 },
                    new { Id = 62, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_061", ObjectType = 2 },
                    new { Id = 63, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_062", ObjectType = 3 },
                    new { Id = 64, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_063", ObjectType = 3 },
                    new { Id = 65, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_064", ObjectType = 3 },
                    new { Id = 66, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_065", ObjectType = 1 },
                    new { Id = 67, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_066", ObjectType = 1 },
                    new { Id = 68, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_067", ObjectType = 2 },
                    new { Id = 69, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_068", ObjectType = 2 },
                    new { Id = 70, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_069", ObjectType = 2 },
                    new { Id = 71, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_070", ObjectType = 2 },
                    new { Id = 72, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_071", ObjectType = 2 },
                    new { Id = 73, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_072", ObjectType = 2 },
                    new { Id = 74, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_073", ObjectType = 3 },
                    new { Id = 75, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_074", ObjectType = 3 },
                    new { Id = 76, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_075", ObjectType = 2 },
                    new { Id = 77, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_076", ObjectType = 2 },
                    new { Id = 78, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_077", ObjectType = 2 },
                    new { Id = 79, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_078", ObjectType = 2 },
                    new { Id = 80, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_079", ObjectType = 2 },
                    new { Id = 81, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_080", ObjectType = 2 },
                    new { Id = 82, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_081", ObjectType = 2 },
                    new { Id = 83, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_082", ObjectType = 2 },
                    new { Id = 84, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_083", ObjectType = 3 },
                    new { Id = 85, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_084", ObjectType = 3 },
                    new { Id = 86, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_085", ObjectType = 1 },
                    new { Id = 87, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_086", ObjectType = 2 },
                    new { Id = 88, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_087", ObjectType = 3 },
                    new { Id = 89, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_088", ObjectType = 3 },
                    new { Id = 90, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_089", ObjectType = 3 },
                    new { Id = 91, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_090", ObjectType = 3 },
                    new { Id = 92, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_091", ObjectType = 1 },
                    new { Id = 93, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_092", ObjectType = 1 },
                    new { Id = 94, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_093", ObjectType = 2 },
                    new { Id = 95, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_094", ObjectType = 2 },
                    new { Id = 96, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_095", ObjectType = 2 },
                    new { Id = 97, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_096", ObjectType = 2 },
                    new { Id = 98, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_097", ObjectType = 1 },
                    new { Id = 99, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_098", ObjectType = 2 },
                    new { Id = 100, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_099", ObjectType = 2 },
                    new { Id = 101, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_100", ObjectType = 1 },
                    new { Id = 102, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_101", ObjectType = 2 },
                    new { Id = 103, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_102", ObjectType = 1 },
                    new { Id = 104, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_103", ObjectType = 2 },
                    new { Id = 105, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_104", ObjectType = 1 },
                    new { Id = 106, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_105", ObjectType = 3 },
                    new { Id = 107, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_106", ObjectType = 1 },
                    new { Id = 108, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_107", ObjectType = 1 },
                    new { Id = 109, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_108", ObjectType = 1 },
                    new { Id = 110, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_109", ObjectType = 2 },
                    new { Id = 111, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_110", ObjectType = 2 },
                    new { Id = 112, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_111", ObjectType = 2 },
                    new { Id = 113, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_112", ObjectType = 2 },
                    new { Id = 114, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_113", ObjectType = 1 },
                    new { Id = 115, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_114", ObjectType = 1 },
                    new { Id = 116, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_115", ObjectType = 1 },
                    new { Id = 117, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_116", ObjectType = 1 },
                    new { Id = 118, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_117", ObjectType = 1 },
                    new { Id = 119, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_118", ObjectType = 3 },
                    new { Id = 120, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_119", ObjectType = 1 },
                    new { Id = 121, ApplicationState = "1.001", DatapointFormatType = (short)1, Description = "Switch", Icon = "toggle-fill", Image = "image_120", ObjectType = 2 });
            }
        }
    }
}
