/*
 * Schema migration that creates the device and changelog tables on Up, with their keys, cascading
 * foreign keys and indexes, and drops them again on Down. Up creates device before changelog
 * because changelog's deviceid foreign key points at it. Down drops changelog first for the same
 * reason. BuildTargetModel describes the full model EF Core reads as this migration's target. That
 * model includes both tables and the seeded aggregatefunctions lookup, so its column types, keys
 * and index names have to agree with what Up builds.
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
    [Migration("20210326103017_PopulateReleaseKeySettings")]
    public partial class PopulateReleaseKeySettings : Migration
    {
        /// <summary>
        /// Runs forward. The principal tables named in the foreign keys (customer,
        /// changelogitemstatus, changelogitemtype, automationobject and user) must already exist,
        /// otherwise MySQL rejects the constraints while creating the tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created first because changelog below declares a foreign key on device.deviceid.
            // deviceid is an auto-increment identity, so the database assigns it on insert.
            migrationBuilder.CreateTable(
                name: "device",
                columns: table => new
                {
                    deviceid = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    customerid = table.Column<int>(nullable: false),
                    objectid = table.Column<int>(nullable: false),
                    receptionorgid = table.Column<int>(nullable: false),
                    internaldeviceid = table.Column<string>(maxLength: 255, nullable: false),
                    regionid = table.Column<int>(nullable: false),
                    deviceversion = table.Column<string>(maxLength: 255, nullable: false),
                    neededversion = table.Column<string>(maxLength: 255, nullable: true),
                    timestamp = table.Column<DateTime>(nullable: false),
                    full_package_version = table.Column<string>(maxLength: 255, nullable: true),
                    serial_number = table.Column<string>(maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device", x => x.deviceid);
                    // Deleting a customer removes its devices, and through
                    // FK_changelog_device_deviceid that delete carries on to the devices'
                    // changelog rows.
                    table.ForeignKey(
                        name: "FK_device_customer_customerid",
                        column: x => x.customerid,
                        principalTable: "customer",
                        principalColumn: "customerid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each changelog row points at six rows: a type, a status, an automation object, a
            // device, a customer (as clientid) and a user. All six columns are non-nullable ints
            // with required foreign keys, so an insert fails unless every referenced row exists.
            // valueid has no constraint.
            migrationBuilder.CreateTable(
                name: "changelog",
                columns: table => new
                {
                    logid = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    typeid = table.Column<int>(nullable: false),
                    statusid = table.Column<int>(nullable: false),
                    timestamp = table.Column<DateTime>(nullable: false),
                    objectid = table.Column<int>(nullable: false),
                    deviceid = table.Column<int>(nullable: false),
                    clientid = table.Column<int>(nullable: false),
                    userid = table.Column<int>(nullable: false),
                    valueid = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // logid is an identity column like deviceid, so callers leave it unset and
                    // read back the generated value.
                    table.PrimaryKey("PK_changelog", x => x.logid);
                    table.ForeignKey(
                        name: "FK_changelog_changelogitemstatus_statusid",
                        column: x => x.statusid,
                        principalTable: "changelogitemstatus",
                        principalColumn: "statusid",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_changelog_changelogitemtype_typeid",
                        column: x => x.typeid,
                        principalTable: "changelogitemtype",
                        principalColumn: "typeid",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_changelog_device_deviceid",
                        column: x => x.deviceid,
                        principalTable: "device",
                        principalColumn: "deviceid",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_changelog_automationobject_objectid",
                        column: x => x.objectid,
                        principalTable: "automationobject",
                        principalColumn: "objectid",
                        onDelete: ReferentialAction.Cascade);
                    // The column is clientid, but it references customer.customerid. A customer
                    // delete therefore reaches changelog both directly through this key and
                    // indirectly through device.
                    table.ForeignKey(
                        name: "FK_changelog_customer_clientid",
                        column: x => x.clientid,
                        principalTable: "customer",
                        principalColumn: "customerid",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_changelog_user_userid",
                        column: x => x.userid,
                        principalTable: "user",
                        principalColumn: "userid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Non-unique composite index with the primary key column first. A filter on customerid
            // alone cannot use it as a prefix.
            migrationBuilder.CreateIndex(
                name: "device_index",
                table: "device",
                columns: new[] { "deviceid", "customerid" });

            // Each changelog foreign-key column gets its own single-column index. This lets
            // cascade deletes and joins from the referenced tables find matching rows without
            // scanning changelog.
            migrationBuilder.CreateIndex(
                name: "IX_changelog_deviceid",
                table: "changelog",
                column: "deviceid");

            migrationBuilder.CreateIndex(
                name: "IX_changelog_objectid",
                table: "changelog",
                column: "objectid");

            migrationBuilder.CreateIndex(
                name: "IX_changelog_clientid",
                table: "changelog",
                column: "clientid");

            migrationBuilder.CreateIndex(
                name: "IX_changelog_userid",
                table: "changelog",
                column: "userid");

            // Unique over the five-column combination with logid leading. logid is already the
            // primary key, so every row with a distinct logid satisfies this constraint.
            migrationBuilder.CreateIndex(
                name: "changelog_index",
                table: "changelog",
                columns: new[] { "logid", "objectid", "deviceid", "clientid", "userid" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_changelog_statusid",
                table: "changelog",
                column: "statusid");

            migrationBuilder.CreateIndex(
                name: "IX_changelog_typeid",
                table: "changelog",
                column: "typeid");
        }

        /// <summary>
        /// Reverses Up, and all changelog and device data is lost. changelog goes first because its
        /// FK_changelog_device_deviceid constraint references device, and MySQL refuses to drop a
        /// table that is still referenced. Dropping a table removes its indexes and constraints
        /// with it, so no DropIndex calls are needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "changelog");

            migrationBuilder.DropTable(
                name: "device");
        }

        /// <summary>
        /// Entities are named by string and properties by column name, so this model does not
        /// depend on the current model classes. Each table's shape here has to match what Up
        /// creates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Default character set for the model, matching the CHARACTER SET given on every
            // varchar column below.
            modelBuilder.HasCharSet("utf8mb4");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AggregateFunctions", b =>
                {
                    // The key is an identity column, but HasData below supplies explicit values,
                    // so seeded rows keep exactly these keys.
                    b.Property<int>("AggregateFunction")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Caption")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("AggregateFunction");

                    b.ToTable("aggregatefunctions");

                    // Seed rows are matched by key against the previous model. Editing, adding or
                    // removing an entry and then scaffolding a migration produces the matching
                    // update, insert or delete. The keys are neither contiguous nor ascending, but
                    // each must be distinct, because EF Core rejects duplicate seed keys when it
                    // builds the model. Caption is required, so every entry needs one.
                    b.HasData(
                        new { AggregateFunction = 0, Caption = "DISTINCT" },
                        new { AggregateFunction = 1, Caption = "COUNT" },
                        new { AggregateFunction = 2, Caption = "MIN" },
                        new { AggregateFunction = 3, Caption = "MAX" },
                        new { AggregateFunction = 4, Caption = "AVG" },
                        new { AggregateFunction = 5, Caption = "SUM" },
                        new { AggregateFunction = 6, Caption = "DELTA" },
                        new { AggregateFunction = 15, Caption = "AND" },
                        new { AggregateFunction = 16, Caption = "NAND" },
                        new { AggregateFunction = 17, Caption = "OR" },
                        new { AggregateFunction = 18, Caption = "NOR" },
                        new { AggregateFunction = 19, Caption = "NOT" },
                        new { AggregateFunction = 20, Caption = "XOR" },
                        new { AggregateFunction = 21, Caption = "CONCAT" },
                        new { AggregateFunction = 22, Caption = "COUNTTRUE" },
                        new { AggregateFunction = 23, Caption = "COUNTFALSE" },
                        new { AggregateFunction = 24, Caption = "ALLTRUE" },
                        new { AggregateFunction = 25, Caption = "ALLFALSE" },
                        new { AggregateFunction = 143, Caption = "AVGRAD" },
                        new { AggregateFunction = 144, Caption = "SDCARD" },
                        new { AggregateFunction = 152, Caption = "DIRECTION" },
                        new { AggregateFunction = 158, Caption = "ROUND" },
                        new { AggregateFunction = 168, Caption = "ALLNONZERO" },
                        new { AggregateFunction = 169, Caption = "MODE" },
                        new { AggregateFunction = 170, Caption = "MEDIAN" },
                        new { AggregateFunction = 171, Caption = "COUNTZERO" },
                        new { AggregateFunction = 172, Caption = "FIRST" },
                        new { AggregateFunction = 173, Caption = "LAST" },
                        new { AggregateFunction = 174, Caption = "VECTORLEN" },
                        new { AggregateFunction = 175, Caption = "DIFF" },
                        new { AggregateFunction = 136, Caption = "CRITICALFLAG" },
                        new { AggregateFunction = 137, Caption = "EXIST" },
                        new { AggregateFunction = 139, Caption = "MINMAXPAIR" },
                        new { AggregateFunction = 142, Caption = "COUNT50" },
                        new { AggregateFunction = 153, Caption = "FAULTDURATION" },
                        new { AggregateFunction = 154, Caption = "REALDURATION" },
                        new { AggregateFunction = 155, Caption = "FIRSTVALUE" },
                        new { AggregateFunction = 176, Caption = "ADDITION" },
                        new { AggregateFunction = 188, Caption = "CALCRESULTIN" },
                        new { AggregateFunction = 189, Caption = "VALUEEXIST" });
                });

            // Mirrors the device columns from Up. After the key, the properties are listed
            // alphabetically rather than in table order.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("deviceid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("customerid")
                        .HasColumnType("int");

                    // IsRequired matches nullable: false in Up. Of the string columns, only
                    // deviceversion and internaldeviceid carry it; full_package_version,
                    // neededversion and serial_number are optional.
                    b.Property<string>("deviceversion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("full_package_version")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("internaldeviceid")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("neededversion")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<int>("objectid")
                        .HasColumnType("int");

                    b.Property<int>("receptionorgid")
                        .HasColumnType("int");

                    b.Property<int>("regionid")
                        .HasColumnType("int");

                    b.Property<string>("serial_number")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    // Mapped to MySQL datetime with no fractional-second precision, so sub-second
                    // parts of a stored DateTime are not kept. The same holds for
                    // changelog.timestamp.
                    b.Property<DateTime>("timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("deviceid");

                    // HasDatabaseName keeps the index name equal to the one Up creates. Without it
                    // EF Core would expect its default IX_ name and later scaffold a rename.
                    b.HasIndex("deviceid", "customerid")
                        .HasDatabaseName("device_index");

                    b.ToTable("device");
                });

            // Column configuration for changelog, mirroring the second CreateTable in Up. Every
            // column except logid is a plain int or datetime, with no generated values.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChangeLog", b =>
                {
                    b.Property<int>("logid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("clientid")
                        .HasColumnType("int");

                    b.Property<int>("deviceid")
                        .HasColumnType("int");

                    b.Property<int>("objectid")
                        .HasColumnType("int");

                    b.Property<int>("statusid")
                        .HasColumnType("int");

                    b.Property<DateTime>("timestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("typeid")
                        .HasColumnType("int");

                    b.Property<int>("userid")
                        .HasColumnType("int");

                    b.Property<int>("valueid")
                        .HasColumnType("int");

                    b.HasKey("logid");

                    // One index per foreign-key column, named by EF Core's default
                    // IX_changelog_<column> pattern, which is why these need no HasDatabaseName.
                    b.HasIndex("clientid");

                    b.HasIndex("deviceid");

                    b.HasIndex("objectid");

                    b.HasIndex("statusid");

                    b.HasIndex("typeid");

                    b.HasIndex("userid");

                    // Unlike the single-column indexes, this one needs both IsUnique and an
                    // explicit name to match the changelog_index that Up creates.
                    b.HasIndex("logid", "objectid", "deviceid", "clientid", "userid")
                        .IsUnique()
                        .HasDatabaseName("changelog_index");

                    b.ToTable("changelog");
                });

            // device is configured a second time, here only for its relationship. EF Core merges
            // this block with the one above into a single entity type.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Required many-to-one to Customer through customerid. WithMany has no
                    // argument, so Customer exposes no collection of devices. Cascade here
                    // corresponds to ReferentialAction.Cascade in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "customer")
                        .WithMany()
                        .HasForeignKey("customerid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChangeLog", b =>
                {
                    // The navigation is named customer but its foreign key is clientid, matching
                    // FK_changelog_customer_clientid rather than a customerid column.
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "customer")
                        .WithMany()
                        .HasForeignKey("clientid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Links to the Device entity defined above, so a device delete cascades to its
                    // changelog rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "device")
                        .WithMany()
                        .HasForeignKey("deviceid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The navigation is named object and its key is objectid, matching
                    // FK_changelog_automationobject_objectid in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.AutomationObject", "object")
                        .WithMany()
                        .HasForeignKey("objectid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The status and type relationships below point at changelogitemstatus and
                    // changelogitemtype through statusid and typeid.
                    b.HasOne("YOUVI.Database.DAL.Models.ChangeLogStatus", "status")
                        .WithMany()
                        .HasForeignKey("statusid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ChangeLogType", "type")
                        .WithMany()
                        .HasForeignKey("typeid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // All six changelog relationships are required and cascade on delete. A
                    // changelog row cannot outlive any row it references, and removing one user,
                    // customer, device, object, status or type can delete many log rows.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "user")
                        .WithMany()
                        .HasForeignKey("userid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
