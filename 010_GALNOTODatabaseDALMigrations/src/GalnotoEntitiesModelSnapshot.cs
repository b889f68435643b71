/*
 * Describes the whole current Entity Framework Core model for the MySQL database: three entity
 * types, each mapped to its own table and each seeded with fixed rows. When a new migration is
 * scaffolded, EF Core compares this model with the model built from the code and turns every
 * difference in columns or seed rows into migration steps. It has to stay equal to the target
 * model of the latest migration, which here is the KnxEnergyMonitoringDatapointRole entity and its
 * six rows. Seed rows use explicit key values, so other data can rely on fixed numbers or strings.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Tables default to latin1 with latin1_swedish_ci collation unless a column sets its
            // own character set. Identifiers that EF Core generates are kept to at most 64
            // characters.
            modelBuilder
                .HasAnnotation("MySql:CharSet", "latin1")
                .HasAnnotation("Relational:Collation", "latin1_swedish_ci")
                .HasAnnotation("ProductVersion", "3.1.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AccessLogType", b =>
                {
                    // ValueGeneratedOnAdd marks Id as database-generated for new rows inserted
                    // through EF Core; the seed rows below still give their ids explicitly.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("AccessLogType");

                    // Ids run from 0 to 9 with no gaps, and 0 holds N/A, as in the role table. A
                    // new entry takes an unused id and a migration that inserts it.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Description = "N/A"
                        },
                        new
                        {
                            Id = 1,
                            Description = "Login"
                        },
                        new
                        {
                            Id = 2,
                            Description = "Logout"
                        },
                        new
                        {
                            Id = 3,
                            Description = "Failed"
                        },
                        new
                        {
                            Id = 4,
                            Description = "VideoSessionOpened"
                        },
                        new
                        {
                            Id = 5,
                            Description = "VideoSessionClosed"
                        },
                        new
                        {
                            Id = 6,
                            Description = "Initialization"
                        },
                        new
                        {
                            Id = 7,
                            Description = "ConfigurationFromType356"
                        },
                        new
                        {
                            Id = 8,
                            Description = "OvernightStandby"
                        },
                        new
                        {
                            Id = 9,
                            Description = "OvernightReset"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupFunction", b =>
                {
                    // The key is a caller-supplied string of up to 184 utf8mb4 characters. No
                    // value generation is set, so every row must carry its own Id.
                    b.Property<string>("Id")
                        .HasMaxLength(184)
                        .HasColumnType("varchar(184)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    // This property is not marked required, so the column accepts NULL; the seed
                    // rows store an empty string instead.
                    b.Property<string>("KnxProductId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    // Relevance is a plain int with no default set; the seed rows use 0 and 1.
                    b.Property<int>("Relevance")
                        .HasColumnType("int");

                    // A byte maps to an unsigned tinyint, so Type holds 0 to 255; the seed rows
                    // use 0, 1 and 2.
                    b.Property<byte>("Type")
                        .HasColumnType("tinyint(3) unsigned");

                    // longtext has no length limit. In the seed rows it holds a JSON array of key
                    // strings, such as ["meters"].
                    b.Property<string>("ValueKeyJson")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("FlattenGroupFunction");

                    b.HasData(
                        new
                        {
                            Id = "deviceBinaryOffOn0",
                            KnxProductId = "",
                            Relevance = 0,
                            Type = (byte)0,
                            ValueKeyJson = "[\"meters\"]"
                        },
                        new
                        {
                            Id = "deviceBinaryOffOn1",
                            KnxProductId = "",
                            Relevance = 1,
                            Type = (byte)1,
                            ValueKeyJson = "[\"netIO\", \"inputs\", \"meters\", \"network\", \"sensors\"]"
                        },
                        new
                        {
                            Id = "deviceBinaryYesNo0",
                            KnxProductId = "",
                            Relevance = 0,
                            Type = (byte)2,
                            ValueKeyJson = "[\"meters\"]"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxEnergyMonitoringDatapointRole", b =>
                {
                    // This matches the CreateTable call of AddedKnxEnergyMonitoringDatapointRoles:
                    // an identity int column on MySQL.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Name is required and limited to 178 utf8mb4 characters, the same as in the
                    // table the migration creates.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("KnxEnergyMonitoringDatapointRole");

                    // These six rows must stay equal to the seed data in that migration, or the
                    // next scaffolded migration will carry insert, update or delete steps for
                    // them.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "N/A"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Meter130"
                        },
                        new
                        {
                            Id = 2,
                            Name = "InputMeter"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Meter131"
                        },
                        new
                        {
                            Id = 4,
                            Name = "NetworkInput"
                        },
                        new
                        {
                            Id = 5,
                            Name = "NetworkOutput"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
