/*
 * Describes to Entity Framework Core the whole database model as it stands once this migration has
 * been applied, using the MySQL column types of the Pomelo provider. The one override fills the
 * ModelBuilder it is given in two passes. The first pass sets each entity's columns, key, indexes
 * and table name. The second reopens several of the same entities to add foreign keys and delete
 * behavior. Entities are named by full type-name strings rather than CLR types, and the second
 * pass finds them by those same strings. The code only records metadata and runs no SQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to the YouviEntities context, so the EF tools
    /// list it only for that context. The Migration attribute supplies the ID that migrations are
    /// sorted by and that is written to the migrations history table once applied.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20201127104322_removeDuplicatedIconAddChristmas")]
    public class removeDuplicatedIconAddChristmas : Migration
    {
        /// <summary>
        /// EF reads this to get the model snapshot for the migration (its TargetModel), and later
        /// compares it with the next model to work out schema changes. Editing it changes what EF
        /// believes the schema is, not the database itself, so it must keep matching the tables the
        /// migration produces.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which EF Core tool version produced this model, as metadata only.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.5");

            // Entities are declared by type-name string instead of by CLR class, so the snapshot
            // does not depend on the current shape of the model classes and still builds if those
            // classes change later.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.COMMANDSSINGLE", b =>
            {
                // ValueGeneratedOnAdd on an integer key means the database assigns the ID on
                // insert (an auto-increment column with this provider), and EF reads the new value
                // back after SaveChanges. Callers therefore leave ID at 0 for new rows.
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                // HasMaxLength(200) and varchar(200) both cap the text at 200 characters, and
                // utf8mb4 lets each character take up to four bytes, so any Unicode text fits.
                b.Property<string>("DEFINITION")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("LABEL")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // POINTID is the nullable foreign key to POINTS set up in the second pass, so it
                // uses the same varchar(50) as POINTS.ID.
                b.Property<string>("POINTID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // decimal(18,4) keeps 18 digits in total, 4 of them after the point. For example,
                // 1.23456 is stored rounded to 1.2346, and the largest whole part has 14 digits.
                b.Property<decimal?>("VALUE")
                    .HasMaxLength(8)
                    .HasColumnType("decimal(18,4)");

                b.HasKey("ID");

                // The second argument is the index's database name. Without IsUnique the index is
                // not unique, so many commands can point at the same POINTS row.
                b.HasIndex(new[] { "POINTID" }, "POINTID");

                b.ToTable("COMMANDSSINGLE");
            });

            // A standalone table: no index beyond its key and no relationship in either direction,
            // so its rows are never touched by the cascades in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICEPROPERTIES", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                b.Property<string>("PROPERTYNAME")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("UNIT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("VALUE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("DEVICEPROPERTIES");
            });

            // PICTURES rows belong to an optional SHLPVSMODELS row through MODELID, set up in the
            // second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PICTURES", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                // A MySQL blob column holds at most 65,535 bytes, while the 4096 limit is what EF
                // records as the property's maximum length.
                b.Property<byte[]>("IMAGE")
                    .HasMaxLength(4096)
                    .HasColumnType("blob");

                // Nullable, so a picture may have no model. The unsigned int matches the unsigned
                // key of SHLPVSMODELS that it references.
                b.Property<int?>("MODELID")
                    .HasColumnType("int unsigned");

                b.Property<string>("PATH")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.HasIndex(new[] { "MODELID" }, "MODELID");

                b.ToTable("PICTURES");
            });

            // POINTS has a caller-supplied string key and links to both RELATIONPTPOINTID and
            // SHLDEVICES (see the second pass).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.POINTS", b =>
            {
                // Not marked as generated, so every new POINTS row must arrive with its ID already
                // set. An empty or duplicate ID is rejected by the primary key.
                b.Property<string>("ID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // A non-nullable bool stored as tinyint unsigned: false is written as 0 and true
                // as 1, and the column is NOT NULL.
                b.Property<bool>("ACCESSIBLE")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("DESCRIPTION")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<bool>("DYNAMICLISTING")
                    .HasColumnType("tinyint unsigned");

                // INDEX is a reserved word in MySQL, and it works as a column name only because
                // the provider quotes identifiers in the SQL it generates.
                b.Property<int>("INDEX")
                    .HasColumnType("int unsigned");

                b.Property<string>("SHLDEVICEID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("UNIT")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // The same ID column also serves as the foreign key to RELATIONPTPOINTID, which
                // makes that link one-to-one on a shared key.
                b.HasKey("ID");

                b.HasIndex(new[] { "SHLDEVICEID" }, "SHLDEVICEID");

                b.ToTable("POINTS");
            });

            // PVS rows use a caller-supplied string key and an optional MODELID link to
            // SHLPVSMODELS.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PVS", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("BACKUPID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // Nullable bools give three stored states: NULL, 0 and 1, so reading code must
                // handle a missing value separately from false.
                b.Property<bool?>("HASERROR")
                    .HasColumnType("tinyint unsigned");

                b.Property<bool?>("ISCOMMUNICATING")
                    .HasColumnType("tinyint unsigned");

                // IsRequired makes this the only NOT NULL text column in PVS, so inserting a row
                // with a null IpAddress fails. The column name keeps its mixed case exactly as
                // written.
                b.Property<string>("IpAddress")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<int?>("MODELID")
                    .HasColumnType("int unsigned");

                b.Property<string>("NAME")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // A MySQL datetime holds a date and time with no time zone, so the value is stored
                // as given.
                b.Property<DateTime?>("TIMEOFFSET")
                    .HasColumnType("datetime");

                b.HasKey("ID");

                b.HasIndex(new[] { "MODELID" }, "MODELID");

                b.ToTable("PVS");
            });

            // RELATIONPTPOINTID is the principal of the one-to-one link from POINTS, matched on
            // PTID = POINTS.ID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RELATIONPTPOINTID", b =>
            {
                b.Property<string>("PTID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("POINTID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("PTUNIT")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.HasKey("PTID");

                b.ToTable("RELATIONPTPOINTID");
            });

            // RELATIONSHLDATAPOINTS has no single ID. A row is identified by the three columns
            // together.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RELATIONSHLDATAPOINTS", b =>
            {
                b.Property<string>("SHLOBJINDEXID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // A signed int, unlike the unsigned integer IDs elsewhere, so it can hold negative
                // values.
                b.Property<int?>("RELATIONTYPE")
                    .HasColumnType("int");

                b.Property<string>("SHLDATAPOINTID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SHLDEVICEID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // Naming the key PRIMARY matches MySQL, which always gives a primary key that
                // name. Because all three columns are key parts, none of them can be NULL even
                // though they are nullable strings in C#.
                b.HasKey("SHLOBJINDEXID", "SHLDATAPOINTID", "SHLDEVICEID")
                    .HasName("PRIMARY");

                // A composite key index only serves lookups that start with its first column
                // (SHLOBJINDEXID). These two extra indexes let queries filter by the datapoint or
                // the device alone without scanning the table.
                b.HasIndex(new[] { "SHLDATAPOINTID" }, "SHLDATAPOINTID_2");

                b.HasIndex(new[] { "SHLDEVICEID" }, "SHLDEVICEID_2");

                b.ToTable("RELATIONSHLDATAPOINTS");
            });

            // A pure link table between PVS and devices. Each (PVSID, SHLDEVICEID) pair can appear
            // only once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RELATIONSHORTDEVICEPVS", b =>
            {
                b.Property<string>("PVSID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("SHLDEVICEID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("PVSID", "SHLDEVICEID")
                    .HasName("PRIMARY");

                b.HasIndex(new[] { "PVSID" }, "PVSID");

                // The key index already serves lookups by PVSID or by both columns, and this index
                // covers lookups by SHLDEVICEID alone. The index name is scoped to the table, so
                // it does not clash with the same name in RELATIONSHLDATAPOINTS.
                b.HasIndex(new[] { "SHLDEVICEID" }, "SHLDEVICEID_2");

                b.ToTable("RELATIONSHORTDEVICEPVS");
            });

            // SHLDATAPOINTS is the widest table. Most of its columns are optional flags and
            // attributes, and it has two one-to-one links to SHLPVSMODELS.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDATAPOINTS", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // Every bool? here maps to a nullable tinyint unsigned, so each flag can be NULL,
                // 0 or 1.
                b.Property<bool?>("ADVANCEDHISTORYANALYSIS")
                    .HasColumnType("tinyint unsigned");

                b.Property<int?>("ATTR_OPENWEBSELECTIONVIEW")
                    .HasColumnType("int");

                b.Property<bool?>("ATTR_OPENWEBSELECTIONVIEWALLOWED")
                    .HasColumnType("tinyint unsigned");

                b.Property<int?>("ATTR_OPENWEBSELECTIONVIEWASP")
                    .HasColumnType("int");

                b.Property<int?>("ATTR_OPENWEBSELECTIONVIEWTXT")
                    .HasColumnType("int");

                b.Property<bool?>("ATTR_OVERWRITEBEHAVIOUR")
                    .HasColumnType("tinyint unsigned");

                b.Property<bool?>("ATTR_OVERWRITEBEHAVIOURALLOWED")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("ATTR_USERVIEWALLOWEDCHANGETYPES")
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150) CHARACTER SET utf8mb4");

                b.Property<string>("CATEGORY")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<bool?>("COMMANDABLE")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("COMMANDTYPE")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("CUST_NCID_PROFILE")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("DESCRIPTION")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<bool?>("HISTORYAVAILABLE")
                    .HasColumnType("tinyint unsigned");

                b.Property<bool?>("HISTORYBOOLONOFFONLY")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("ICONPATH")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // ICONRESOURCEID and PICTUREID (below) are both nullable foreign keys to
                // SHLPVSMODELS, set up near the end of the file.
                b.Property<int?>("ICONRESOURCEID")
                    .HasColumnType("int");

                b.Property<string>("LABEL")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("NAME")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("OBJECTID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("OBJECTTYPE")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<int?>("PICTUREID")
                    .HasColumnType("int");

                b.Property<string>("PROFILE")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("PROPERTYID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // A non-nullable int, so the column is NOT NULL and C# code that never sets it
                // writes 0.
                b.Property<int>("REMOTEADDRESS")
                    .HasColumnType("int");

                b.Property<string>("SHLDEVICEID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // The string key is not generated, so callers must supply it.
                b.HasKey("ID");

                // Each of these three nullable attribute columns gets its own non-unique index,
                // named after the column, to speed up filtering by that column.
                b.HasIndex(new[] { "ATTR_OPENWEBSELECTIONVIEW" }, "ATTR_OPENWEBSELECTIONVIEW");

                b.HasIndex(new[] { "ATTR_OPENWEBSELECTIONVIEWASP" }, "ATTR_OPENWEBSELECTIONVIEWASP");

                b.HasIndex(new[] { "ATTR_OPENWEBSELECTIONVIEWTXT" }, "ATTR_OPENWEBSELECTIONVIEWTXT");

                b.HasIndex(new[] { "SHLDEVICEID" }, "SHLDEVICEID");

                b.ToTable("SHLDATAPOINTS");
            });

            // SHLDEVICEPROPERTIES gets a generated integer ID and a nullable link,
            // RELATIONSHLDEVICE, to SHLDEVICES.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICEPROPERTIES", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                b.Property<string>("PROPERTYNAME")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<int?>("RELATIONSHLDEVICE")
                    .HasColumnType("int unsigned");

                b.Property<string>("UNIT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("VALUE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                // Indexes the foreign-key column, so the cascade delete from SHLDEVICES can find
                // the matching property rows without a full scan.
                b.HasIndex(new[] { "RELATIONSHLDEVICE" }, "RELATIONSHLDEVICE");

                b.ToTable("SHLDEVICEPROPERTIES");
            });

            // SHLDEVICES is keyed by the caller-supplied DEVICEID string, and POINTS and
            // SHLDEVICEPROPERTIES both hang off it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICES", b =>
            {
                b.Property<string>("DEVICEID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<bool>("ACTUALIZING")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("CLAZZ")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // COMMSTATEGROUPID and PROFILEMODELID (below) are the nullable foreign keys set up
                // in the second pass, and each has its own index further down.
                b.Property<int?>("COMMSTATEGROUPID")
                    .HasColumnType("int unsigned");

                b.Property<string>("COMPLETE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("CREATOR")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("DEVICETYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<bool?>("HASERROR")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("ICON")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<bool?>("ISCOMMUNICATING")
                    .HasColumnType("tinyint unsigned");

                b.Property<string>("NAME")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // NEEDUPDATE, ACTUALIZING and RETRYPYATTEMPTS are non-nullable, so they are NOT
                // NULL columns and default to false or 0 from C#.
                b.Property<bool>("NEEDUPDATE")
                    .HasColumnType("tinyint unsigned");

                b.Property<int?>("PROFILEMODELID")
                    .HasColumnType("int unsigned");

                b.Property<string>("RESOURCEKEY")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<int>("RETRYPYATTEMPTS")
                    .HasColumnType("int unsigned");

                b.HasKey("DEVICEID");

                b.HasIndex(new[] { "COMMSTATEGROUPID" }, "COMMSTATEGROUPID");

                b.HasIndex(new[] { "PROFILEMODELID" }, "PROFILEMODELID");

                b.ToTable("SHLDEVICES");
            });

            // A flat table with a string key and no indexes or relationships. Every column is
            // capped at 50 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICESHORTVERSION", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("ADDRESS")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("HWV")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("PROTOCOL")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SERIALNUMBER")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SWV")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SWVDB")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SWVDBLANGUAGE")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("SHLDEVICESHORTVERSION");
            });

            // Maps string IDs to device IDs, one to one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICES_ID_MAP", b =>
            {
                // Marked as generated on add and given a SQL default, so when the C# value is null
                // EF leaves ID out of the INSERT and the database default fills it in. Because ID
                // is the primary key, that default can be used by only one row at a time.
                b.Property<string>("ID")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4")
                    .HasDefaultValueSql("''");

                b.Property<string>("DEVICEID")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                // The unique index means each DEVICEID can appear at most once, so inserting a
                // second row with the same DEVICEID fails with a duplicate-key error. Together
                // with the primary key on ID, this keeps the mapping one to one.
                b.HasIndex(new[] { "DEVICEID" }, "deviceid_UNIQUE")
                    .IsUnique();

                b.ToTable("SHLDEVICES_ID_MAP");
            });

            // SHLOBJECTINDEX, SHLOBJINDEX and SHLOBJIndexNew share the same four columns. Of the
            // three, only SHLOBJECTINDEX is the target of a relationship (from SHLVALUEMAP, at the
            // end of the file).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLOBJECTINDEX", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("KEYVALUE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("INDEX")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("SHLOBJECTINDEX");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLOBJINDEX", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // This entity's column is spelled KeyValue, while its two sister entities use
                // KEYVALUE. EF maps the spelling exactly as given.
                b.Property<string>("KeyValue")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("INDEX")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("SHLOBJINDEX");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLOBJIndexNew", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("KEYVALUE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("INDEX")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                // The entity name is mixed case but the table name is upper case, and ToTable
                // decides which table the SQL uses.
                b.ToTable("SHLOBJINDEXNEW");
            });

            // Its integer columns are all non-nullable, so each one is NOT NULL.
            // CommunicationObjectID is also the required foreign key to SHLUNITEXPONENTS, set up
            // in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shl_Guid_Memberships", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<int>("CommunicationObjectID")
                    .HasColumnType("int unsigned");

                b.Property<int>("Russia_Approved")
                    .HasColumnType("int unsigned");

                b.Property<int>("UAE_Approved")
                    .HasColumnType("int unsigned");

                b.HasKey("ID");

                b.HasIndex(new[] { "CommunicationObjectID" }, "CommunicationObjectID");

                b.ToTable("Shl_Guid_Memberships");
            });

            // The most referenced entity: PICTURES, PVS and SHLDEVICES point at it with cascading
            // foreign keys, and SHLDATAPOINTS points at it twice without cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLPVSMODELS", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                b.Property<string>("COMMTYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("DESCRIPTION")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("SHORTNAME")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // Stored as a blob, so the bytes are kept exactly as written, with no
                // character-set conversion.
                b.Property<byte[]>("SIGNIFICANTOBIS")
                    .HasMaxLength(4096)
                    .HasColumnType("blob");

                b.Property<string>("SWV")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TYPE")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("SHLPVSMODELS");
            });

            // SHLUNITEXPONENTS is the root of the longest cascade chain, traced at the SHLDEVICES
            // relationships below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLUNITEXPONENTS", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                b.Property<string>("DESCRIPTION")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                // A nullable int column, so an exponent may be missing.
                b.Property<int?>("EXPONENT")
                    .HasMaxLength(50)
                    .HasColumnType("int");

                b.Property<string>("LABEL")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("NAME")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("SIEMENS_ID")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<int?>("SIEMENS_SORTING_PRIORITY")
                    .HasMaxLength(50)
                    .HasColumnType("int");

                b.Property<string>("SYMBOL")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.Property<string>("UNIT")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.ToTable("SHLUNITEXPONENTS");
            });

            // SHLVALUEMAP uses a string key and a required link to SHLOBJECTINDEX through
            // SHLOBJINDEXID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLVALUEMAP", b =>
            {
                b.Property<string>("ID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // MySQL float is single precision (about 7 significant digits), so stored values
                // may differ slightly from the double values a caller passes in.
                b.Property<float?>("FWCMINVALUEINCLUSIVE")
                    .HasColumnType("float");

                b.Property<float?>("FWCMAXVALUEEXCLUSIVE")
                    .HasColumnType("float");

                b.Property<int?>("VALUE")
                    .HasMaxLength(200)
                    .HasColumnType("int");

                b.Property<string>("TEXT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("FORMAT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                // Required and also the foreign key at the end of the file, so every row must
                // reference an existing SHLOBJECTINDEX row.
                b.Property<string>("SHLOBJINDEXID")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.HasKey("ID");

                b.HasIndex(new[] { "SHLOBJINDEXID" }, "SHLOBJINDEXID");

                // The separate index on VALUE supports lookups by the numeric value, and it is not
                // unique.
                b.HasIndex(new[] { "VALUE" }, "VALUE");

                b.ToTable("SHLVALUEMAP");
            });

            // VALUEMAPSHL has a generated integer key. Its SHLDATAPOINTID and SHLDEVICEID are
            // required text, but no relationship is set up for them here, so the database does not
            // check that they exist in other tables.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VALUEMAPSHL", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int unsigned");

                b.Property<string>("FORMAT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("GUID")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("SHLDATAPOINTID")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("SHLDEVICEID")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<string>("TEXT")
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                b.Property<int?>("VALUE")
                    .HasColumnType("int");

                b.HasKey("ID");

                b.ToTable("VALUEMAPSHL");
            });

            // The second pass starts here. Each block reopens an entity declared above by the same
            // type-name string and adds its relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.COMMANDSSINGLE", b =>
            {
                // POINTID is nullable, so a command may have no point. WithMany() with no argument
                // adds no collection on the POINTS side. Cascade means deleting a POINTS row also
                // deletes its commands, and the constraint name follows the MySQL table_ibfk_N
                // style.
                b.HasOne("YOUVI.Database.DAL.Models.POINTS", "POINT")
                    .WithMany()
                    .HasForeignKey("POINTID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("COMMANDSSINGLE_ibfk_1");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PICTURES", b =>
            {
                // Deleting a SHLPVSMODELS row deletes the PICTURES rows whose MODELID points at
                // it. Pictures with a NULL MODELID are not affected.
                b.HasOne("YOUVI.Database.DAL.Models.SHLPVSMODELS", "MODEL")
                    .WithMany()
                    .HasForeignKey("MODELID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PICTURES_ibfk_1");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.POINTS", b =>
            {
                // POINTS.ID is both the key and the foreign key to RELATIONPTPOINTID.PTID. The
                // delete chain runs like this: removing relation row "A" deletes POINTS row "A",
                // which in turn deletes every COMMANDSSINGLE row whose POINTID is "A".
                b.HasOne("YOUVI.Database.DAL.Models.RELATIONPTPOINTID", "CHILD")
                    .WithOne()
                    .HasForeignKey("YOUVI.Database.DAL.Models.POINTS", "ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("POINTS_ibfk_1");

                // Deleting a device deletes all POINTS rows with its SHLDEVICEID, and through that
                // the commands of those points.
                b.HasOne("YOUVI.Database.DAL.Models.SHLDEVICES", "SHLDEVICE")
                    .WithMany()
                    .HasForeignKey("SHLDEVICEID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("POINTS_ibfk_2");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PVS", b =>
            {
                // Like PICTURES, PVS rows are deleted along with the SHLPVSMODELS row they
                // reference.
                b.HasOne("YOUVI.Database.DAL.Models.SHLPVSMODELS", "MODEL")
                    .WithMany()
                    .HasForeignKey("MODELID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PVS_ibfk_1");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDATAPOINTS", b =>
            {
                // Both links from SHLDATAPOINTS to SHLPVSMODELS are one-to-one on nullable keys
                // and set no delete behavior or constraint name, so EF's defaults for optional
                // relationships apply. Unlike the other links here, they do not cascade.
                b.HasOne("YOUVI.Database.DAL.Models.SHLPVSMODELS", "ICONRESOURCE")
                    .WithOne()
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLDATAPOINTS", "ICONRESOURCEID");

                b.HasOne("YOUVI.Database.DAL.Models.SHLPVSMODELS", "PICTURE")
                    .WithOne()
                    .HasForeignKey("YOUVI.Database.DAL.Models.SHLDATAPOINTS", "PICTUREID");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICEPROPERTIES", b =>
            {
                // Deleting a device also deletes its SHLDEVICEPROPERTIES rows through
                // RELATIONSHLDEVICE. The navigation name is used exactly as given.
                b.HasOne("YOUVI.Database.DAL.Models.SHLDEVICES", "RELATIONSHLDEVICENavigation")
                    .WithMany()
                    .HasForeignKey("RELATIONSHLDEVICE")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("SHLDEVICEPROPERTIES_ibfk_1");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDEVICES", b =>
            {
                // Cascades chain across tables. Deleting one SHLUNITEXPONENTS row deletes its
                // Shl_Guid_Memberships rows. Those deletes remove the SHLDEVICES rows that
                // reference them through COMMSTATEGROUPID, which then remove those devices'
                // POINTS, SHLDEVICEPROPERTIES and, through the points, COMMANDSSINGLE rows.
                b.HasOne("YOUVI.Database.DAL.Models.Shl_Guid_Memberships", "Shl_Guid_Membership")
                    .WithMany()
                    .HasForeignKey("COMMSTATEGROUPID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("SHLDEVICES_ibfk_1");

                // A second cascading path into SHLDEVICES: deleting a SHLPVSMODELS row deletes the
                // devices whose PROFILEMODELID points at it.
                b.HasOne("YOUVI.Database.DAL.Models.SHLPVSMODELS", "PROFILEMODEL")
                    .WithMany()
                    .HasForeignKey("PROFILEMODELID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("SHLDEVICES_ibfk_2");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shl_Guid_Memberships", b =>
            {
                // CommunicationObjectID is a non-nullable int, so every membership row needs an
                // existing SHLUNITEXPONENTS row. This link is the first step of the cascade traced
                // above.
                b.HasOne("YOUVI.Database.DAL.Models.SHLUNITEXPONENTS", "UNITEXPONENT")
                    .WithMany()
                    .HasForeignKey("CommunicationObjectID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("Shl_Guid_Memberships_ibfk_1");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLVALUEMAP", b =>
            {
                // The navigation is called SHLOBJINDEX, but it targets SHLOBJECTINDEX, not the
                // entity named SHLOBJINDEX. IsRequired plus Cascade means each value map must
                // reference an existing index row and is deleted along with it.
                b.HasOne("YOUVI.Database.DAL.Models.SHLOBJECTINDEX", "SHLOBJINDEX")
                    .WithMany()
                    .HasForeignKey("SHLOBJINDEXID")
                    .IsRequired()
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("SHLVALUEMAP_ibfk_1");
            });
        }
    }
}
