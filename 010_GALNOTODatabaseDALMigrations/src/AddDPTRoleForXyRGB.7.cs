/*
 * Describes for Entity Framework Core the data model as it stands once this migration is applied,
 * so the migrations pipeline can compare it against neighbouring migrations and work out schema
 * and seed-data changes. The model configures one entity, known only by the string name
 * TaldaLor.Interface.EtsData. That entity is mapped to the Device table with an integer identity
 * key, capped string columns, two numeric columns and 121 seeded rows. A second Entity block on
 * the same name adds a many-to-one link from HardwareProductId to the Id of an EtsHardware entity.
 * EF Core merges both blocks into a single entity type, so the split is only layout, and swapping
 * the blocks would not change the resulting model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220831125158_AddDPTRoleForXyRGB")]
    public partial class AddDPTRoleForXyRGB : Migration
    {
        /// <summary>
        /// EF Core calls this when the migration's TargetModel is requested. It only fills the
        /// supplied ModelBuilder and sends nothing to the database, so no SQL runs from here. Later
        /// comparisons start from this description of the database. Editing a column type, a
        /// length, a key or a seeded value here changes what EF Core believes the database already
        /// holds, without touching the database itself. The next generated change could then
        /// disagree with the real schema, so values in this method should describe what the
        /// database actually contains.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
    
            // Tells the relational layer that table, column, index and key names may be at most 64
            // characters. Names that EF Core derives by convention, such as the name of the index
            // on HardwareProductId, are shortened to fit when they would run longer. This limit
            // applies to every identifier in the model, not just this entity. It has to match what
            // the provider reports, or the names assumed here may differ from the ones in the
            // database.
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);
            // Records the EF Core tooling version, 7.0.7, that this model description was produced
            // with. It is metadata for the tooling only. It adds no column, constraint or row, and
            // no schema or seed operation is ever derived from it.
            modelBuilder.HasAnnotation("ProductVersion", "7.0.7");

            // Configures the entity by its full type name given as a string rather than as a
            // generic type argument. Every call on b below adds to that same entity type, and EF
            // Core applies them as accumulated configuration, so their order inside the lambda
            // does not matter. That is why ToTable can sit between the property declarations
            // without effect. A misspelt name here would not match the other block and would
            // quietly create a second, separate entity type instead.
            modelBuilder.Entity("TaldaLor.Interface.EtsData", b =>
                {

                    // Id is the primary key, as set by HasKey below, and is marked as generated on
                    // insert, so rows added through the context get their value from the database.
                    // Seed rows are the exception. HasData requires explicit key values even for
                    // generated keys, which is why each seeded object below spells out its Id,
                    // running from 1 to 121. A new seed row needs an Id not yet used by any other
                    // seed row, or model building rejects it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Caps CommentLine at 32 characters in the column definition. No IsRequired
                    // call appears for this property, so the column is left nullable. All seeded
                    // rows store an empty string here rather than null, and that stays within the
                    // cap. The 32-character limit governs the column size in the database, so a
                    // longer value later written through the context can be rejected by the
                    // database on save.
                    b.Property<string>("CommentLine")
                        .HasMaxLength(32);

                    // Maps the entity to a table named Device, replacing the name EF Core would
                    // otherwise derive for an entity with this name. The migrations, any queries
                    // and the seed inserts all address this table name. Changing the string here
                    // alone would make the next model comparison see a different table, and EF
                    // Core would plan a rename or a drop and create accordingly.
                    b.ToTable("Device");

                    // Declared as a 16-bit integer on the CLR side, with an explicitly supplied
                    // store type for the column. Every seeded row writes the value as (short)1.
                    // The cast makes the anonymous seed objects carry a short rather than an int,
                    // so each value has the same type as the property it fills. Without the cast
                    // the literal would be an int and would no longer match the declared property
                    // type.
                    b.Property<short>("Hardware2ProgramId")
                        .HasColumnType("Char varying(128)");

                    // A non-nullable int that the second Entity block uses as the foreign key to
                    // EtsHardware. Because it cannot hold null, every Device row has to name some
                    // hardware row. The seed uses only the values 1, 2 and 3. For the foreign key
                    // to hold when the seed is applied, EtsHardware rows with those Id values have
                    // to exist by then, or the database refuses the inserts.
                    b.Property<int>("HardwareProductId");

                    // Holds a dotted address string of up to 32 characters. Every seeded row
                    // carries the same value, 0.0.4. No index or key is declared on this property,
                    // so nothing in the model requires addresses to be unique per row. Many rows
                    // can share one address, as the seed data does for all 121 of them.
                    b.Property<string>("HierarchicalAddress")
                        .HasMaxLength(32);

                    // Capped at 32 characters, with no IsRequired call, so the column is nullable.
                    // Every seeded row uses the same one-character value, so the seed gives no
                    // example of a longer or varying value in this column.
                    b.Property<string>("PoDownloadInfo")
                        .HasMaxLength(32);

                    // Capped at 64 characters. The seeded patterns are ordinary, non-verbatim C#
                    // string literals in which a doubled backslash yields one backslash character.
                    // A sequence written as \\x02 is therefore stored as the four characters \x02,
                    // not as a single control byte. Code that reads this column receives that
                    // escape text and would have to interpret it itself, because the database
                    // holds plain characters.
                    b.Property<string>("PoDownloadPattern")
                        .HasMaxLength(64);

                    // Makes Id the primary key. Seed rows are tracked by this key, so between two
                    // models EF Core matches seeded rows by Id. A row whose values change under
                    // the same Id becomes an update in the next migration. A row that disappears
                    // becomes a delete, and a new Id becomes an insert. Reusing an Id already held
                    // by another seed row is rejected when the model is built.
                    b.HasKey("Id");

                    // Adds an index on the foreign key column HardwareProductId. No IsUnique call
                    // is made, so the index is non-unique. It has to stay that way, because the
                    // seed gives the same HardwareProductId to many rows; for example, Ids 1
                    // through 24 all use 1. A unique index would fail as soon as the second of
                    // those rows was inserted.
                    b.HasIndex("HardwareProductId");

                    // Seeds 121 rows with Ids 1 to 121 in sequence. Each anonymous object is
                    // matched to entity properties by member name, and each value is expected to
                    // have the property's type. Apart from Id, the rows differ only in
                    // PoDownloadPattern and HardwareProductId. CommentLine, Hardware2ProgramId,
                    // HierarchicalAddress and PoDownloadInfo repeat the same values throughout.
                    // Several patterns recur character for character under different Ids and
                    // products; Ids 1, 24 and 25 are one example. Nothing in the model asks
                    // patterns to be unique, so these duplicates are valid rows.
                    b.HasData(
                        new { Id = 1, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 1 },
                        new { Id = 2, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 3, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01string0000\\x00string0000string0000\\x00\\x01", HardwareProductId = 1 },
                        new { Id = 4, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x60string0000\\x04\\x00\\x00\\x00\\x02\\x00\\x00\\x00string0000", HardwareProductId = 1 },
                        new { Id = 5, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 1 },
                        new { Id = 6, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0a\\x75string0000\\x06\\x00000000000000000000000string000000000000", HardwareProductId = 1 },
                        new { Id = 7, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 8, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x70string0000\\x03\\x00000000000000000000000string00000000000000\\x0f\\x00string0000\\x01\\x01", HardwareProductId = 1 },
                        new { Id = 9, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x16\\x72string0000\\x0a\\x00000000000000000000000\\x00\\x00\\x51\\x00 string0000 \\x00\\x78string0000\\x00\\x3c\\x00string0000\\x00\\x07string0000\\x00\\x00string0000", HardwareProductId = 1 },
                        new { Id = 10, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\xff\\x00", HardwareProductId = 1 },
                        new { Id = 11, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x01\\x00\\x01\\x00string0000\\x01", HardwareProductId = 1 },
                        new { Id = 12, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 1 },
                        new { Id = 13, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x56string000000000000", HardwareProductId = 1 },
                        new { Id = 14, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x50string0000\\x02string0000000000000000000000000000000000000000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01string0000\\x00string0000\\x00string0000\\x00\\x01", HardwareProductId = 1 },
                        new { Id = 15, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01\\x01\\x00\\x00\\x00string0000\\x01", HardwareProductId = 1 },
                        new { Id = 16, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x72string0001\\x05\\x000001\\x00\\x00string0000\\x00 string0000 \\x00\\x78string0000\\x00\\x3c\\x00string0000\\x00\\x07string0000\\x00string0000\\x00\\x00string0000", HardwareProductId = 1 },
                        new { Id = 17, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x16\\x73string0000\\x05\\x00000010101010101\\x00string0000string0000000000\\x00\\x03string0000string0000\\x00", HardwareProductId = 1 },
                        new { Id = 18, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x60string0000\\x04\\x000000\\x06string0000", HardwareProductId = 1 },
                        new { Id = 19, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x28\\x76string0001\\x0e\\x00string0000000000000000000000string33H string0000string1111115string102string0000", HardwareProductId = 1 },
                        new { Id = 20, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 21, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 1 },
                        new { Id = 22, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 1 },
                        new { Id = 23, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x16\\x72string0000\\x0a\\x00000000000000000000000\\x00\\x00\\x51\\x00 string0000 \\x00\\x78string0000\\x00\\x3c\\x00string0000\\x00\\x07string0000\\x00\\x00string0000", HardwareProductId = 1 },
                        new { Id = 24, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 1 },
                        new { Id = 25, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 2 },
                        new { Id = 26, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x28\\x76string0001\\x0e\\x00string0000000000000000000000string33H string0000string1111115string102string0000", HardwareProductId = 2 },
                        new { Id = 27, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 28, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 2 },
                        new { Id = 29, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 2 },
                        new { Id = 30, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 2 },
                        new { Id = 31, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 2 },
                        new { Id = 32, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x28\\x76string0001\\x0e\\x00string0000000000000000000000string33H string0000string1111115string102string0000", HardwareProductId = 2 },
                        new { Id = 33, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x16\\x72string0000\\x0a\\x00000000000000000000000\\x00\\x00\\x51\\x00 string0000 \\x00\\x78string0000\\x00\\x3c\\x00string0000\\x00\\x07string0000\\x00\\x00string0000", HardwareProductId = 2 },
                        new { Id = 34, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\xff\\x00", HardwareProductId = 2 },
                        new { Id = 35, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x01\\x00\\x01\\x00string0000\\x01", HardwareProductId = 2 },
                        new { Id = 36, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x62string0000\\x06\\x00\\x00\\x00\\x03\\x00\\x00\\x00string00000000", HardwareProductId = 2 },
                        new { Id = 37, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01\\x01\\x00\\x00\\x00string0000\\x01", HardwareProductId = 2 },
                        new { Id = 38, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x65string0000\\x03\\x00000000000000000000000string0000\\x00string0000000000string0000", HardwareProductId = 2 },
                        new { Id = 39, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x16\\x72string0000\\x0a\\x00000000000000000000000\\x00\\x00\\x51\\x00 string0000 \\x00\\x78string0000\\x00\\x3c\\x00string0000\\x00\\x07string0000\\x00\\x00string0000", HardwareProductId = 2 },
                        new { Id = 40, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x01\\x00\\x01\\x00string0000\\x01", HardwareProductId = 2 },
                        new { Id = 41, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x1c\\x79string0001\\x0e\\x00000000000000000000000\\x00\\x00\\x51\\x74 string0000\\x05string0000\\x00\\x05string0000\\x00\\x09string0000\\x05string0000\\x1f\\x00\\x04string0000", HardwareProductId = 2 },
                        new { Id = 42, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 43, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 44, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 45, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 46, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01\\x01\\x01\\x00string0000", HardwareProductId = 2 },
                        new { Id = 47, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 48, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 49, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 1 },
                        new { Id = 50, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02string0000000000000000000000000000000000000000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x02\\x01\\x01\\x00\\x00\\x00string0000\\x01", HardwareProductId = 1 },
                        new { Id = 51, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 3 },
                        new { Id = 52, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 1 },
                        new { Id = 53, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x62string0000\\x0a\\x00000000000000000000000string1100000000s2d\\x00s2d", HardwareProductId = 2 },
                        new { Id = 54, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 55, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x1c\\x79string0001\\x0e\\x00000000000000000000000\\x00\\x00\\x51\\x74 string0000\\x05string0000\\x00\\x05string0000\\x00\\x09string0000\\x02string0000\\x64\\x00\\x04string0000", HardwareProductId = 1 },
                        new { Id = 56, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x28\\x47string0001\\x0e\\x00string0000000000000000000000string33H string0000string1111115string102string0000", HardwareProductId = 3 },
                        new { Id = 57, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01\\x03\\x00\\x00\\x00string0000\\x01", HardwareProductId = 3 },
                        new { Id = 58, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 2 },
                        new { Id = 59, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x10\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x01\\x01\\x00\\x00string0000string0000\\x01\\x01\\x01\\x00string0000", HardwareProductId = 1 },
                        new { Id = 60, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 61, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000\\x02\\x00000000000000000000string0000000000000000000000000000\\x00\\x00\\x0f\\x00string0000string0000\\x02\\x00\\x02\\x00\\x00\\x00\\x00\\x00\\x01", HardwareProductId = 2 },
                        new { Id = 62, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x65string0000\\x03\\x00000000000000000000000string0000\\x00string0000000000string0000", HardwareProductId = 2 },
                        new { Id = 63, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x75string0000\\x06\\x00000000000000000000000string000000000001", HardwareProductId = 3 },
                        new { Id = 64, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x65string0000\\x03\\x00000000000000000000000string0000\\x00string0000000200string0000", HardwareProductId = 3 },
                        new { Id = 65, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 3 },
                        new { Id = 66, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x62string0000\\x0a\\x00000000000000000000000string1100000000s2d\\x00s2d", HardwareProductId = 1 },
                        new { Id = 67, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 1 },
                        new { Id = 68, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 2 },
                        new { Id = 69, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 70, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 71, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 2 },
                        new { Id = 72, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x00string00000064", HardwareProductId = 2 },
                        new { Id = 73, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 2 },
                        new { Id = 74, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string00000050", HardwareProductId = 3 },
                        new { Id = 75, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x62string0000\\x06\\x000001010101string00000101", HardwareProductId = 3 },
                        new { Id = 76, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x65string0000\\x03\\x00000000000000000000000string0000\\x00string0000000500string0000", HardwareProductId = 2 },
                        new { Id = 77, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x62string0000\\x06\\x000000000000string00000101", HardwareProductId = 2 },
                        new { Id = 78, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 79, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x65string0000\\x03\\x00000000000000000000000string0000\\x00string00000005400string0000", HardwareProductId = 2 },
                        new { Id = 80, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x5a\\x00", HardwareProductId = 2 },
                        new { Id = 81, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x62string0000\\x0a\\x00000000000000000000000string1100000000\\xb4\\x00s2d", HardwareProductId = 2 },
                        new { Id = 82, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string00001122", HardwareProductId = 2 },
                        new { Id = 83, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x61string0000\\x04\\x00\\x00\\x00\\x00", HardwareProductId = 2 },
                        new { Id = 84, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string00001122", HardwareProductId = 3 },
                        new { Id = 85, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x61string0000\\x04\\x00\\x00\\x00\\x00", HardwareProductId = 3 },
                        new { Id = 86, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 1 },
                        new { Id = 87, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x61string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x32\\x00\\x14\\x00string0000\\x5a\\x00", HardwareProductId = 2 },
                        new { Id = 88, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string00001001100", HardwareProductId = 3 },
                        new { Id = 89, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x001001970401", HardwareProductId = 3 },
                        new { Id = 90, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x61string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x64\\x00string0000\\x01\\x01", HardwareProductId = 3 },
                        new { Id = 91, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string00001", HardwareProductId = 3 },
                        new { Id = 92, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x55string0000", HardwareProductId = 1 },
                        new { Id = 93, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000string1130\\x64\\x00string001247", HardwareProductId = 1 },
                        new { Id = 94, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x62string0000\\x0a\\x00000000000000000000000string1100000000s2d\\x00s2d", HardwareProductId = 2 },
                        new { Id = 95, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 2 },
                        new { Id = 96, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string00012001100", HardwareProductId = 2 },
                        new { Id = 97, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x61string0000000012", HardwareProductId = 2 },
                        new { Id = 98, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x51string00012001300", HardwareProductId = 1 },
                        new { Id = 99, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x32\\x00string00001001000", HardwareProductId = 2 },
                        new { Id = 100, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x75string0000\\x06\\x000001080100st1000k100r10s", HardwareProductId = 2 },
                        new { Id = 101, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 102, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x08\\x75string0000\\x06\\x00000001112210st42100456r", HardwareProductId = 2 },
                        new { Id = 103, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x60string0000\\x04\\x00\\x00\\x00\\x01\\x00\\x00\\x00\\x00", HardwareProductId = 1 },
                        new { Id = 104, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x64\\x00\\x32string0011\\x00", HardwareProductId = 2 },
                        new { Id = 105, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x55string0000\\x0a\\x00000000000000000000000\\x64\\x00\\x64\\x00\\x32\\x00string0000\\x32\\x00", HardwareProductId = 1 },
                        new { Id = 106, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string000000000212000022", HardwareProductId = 3 },
                        new { Id = 107, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000string1130\\x64\\x00string000101", HardwareProductId = 1 },
                        new { Id = 108, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0e\\x70string000000000310 string000001000", HardwareProductId = 1 },
                        new { Id = 109, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x55string0000", HardwareProductId = 1 },
                        new { Id = 110, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 },
                        new { Id = 111, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string0000", HardwareProductId = 2 },
                        new { Id = 112, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x65string0000\\x04\\x00string0011000", HardwareProductId = 2 },
                        new { Id = 113, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x06\\x65string0000\\x04\\x00string0022110", HardwareProductId = 2 },
                        new { Id = 114, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string1234", HardwareProductId = 1 },
                        new { Id = 115, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 1 },
                        new { Id = 116, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x50string0000", HardwareProductId = 1 },
                        new { Id = 117, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string0000", HardwareProductId = 1 },
                        new { Id = 118, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x0c\\x75string0000\\x0a\\x00000000000000000000000\\xc8\\x00\\x32\\x00\\x14\\x001001970401", HardwareProductId = 1 },
                        new { Id = 119, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string0000", HardwareProductId = 3 },
                        new { Id = 120, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x02\\x55string0000", HardwareProductId = 1 },
                        new { Id = 121, CommentLine = "", Hardware2ProgramId = (short)1, HierarchicalAddress = "0.0.4", PoDownloadInfo = "i", PoDownloadPattern = "\\x04\\x50string0000", HardwareProductId = 2 }
                    );
                });

            // Reopens the same entity by the same string name to add its relationship. EF Core
            // resolves both blocks to one entity type, so the properties declared in the first
            // block, including HardwareProductId and Id, are the ones this relationship binds to.
            // If the name here differed from the first block, the relationship would attach to a
            // separate entity type instead.
            modelBuilder.Entity("TaldaLor.Interface.EtsData", b =>
                {
                    // Declares a many-to-one link in which each Device row has one HardwareProduct
                    // of entity EtsHardware. WithMany() with no argument means EtsHardware has no
                    // collection navigation back to its devices. HasForeignKey ties the link to
                    // the HardwareProductId property declared above rather than a new shadow key.
                    // HasPrincipalKey names EtsHardware's Id as the referenced column. For
                    // example, seeded row Id 25 has HardwareProductId 2, so it refers to the
                    // EtsHardware row whose Id is 2.
                    b.HasOne("TaldaLor.Interface.EtsHardware", "HardwareProduct")
                        .WithMany()
                        .HasForeignKey("HardwareProductId")
                        .HasPrincipalKey("Id");

                    // Registers HardwareProduct as a navigation of this entity, so that queries
                    // can include it or follow it to the related hardware row. The returned
                    // builder gets no further options, so the navigation keeps EF Core's defaults.
                    // It is not loaded automatically, so a query has to request it explicitly to
                    // get the related row.
                    b.Navigation("HardwareProduct");
                });
#pragma warning restore 612, 618
        }
    }
}
