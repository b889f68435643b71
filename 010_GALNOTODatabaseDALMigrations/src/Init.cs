/*
 * Describes, in BuildTargetModel, the YouviEntities schema as it stands once this migration is
 * applied, using MySQL column types such as int(11), tinyint(1), varchar and datetime(6). Entities
 * are addressed by full type-name strings, so the description does not load or depend on the model
 * classes. The first run of Entity calls declares each entity's columns, key, indexes, table and
 * seed rows. The later run reopens entities by the same names to add relationships and
 * navigations, which refer only to properties declared earlier. Calling Entity again with a name
 * already used configures that same entity rather than a new one.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// EF matches migrations to YouviEntities through this attribute and orders them by the ID
    /// string below, not by class name.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20220406124507_Init")]
    public class Init : Migration
    {
        /// <summary>
        /// EF calls this through the migration's TargetModel property. It touches no database and
        /// only fills modelBuilder with the post-migration model.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 keeps every generated key, index and constraint name within
            // 64 characters, and EF shortens any longer ones.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Each communication object row has its own auto-increment key and points to one
            // KnxItem through itemId; that link is wired in the relationship section below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxCommunicationObject", b =>
                {
                    // Because the int key is ValueGeneratedOnAdd, a row saved with 0 receives a
                    // database-assigned value.
                    b.Property<int>("knxCommunicationObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // int(11) is only a MySQL display width, and the column still holds the full
                    // 32-bit int range.
                    b.Property<int>("itemId")
                        .HasColumnType("int(11)");

                    // Without IsRequired, name is nullable, and values longer than 255 characters
                    // do not fit.
                    b.Property<string>("name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("objectNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("knxCommunicationObjectId");

                    // This index backs lookups of all objects for one item and the foreign key on
                    // itemId.
                    b.HasIndex("itemId");

                    b.ToTable("knxcommunicationobjects");
                });

            // Datapoints have one row per (itemId, groupAddress) pair, so an item can own many
            // group addresses but each pair only once.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDatapoint", b =>
                {
                    b.Property<int>("itemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("groupAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // As an example of the composite key, (5, A) and (5, B) may both exist, while
                    // a second (5, A) is rejected.
                    b.HasKey("itemId", "groupAddress");

                    // This index covers the same pair as the key and is non-unique here; the model
                    // snapshot later declares it unique.
                    b.HasIndex("itemId", "groupAddress");

                    b.ToTable("knxdatapoints");
                });

            // KnxItem is the parent of communication objects and datapoints, and its two
            // collection navigations are bound near the end of this method.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItem", b =>
                {
                    b.Property<int>("itemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("physicalAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // int? makes stateType nullable, so an item may be stored without one.
                    b.Property<int?>("stateType")
                        .HasColumnType("int(11)");

                    b.HasKey("itemId");

                    b.ToTable("knxitems");
                });

            // Internal items are keyed by groupAddress alone, so a given address string can appear
            // in only one row.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItemInternal", b =>
                {
                    b.Property<string>("groupAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("physicalAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // type is non-nullable, so a row saved without setting it stores 0.
                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("groupAddress");

                    // This is a unique index on the key column, whose uniqueness the key itself
                    // already enforces.
                    b.HasIndex("groupAddress")
                        .IsUnique();

                    b.ToTable("knxiteminternals");
                });

            // KnxRou rows use a string key of at most 192 characters, shorter than the 255 used by
            // the other string columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxRou", b =>
                {
                    b.Property<string>("rouId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    b.Property<string>("ipAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // port is a required int, and the seed rows set it to 0 and 1700.
                    b.Property<int>("port")
                        .HasColumnType("int(11)");

                    b.HasKey("rouId");

                    b.ToTable("knxrous");

                    // Seed rows are matched by rouId. Editing a value here makes the next
                    // migration update that row, removing an entry deletes it, and adding one
                    // inserts it.
                    b.HasData(
                        new
                        {
                            rouId = "standardsystem",
                            ipAddress = "127.0.0.1",
                            name = "created by Example Vendor",
                            port = 0
                        },
                        new
                        {
                            rouId = "default",
                            ipAddress = "127.0.0.1",
                            name = "created by Example Vendor",
                            port = 1700
                        });
                });

            // Licenses have an auto-increment id, a license string of up to 255 characters and an
            // optional expiration time.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("licenseString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // datetime(6) stores microseconds, so any sub-microsecond part of a .NET
                    // DateTime is dropped on save.
                    b.Property<DateTime?>("timestamp_expiration")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.ToTable("license");
                });

            // Areas own visu items, and deleting an area cascades to its items through the AreaID
            // relationship declared below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuArea", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Stored as bool? in tinyint(1), IsDefault may be true, false or null.
                    b.Property<bool?>("IsDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("RoomBackground")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("RoomName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ID");

                    b.ToTable("visuareas");
                });

            // History is keyed by Timestamp, so two entries with an identical microsecond value
            // cannot both be saved.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuHistory", b =>
                {
                    // The key is marked store-generated on insert, so EF expects the database to
                    // supply it when none is set.
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    // For a store-generated non-nullable bool, EF omits false on insert and lets
                    // the database value stand, so setting Done to false explicitly has no effect
                    // on a new row.
                    b.Property<bool>("Done")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    // Error is optional and holds up to 500 characters.
                    b.Property<string>("Error")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    // IsRequired maps FunctionName to NOT NULL, so a history row without one is
                    // rejected.
                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Timestamp");

                    b.ToTable("visuhistory");
                });

            // Scenes hold display name, symbol and color strings plus a required VisuItemID, with
            // three seeded rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuScene", b =>
                {
                    b.Property<int>("SceneID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("SceneButtonSymbol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SceneColor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SceneName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("VisuItemID")
                        .HasColumnType("int(11)");

                    b.HasKey("SceneID");

                    // The index is unique on VisuItemID, so no two scenes may carry the same
                    // VisuItemID value.
                    b.HasIndex("VisuItemID")
                        .IsUnique();

                    b.ToTable("visuscenes");

                    // Seed rows are keyed by SceneID, here 101, 2 and 102; the snapshot later
                    // reseeds them under different keys.
                    b.HasData(
                        new
                        {
                            SceneID = 101,
                            SceneButtonSymbol = "kofferpacken",
                            SceneColor = "#1B1D1E",
                            SceneName = "Abwesend",
                            VisuItemID = 0
                        },
                        new
                        {
                            SceneID = 2,
                            SceneButtonSymbol = "fernsehgucken",
                            SceneColor = "#1B1D1E",
                            SceneName = "Fernsehen",
                            VisuItemID = 0
                        },
                        new
                        {
                            SceneID = 102,
                            SceneButtonSymbol = "nachthimmel",
                            SceneColor = "#1B1D1E",
                            SceneName = "Nacht",
                            VisuItemID = 0
                        });
                });

            // Taskbar links hold a view key, symbol and display name per row, all nullable strings
            // of up to 255 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuTaskbarLink", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("View")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Symbol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ID");

                    b.ToTable("visutaskbarlinks");

                    // The five seed rows set their IDs explicitly instead of taking generated
                    // ones, so every database seeded by this model holds them under the same keys.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            View = "lightning",
                            Symbol = "UI-lightning",
                            Name = "Lichtmeister"
                        },
                        new
                        {
                            ID = 2,
                            View = "roller",
                            Symbol = "UI-shutter",
                            Name = "Rollobär"
                        },
                        new
                        {
                            ID = 3,
                            View = "temparcmeter",
                            Symbol = "UI-thermometer",
                            Name = "Temperatier"
                        },
                        new
                        {
                            ID = 4,
                            View = "consumer",
                            Symbol = "UI-wattmeter-thunder",
                            Name = "Verbraucher"
                        },
                        new
                        {
                            ID = 5,
                            View = "getall",
                            Symbol = "UI-wind",
                            Name = "Alle"
                        });
                });

            // Visu items are placed in an area via AreaID at a Position, with default and custom
            // names and separate VIU and VIS icon and background columns.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuItem", b =>
                {
                    b.Property<int>("VisuItemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // AreaID is a required int, indexed below, and is the foreign key to VisuArea
                    // with cascade on delete.
                    b.Property<int>("AreaID")
                        .HasColumnType("int(11)");

                    b.Property<string>("CustomName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DefaultName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // IsSystemDevice is required, and tinyint(1) stores it as 0 or 1.
                    b.Property<bool>("IsSystemDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Position")
                        .HasColumnType("int(11)");

                    b.Property<string>("RoomName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("VIUBackgroundSymbol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("VIUIconEnum")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("VIUIconFirst")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // The OnGroup columns are nullable ints, while the neighbouring icon columns
                    // are nullable strings.
                    b.Property<int?>("VIUIconOnGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("VIUIconSecond")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("VISBackgroundSymbol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("VISIconFirst")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("VISIconOnGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("VISIconSecond")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("VisuItemID");

                    // The index on AreaID speeds listing one area's items and backs the foreign
                    // key.
                    b.HasIndex("AreaID");

                    b.ToTable("visuitems");
                });

            // In the relationship section, these blocks reopen entities declared above to add
            // foreign keys and navigations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxCommunicationObject", b =>
                {
                    // The relationship is required and cascading: a communication object must
                    // point to an existing KnxItem, and deleting that item deletes the object too.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxItem", "item")
                        .WithMany("knxCommunicationObjects")
                        .HasForeignKey("itemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Binds the item property as the navigation for this relationship.
                    b.Navigation("item");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDatapoint", b =>
                {
                    // The same rule holds for datapoints: their itemId must match a KnxItem, and
                    // deleting the item removes its datapoints.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxItem", "item")
                        .WithMany("groupObjects")
                        .HasForeignKey("itemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This one-to-many names its principal key, the pair that is also the primary
                    // key. The strings passed here are taken literally as property names.
                    b.HasMany("YOUVI.Database.DAL.Models.VisuItem", "visuitems")
                        .WithOne("KnxDatapoint")
                        .HasPrincipalKey("itemId", "groupAddress");

                    b.Navigation("item");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItemInternal", b =>
                {
                    // This link is optional and has no collection on KnxDatapoint, because
                    // WithMany is given no name. The two listed columns form the composite foreign
                    // key.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxDatapoint", "datapoint")
                        .WithMany()
                        .HasForeignKey("physicalAddress", "groupAddress");

                    b.Navigation("datapoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuItem", b =>
                {
                    // The link to the area is required and cascading; for example, deleting area 4
                    // removes every visuitems row with AreaID 4.
                    b.HasOne("YOUVI.Database.DAL.Models.VisuArea", "Area")
                        .WithMany("VisuItems")
                        .HasForeignKey("AreaID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Area");
                });

            // Declares the KnxItem collections named in the WithMany calls above, which completes
            // both relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItem", b =>
                {
                    b.Navigation("groupObjects");

                    b.Navigation("knxCommunicationObjects");
                });

            // Completes the VisuItems collection that the VisuItem relationship named as its
            // inverse.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuArea", b =>
                {
                    b.Navigation("VisuItems");
                });
#pragma warning restore 612, 618
        }
    }
}
