/*
 * Describes, inside a migration class, the BUILDINGPART entity for EF Core's string-based model
 * builder. Bpk declares each column with its CLR type and database column type, then hands the
 * same builder to SetBPData. SetBPData adds the primary key, two indexes, the table name and a
 * fixed set of 121 seed rows. Both helpers change the EntityTypeBuilder they receive and return
 * nothing, so their whole effect is seen only through that builder. SetBPData refers by name to
 * properties that Bpk has already typed, so Bpk is the entry point and the two run in that order
 * on one builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendBPandDeviceWithImageId : Migration
    {
        /// <summary>
        /// Konfiguriert die Spalten der Tabelle BUILDINGPART im EntityTypeBuilder Objekt
        /// und ergänzt anschließend Schlüssel, Indizes und Datensätze der Tabelle.
        /// </summary>
        /// <param name="b">Builder-Instanz der Meta-Datenstruktur des EF Core DBContext </param>
        private void Bpk(EntityTypeBuilder b)
        {
            // The database generates a key on insert when a row arrives without one. The seed rows
            // in SetBPData still give explicit IDs 1 to 121, because EF Core seed data must carry
            // key values so later migrations can match each row by its key. The name is a plain
            // string, and the same spelling appears in HasKey and as a member of every anonymous
            // seed object. Renaming it in only one of those places leaves the others pointing at a
            // property that does not exist.
            b.Property<int>("BuildingPartId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            // HasMaxLength and the explicit column type both state 255. The column type string
            // goes to the database provider as written, while the max length is model metadata, so
            // changing one without the other leaves the model and the generated column
            // disagreeing. With nullable reference types disabled and no IsRequired call, the
            // column is nullable by EF Core convention. Every seed row sets it to "System".
            b.Property<string>("CreatedBy")
                .HasMaxLength(255)
                .HasColumnType("varchar(255)");

            // A one-bit column mapped to ulong rather than bool, and every value given for it must
            // have that CLR type. That is why each seed row writes 1ul: the ul suffix makes the
            // literal a ulong, whereas a bare 1 would be an int and not the declared type. ulong
            // is a non-nullable value type, so the column is required by convention. Every seed
            // row sets it to 1.
            b.Property<ulong>("Active")
                .HasColumnType("bit(1)");

            // The creation time is kept as text rather than as a date type, so the database
            // compares and sorts it character by character. The seed values use a year-first,
            // zero-padded layout with a space between date and time. Text in that layout sorts in
            // time order; for example, a value with a larger year sorts after one with a smaller
            // year. A row written in any other layout would fall out of that ordering. Every seed
            // row carries the same string here.
            b.Property<string>("CreateDT")
                .HasMaxLength(255)
                .HasColumnType("varchar(255)");

            // Configured exactly like CreateDT, as text of up to 255 characters, with the same
            // ordering rules. In every seed row it holds the same string as CreateDT, so comparing
            // the two columns of a seeded row gives equality. A check on whether a row was changed
            // after seeding could rely on that, as long as any writer also uses the same text
            // layout.
            b.Property<string>("LastModified")
                .HasMaxLength(255)
                .HasColumnType("varchar(255)");

            // The only column limited to 100 characters; a long seed caption such as "Server- und
            // Technikraum" uses 23 of them. Caption has no index or unique constraint here, so
            // equal captions are accepted, as in rows 9 and 23, which both read "Bibliothek".
            // Several captions contain umlauts or ß, so the column's character set in the database
            // must be able to hold them for the seed inserts to store the text unchanged.
            b.Property<string>("Caption")
                .HasMaxLength(100)
                .HasColumnType("varchar(100)");

            // Stored as a number, not as text, and indexed by SetBPData. The seed rows use only
            // the values 1, 2 and 3. For example, a lookup for Abbreviation = 2 can use that index
            // and returns rows 25 to 48 among others, while Abbreviation = 3 returns rows such as
            // 51, 56 and 57. As a non-nullable int, it is required by convention, and every seed
            // row sets it explicitly.
            b.Property<int>("Abbreviation")
                .HasColumnType("int");

            // Also an int column and also indexed by SetBPData. Every seed row sets it to 0, so in
            // the seeded data its index holds a single distinct value, and a filter on Name = 0
            // matches all 121 rows. A non-nullable int has no empty state, so 0 is the value every
            // seeded row stores.
            b.Property<int>("Name")
                .HasColumnType("int");


            // Passes the same builder on only after every property has been declared. The key,
            // indexes and seed rows in SetBPData then refer to properties whose CLR and column
            // types are already set. Because SetBPData is static and keeps no fields, all of its
            // effect lands in b, the builder Bpk was given.
            SetBPData(b);
        }
        /// <summary>
        /// Implementiert das EntityTypeBuilder Objekt der Tabelle BUILDINGPART für eine Anpassung des Tabellenschemas,
        /// welche wertgefüllte Datensätze der Tabelle enthält.
        /// </summary>
        /// <param name="b">Builder-Instanz der Meta-Datenstruktur des EF Core DBContext </param>
        static void SetBPData(EntityTypeBuilder b)
        {
            // Makes BuildingPartId the primary key, which is also how EF Core identifies each seed
            // row across migrations. Changing other columns of, say, ID 17 yields an update of
            // that row. Changing the ID itself is treated as removing one row and adding another.
            // Keys must therefore stay unique and stable; the seed list uses each value from 1 to
            // 121 once, in ascending order.
            b.HasKey("BuildingPartId");

            // A non-unique index: HasIndex without IsUnique lets many rows share a value, which
            // the seed data needs, since dozens of rows carry Abbreviation 1 and many others carry
            // 2. No index name is given, so EF Core derives one by convention from the table and
            // column.
            b.HasIndex("Abbreviation");

            // A second, separate single-column index, again non-unique. It has to be, because
            // every seed row puts 0 in Name, and a unique index would reject the second of them.
            // This configuration defines no composite index, so a filter on Abbreviation and Name
            // together gets only these two single-column indexes.
            b.HasIndex("Name");

            // Maps the entity to the table BUILDINGPART, spelled in upper case. Without this call,
            // EF Core would derive the table name by convention, and generated SQL would reference
            // a different name. Whether the server treats table names case-sensitively depends on
            // the server and its settings, so the spelling here has to match the existing table
            // exactly.
            b.ToTable("BUILDINGPART");

            // Seeds 121 rows, IDs 1 to 121, as anonymous objects. EF Core matches each member to
            // the configured property of the same name, so every member name must match a property
            // set up in Bpk, and its value must have that property's type. All rows share
            // CreatedBy "System", Active 1, one timestamp string in both CreateDT and
            // LastModified, and Name 0; only Caption and Abbreviation vary. EF Core compares this
            // data with the previous model when a migration is generated. Editing the Caption of
            // ID 6 therefore results in an update of that row, and adding ID 122 results in an
            // insert.
            b.HasData(
                new
                {
                    BuildingPartId = 1,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 1",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 2,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 2",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 3,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 3",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 4,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Externes Gebäude",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 5,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 5",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 6,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Garage",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 7,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 7",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 8,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Mehrzweckgebäude",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 9,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bibliothek",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 10,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Nebengebäude",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 11,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Schule/Kinderkrippe",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 12,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bürogebäude",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 13,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gebäude/-teiledaten",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 14,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Sport & Fitness",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 15,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Informationszentrum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 16,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Soccer",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 17,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Fussball",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 18,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "SB Halle",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 19,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bad",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 20,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Turnhalle",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 21,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Mensa",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 22,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gemeinschaftszentrum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 23,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bibliothek",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 24,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 24",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 25,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Regenerationsbereich",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 26,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Behandlung/Massage",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 27,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Sauna",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 28,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gesichtsbehandlung",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 29,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Pool",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 30,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Therapie",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 31,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Erlebnisdusche",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 32,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Halle",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 33,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Erlebnisbecken",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 34,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Dampfbad",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 35,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Ruheraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 36,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Attraktion",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 37,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Instandhaltung",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 38,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Maschinenraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 39,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Technikflur",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 40,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Hallenbad",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 41,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "WC",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 42,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Lager",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 43,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gartenbereich",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 44,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Boulderhalle",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 45,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Außenspielplatz",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 46,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Innenraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 47,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gästewohnung",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 48,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Balkon",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 49,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Teeküche",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 50,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Cafeteria",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 51,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gemeinschaftsküche",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 52,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Sitzplatz",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 53,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Speiseraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 54,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Küche",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 55,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Outdoor",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 56,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Hotel",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 57,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Parking",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 58,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Veranstaltung",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 59,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Shop",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 60,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Arztpraxis",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 61,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Kundenempfang",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 62,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Latrine",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 63,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Fitnessbereich",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 64,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Cardio",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 65,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Kraft",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 66,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Duschraum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 67,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Server- und Technikraum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 68,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Netzwerkschrank",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 69,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Fitnesscenter",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 70,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Garagenanlage",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 71,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Außenanlage",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 72,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Rezeption",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 73,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Spielgeräteraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 74,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "CHP",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 75,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Werkstatt",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 76,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Atomschutzbunker",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 77,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Konferenzraum",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 78,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Schwimmbad",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 79,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Gastgarten",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 80,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Cocktailbar",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 81,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Tagungsbereich",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 82,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Eingangsbereich",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 83,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Garderobe",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 84,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Atomschutzraum",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 85,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Empfangsbereich",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 86,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Lounge",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 87,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Barista",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 88,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Ladenlokal",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 89,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Restaurant",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 90,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Café",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 91,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bar",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 92,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Ladenzeile",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 93,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Veranstaltungsort",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 94,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Hinweis",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 95,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Herausstelldisplay",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 96,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Injektion",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 97,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Zentralwebstation",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 98,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Aufenthaltsbereich",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 99,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Eingang",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 100,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Box",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 101,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Video",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 102,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Automat",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 103,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Showroom",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 104,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Sushi-Bar",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 105,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Mehrfamilienhaus",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 106,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Musterhaus",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 107,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Schauraum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 108,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Smart Home",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 109,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Smart City",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 110,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bistro",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 111,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Beachclub",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 112,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Skybar",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 113,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Music-Club",
                    Abbreviation = 2,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 114,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Shopping-Mall",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 115,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Einkaufszentrum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 116,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Freizeitzentrum",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 117,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Sporthalle",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 118,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Geschäftsbereich",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 119,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Freizeitbad",
                    Abbreviation = 3,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 120,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Outdoor-Fitnesscenter",
                    Abbreviation = 1,
                    Name = 0
                },
                new
                {
                    BuildingPartId = 121,
                    CreatedBy = "System",
                    Active = 1ul,
                    CreateDT = "2024-01-03 13:26:37",
                    LastModified = "2024-01-03 13:26:37",
                    Caption = "Bereich 121",
                    Abbreviation = 2,
                    Name = 0
                }
            );
        }
    }
}
