/*
 * Creates, as one schema step, the tables that hold KNX telegram records and their lookup data
 * (categories, flags, priorities, group addresses, IPv4 entries, main functions, wildcard
 * formats), plus two link tables that join telegrams to group addresses and to IPv4 entries. Up
 * works in three phases: it creates every table with its primary key, then adds indexes on the
 * referencing columns, then adds the foreign key constraints. That order means each constraint
 * finds both its principal table and an index on its column. Down drops the same tables so that
 * each referencing table goes before the table it points at. BuildTargetModel records the entity
 * model as it stands after this step, and EF Core tooling compares the current model against it
 * when it generates the next migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203153503_KnxTelegramIndexSetup")]
    public partial class KnxTelegramIndexSetup : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward to this step. Each call goes through
        /// migrationBuilder, which turns the operation into DDL run in the listed order. The
        /// foreign keys near the end reference deviceServices, which this method does not create,
        /// so that table must already exist when Up runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MySql:ValueGeneratedOnAdd annotation makes Id an auto-increment column, so
            // inserts leave it unset and the database assigns 1, 2, 3 and so on. Both text columns
            // are required and capped at 250 characters.
            migrationBuilder.CreateTable(
                name: "knxCategory",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Category = table.Column<string>(maxLength: 250, nullable: false),
                    Description = table.Column<string>(maxLength: 250, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxCategory", x => x.Id);
                });

            // Id carries no auto-increment annotation, so every insert into this table must supply
            // its own key. The six boolean columns are non-nullable, so each row states every flag
            // explicitly as true or false.
            migrationBuilder.CreateTable(
                name: "knxFlags",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    FlagCommunication = table.Column<bool>(nullable: false),
                    FlagRead = table.Column<bool>(nullable: false),
                    FlagWrite = table.Column<bool>(nullable: false),
                    FlagTransmit = table.Column<bool>(nullable: false),
                    FTransition = table.Column<bool>(nullable: false),
                    FlagsUpdate = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxFlags", x => x.Id);
                });

            // Group addresses also take ids supplied by the caller. DatapointtypesId is a nullable
            // int that this step neither indexes nor constrains, so it accepts any value or none.
            migrationBuilder.CreateTable(
                name: "knxGroupAddress",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    Description = table.Column<string>(maxLength: 250, nullable: true),
                    DatapointtypesId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxGroupAddress", x => x.Id);
                });

            // Follows the same rule of caller-supplied keys. DevicesId and DeviceModelsId are
            // nullable plain ints that this method neither indexes nor links to other tables.
            migrationBuilder.CreateTable(
                name: "knxIPv4",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    Description = table.Column<string>(maxLength: 250, nullable: false),
                    DevicesId = table.Column<int>(nullable: true),
                    DeviceModelsId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxIPv4", x => x.Id);
                });

            // The masks, type and command codes are stored as single bytes (0 to 255), and
            // MainSubCommandCode is the only nullable one among them. KnxflagsId is nullable, so a
            // row may refer to no flags row at all.
            migrationBuilder.CreateTable(
                name: "knxMainFunctions",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    MainValueMaskLong = table.Column<byte>(nullable: false),
                    MainValueMaskShort = table.Column<byte>(nullable: false),
                    MainType = table.Column<byte>(nullable: false),
                    MainCommandCode = table.Column<byte>(nullable: false),
                    MainSubCommandCode = table.Column<byte>(nullable: true),
                    KnxflagsId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxMainFunctions", x => x.Id);
                });

            // Priority rows get auto-increment ids. The nullable KnxflagsId becomes the
            // referencing side of FK_knxPriority_knxFlags, added further down, so any non-null
            // value must then match an existing knxFlags id.
            migrationBuilder.CreateTable(
                name: "knxPriority",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Priority = table.Column<string>(maxLength: 250, nullable: false),
                    Description = table.Column<string>(maxLength: 250, nullable: false),
                    KnxflagsId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxPriority", x => x.Id);
                });

            // Several columns declared as short are stored with the explicit type int(11), which
            // overrides the type the provider would pick for a 16-bit value. ServicesId,
            // CategoryId and KnxflagsId are non-nullable. Once the foreign keys below exist, each
            // inserted row must point at an existing deviceServices, knxCategory and knxFlags row.
            // Priority is a plain int with no constraint.
            migrationBuilder.CreateTable(
                name: "knxTelegram",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ServicesId = table.Column<short>(type: "int(11)", nullable: false),
                    SourceAddress = table.Column<string>(maxLength: 250, nullable: true),
                    DestinationAddress = table.Column<string>(maxLength: 250, nullable: true),
                    DestinationAddressValue = table.Column<short>(type: "int(11)", nullable: false),
                    DestAddressType = table.Column<short>(type: "int(11)", nullable: false),
                    Length = table.Column<byte>(nullable: false),
                    CategoryId = table.Column<short>(type: "int(11)", nullable: false),
                    Priority = table.Column<int>(nullable: false),
                    KnxflagsId = table.Column<int>(nullable: false),
                    AppData = table.Column<string>(maxLength: 255, nullable: true),
                    MainValueMaskLong = table.Column<byte>(maxLength: 8, nullable: false),
                    MainValueMaskShort = table.Column<byte>(maxLength: 8, nullable: false),
                    MainType = table.Column<short>(type: "int(11)", nullable: false),
                    MainCommandCode = table.Column<short>(type: "int(11)", nullable: false),
                    MainSubCommandCode = table.Column<short>(type: "int(11)", nullable: true),
                    MainValuePart = table.Column<string>(maxLength: 500, nullable: true),
                    Source = table.Column<string>(maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxTelegram", x => x.Id);
                });

            // Wildcard formats take caller-supplied ids and get no index or foreign key in this
            // migration, so this table relates to no other.
            migrationBuilder.CreateTable(
                name: "knxWildCardFormat",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    Description = table.Column<string>(maxLength: 250, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxWildCardFormat", x => x.Id);
                });

            // Link table for a many-to-many between telegrams and group addresses. The composite
            // primary key on (KnxTelegramId, KnxGroupAddressId) lets each pair appear at most
            // once, so inserting the same pair twice fails with a duplicate-key error.
            migrationBuilder.CreateTable(
                name: "knxTelegramGroupAddress",
                columns: table => new
                {
                    KnxTelegramId = table.Column<int>(nullable: false),
                    KnxGroupAddressId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxTelegramGroupAddress", x => new { x.KnxTelegramId, x.KnxGroupAddressId });
                });

            // Uses the same link pattern for telegrams and IPv4 entries, with the pair
            // (KnxTelegramId, KnxIpV4Id) unique per row.
            migrationBuilder.CreateTable(
                name: "knxTelegramIpV4",
                columns: table => new
                {
                    KnxTelegramId = table.Column<int>(nullable: false),
                    KnxIpV4Id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knxTelegramIpV4", x => new { x.KnxTelegramId, x.KnxIpV4Id });
                });

            // Indexes come before the foreign keys so that MySQL, which needs an index on every
            // foreign key column, can use these named ones instead of generating its own. This one
            // speeds lookups of main functions by flags row.
            migrationBuilder.CreateIndex(
                name: "FK_knxMainFunctions_knxFlags_idx",
                table: "knxMainFunctions",
                column: "KnxflagsId");

            // The index carries the same name as the foreign key that is later added on this
            // column.
            migrationBuilder.CreateIndex(
                name: "FK_knxPriority_knxFlags",
                table: "knxPriority",
                column: "KnxflagsId");

            // Each of the three referencing columns of knxTelegram (category, flags and services)
            // gets its own index, one per constraint added below.
            migrationBuilder.CreateIndex(
                name: "FK_knxTelegram_category_idx",
                table: "knxTelegram",
                column: "CategoryId");

            migrationBuilder.CreateIndex(
                name: "FK_knxTelegram_flags_idx",
                table: "knxTelegram",
                column: "KnxflagsId");

            migrationBuilder.CreateIndex(
                name: "FK_knxTelegram_services_id_idx",
                table: "knxTelegram",
                column: "ServicesId");

            // On each link table only the second key column is indexed. The composite primary key
            // already leads with KnxTelegramId, so it serves lookups by telegram, while lookups by
            // group address need this separate index.
            migrationBuilder.CreateIndex(
                name: "knx_telegram_FK_KnxTelegram_GroupAddress_idx",
                table: "knxTelegramGroupAddress",
                column: "KnxGroupAddressId");

            // The same reasoning applies to the IPv4 link table, because KnxIpV4Id is not the
            // leading column of its primary key.
            migrationBuilder.CreateIndex(
                name: "FK_knxTelegram_IpV4_KnxIpV4Id_idx",
                table: "knxTelegramIpV4",
                column: "KnxIpV4Id");

            // NoAction leaves enforcement to the database. Deleting a knxFlags row that a priority
            // still references is refused, rather than cascading or nulling the reference.
            migrationBuilder.AddForeignKey(
                name: "FK_knxPriority_knxFlags",
                table: "knxPriority",
                column: "KnxflagsId",
                principalTable: "knxFlags",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            // Each telegram's CategoryId must match an existing knxCategory id, and a category
            // that any telegram uses cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_knxTelegram_category",
                table: "knxTelegram",
                column: "CategoryId",
                principalTable: "knxCategory",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_knxTelegram_flags",
                table: "knxTelegram",
                column: "KnxflagsId",
                principalTable: "knxFlags",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            // The principal is deviceServices, a table that Up does not create, and ServicesId
            // holds its key.
            migrationBuilder.AddForeignKey(
                name: "FK_knxTelegram_services",
                table: "knxTelegram",
                column: "ServicesId",
                principalTable: "deviceServices",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            // Constrains the group-address side of the link table, so every link row must name an
            // existing knxGroupAddress id.
            migrationBuilder.AddForeignKey(
                name: "knx_telegram_FK_KnxTelegram_GroupAddress_GroupAddress_Id",
                table: "knxTelegramGroupAddress",
                column: "KnxGroupAddressId",
                principalTable: "knxGroupAddress",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);

            // Likewise ties the IPv4 side of its link table to existing knxIPv4 rows.
            migrationBuilder.AddForeignKey(
                name: "FK_knxTelegram_IpV4",
                table: "knxTelegramIpV4",
                column: "KnxIpV4Id",
                principalTable: "knxIPv4",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Reverses Up when the database is migrated back past this step. Dropping a table also
        /// drops its indexes and the foreign keys it owns, so no separate DropForeignKey or
        /// DropIndex calls are needed, provided each referencing table is dropped before the table
        /// it references.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // knxMainFunctions and knxPriority go first, since knxPriority references knxFlags,
            // which is dropped later.
            migrationBuilder.DropTable(
                name: "knxMainFunctions");

            migrationBuilder.DropTable(
                name: "knxPriority");

            // knxTelegram references knxCategory and knxFlags, so it must go before both.
            // deviceServices stays in place because Up did not create it.
            migrationBuilder.DropTable(
                name: "knxTelegram");

            migrationBuilder.DropTable(
                name: "knxWildCardFormat");

            // The link tables are dropped before knxGroupAddress and knxIPv4, whose rows they
            // reference through foreign keys.
            migrationBuilder.DropTable(
                name: "knxTelegramGroupAddress");

            migrationBuilder.DropTable(
                name: "knxTelegramIpV4");

            migrationBuilder.DropTable(
                name: "knxGroupAddress");

            // By this point no remaining table created here refers to knxFlags or knxCategory, so
            // both can be dropped without a constraint error.
            migrationBuilder.DropTable(
                name: "knxFlags");

            migrationBuilder.DropTable(
                name: "knxCategory");

            migrationBuilder.DropTable(
                name: "knxIPv4");
        }

        /// <summary>
        /// Describes the whole model after this migration, naming entity types as strings so the
        /// description does not depend on the current model classes. Properties and keys for every
        /// entity are declared first. Relationships follow in later blocks for the same entities,
        /// because both ends of each relationship must be known before they are linked.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The maximum identifier length of 64 matches MySQL's limit on table, column and index
            // names, so EF Core shortens any generated name longer than that.
            modelBuilder.HasAnnotation("ProductVersion", "3.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // HasColumnName maps each property to a lowercase column, for example Category to
            // category. ValueGeneratedOnAdd tells EF Core that the database fills Id on insert, so
            // EF Core reads the value back after saving.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnName("category")
                        .HasMaxLength(250);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("description")
                        .HasMaxLength(250);

                    b.HasKey("Id");

                    b.ToTable("knxCategory");
                });

            // Byte properties map the single-byte columns. Only MainSubCommandCode and KnxflagsId
            // are nullable, matching the nullable columns created in Up.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxMainFunctions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<int?>("KnxflagsId")
                        .HasColumnName("knxflags_id");

                    b.Property<byte>("MainCommandCode")
                        .HasColumnName("mainCommandCode");

                    b.Property<byte?>("MainSubCommandCode")
                        .HasColumnName("mainSubCommandCode");

                    b.Property<byte>("MainType")
                        .HasColumnName("mainType");

                    b.Property<byte>("MainValueMaskLong")
                        .HasColumnName("mainValueMaskLong");

                    b.Property<byte>("MainValueMaskShort")
                        .HasColumnName("mainValueMaskShort");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasMaxLength(250);

                    b.HasKey("Id");

                    // Mirrors FK_knxMainFunctions_knxFlags_idx from Up.
                    b.HasIndex("KnxflagsId");

                    b.ToTable("knxMainFunctions");
                });

            // Id has no value generation here, so EF Core expects the application to assign the
            // key before insert.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxFlags", b =>
                {
                    b.Property<int?>("Id")
                        .HasColumnName("id");

                    b.Property<bool>("FTransition")
                        .HasColumnName("fTransition");

                    b.Property<bool>("FlagCommunication")
                        .HasColumnName("flagCommunication");

                    b.Property<bool>("FlagRead")
                        .HasColumnName("flagRead");

                    b.Property<bool>("FlagTransmit")
                        .HasColumnName("flagTransmit");

                    b.Property<bool>("FlagWrite")
                        .HasColumnName("flagWrite");

                    b.Property<bool>("FlagsUpdate")
                        .HasColumnName("flagsUpdate");

                    b.HasKey("Id");

                    b.ToTable("knxFlags");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxPriority", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("description")
                        .HasMaxLength(250);

                    b.Property<string>("Priority")
                        .IsRequired()
                        .HasColumnName("priority")
                        .HasMaxLength(250);

                    b.HasKey("Id");

                    b.ToTable("knxPriority");
                });

            // No column names are mapped in this block, so each property maps to a column of the
            // same name, for example AppData to AppData.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AppData")
                        .HasMaxLength(255);

                    b.Property<short>("CategoryId")
                        .HasColumnType("int(11)");

                    b.Property<short>("DestAddressType")
                        .HasColumnType("int(11)");

                    b.Property<string>("DestinationAddress")
                        .HasMaxLength(250);

                    b.Property<short>("DestinationAddressValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("KnxflagsId");

                    b.Property<short>("MainCommandCode")
                        .HasColumnType("int(11)");

                    b.Property<short>("MainSubCommandCode")
                        .HasColumnType("int(11)");

                    b.Property<short>("MainType")
                        .HasColumnType("int(11)");

                    b.Property<int>("Priority");

                    b.Property<int?>("ServicesId");

                    b.Property<string>("SourceAddress")
                        .HasMaxLength(250);

                    b.HasKey("Id");

                    // These two indexes are the ones EF Core records for this entity, on the flags
                    // and services references.
                    b.HasIndex("KnxflagsId");

                    b.HasIndex("ServicesId");

                    b.ToTable("knxTelegram");
                });

            // Link entity keyed on both ids. With no column mapping, the property names are also
            // the column names.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegramGroupAddress", b =>
                {
                    b.Property<int>("KnxTelegramId");

                    b.Property<int>("KnxGroupAddressId");

                    b.HasKey("KnxTelegramId", "KnxGroupAddressId");

                    b.HasIndex("KnxGroupAddressId");

                    b.ToTable("knxTelegramGroupAddress");
                });

            // Unlike the group-address link, these properties map to the snake-case columns
            // knx_telegram_id and knx_ipv4_id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegramIpV4", b =>
                {
                    b.Property<int>("KnxTelegramId")
                        .HasColumnName("knx_telegram_id");

                    b.Property<int>("KnxIpV4Id")
                        .HasColumnName("knx_ipv4_id");

                    b.HasKey("KnxTelegramId", "KnxIpV4Id");

                    b.HasIndex("KnxIpV4Id");

                    b.ToTable("knxTelegramIpV4");
                });

            // Each HasOne/WithMany pair names the navigation on both sides, here KnxPriority.Flags
            // and the KnxFlags.KnxPriority collection, plus the foreign key property on the
            // dependent.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxPriority", b =>
                {
                    // ClientSetNull means that when a tracked principal is deleted, EF Core sets
                    // the foreign key of its loaded dependents to null in memory and sends no
                    // cascade. The database constraint still decides what happens to rows that are
                    // not loaded.
                    b.HasOne("YOUVI.Database.DAL.Models.KnxFlags", "Flags")
                        .WithMany("KnxPriority")
                        .HasForeignKey("KnxflagsId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // A telegram is the dependent of three principals (category, flags and services), and
            // each principal exposes a KnxTelegram collection.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxCategory", "Category")
                        .WithMany("KnxTelegram")
                        .HasForeignKey("CategoryId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.KnxFlags", "KnxFlags")
                        .WithMany("KnxTelegram")
                        .HasForeignKey("KnxflagsId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceServices", "Services")
                        .WithMany("KnxTelegram")
                        .HasForeignKey("ServicesId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // A link row has two principals, so this entity carries two many-to-one relationships
            // that together form the many-to-many between telegrams and group addresses.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegramGroupAddress", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxGroupAddress", "KnxGroupAddress")
                        .WithMany("KnxTelegramGroupAddress")
                        .HasForeignKey("KnxGroupAddressId")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.KnxTelegram", "KnxTelegram")
                        .WithMany("KnxTelegramGroupAddress")
                        .HasForeignKey("KnxTelegramId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            // Uses the same shape for telegrams and IPv4 entries, with both navigations reaching
            // the link rows through KnxTelegramIpV4 collections.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxTelegramIpV4", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxIpV4", "KnxIpV4")
                        .WithMany("KnxTelegramIpV4")
                        .HasForeignKey("KnxIpV4Id")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.KnxTelegram", "KnxTelegram")
                        .WithMany("KnxTelegramIpV4")
                        .HasForeignKey("KnxTelegramId")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });
#pragma warning restore 612, 618
        }
    }
}
