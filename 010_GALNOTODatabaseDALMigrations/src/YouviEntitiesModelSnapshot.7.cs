/*
 * Keeps the EF model snapshot for YouviEntities. BuildModel describes the schema after the newest
 * migration; the tooling diffs the live context model against it to generate the next migration,
 * then rewrites this file. Entity calls first declare each entity's columns, keys, indexes, table
 * and seed rows, and after VisuTaskbarLink further calls reopen entities by name to attach
 * relationships and navigations. Against Init's target model it adds VisuArea.Order,
 * VisuItem.HasError and VisuScene.ItemID, makes the KnxDatapoint pair index unique and reseeds the
 * scenes under new keys. Editing it by hand changes what the next generated migration contains.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.MessageBus.Common;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Only fills modelBuilder; the resulting model is the baseline that the next generated
        /// migration is diffed against.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // The 64-character identifier limit governs every key, index and foreign-key name that
            // EF derives from this model.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Same shape as in Init's model: an auto-increment key, a nullable name and an indexed
            // itemId pointing at KnxItem.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxCommunicationObject", b =>
                {
                    b.Property<int>("knxCommunicationObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("itemId")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // objectNumber is a required int, and the (11) is display width, not a limit
                    // on its range.
                    b.Property<int>("objectNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("knxCommunicationObjectId");

                    // This index backs the itemId foreign key and per-item lookups.
                    b.HasIndex("itemId");

                    b.ToTable("knxcommunicationobjects");
                });

            // The datapoint key is the (itemId, groupAddress) pair, so an item may have many
            // addresses, each only once per item.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDatapoint", b =>
                {
                    b.Property<int>("itemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("groupAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("itemId", "groupAddress");

                    // The index is unique here, whereas Init's model had it non-unique; the
                    // primary key already keeps each pair distinct.
                    b.HasIndex("itemId", "groupAddress")
                        .IsUnique();

                    b.ToTable("knxdatapoints");
                });

            // Deleting a KnxItem cascades to its communication objects and datapoints through the
            // required relationships declared below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItem", b =>
                {
                    b.Property<int>("itemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("physicalAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // stateType is nullable, so an item may have none.
                    b.Property<int?>("stateType")
                        .HasColumnType("int(11)");

                    b.HasKey("itemId");

                    b.ToTable("knxitems");
                });

            // There is one row per groupAddress string, enforced both by the key and by the unique
            // index on it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItemInternal", b =>
                {
                    b.Property<string>("groupAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("physicalAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // A required int, so an unset value is saved as 0.
                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("groupAddress");

                    b.HasIndex("groupAddress")
                        .IsUnique();

                    b.ToTable("knxiteminternals");
                });

            // The string key is capped at 192 characters, shorter than the 255 used by the other
            // string columns.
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

                    b.Property<int>("port")
                        .HasColumnType("int(11)");

                    b.HasKey("rouId");

                    b.ToTable("knxrous");

                    // Seed rows are matched by rouId. For example, changing the port of the
                    // default row here and adding a migration yields an update of that one row
                    // only.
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

            // License rows hold an auto-increment id, license text and a nullable expiration
            // timestamp.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("licenseString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // Stored at microsecond precision, so finer .NET tick values are lost on save.
                    b.Property<DateTime?>("timestamp_expiration")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.ToTable("license");
                });

            // Areas own visu items through AreaID, and compared with Init's model this entity
            // gains the Order column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuArea", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("IsDefault")
                        .HasColumnType("tinyint(1)");

                    // Order is a required int, so areas that existed before the column was added
                    // need a value; EF scaffolds a new non-nullable int column with default 0.
                    b.Property<int>("Order")
                        .HasColumnType("int(11)");

                    b.Property<string>("RoomBackground")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("RoomName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ID");

                    b.ToTable("visuareas");
                });

            // History rows are keyed by timestamp, so two entries in the same microsecond collide
            // on the primary key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuHistory", b =>
                {
                    // Because it is ValueGeneratedOnAdd, the database supplies the timestamp on
                    // insert when EF sends none.
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)");

                    // For this store-generated bool, EF leaves a false value out of the insert so
                    // the database supplies it.
                    b.Property<bool>("Done")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Error")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    // FunctionName is NOT NULL in the database, so a history row needs one to
                    // save.
                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Timestamp");

                    b.ToTable("visuhistory");
                });

            // Visu items hold area placement, names, flags and VIU/VIS icon columns, plus
            // HasError, which Init's model lacks.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuItem", b =>
                {
                    b.Property<int>("VisuItemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // AreaID is the required foreign key to VisuArea and is indexed below.
                    b.Property<int>("AreaID")
                        .HasColumnType("int(11)");

                    b.Property<string>("CustomName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DefaultName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // A nullable bool added by the AddHasErrorToShlDevice migration, so rows
                    // present before it read null rather than false.
                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    // A required flag stored as 0 or 1.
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

                    // Like VIUIconOnGroup, this is a nullable int amid nullable string icon
                    // columns.
                    b.Property<int?>("VISIconOnGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("VISIconSecond")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("VisuItemID");

                    // This index lets EF find one area's items without a table scan and backs the
                    // AreaID foreign key.
                    b.HasIndex("AreaID");

                    b.ToTable("visuitems");
                });

            // Scenes hold names, symbols and colors with a required VisuItemID and, new against
            // Init's model, a nullable ItemID.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuScene", b =>
                {
                    b.Property<int>("SceneID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // ItemID is nullable, unlike VisuItemID, so a scene can be saved without one.
                    b.Property<int?>("ItemID")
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

                    // At most one scene may carry any given VisuItemID value.
                    b.HasIndex("VisuItemID")
                        .IsUnique();

                    b.ToTable("visuscenes");

                    // The seeds use SceneIDs 1, 2 and 3 where Init's model used 101, 2 and 102.
                    // Seed rows are matched by key, so a diff between them deletes 101 and 102,
                    // inserts 1 and 3, and leaves 2.
                    b.HasData(
                        new
                        {
                            SceneID = 1,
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
                            SceneID = 3,
                            SceneButtonSymbol = "nachthimmel",
                            SceneColor = "#1B1D1E",
                            SceneName = "Nacht",
                            VisuItemID = 0
                        });
                });

            // Taskbar links hold a view key, symbol and display name per row, and five of them are
            // seeded.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuTaskbarLink", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Symbol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("View")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ID");

                    b.ToTable("visutaskbarlinks");

                    // Property order inside each seed object differs from Init's but does not
                    // count, since HasData matches by property name, so these rows equal Init's
                    // five.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            Name = "Lichtmeister",
                            Symbol = "UI-lightning",
                            View = "lightning"
                        },
                        new
                        {
                            ID = 2,
                            Name = "Rollobär",
                            Symbol = "UI-shutter",
                            View = "roller"
                        },
                        new
                        {
                            ID = 3,
                            Name = "Temperatier",
                            Symbol = "UI-thermometer",
                            View = "temparcmeter"
                        },
                        new
                        {
                            ID = 4,
                            Name = "Verbraucher",
                            Symbol = "UI-wattmeter-thunder",
                            View = "consumer"
                        },
                        new
                        {
                            ID = 5,
                            Name = "Alle",
                            Symbol = "UI-wind",
                            View = "getall"
                        });
                });

            // In the relationship section, each block reopens an entity declared above to add its
            // foreign keys and navigations.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxCommunicationObject", b =>
                {
                    // The repeated OnDelete sets the same Cascade, so deleting a KnxItem still
                    // deletes every communication object that references it.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxItem", "item")
                        .WithMany("knxCommunicationObjects")
                        .HasForeignKey("itemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("item");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDatapoint", b =>
                {
                    // Datapoints must reference an existing KnxItem through itemId and are deleted
                    // along with it.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxItem", "item")
                        .WithMany("groupObjects")
                        .HasForeignKey("itemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade);

                    // This relationship is keyed on the datapoint's key properties, itemId and
                    // groupAddress. The names given here are used as literal property names.
                    b.HasMany("YOUVI.Database.DAL.Models.VisuItem", "visuitems")
                        .WithOne("KnxDatapoint")
                        .HasPrincipalKey("itemId", "groupAddress");

                    // Binds item as this relationship's navigation on the datapoint side.
                    b.Navigation("item");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItemInternal", b =>
                {
                    // An optional composite foreign key over the two listed columns; WithMany
                    // without a name leaves KnxDatapoint with no collection of these rows.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxDatapoint", "datapoint")
                        .WithMany()
                        .HasForeignKey("physicalAddress", "groupAddress");

                    b.Navigation("datapoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuItem", b =>
                {
                    // The link is required and cascading, so deleting area 4 removes each
                    // visuitems row whose AreaID is 4.
                    b.HasOne("YOUVI.Database.DAL.Models.VisuArea", "Area")
                        .WithMany("VisuItems")
                        .HasForeignKey("AreaID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Area");
                });

            // These are the collection sides of KnxItem's two relationships, matching the names
            // used in the WithMany calls.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxItem", b =>
                {
                    b.Navigation("groupObjects");

                    b.Navigation("knxCommunicationObjects");
                });

            // This is the collection side of the area relationship, named VisuItems as in the
            // WithMany call above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuArea", b =>
                {
                    b.Navigation("VisuItems");
                });
#pragma warning restore 612, 618
        }
    }
}
