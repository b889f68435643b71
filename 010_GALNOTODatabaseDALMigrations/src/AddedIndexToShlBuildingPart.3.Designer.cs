#pragma warning disable IDE0058
#pragma warning disable CS0824

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    partial class AddedIndexToShlBuildingPart
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlBuildingPart", b =>
                {
                    b.Property<int>("BuildingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<ulong>("LastUpdate")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("NameHash")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("NameShort")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("NumberFloors")
                        .HasColumnType("int");

                    b.Property<int>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("BuildingId");

                    b.HasIndex("NumberFloors");

                    b.HasIndex("ParentId");

                    b.ToTable("shl_building_part");

                    b.HasData(
                        new
                        {
                            BuildingId = 1,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 1",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 2,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 2",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 3,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 3",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 4,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 4",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 5,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 5",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 6,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 6",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 7,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 7",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 8,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 8",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 9,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 9",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 10,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 10",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 11,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 11",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 12,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 12",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 13,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 13",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 14,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 14",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 15,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 15",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 16,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 16",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 17,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 17",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 18,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 18",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 19,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 19",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 20,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 20",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 21,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 21",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 22,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 22",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 23,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 9",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 24,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 24",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 25,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 25",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 26,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 26",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 27,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 27",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 28,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 28",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 29,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 29",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 30,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 30",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 31,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 31",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 32,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 32",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 33,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 33",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 34,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 34",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 35,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 35",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 36,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 36",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 37,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 37",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 38,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 38",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 39,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 39",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 40,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 40",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 41,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 41",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 42,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 42",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 43,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 43",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 44,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 44",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 45,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 45",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 46,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 46",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 47,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 47",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 48,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 48",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 49,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 49",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 50,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 50",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 51,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 51",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 52,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 52",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 53,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 53",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 54,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 54",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 55,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 55",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 56,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 56",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 57,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 57",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 58,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 58",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 59,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 59",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 60,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 60",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 61,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 61",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 62,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 62",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 63,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 63",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 64,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 64",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 65,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 65",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 66,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 66",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 67,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 67",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 68,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 68",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 69,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 69",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 70,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 70",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 71,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 71",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 72,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 72",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 73,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 73",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 74,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 74",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 75,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 75",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 76,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 76",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 77,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 77",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 78,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 78",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 79,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 79",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 80,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 80",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 81,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 81",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 82,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 82",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 83,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 83",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 84,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 84",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 85,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 85",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 86,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 86",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 87,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 87",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 88,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 88",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 89,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 89",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 90,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 90",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 91,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 91",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 92,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 92",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 93,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 93",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 94,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 94",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 95,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 95",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 96,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 96",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 97,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 97",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 98,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 98",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 99,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 99",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 100,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 100",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 101,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 101",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 102,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 102",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 103,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 103",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 104,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 104",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 105,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 105",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 106,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 106",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 107,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 107",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 108,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 108",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 109,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 109",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 110,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 110",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 111,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 111",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 112,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 112",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 113,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 113",
                            NumberFloors = 2,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 114,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 114",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 115,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 115",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 116,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 116",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 117,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 117",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 118,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 118",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 119,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 119",
                            NumberFloors = 3,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 120,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 120",
                            NumberFloors = 1,
                            ParentId = 0
                        },
                        new
                        {
                            BuildingId = 121,
                            Name = "Building 1",
                            LastUpdate = 1UL,
                            Description = "Description1",
                            NameHash = "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806",
                            NameShort = "Part 121",
                            NumberFloors = 2,
                            ParentId = 0
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
#pragma warning restore CS0824
