/*
 * Describes, through Entity Framework Core's model builder, a table named YouviUserType. The table
 * has an integer key, string, unsigned-long and integer columns, two non-unique indexes and 121
 * seeded rows. One static helper receives an EntityTypeBuilder and applies every setting to it in
 * one pass: column definitions first, then the key, the indexes and the table name, and last the
 * seed rows. The helper keeps no fields, so the builder passed in is the only state it touches.
 * The seed rows are part of the model, so Entity Framework compares them with earlier models and
 * turns any differences into insert, update or delete steps for the database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedYouviUserTypeGuest : Migration
    {
        /// <summary>
        /// Configures the builder it is given using string property names instead of lambdas over a
        /// CLR type. Each name here must therefore match the names used in the anonymous seed
        /// objects at the end, because Entity Framework Core matches seed values to properties by
        /// name. The builder is changed in place and nothing is returned. No property calls
        /// IsRequired, so under Entity Framework Core's conventions the reference-type (string)
        /// columns are treated as nullable, and the value-type (int and ulong) columns are not.
        /// </summary>
        private static void BuildYouviUserTypeEntity(EntityTypeBuilder b)
        {
            // Id is an int marked ValueGeneratedOnAdd, so the database is expected to supply the
            // value when a row is inserted without one. Every seed row still sets Id explicitly,
            // because HasData needs a key value on each row to tell rows apart from one model to
            // the next. The seeded values run from 1 to 121 without gaps. If a seeded Id is
            // changed, Entity Framework reads it as one row removed and another added, not as an
            // update to the same row.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // InactiveDate is stored as a string, not a date type. It has a 255-character maximum,
            // and its column type is given as StringColumnType. The column type text is used as
            // the store type name exactly as written. The maximum length is kept in the model as a
            // separate facet alongside it. Every seeded row carries the same InactiveDate value,
            // so this column does not distinguish any seed row from another.
            b.Property<string>("InactiveDate")
                .HasMaxLength(255)
                .HasColumnType("StringColumnType");

            // ModifyDate is an unsigned 64-bit integer (ulong), with its column type given as
            // ULongColumnType. On the CLR side it holds 0 through 18,446,744,073,709,551,615.
            // Every seed row writes 1 here as the literal 1ul; the suffix makes the literal a
            // ulong, which is the same type as the property.
            b.Property<ulong>("ModifyDate")
                .HasColumnType("ULongColumnType");

            // Property4 is configured exactly like InactiveDate: a string with a 255-character
            // limit, the StringColumnType column type, and no IsRequired call, so it is nullable.
            // Every seeded row sets it to the same value, so it adds nothing that tells one seed
            // row from another.
            b.Property<string>("Property4")
                .HasMaxLength(255)
                .HasColumnType("StringColumnType");

            // Property5 repeats the configuration of Property4. The two are set up by separate
            // calls, so changing the length or column type of one leaves the other as it is.
            b.Property<string>("Property5")
                .HasMaxLength(255)
                .HasColumnType("StringColumnType");

            // Name is the one string with a 100-character limit and its own column type,
            // NameColumnType. It has no index and no uniqueness rule, and the seed data depends on
            // that. The same Name appears under many Ids, for example "Member" at Ids 5 and 6 and
            // "GroupUser" at Ids 25 through 31. A unique index on Name would therefore fail
            // against these rows. The longest seeded name, "VendorAdminAssistant", has 20
            // characters, well inside the limit.
            b.Property<string>("Name")
                .HasMaxLength(100)
                .HasColumnType("NameColumnType");

            // SecurityLevel is a plain int, and the seed rows use only the values 1, 2 and 3: 48
            // rows at 1, 57 at 2 and 16 at 3, for a total of 121. The level does not follow from
            // Name. "GroupGuestUser" appears at level 2 (Id 58), level 1 (Ids 59 and 60) and level
            // 3 (Id 106). "GroupAdmin" appears at level 1 (Ids 49 and 55) and level 3 (Ids 51 and
            // 57). Nothing in this configuration limits the range, so the column accepts any int.
            b.Property<int>("SecurityLevel")
                .HasColumnType("int");

            // Property8 is a non-nullable int, and no default value is set here. Every seeded row
            // sets it to 0, so among the seed data the index defined on it below covers a single
            // value.
            b.Property<int>("Property8")
                .HasColumnType("int");

            // Makes Id the primary key. Seed rows are identified by this key, so each seeded Id
            // must be unique. A second seed row with an Id already used would make Entity
            // Framework reject the seed data when it builds the model.
            b.HasKey("Id");

            // Adds an index on SecurityLevel. IsUnique is not called, so the index is non-unique,
            // which the seed data needs: 57 seeded rows share level 2 alone. HasDatabaseName is
            // not called either, so Entity Framework Core's default naming convention names the
            // index.
            b.HasIndex("SecurityLevel");

            // Adds a non-unique index on Property8. All 121 seeded rows hold 0 there, so a unique
            // index would be violated as soon as the second seed row was inserted.
            b.HasIndex("Property8");

            // Maps the entity to the table YouviUserType. No schema argument is given, so the
            // provider's default schema applies. Changing this name changes the table on which the
            // key and indexes are created and into which the seed rows are written.
            b.ToTable("YouviUserType");

            // Seeds 121 rows as anonymous objects, with values matched to the configured
            // properties by name, not by position. Ids run from 1 to 121 in order. Every row
            // repeats the same InactiveDate, Property4 and Property5 strings, ModifyDate 1 and
            // Property8 0; only Id, Name and SecurityLevel vary. When a later model changes a row
            // here, Entity Framework emits an update for that Id. Removing a row emits a delete,
            // and adding one with a new Id emits an insert. For example, changing Id 121's
            // SecurityLevel from 2 to 3 produces one update of that single row.
            b.HasData(
                new { Id = 1, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "RemoteUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 2, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorAdminAssistant", SecurityLevel = 1, Property8 = 0 },
                new { Id = 3, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 1, Property8 = 0 },
                new { Id = 4, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Administrator", SecurityLevel = 1, Property8 = 0 },
                new { Id = 5, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Member", SecurityLevel = 1, Property8 = 0 },
                new { Id = 6, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Member", SecurityLevel = 1, Property8 = 0 },
                new { Id = 7, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Employee", SecurityLevel = 1, Property8 = 0 },
                new { Id = 8, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Employee", SecurityLevel = 1, Property8 = 0 },
                new { Id = 9, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Practitioner", SecurityLevel = 1, Property8 = 0 },
                new { Id = 10, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Practitioner", SecurityLevel = 1, Property8 = 0 },
                new { Id = 11, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Peer", SecurityLevel = 1, Property8 = 0 },
                new { Id = 12, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Peer", SecurityLevel = 1, Property8 = 0 },
                new { Id = 13, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Contractor", SecurityLevel = 1, Property8 = 0 },
                new { Id = 14, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 15, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 16, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 17, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 18, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 19, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 20, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 21, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 22, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 23, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "Practitioner", SecurityLevel = 1, Property8 = 0 },
                new { Id = 24, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "VendorApp", SecurityLevel = 1, Property8 = 0 },
                new { Id = 25, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 26, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 27, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 28, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 29, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 30, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 31, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 32, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupApp", SecurityLevel = 2, Property8 = 0 },
                new { Id = 33, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 34, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 35, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 36, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 37, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 38, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 39, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 40, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 41, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 42, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 43, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 44, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 45, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 46, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 47, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 48, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 49, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 50, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupDataUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 51, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdmin", SecurityLevel = 3, Property8 = 0 },
                new { Id = 52, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 53, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 54, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 },
                new { Id = 55, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 56, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 57, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdmin", SecurityLevel = 3, Property8 = 0 },
                new { Id = 58, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 59, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 60, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 61, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 62, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 63, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 64, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 65, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 66, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 67, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 68, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 69, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 70, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 71, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 72, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 73, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 74, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 75, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 3, Property8 = 0 },
                new { Id = 76, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 77, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 78, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 79, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 80, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 81, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 82, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 83, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 84, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 3, Property8 = 0 },
                new { Id = 85, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 3, Property8 = 0 },
                new { Id = 86, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 87, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 88, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 89, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 90, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 91, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 92, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 93, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 94, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 95, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 96, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 97, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 98, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 99, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 100, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 2, Property8 = 0 },
                new { Id = 101, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 102, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 2, Property8 = 0 },
                new { Id = 103, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 104, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 105, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 1, Property8 = 0 },
                new { Id = 106, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 3, Property8 = 0 },
                new { Id = 107, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 108, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 109, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 1, Property8 = 0 },
                new { Id = 110, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 111, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 112, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 2, Property8 = 0 },
                new { Id = 113, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 2, Property8 = 0 },
                new { Id = 114, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 115, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 116, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 117, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 118, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSupport", SecurityLevel = 1, Property8 = 0 },
                new { Id = 119, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupAdminAssistant", SecurityLevel = 3, Property8 = 0 },
                new { Id = 120, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupGuestUser", SecurityLevel = 1, Property8 = 0 },
                new { Id = 121, InactiveDate = "InactiveDateValue", ModifyDate = 1ul, Property4 = "Property4Value", Property5 = "Property5Value", Name = "GroupSubAdmin", SecurityLevel = 2, Property8 = 0 });
        }
    }
}
