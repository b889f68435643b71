/*
 * Defines an Entity Framework Core migration whose Up and Down steps are both empty, so applying
 * or reverting it changes no schema. Its ID is still recorded in the migrations history table.
 * BuildTargetModel describes the whole model as it stands after this migration: tables, keys,
 * indexes, seed rows and, in a second pass, the relationships between them. Entity types are named
 * by string, so the model can be rebuilt without loading the model classes themselves.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20211014065811_AddStatusSessionIdAndPanelType")]
public partial class AddStatusSessionIdAndPanelType : Migration
{
    /// <summary>
    /// Adds no tables, columns or data, so running it only records the migration ID as applied.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
    }

    /// <summary>
    /// Also empty, so rolling back past this migration leaves the schema exactly as it was.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }

    /// <summary>
    /// This snapshot is what the next migration is compared against, so editing it changes what
    /// later migrations generate rather than the live database.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
            {
                // ValueGeneratedOnAdd marks Id as database-generated, so inserts leave it unset.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Bitmask")
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("DeviceGroup");
            });

        // DeviceGroupId is both the key and, through the relationship configured further down, the
        // foreign key to DeviceGroup. Each group therefore has at most one name row.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupI18n", b =>
            {
                b.Property<int>("DeviceGroupId");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("DeviceGroupId");

                b.ToTable("DeviceGroupI18n");

                // Eleven seed rows, IDs 0 to 10. Because of the required relationship below, each
                // seeded DeviceGroupId must match a DeviceGroup row.
                b.HasData(
                    new
                    {
                        DeviceGroupId = 0,
                        Name = "All"
                    },
                    new
                    {
                        DeviceGroupId = 1,
                        Name = "App devices"
                    },
                    new
                    {
                        DeviceGroupId = 2,
                        Name = "YMP"
                    },
                    new
                    {
                        DeviceGroupId = 3,
                        Name = "Control module"
                    },
                    new
                    {
                        DeviceGroupId = 4,
                        Name = "Gateway"
                    },
                    new
                    {
                        DeviceGroupId = 5,
                        Name = "MU"
                    },
                    new
                    {
                        DeviceGroupId = 6,
                        Name = "TPD"
                    },
                    new
                    {
                        DeviceGroupId = 7,
                        Name = "Low weighting"
                    },
                    new
                    {
                        DeviceGroupId = 8,
                        Name = "Visualization"
                    },
                    new
                    {
                        DeviceGroupId = 9,
                        Name = "SHLU"
                    },
                    new
                    {
                        DeviceGroupId = 10,
                        Name = "SHU"
                    });
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.Hmi", b =>
            {
                // There is no ValueGeneratedOnAdd here, so Id values are supplied explicitly, as
                // the seeds with 0 and 1 show.
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("Hmi");

                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "Hmi 0"
                    },
                    new
                    {
                        Id = 1,
                        Name = "Hmi 1"
                    });
            });

        // Keyed by HmiId alone, which is also its required foreign key to Hmi. That allows one
        // HmiI18n row per Hmi, whatever its Culture value.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiI18n", b =>
            {
                b.Property<int>("HmiId");

                b.Property<string>("Culture")
                    .HasMaxLength(50);

                b.Property<string>("Description")
                    .HasMaxLength(50);

                b.Property<string>("Name")
                    .HasMaxLength(50);

                b.HasKey("HmiId");

                b.ToTable("HmiI18n");
            });

        // The key is HmiId, so each HMI id has at most one state row. StateId is indexed, but no
        // relationship for it is configured in this model.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiState", b =>
            {
                b.Property<int>("HmiId");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(255);

                b.Property<int>("StateId");

                b.HasKey("HmiId");

                b.HasIndex("StateId");

                b.ToTable("HmiState");
            });

        // ShlDeviceId is the generated surrogate key. DeviceId is a second unique key, declared
        // below.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
            {
                b.Property<int>("ShlDeviceId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DayBeat")
                    .HasMaxLength(50);

                // Holds the foreign key to DeviceGroup, set up through the DeviceGroupNavigation
                // relationship further down.
                b.Property<int>("DeviceGateway");

                b.Property<string>("DeviceId")
                    .IsRequired()
                    .HasMaxLength(50);

                // A nullable smallint, so a device can have no error value recorded at all.
                b.Property<short?>("HasError")
                    .HasColumnType("smallint");

                // The alternate key makes DeviceId unique and lets relationships target it.
                // Inserting two devices with the same DeviceId fails.
                b.HasAlternateKey("DeviceId")
                    .HasName("AK_ShlDevice_DeviceId");

                b.HasKey("ShlDeviceId");

                b.HasIndex("DeviceGateway");

                b.ToTable("ShlDevice");
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlPermissions", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Stored as smallint; the model places no range or meaning on it beyond that.
                b.Property<short>("AccessPermit")
                    .HasColumnType("smallint");

                b.Property<int>("TelegramCodeId");

                // Indexed only; no relationship uses it in this model, unlike TelegramCodeId.
                b.Property<int>("TelegramParamCode");

                b.HasKey("Id");

                b.HasIndex("TelegramCodeId");

                b.HasIndex("TelegramParamCode");

                b.ToTable("ShlPermissions");
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.State", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("State");

                // Seed rows with explicit IDs 0 to 2. Like Hmi, State has no generated key.
                b.HasData(
                    new
                    {
                        Id = 0,
                        Description = "State 0"
                    },
                    new
                    {
                        Id = 1,
                        Description = "State 1"
                    },
                    new
                    {
                        Id = 2,
                        Description = "State 2"
                    });
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.StatusSessionType", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.ToTable("StatusSessionType");

                // Three seeded session types, IDs 0 to 2, with no generated key.
                b.HasData(
                    new
                    {
                        Id = 0,
                        Description = "Session type 0"
                    },
                    new
                    {
                        Id = 1,
                        Description = "Session type 1"
                    },
                    new
                    {
                        Id = 2,
                        Description = "Session type 2"
                    });
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramCode", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Category")
                    .HasMaxLength(50);

                b.Property<int>("ParamType");

                b.HasKey("Id");

                // The index gets an explicit name instead of the default one, so the database
                // object keeps that name.
                b.HasIndex("ParamType")
                    .HasName("SHLTelegramCodeEntityFrameworkParameterType_TelegramCode_FK");

                b.ToTable("TelegramCode");
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramParam", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ConstLength");

                // A nullable short that is indexed; nothing below links it to another table.
                b.Property<short?>("GenerateStart");

                b.HasKey("Id");

                b.HasIndex("GenerateStart");

                b.ToTable("TelegramParam");
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramParamBit", b =>
            {
                b.Property<int>("Id");

                // No maximum length is set, unlike the other string columns, so this column gets
                // the provider's unbounded string type.
                b.Property<string>("BitstringValue");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<int>("TelegramParamId");

                b.HasKey("Id");

                // Name must be unique across all TelegramParamBit rows, not just among the rows
                // under one TelegramParam.
                b.HasAlternateKey("Name")
                    .HasName("AK_TelegramParamBit_Name");

                b.HasIndex("TelegramParamId");

                b.ToTable("TelegramParamBit");
            });

        // From here on, the same entity names are reopened to add relationships. Each foreign key
        // refers to a property declared in the entity blocks above.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupI18n", b =>
            {
                // This is one-to-one on the shared key: deleting a DeviceGroup cascades to its
                // name row, and a name row cannot exist without a group.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithOne("DeviceGroupI18n")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceGroupI18n", "DeviceGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.HmiI18n", b =>
            {
                // Same shape as the DeviceGroupI18n link: deleting an Hmi removes its HmiI18n row.
                b.HasOne("YOUVI.Database.DAL.Models.Hmi", "Hmi")
                    .WithOne("HmiI18n")
                    .HasForeignKey("YOUVI.Database.DAL.Models.HmiI18n", "HmiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
            {
                // A required one-to-many link through DeviceGateway. Deleting a DeviceGroup
                // deletes every ShlDevice in its ShlDevices collection.
                b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroupNavigation")
                    .WithMany("ShlDevices")
                    .HasForeignKey("DeviceGateway")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlPermissions", b =>
            {
                // Each permission must point at a TelegramCode, and deleting that code removes its
                // permissions.
                b.HasOne("YOUVI.Database.DAL.Models.TelegramCode", "TelegramCode")
                    .WithMany("Permissions")
                    .HasForeignKey("TelegramCodeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramCode", b =>
            {
                // WithMany has no argument, so TelegramParam has no back-collection of codes. No
                // IsRequired or OnDelete is given here, unlike the links above.
                b.HasOne("YOUVI.Database.DAL.Models.TelegramParam", "Param")
                    .WithMany()
                    .HasForeignKey("ParamType");
            });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramParamBit", b =>
            {
                // TelegramParamBit rows are collected under TelegramParam.TelegramParamBit. This
                // is the last relationship in the model.
                b.HasOne("YOUVI.Database.DAL.Models.TelegramParam", "TelegramParam")
                    .WithMany("TelegramParamBit")
                    .HasForeignKey("TelegramParamId");
            });
#pragma warning restore 612, 618
    }
}
