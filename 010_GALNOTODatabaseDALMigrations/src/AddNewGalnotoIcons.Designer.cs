using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddNewGalnotoIcons : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ClusterId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsDeleted")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("ClusterId");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("DashboardGroup");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ClusterId = 30,
                            Description = "Alle Geräte im Cluster",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 17,
                            ClusterId = 30,
                            Description = "Alle Geräte im Gründerzeitviertel",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Gründerzeitviertel"
                        },
                        new
                        {
                            Id = 18,
                            ClusterId = 30,
                            Description = "Alle Geräte in der Totalunternehmung",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Totalunternehmung"
                        },
                        new
                        {
                            Id = 19,
                            ClusterId = 30,
                            Description = "Alle Geräte im Aktivviertel",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Aktivviertel"
                        },
                        new
                        {
                            Id = 20,
                            ClusterId = 30,
                            Description = "Alle Geräte im Viertel der Berufswerkstatt",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Berufswerkstatt"
                        },
                        new
                        {
                            Id = 21,
                            ClusterId = 30,
                            Description = "Alle Geräte im Ökoviertel",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Ökoviertel"
                        },
                        new
                        {
                            Id = 22,
                            ClusterId = 30,
                            Description = "Alle Geräte im Schwarzwaldviertel",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Schwarzwaldviertel"
                        },
                        new
                        {
                            Id = 23,
                            ClusterId = 30,
                            Description = "Alle Geräte in den alten Villen",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "alte Villen"
                        },
                        new
                        {
                            Id = 24,
                            ClusterId = 30,
                            Description = "Alle Geräte im Quartier der Zukunft",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Quartier der Zukunft"
                        },
                        new
                        {
                            Id = 25,
                            ClusterId = 30,
                            Description = "Alle Geräte im anonymen Viertel",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "anonymes Viertel"
                        },
                        new
                        {
                            Id = 15,
                            ClusterId = 30,
                            Description = "Zuluft Fenster Außenanlage",
                            DisplayOrder = 2,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen"
                        },
                        new
                        {
                            Id = 144,
                            ClusterId = 30,
                            Description = "Zuluftklappen Außenanlage",
                            DisplayOrder = 2,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen"
                        },
                        new
                        {
                            Id = 145,
                            ClusterId = 30,
                            Description = "Wärmeerzeuger",
                            DisplayOrder = 3,
                            IsDeleted = 0ul,
                            Name = "Wärmeerzeuger"
                        },
                        new
                        {
                            Id = 168,
                            ClusterId = 30,
                            Description = "Solar",
                            DisplayOrder = 4,
                            IsDeleted = 0ul,
                            Name = "Solar"
                        },
                        new
                        {
                            Id = 169,
                            ClusterId = 30,
                            Description = "Wärmeaufteilung ",
                            DisplayOrder = 5,
                            IsDeleted = 0ul,
                            Name = "Wärmeaufteilung"
                        },
                        new
                        {
                            Id = 170,
                            ClusterId = 30,
                            Description = "Außenanlagen",
                            DisplayOrder = 6,
                            IsDeleted = 0ul,
                            Name = "Außenanlagen"
                        },
                        new
                        {
                            Id = 171,
                            ClusterId = 30,
                            Description = "Bauteilaktivierung",
                            DisplayOrder = 7,
                            IsDeleted = 0ul,
                            Name = "Bauteilaktivierung"
                        },
                        new
                        {
                            Id = 172,
                            ClusterId = 30,
                            Description = "Heizlasttagebuch vom 15.4.2025 - 01.5.2025",
                            DisplayOrder = 8,
                            IsDeleted = 0ul,
                            Name = "Heizlasttagebuch"
                        },
                        new
                        {
                            Id = 173,
                            ClusterId = 30,
                            Description = "aktualle Heizlast",
                            DisplayOrder = 9,
                            IsDeleted = 0ul,
                            Name = "aktuelle Heizlast"
                        },
                        new
                        {
                            Id = 175,
                            ClusterId = 30,
                            Description = "Aussentemperaturen",
                            DisplayOrder = 10,
                            IsDeleted = 0ul,
                            Name = "Aussentemperaturen"
                        },
                        new
                        {
                            Id = 26,
                            ClusterId = 31,
                            Description = "Alle Geräte im Cluster",
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 143,
                            ClusterId = 31,
                            Description = "Fenster Nachtlüftungsanlage",
                            DisplayOrder = 2,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen Nachtlüftungsanlage"
                        },
                        new
                        {
                            Id = 152,
                            ClusterId = 31,
                            Description = "Fenster Kreuzlüftung NHZ303_18",
                            DisplayOrder = 3,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen Kreuzlüftung NHZ303_18"
                        },
                        new
                        {
                            Id = 151,
                            ClusterId = 31,
                            Description = "Fenster Kreuzlüftung NHZ 401_16",
                            DisplayOrder = 4,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen Kreuzlüftung NHZ 401_16"
                        },
                        new
                        {
                            Id = 158,
                            ClusterId = 31,
                            Description = "Fenster ReI 307",
                            DisplayOrder = 5,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung (Luftbüttenlüftung OG) Rel 307"
                        },
                        new
                        {
                            Id = 153,
                            ClusterId = 31,
                            Description = "Fenster elektr. Öffner NHZ403 11",
                            DisplayOrder = 6,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ403_11 MM"
                        },
                        new
                        {
                            Id = 154,
                            ClusterId = 31,
                            Description = "Fenster NHZ403_11 WC-Nachlüftung",
                            DisplayOrder = 7,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ403_11 WC-Nachlüftung"
                        },
                        new
                        {
                            Id = 155,
                            ClusterId = 31,
                            Description = "Fenster NHZ403_14",
                            DisplayOrder = 8,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ403_14"
                        },
                        new
                        {
                            Id = 176,
                            ClusterId = 31,
                            Description = "Fenster NHZ_401_20 elektr. Öffner",
                            DisplayOrder = 9,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ_401_20 elektr. Öffner"
                        },
                        new
                        {
                            Id = 137,
                            ClusterId = 31,
                            Description = "Fenster NHZ_401_20 Nachtlüftungsanlage",
                            DisplayOrder = 10,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ_401_20 Nachtlüftungsanlage"
                        },
                        new
                        {
                            Id = 142,
                            ClusterId = 31,
                            Description = "Fenster NHZ_401_20 Stoßlüftung ",
                            DisplayOrder = 11,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ_401_20 Stoßlüftung"
                        },
                        new
                        {
                            Id = 189,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_102_22",
                            DisplayOrder = 12,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_102_22"
                        },
                        new
                        {
                            Id = 188,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_105_18",
                            DisplayOrder = 13,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_105_18"
                        },
                        new
                        {
                            Id = 187,
                            ClusterId = 31,
                            Description = "Fensterstellungen MM",
                            DisplayOrder = 14,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_201_23 MM"
                        },
                        new
                        {
                            Id = 159,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_201_23 MSR",
                            DisplayOrder = 15,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_201_23 MSR"
                        },
                        new
                        {
                            Id = 190,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_201_23 WC-Nachlüftung",
                            DisplayOrder = 16,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_201_23 WC-Nachlüftung"
                        },
                        new
                        {
                            Id = 186,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_201_25 (Fluchtzimmer Whg. 201) ",
                            DisplayOrder = 17,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_201_25"
                        },
                        new
                        {
                            Id = 165,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_202_27 MM ",
                            DisplayOrder = 18,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_202_27 MM"
                        },
                        new
                        {
                            Id = 184,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_203_20 WC ",
                            DisplayOrder = 19,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_203_20 WC"
                        },
                        new
                        {
                            Id = 132,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_204_28 WC",
                            DisplayOrder = 20,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_204_28 WC"
                        },
                        new
                        {
                            Id = 166,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_205_28 WC",
                            DisplayOrder = 21,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_205_28 WC"
                        },
                        new
                        {
                            Id = 141,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_205_30 WC",
                            DisplayOrder = 22,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_205_30 WC"
                        },
                        new
                        {
                            Id = 183,
                            ClusterId = 31,
                            Description = "Fennsterstellung NHZ_303_18",
                            DisplayOrder = 23,
                            IsDeleted = 0ul,
                            Name = "Fensterstellnung NHZ_303_18"
                        },
                        new
                        {
                            Id = 157,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_304_22",
                            DisplayOrder = 24,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_304_22"
                        },
                        new
                        {
                            Id = 178,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_401_20 WC",
                            DisplayOrder = 25,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_401_20 WC"
                        },
                        new
                        {
                            Id = 140,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_401_21",
                            DisplayOrder = 26,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_401_21"
                        },
                        new
                        {
                            Id = 185,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_705_30",
                            DisplayOrder = 27,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung NHZ_705_30"
                        },
                        new
                        {
                            Id = 191,
                            ClusterId = 31,
                            Description = "Fensterstellung NHZ_206_28 WC",
                            DisplayOrder = 28,
                            IsDeleted = 0ul,
                            Name = "Fensterstellungen NHZ_206_28 WC"
                        },
                        new
                        {
                            Id = 192,
                            ClusterId = 31,
                            Description = "Fensterstellung Luftbüttenlüftung OG NHZ 303_18",
                            DisplayOrder = 29,
                            IsDeleted = 0ul,
                            Name = "Fensterstellung Luftbüttenlüftung OG NHZ 303_18"
                        },
                        new
                        {
                            Id = 133,
                            ClusterId = 31,
                            Description = "Tore LKW",
                            DisplayOrder = 30,
                            IsDeleted = 0ul,
                            Name = "Garagentore"
                        },
                        new
                        {
                            Id = 228,
                            ClusterId = 31,
                            Description = "Heizkörper auf",
                            DisplayOrder = 31,
                            IsDeleted = 0ul,
                            Name = "Heizkörper"
                        },
                        new
                        {
                            Id = 150,
                            ClusterId = 31,
                            Description = "Zuluftklappen auf",
                            DisplayOrder = 32,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen"
                        },
                        new
                        {
                            Id = 249,
                            ClusterId = 31,
                            Description = "Zuluftklappen offen",
                            DisplayOrder = 33,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen offen"
                        },
                        new
                        {
                            Id = 162,
                            ClusterId = 31,
                            Description = "Zuluftklappen offen",
                            DisplayOrder = 34,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen offen NHZ"
                        },
                        new
                        {
                            Id = 248,
                            ClusterId = 31,
                            Description = "Zuluftklappen offen NHZ",
                            DisplayOrder = 35,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen offen WHG."
                        },
                        new
                        {
                            Id = 250,
                            ClusterId = 31,
                            Description = "Zuluftklappen WHG offen ",
                            DisplayOrder = 36,
                            IsDeleted = 0ul,
                            Name = "Zuluftklappen WHG. offen"
                        },
                        new
                        {
                            Id = 251,
                            ClusterId = 31,
                            Description = "Lüftung NHZ303_18",
                            DisplayOrder = 37,
                            IsDeleted = 0ul,
                            Name = "Zulufklappen NHZ"
                        },
                        new
                        {
                            Id = 235,
                            ClusterId = 31,
                            Description = "Wärmeerzeuger",
                            DisplayOrder = 38,
                            IsDeleted = 0ul,
                            Name = "Wärmeerzeuger"
                        },
                        new
                        {
                            Id = 227,
                            ClusterId = 31,
                            Description = "Tafel Solar",
                            DisplayOrder = 39,
                            IsDeleted = 0ul,
                            Name = "Tafel Solar"
                        },
                        new
                        {
                            Id = 209,
                            ClusterId = 31,
                            Description = "Wärmeaufteilung",
                            DisplayOrder = 40,
                            IsDeleted = 0ul,
                            Name = "Wärmeaufteilung"
                        },
                        new
                        {
                            Id = 196,
                            ClusterId = 31,
                            Description = "Außenanlagen",
                            DisplayOrder = 41,
                            IsDeleted = 0ul,
                            Name = "Außenanlagen"
                        },
                        new
                        {
                            Id = 160,
                            ClusterId = 31,
                            Description = "Bauteilaktivierung",
                            DisplayOrder = 42,
                            IsDeleted = 0ul,
                            Name = "Bauteilaktivierung"
                        },
                        new
                        {
                            Id = 147,
                            ClusterId = 31,
                            Description = "Heizlasttagebuch vom 14.4.2025 - 01.5.2025",
                            DisplayOrder = 43,
                            IsDeleted = 0ul,
                            Name = "Heizlasttagebuch MB"
                        },
                        new
                        {
                            Id = 135,
                            ClusterId = 31,
                            Description = "Aktuelle Heizlast",
                            DisplayOrder = 44,
                            IsDeleted = 0ul,
                            Name = "Aktuelle Heizlast"
                        },
                        new
                        {
                            Id = 161,
                            ClusterId = 31,
                            Description = "Außentemperaturen",
                            DisplayOrder = 45,
                            IsDeleted = 0ul,
                            Name = "Außentemperaturen"
                        },
                        new
                        {
                            Id = 226,
                            ClusterId = 31,
                            Description = "EG/OG ",
                            DisplayOrder = 46,
                            IsDeleted = 0ul,
                            Name = "EG/OG"
                        },
                        new
                        {
                            Id = 211,
                            ClusterId = 31,
                            Description = "EG/OG - NHZ",
                            DisplayOrder = 47,
                            IsDeleted = 0ul,
                            Name = "EG/OG - NHZ"
                        },
                        new
                        {
                            Id = 200,
                            ClusterId = 31,
                            Description = "NHZ_102_22",
                            DisplayOrder = 48,
                            IsDeleted = 0ul,
                            Name = "NHZ_102_22"
                        },
                        new
                        {
                            Id = 212,
                            ClusterId = 31,
                            Description = "NHZ_104_18",
                            DisplayOrder = 49,
                            IsDeleted = 0ul,
                            Name = "NHZ_104_18"
                        },
                        new
                        {
                            Id = 213,
                            ClusterId = 31,
                            Description = "NHZ_105_17",
                            DisplayOrder = 50,
                            IsDeleted = 0ul,
                            Name = "NHZ_105_17"
                        },
                        new
                        {
                            Id = 210,
                            ClusterId = 31,
                            Description = "NHZ_201_23",
                            DisplayOrder = 51,
                            IsDeleted = 0ul,
                            Name = "NHZ_201_23"
                        },
                        new
                        {
                            Id = 201,
                            ClusterId = 31,
                            Description = "NHZ_201_28",
                            DisplayOrder = 52,
                            IsDeleted = 0ul,
                            Name = "NHZ_201_28"
                        },
                        new
                        {
                            Id = 218,
                            ClusterId = 31,
                            Description = "NHZ_202_25",
                            DisplayOrder = 53,
                            IsDeleted = 0ul,
                            Name = "NHZ_202_25"
                        },
                        new
                        {
                            Id = 204,
                            ClusterId = 31,
                            Description = "NHZ_202_27",
                            DisplayOrder = 54,
                            IsDeleted = 0ul,
                            Name = "NHZ_202_27"
                        },
                        new
                        {
                            Id = 207,
                            ClusterId = 31,
                            Description = "NHZ_203_20",
                            DisplayOrder = 55,
                            IsDeleted = 0ul,
                            Name = "NHZ_203_20"
                        },
                        new
                        {
                            Id = 206,
                            ClusterId = 31,
                            Description = "NHZ_204_21",
                            DisplayOrder = 56,
                            IsDeleted = 0ul,
                            Name = "NHZ_204_21"
                        },
                        new
                        {
                            Id = 214,
                            ClusterId = 31,
                            Description = "NHZ_204_28",
                            DisplayOrder = 57,
                            IsDeleted = 0ul,
                            Name = "NHZ_204_28"
                        },
                        new
                        {
                            Id = 208,
                            ClusterId = 31,
                            Description = "NHZ_205_21",
                            DisplayOrder = 58,
                            IsDeleted = 0ul,
                            Name = "NHZ_205_21"
                        },
                        new
                        {
                            Id = 202,
                            ClusterId = 31,
                            Description = "NHZ_205_28",
                            DisplayOrder = 59,
                            IsDeleted = 0ul,
                            Name = "NHZ_205_28"
                        },
                        new
                        {
                            Id = 225,
                            ClusterId = 31,
                            Description = "NHZ_206_20",
                            DisplayOrder = 60,
                            IsDeleted = 0ul,
                            Name = "NHZ_206_20"
                        },
                        new
                        {
                            Id = 224,
                            ClusterId = 31,
                            Description = "NHZ_303_18",
                            DisplayOrder = 61,
                            IsDeleted = 0ul,
                            Name = "NHZ_303_18"
                        },
                        new
                        {
                            Id = 223,
                            ClusterId = 31,
                            Description = "NHZ_304_22",
                            DisplayOrder = 62,
                            IsDeleted = 0ul,
                            Name = "NHZ_304_22"
                        },
                        new
                        {
                            Id = 222,
                            ClusterId = 31,
                            Description = "NHZ_401_20",
                            DisplayOrder = 63,
                            IsDeleted = 0ul,
                            Name = "NHZ_401_20"
                        },
                        new
                        {
                            Id = 237,
                            ClusterId = 31,
                            Description = "NHZ_401_21",
                            DisplayOrder = 64,
                            IsDeleted = 0ul,
                            Name = "NHZ_401_21"
                        },
                        new
                        {
                            Id = 238,
                            ClusterId = 31,
                            Description = "NHZ_403_11",
                            DisplayOrder = 65,
                            IsDeleted = 0ul,
                            Name = "NHZ_403_11"
                        },
                        new
                        {
                            Id = 217,
                            ClusterId = 31,
                            Description = "NHZ_403_12",
                            DisplayOrder = 66,
                            IsDeleted = 0ul,
                            Name = "NHZ_403_12"
                        },
                        new
                        {
                            Id = 134,
                            ClusterId = 31,
                            Description = "NHZ_407_23",
                            DisplayOrder = 67,
                            IsDeleted = 0ul,
                            Name = "NHZ_407_23"
                        },
                        new
                        {
                            Id = 216,
                            ClusterId = 31,
                            Description = "NHZ_408_24",
                            DisplayOrder = 68,
                            IsDeleted = 0ul,
                            Name = "NHZ_408_24"
                        },
                        new
                        {
                            Id = 215,
                            ClusterId = 31,
                            Description = "NHZ_505_25",
                            DisplayOrder = 69,
                            IsDeleted = 0ul,
                            Name = "NHZ_505_25"
                        },
                        new
                        {
                            Id = 239,
                            ClusterId = 31,
                            Description = "NHZ_605_26",
                            DisplayOrder = 70,
                            IsDeleted = 0ul,
                            Name = "NHZ_605_26"
                        },
                        new
                        {
                            Id = 164,
                            ClusterId = 31,
                            Description = "NHZ_705_30 ",
                            DisplayOrder = 71,
                            IsDeleted = 0ul,
                            Name = "NHZ_705_30"
                        },
                        new
                        {
                            Id = 220,
                            ClusterId = 31,
                            Description = "WHG_101",
                            DisplayOrder = 72,
                            IsDeleted = 0ul,
                            Name = "WHG_101"
                        },
                        new
                        {
                            Id = 195,
                            ClusterId = 31,
                            Description = "WHG_401_17",
                            DisplayOrder = 73,
                            IsDeleted = 0ul,
                            Name = "WHG_401_17"
                        },
                        new
                        {
                            Id = 221,
                            ClusterId = 31,
                            Description = "WHG_402_12",
                            DisplayOrder = 74,
                            IsDeleted = 0ul,
                            Name = "WHG_402_12"
                        },
                        new
                        {
                            Id = 219,
                            ClusterId = 31,
                            Description = "WHG_501_19",
                            DisplayOrder = 75,
                            IsDeleted = 0ul,
                            Name = "WHG_501_19"
                        },
                        new
                        {
                            Id = 234,
                            ClusterId = 31,
                            Description = "WHG_502_11",
                            DisplayOrder = 76,
                            IsDeleted = 0ul,
                            Name = "WHG_502_11"
                        },
                        new
                        {
                            Id = 197,
                            ClusterId = 31,
                            Description = "WHG_601_13",
                            DisplayOrder = 77,
                            IsDeleted = 0ul,
                            Name = "WHG_601_13"
                        },
                        new
                        {
                            Id = 252,
                            ClusterId = 31,
                            Description = "WHG_606_16",
                            DisplayOrder = 78,
                            IsDeleted = 0ul,
                            Name = "WHG_606_16"
                        },
                        new
                        {
                            Id = 246,
                            ClusterId = 31,
                            Description = "WHG_607_10",
                            DisplayOrder = 79,
                            IsDeleted = 0ul,
                            Name = "WHG_607_10"
                        },
                        new
                        {
                            Id = 198,
                            ClusterId = 31,
                            Description = "WHG_701_30",
                            DisplayOrder = 80,
                            IsDeleted = 0ul,
                            Name = "WHG_701_30"
                        },
                        new
                        {
                            Id = 245,
                            ClusterId = 31,
                            Description = "WHG_707_10",
                            DisplayOrder = 81,
                            IsDeleted = 0ul,
                            Name = "WHG_707_10"
                        },
                        new
                        {
                            Id = 233,
                            ClusterId = 31,
                            Description = "WoZi_601_08",
                            DisplayOrder = 82,
                            IsDeleted = 0ul,
                            Name = "WoZi_601_08"
                        },
                        new
                        {
                            Id = 232,
                            ClusterId = 31,
                            Description = "WoZi_601_09",
                            DisplayOrder = 83,
                            IsDeleted = 0ul,
                            Name = "WoZi_601_09"
                        },
                        new
                        {
                            Id = 231,
                            ClusterId = 31,
                            Description = "WoZi_607_11",
                            DisplayOrder = 84,
                            IsDeleted = 0ul,
                            Name = "WoZi_607_11"
                        },
                        new
                        {
                            Id = 230,
                            ClusterId = 31,
                            Description = "WoZi_707_10",
                            DisplayOrder = 85,
                            IsDeleted = 0ul,
                            Name = "WoZi_707_10"
                        },
                        new
                        {
                            Id = 244,
                            ClusterId = 31,
                            Description = "WoZi_707_20",
                            DisplayOrder = 86,
                            IsDeleted = 0ul,
                            Name = "WoZi_707_20"
                        },
                        new
                        {
                            Id = 243,
                            ClusterId = 31,
                            Description = "WoZi_707_21",
                            DisplayOrder = 87,
                            IsDeleted = 0ul,
                            Name = "WoZi_707_21"
                        },
                        new
                        {
                            Id = 247,
                            ClusterId = 31,
                            Description = "WoZi_707_22",
                            DisplayOrder = 88,
                            IsDeleted = 0ul,
                            Name = "WoZi_707_22"
                        },
                        new
                        {
                            Id = 242,
                            ClusterId = 31,
                            Description = "WoZi_707_23",
                            DisplayOrder = 89,
                            IsDeleted = 0ul,
                            Name = "WoZi_707_23"
                        },
                        new
                        {
                            Id = 241,
                            ClusterId = 31,
                            Description = "WoZi_712_10",
                            DisplayOrder = 90,
                            IsDeleted = 0ul,
                            Name = "WoZi_712_10"
                        },
                        new
                        {
                            Id = 199,
                            ClusterId = 31,
                            Description = "Wozi_712_11",
                            DisplayOrder = 91,
                            IsDeleted = 0ul,
                            Name = "Wozi_712_11"
                        },
                        new
                        {
                            Id = 240,
                            ClusterId = 31,
                            Description = "WoZi_712_20",
                            DisplayOrder = 92,
                            IsDeleted = 0ul,
                            Name = "WoZi_712_20"
                        },
                        new
                        {
                            Id = 229,
                            ClusterId = 31,
                            Description = "WoZi_Wozi_712_11",
                            DisplayOrder = 93,
                            IsDeleted = 0ul,
                            Name = "WoZi_Wozi_712_11"
                        },
                        new
                        {
                            Id = 27,
                            ClusterId = 32,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 28,
                            ClusterId = 33,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 29,
                            ClusterId = 34,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 30,
                            ClusterId = 35,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 130,
                            ClusterId = 35,
                            Description = null,
                            DisplayOrder = 2,
                            IsDeleted = 0ul,
                            Name = "Wetterstationen"
                        },
                        new
                        {
                            Id = 128,
                            ClusterId = 35,
                            Description = null,
                            DisplayOrder = 3,
                            IsDeleted = 0ul,
                            Name = "Feldbussteuerungen Gründerzeit"
                        },
                        new
                        {
                            Id = 129,
                            ClusterId = 35,
                            Description = null,
                            DisplayOrder = 4,
                            IsDeleted = 0ul,
                            Name = "Feldbussteuerungen WSV"
                        },
                        new
                        {
                            Id = 127,
                            ClusterId = 35,
                            Description = null,
                            DisplayOrder = 5,
                            IsDeleted = 0ul,
                            Name = "KNX Steuerungen"
                        },
                        new
                        {
                            Id = 31,
                            ClusterId = 36,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 32,
                            ClusterId = 37,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 33,
                            ClusterId = 38,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 41,
                            ClusterId = 39,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 34,
                            ClusterId = 40,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 35,
                            ClusterId = 41,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 36,
                            ClusterId = 42,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 37,
                            ClusterId = 43,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 38,
                            ClusterId = 44,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 39,
                            ClusterId = 45,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 40,
                            ClusterId = 46,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 131,
                            ClusterId = 46,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Gründerzeitviertel"
                        },
                        new
                        {
                            Id = 42,
                            ClusterId = 47,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 43,
                            ClusterId = 48,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 44,
                            ClusterId = 49,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 45,
                            ClusterId = 50,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 46,
                            ClusterId = 51,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 47,
                            ClusterId = 52,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 48,
                            ClusterId = 53,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 50,
                            ClusterId = 54,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 49,
                            ClusterId = 55,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 51,
                            ClusterId = 56,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 52,
                            ClusterId = 57,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        },
                        new
                        {
                            Id = 53,
                            ClusterId = 58,
                            Description = null,
                            DisplayOrder = 1,
                            IsDeleted = 0ul,
                            Name = "Alle Geräte"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupCard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DashboardGroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsDeleted")
                        .HasColumnType("bit(1)");

                    b.Property<int>("UserDashboardSelectorItemId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DashboardGroupId");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("UserDashboardSelectorItemId");

                    b.ToTable("DashboardGroupCard");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupCardDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DashboardGroupCardId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayType")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayTypeValueMax")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayTypeValueMin")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DisplayTypeValueOn")
                        .HasColumnType("int(11)");

                    b.Property<double?>("DisplayTypeValueOnValue")
                        .HasColumnType("double");

                    b.Property<bool?>("IsActionControl")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsHandTriggered")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ValueStepState")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DashboardGroupCardId");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("DashboardGroupCardDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupDevice", b =>
                {
                    b.Property<int>("DashboardGroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("DashboardGroupId", "DeviceId");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("DashboardGroupDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardSelectorItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsDeleted")
                        .HasColumnType("bit(1)");

                    b.Property<int>("Order")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ParentItemId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Title")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<string>("Type")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("DashboardSelectorItem");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardWidgetContent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<int>("WidgetId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("WidgetId")
                        .IsUnique();

                    b.ToTable("DashboardWidgetContent");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("AssetStructure")
                        .HasColumnType("varchar(300) CHARACTER SET utf8mb4");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsDrySwitch")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IsOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("PlantId")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateDeviceType")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateValueMax")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateValueMin")
                        .HasColumnType("int(11)");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4");

                    b.Property<ulong>("TopicIsDeletedValue")
                        .HasColumnType("bit(1)");

                    b.Property<int>("TopicTypeId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("TopicValue")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("TopicValueType")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.HasIndex("PlantId");

                    b.HasIndex("TopicTypeId");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBanAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BanAddress")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceBanAddress");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceIdentification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BanAddress")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceGroup")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("idx")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceGroup");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("DeviceIdentification");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceIdentificationGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("DeviceIdentificationGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceIdentificationType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("DeviceIdentificationType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInputName", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25) CHARACTER SET utf8mb4");

                    b.Property<int>("NumberK0")
                        .HasColumnType("int(11)");

                    b.Property<int>("NumberK1")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceInputName");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Command")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250) CHARACTER SET utf8mb4");

                    b.Property<string>("CompleteFunction")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("RawValue")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<double>("Value")
                        .HasColumnType("DOUBLE");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("UserId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconSet", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<ulong>("IsDefault")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("IconSet");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            IsDefault = 1ul,
                            Name = "PEAK.nx Default"
                        },
                        new
                        {
                            Id = 2,
                            IsDefault = 0ul,
                            Name = "GALNOTO Icon Set 1"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconSetIcon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("IconId")
                        .HasColumnType("int(11)");

                    b.Property<int>("IconSetId")
                        .HasColumnType("int(11)");

                    b.Property<string>("IconUrl")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("IconSetId");

                    b.ToTable("IconSetIcon");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            IconId = 1,
                            IconSetId = 1,
                            IconUrl = "/icon_sets/default/OCheck.png"
                        },
                        new
                        {
                            Id = 2,
                            IconId = 1,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_temperature_ambient_outdoor.png"
                        },
                        new
                        {
                            Id = 3,
                            IconId = 2,
                            IconSetId = 1,
                            IconUrl = "/icon_sets/default/XGrey.png"
                        },
                        new
                        {
                            Id = 4,
                            IconId = 2,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_temperature_ambient_indoor.png"
                        },
                        new
                        {
                            Id = 5,
                            IconId = 3,
                            IconSetId = 1,
                            IconUrl = "/icon_sets/default/OGrey.png"
                        },
                        new
                        {
                            Id = 6,
                            IconId = 3,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_temperature_target_setpoint.png"
                        },
                        new
                        {
                            Id = 7,
                            IconId = 4,
                            IconSetId = 1,
                            IconUrl = "/icon_sets/default/ORed.png"
                        },
                        new
                        {
                            Id = 8,
                            IconId = 4,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_automatic.png"
                        },
                        new
                        {
                            Id = 9,
                            IconId = 5,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_cooling.png"
                        },
                        new
                        {
                            Id = 10,
                            IconId = 6,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_heating.png"
                        },
                        new
                        {
                            Id = 11,
                            IconId = 7,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_manual.png"
                        },
                        new
                        {
                            Id = 12,
                            IconId = 8,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_temperature_valve_position.png"
                        },
                        new
                        {
                            Id = 13,
                            IconId = 9,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_humidity_ambient_indoor.png"
                        },
                        new
                        {
                            Id = 14,
                            IconId = 10,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_detecter_infrared.png"
                        },
                        new
                        {
                            Id = 15,
                            IconId = 11,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_door_window_closed.png"
                        },
                        new
                        {
                            Id = 16,
                            IconId = 12,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_brightness_ambient_outdoor.png"
                        },
                        new
                        {
                            Id = 17,
                            IconId = 13,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_brightness_ambient_indoor.png"
                        },
                        new
                        {
                            Id = 18,
                            IconId = 14,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_thestsensor.png"
                        },
                        new
                        {
                            Id = 19,
                            IconId = 15,
                            IconSetId = 2,
                            IconUrl = "/icon_sets/GALNOTO_Icon_Set_1/galnoto_icon_set_1_icons_detecter_smoke.png"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconSetIconState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceStateType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("IconColor")
                        .HasColumnType("int(11)");

                    b.Property<int>("IconType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Max")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Min")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("ValueBit")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("iconId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("IconSetIconState");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            DeviceStateType = 1,
                            IconColor = 0,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 1
                        },
                        new
                        {
                            Id = 2,
                            DeviceStateType = 1,
                            DeviceValue = 0,
                            IconColor = 0,
                            IconType = 0,
                            iconId = 1
                        },
                        new
                        {
                            Id = 3,
                            DeviceStateType = 1,
                            IconColor = 0,
                            IconType = 0,
                            ValueBit = false,
                            iconId = 2
                        },
                        new
                        {
                            Id = 4,
                            DeviceStateType = 1,
                            DeviceValue = 1,
                            IconColor = 2,
                            IconType = 0,
                            iconId = 3
                        },
                        new
                        {
                            Id = 5,
                            DeviceStateType = 1,
                            IconColor = 2,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 4
                        },
                        new
                        {
                            Id = 6,
                            DeviceStateType = 1,
                            IconColor = 2,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 5
                        },
                        new
                        {
                            Id = 7,
                            DeviceStateType = 1,
                            IconColor = 2,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 6
                        },
                        new
                        {
                            Id = 8,
                            DeviceStateType = 1,
                            IconColor = 2,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 7
                        },
                        new
                        {
                            Id = 9,
                            DeviceStateType = 1,
                            DeviceValue = 4,
                            IconColor = 2,
                            IconType = 0,
                            Max = 9,
                            Min = 0,
                            iconId = 8
                        },
                        new
                        {
                            Id = 10,
                            DeviceStateType = 2,
                            IconColor = 0,
                            IconType = 0,
                            ValueBit = true,
                            iconId = 9
                        },
                        new
                        {
                            Id = 11,
                            DeviceStateType = 2,
                            DeviceValue = 0,
                            IconColor = 0,
                            IconType = 0,
                            iconId = 9
                        },
                        new
                        {
                            Id = 12,
                            DeviceStateType = 2,
                            IconColor = 0,
                            IconType = 0,
                            ValueBit = false,
                            iconId = 10
                        },
                        new
                        {
                            Id = 13,
                            DeviceStateType = 2,
                            DeviceValue = 1,
                            IconColor = 0,
                            IconType = 0,
                            iconId = 11
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ColorState")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceStateType")
                        .HasColumnType("int(11)");

                    b.Property<int>("IconId")
                        .HasColumnType("int(11)");

                    b.Property<int>("IconType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Max")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Min")
                        .HasColumnType("int(11)");

                    b.Property<string>("Parameter")
                        .HasMaxLength(12)
                        .HasColumnType("varchar(12) CHARACTER SET utf8mb4");

                    b.Property<int>("Value")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("IconId");

                    b.ToTable("IconState");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JobConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ClassName")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250) CHARACTER SET utf8mb4");

                    b.Property<int>("CronTime")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceState")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceValueTimeout")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOneByOne")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("JobDescription")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<bool>("JobEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PublicItemTimeout")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("JobConfig");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Mail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Class")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MailUnsubscribeDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("MailUnsubscribeLastDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("MailUnsubscribeNotify")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("Mail");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plant", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DefaultLanguage")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5) CHARACTER SET utf8mb4")
                        .HasDefaultValue("de-DE");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IconSetId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MqttConnectionId")
                        .HasColumnType("int(11)");

                    b.Property<string>("PeakClusterId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int>("PeakSyncDataFailCounter")
                        .HasColumnType("int(11)");

                    b.Property<string>("Adresse")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("KontaktEmail")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("KontaktName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Ort")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("PostalCode")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Telefon")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("IconSetId");

                    b.HasIndex("MqttConnectionId");

                    b.ToTable("Plant");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PlantValue", b =>
                {
                    b.Property<int>("PlantId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Key")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("PlantId", "Key");

                    b.ToTable("PlantValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Mask")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("Role");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Mask = 1,
                            Name = "Viewer"
                        },
                        new
                        {
                            Id = 2,
                            Mask = 2,
                            Name = "Operator"
                        },
                        new
                        {
                            Id = 4,
                            Mask = 4,
                            Name = "Hausmeister"
                        },
                        new
                        {
                            Id = 8,
                            Mask = 8,
                            Name = "Monteur"
                        },
                        new
                        {
                            Id = 16,
                            Mask = 16,
                            Name = "Fachplaner"
                        },
                        new
                        {
                            Id = 32,
                            Mask = 12,
                            Name = "Administrator"
                        },
                        new
                        {
                            Id = 64,
                            Mask = 32,
                            Name = "Vendor Admin"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("Setting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StateValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("EnumName")
                        .IsRequired()
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<int>("EnumValue")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsPlantValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("StateValue");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Gibt einen Statuswert zurück der nicht verfügbar ist weil ein Konvertierugsfehler oder Prüfung der Wertebreiche fehler hatte.",
                            EnumName = "BadValue",
                            EnumValue = -1,
                            IsPlantValue = false,
                            Name = "Schlechter Wert",
                            SortOrder = 0
                        },
                        new
                        {
                            Id = 2,
                            Description = "Gibt einen Statuswert zurück der für den allgemeinen, wertebasierende Verwendung gedacht ist.",
                            EnumName = "Value",
                            EnumValue = 0,
                            IsPlantValue = false,
                            Name = "Wert",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 3,
                            Description = "Gibt einen Statuswert zurück der für die Verwendung in einem Kartensensor, der einen Wert zugeordnet haben muss, gedacht ist. Dieser ist zudem ein Pflichtfeld.",
                            EnumName = "CardRequired",
                            EnumValue = 101,
                            IsPlantValue = false,
                            Name = "Kartenwert (Pflichtfeld)",
                            SortOrder = 101
                        },
                        new
                        {
                            Id = 4,
                            Description = "Gibt einen Statuswert zurück der für die Verwendung in einem Kartensensor, der keinen Wert zugeordnet haben muss, gedacht ist.",
                            EnumName = "Card",
                            EnumValue = 102,
                            IsPlantValue = false,
                            Name = "Kartenwert",
                            SortOrder = 102
                        },
                        new
                        {
                            Id = 5,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in allen Steuerungen gedacht ist die dafür freigeschaltet wurden.",
                            EnumName = "PlantValue",
                            EnumValue = 201,
                            IsPlantValue = true,
                            Name = "Anlagenstatuswert (Benutzerdefiniert)",
                            SortOrder = 201
                        },
                        new
                        {
                            Id = 6,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTOpenHeight",
                            EnumValue = 1001,
                            IsPlantValue = true,
                            Name = "Öffnungshöhe in Prozent (Sonnenschutzsteuerung)",
                            SortOrder = 1001
                        },
                        new
                        {
                            Id = 7,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTOpenHeightSlat",
                            EnumValue = 1002,
                            IsPlantValue = true,
                            Name = "Öffnungshöhe Lamelle %",
                            SortOrder = 1002
                        },
                        new
                        {
                            Id = 8,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTCloseHeight",
                            EnumValue = 1003,
                            IsPlantValue = true,
                            Name = "Schließhöhe in Prozent (Sonnenschutzsteuerung)",
                            SortOrder = 1003
                        },
                        new
                        {
                            Id = 9,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTCloseHeightSlat",
                            EnumValue = 1004,
                            IsPlantValue = true,
                            Name = "Schließhöhe Lamelle %",
                            SortOrder = 1004
                        },
                        new
                        {
                            Id = 10,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTOpenTime",
                            EnumValue = 1005,
                            IsPlantValue = true,
                            Name = "Öffnungslaufzeit",
                            SortOrder = 1005
                        },
                        new
                        {
                            Id = 11,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Sonnensteuerung gedacht ist.",
                            EnumName = "SSTCloseTime",
                            EnumValue = 1006,
                            IsPlantValue = true,
                            Name = "Schließlaufzeit",
                            SortOrder = 1006
                        },
                        new
                        {
                            Id = 12,
                            Description = "Gibt einen anlagenweiten Statuswert zurück, der für die Verwendung in der Fensterverwaltungssteuerung gedacht ist.",
                            EnumName = "WMSWindowState",
                            EnumValue = 4001,
                            IsPlantValue = true,
                            Name = "Fensterzustand (Fensterverwaltungssteuerung)",
                            SortOrder = 4001
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AllowedRoles")
                        .HasColumnType("int(11)");

                    b.Property<bool>("AssetStructureVisibility")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("ChangePassword")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(155)
                        .HasColumnType("varchar(155) CHARACTER SET utf8mb4");

                    b.Property<string>("Language")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5) CHARACTER SET utf8mb4")
                        .HasDefaultValue("de-DE");

                    b.Property<bool>("LanguageSelectable")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LastLoginTime")
                        .HasColumnType("datetime");

                    b.Property<int>("LastPlant")
                        .HasColumnType("int(11)");

                    b.Property<bool>("MobileNotificationOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("PlantId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("PwNeverExpire")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("SetActive")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("SetLockout")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("SignatureAllowed")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("SignatureRequired")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("TrayAccess")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("UserDashboardSelectionId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("PlantId");

                    b.HasIndex("UserDashboardSelectionId")
                        .IsUnique();

                    b.ToTable("User");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            AllowedRoles = 32,
                            AssetStructureVisibility = false,
                            ChangePassword = 0ul,
                            Email = "info@company.example",
                            Language = "de-DE",
                            LanguageSelectable = false,
                            LastPlant = -1,
                            MobileNotificationOn = false,
                            Name = "Administrator System",
                            Password = "<SYSTEM_ADMIN_PASSWORD_HASH>",
                            PwNeverExpire = 1ul,
                            SetActive = 1ul,
                            SetLockout = 0ul,
                            SignatureAllowed = 0ul,
                            SignatureRequired = 0ul,
                            TrayAccess = false
                        },
                        new
                        {
                            Id = 1,
                            AllowedRoles = 32,
                            AssetStructureVisibility = false,
                            ChangePassword = 0ul,
                            Email = "info@company.example",
                            Language = "de-DE",
                            LanguageSelectable = false,
                            LastPlant = -1,
                            MobileNotificationOn = false,
                            Name = "Administrator",
                            Password = "<ADMIN_PASSWORD_HASH>",
                            PwNeverExpire = 1ul,
                            SetActive = 1ul,
                            SetLockout = 0ul,
                            SignatureAllowed = 0ul,
                            SignatureRequired = 0ul,
                            TrayAccess = false
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserActivationCurves", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ActivationCurvesId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserId", "ActivationCurvesId");

                    b.HasIndex("ActivationCurvesId");

                    b.ToTable("UserActivationCurves");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ReloadInterval")
                        .HasColumnType("int(11)");

                    b.Property<string>("Title")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<string>("Type")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.ToTable("UserDashboardConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardSelection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("UserDashboardSelection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardSelectorItem", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserDashboardSelectorItemId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserId", "UserDashboardSelectorItemId");

                    b.HasIndex("UserDashboardSelectorItemId");

                    b.ToTable("UserDashboardSelectorItem");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserPlant", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PlantId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserId", "PlantId");

                    b.HasIndex("PlantId");

                    b.ToTable("UserPlant");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserPlantAccess", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ConnectionId")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("PlantId")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("UserPlantAccess");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserRoles", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<int>("RoleId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("UserRoles");

                    b.HasData(
                        new
                        {
                            UserId = 0,
                            RoleId = 64
                        },
                        new
                        {
                            UserId = 1,
                            RoleId = 32
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserStateValue", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.Property<int>("StateValueId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DisplayPosition")
                        .HasColumnType("int(11)");

                    b.Property<bool>("Hidden")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("UserId", "StateValueId");

                    b.HasIndex("StateValueId");

                    b.ToTable("UserStateValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WeeklySchedule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("WeeklySchedule");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Permanent Anwesenheit"
                        },
                        new
                        {
                            Id = 2,
                            Description = "Permanent Abwesenheit"
                        },
                        new
                        {
                            Id = 3,
                            Description = "Werktage/Wochenende - Anwesenheit/Abwesenheit"
                        },
                        new
                        {
                            Id = 4,
                            Description = "Werktage Anwesenheit, Wochenende Abwesenheit"
                        },
                        new
                        {
                            Id = 5,
                            Description = "Werktage Abwesenheit, Wochenende Anwesenheit"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WeeklyScheduleWeekday", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AbsenceState")
                        .HasColumnType("int(11)");

                    b.Property<int>("AttendanceState")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsUsed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Weekday")
                        .HasColumnType("int(11)");

                    b.Property<int>("WeeklyScheduleId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("WeeklyScheduleWeekday");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupCard", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DashboardGroup", "DashboardGroup")
                        .WithMany("DashboardGroupCards")
                        .HasForeignKey("DashboardGroupId");

                    b.HasOne("GALNOTO.Database.DAL.Models.UserDashboardSelectorItem", "UserDashboardSelectorItem")
                        .WithMany()
                        .HasForeignKey("UserDashboardSelectorItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DashboardGroup");

                    b.Navigation("UserDashboardSelectorItem");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupCardDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DashboardGroupCard", "DashboardGroupCard")
                        .WithMany("Devices")
                        .HasForeignKey("DashboardGroupCardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DashboardGroupCard");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardWidgetContent", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UserDashboardConfiguration", "Contents")
                        .WithOne("Content")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DashboardWidgetContent", "WidgetId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Contents");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plant", "Plant")
                        .WithMany("Devices")
                        .HasForeignKey("PlantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.StateValue", "TopicType")
                        .WithMany("Devices")
                        .HasForeignKey("TopicTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Plant");

                    b.Navigation("TopicType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBanAddress", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceIdentification", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceIdentificationGroup", "DeviceGroupNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceGroup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceIdentificationType", "DeviceTypeNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceGroupNavigation");

                    b.Navigation("DeviceTypeNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInputName", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceInputNames")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconSetIcon", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IconSet", "IconSet")
                        .WithMany()
                        .HasForeignKey("IconSetId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IconSet");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IconSetIcon", "Icon")
                        .WithMany("IconStates")
                        .HasForeignKey("IconId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icon");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plant", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IconSet", "IconSet")
                        .WithMany()
                        .HasForeignKey("IconSetId");

                    b.HasOne("GALNOTO.Database.DAL.Models.MqttConnection", "MqttConnection")
                        .WithMany("Plants")
                        .HasForeignKey("MqttConnectionId");

                    b.Navigation("IconSet");

                    b.Navigation("MqttConnection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PlantValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plant", "Plant")
                        .WithMany("PlantValues")
                        .HasForeignKey("PlantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Plant");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plant", "Plant")
                        .WithMany()
                        .HasForeignKey("PlantId");

                    b.HasOne("GALNOTO.Database.DAL.Models.UserDashboardSelection", "UserDashboardSelection")
                        .WithOne("User")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.User", "UserDashboardSelectionId");

                    b.Navigation("Plant");

                    b.Navigation("UserDashboardSelection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserActivationCurves", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ActivationCurves")
                        .WithMany("UsersActivationCurves")
                        .HasForeignKey("ActivationCurvesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserActivationCurves")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ActivationCurves");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardConfiguration", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UserDashboardSelection", "UserDashboardSelection")
                        .WithMany("UserDashboardConfigurations")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserDashboardSelection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardSelectorItem", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UserDashboardSelectorItem", "UserDashboardSelectorItem")
                        .WithMany("UserDashboardSelectorItems")
                        .HasForeignKey("UserDashboardSelectorItemId")
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserDashboardSelectorItems")
                        .HasForeignKey("UserId")
                        .IsRequired();

                    b.Navigation("User");

                    b.Navigation("UserDashboardSelectorItem");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserPlant", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plant", "Plant")
                        .WithMany("UserPlants")
                        .HasForeignKey("PlantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserPlants")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Plant");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserRoles", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserStateValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.StateValue", "StateValue")
                        .WithMany("UserStateValues")
                        .HasForeignKey("StateValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.User", "User")
                        .WithMany("UserStateValues")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("StateValue");

                    b.Navigation("User");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroup", b =>
                {
                    b.Navigation("DashboardGroupCards");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroupCard", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardSelectorItem", b =>
                {
                    b.Navigation("UserDashboardSelectorItems");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardConfiguration", b =>
                {
                    b.Navigation("Content");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceInputNames");

                    b.Navigation("UsersActivationCurves");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconSetIcon", b =>
                {
                    b.Navigation("IconStates");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MqttConnection", b =>
                {
                    b.Navigation("Plants");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plant", b =>
                {
                    b.Navigation("Devices");

                    b.Navigation("PlantValues");

                    b.Navigation("UserPlants");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Role", b =>
                {
                    b.Navigation("UserRoles");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StateValue", b =>
                {
                    b.Navigation("Devices");

                    b.Navigation("UserStateValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Navigation("UserActivationCurves");

                    b.Navigation("UserDashboardSelectorItems");

                    b.Navigation("UserPlants");

                    b.Navigation("UserRoles");

                    b.Navigation("UserStateValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserDashboardSelection", b =>
                {
                    b.Navigation("User");

                    b.Navigation("UserDashboardConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
