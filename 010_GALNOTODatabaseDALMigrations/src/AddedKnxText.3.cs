/*
 * Describes, as part of an Entity Framework Core migration for the GalnotoEntities context, the
 * shape of several tables through the nested pe class, whose methods each take an
 * EntityTypeBuilder and configure one entity type on it. Each method declares column names, CLR
 * types and store types, the primary key, any indexes or alternate keys, and the table name, and
 * several also seed fixed rows through HasData. The methods share no state and do not call one
 * another, so each builder receives only the configuration written in its own method.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230918110748_AddedKnxText")]
    public partial class AddedKnxText : Migration
    {
        [Serializable]
        private sealed partial class pe
        {
            /// <summary>
            /// Configures KnxText with an int Id key and a required Description of at most 255
            /// characters; unlike the Pk columns in bbin, bbio and bbip, Id is not marked
            /// ValueGeneratedOnAdd here.
            /// </summary>
            internal void bbim(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("int");
                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");
                b.HasKey("Id");

                b.ToTable("KnxText");

                // Seed rows are anonymous objects whose member names must match the property names
                // configured above. EF Core compares them with the model to decide which rows to
                // insert, update or delete, so changing a Description or dropping an Id changes
                // the data the migrations produce.
                b.HasData(
                    new { Id = 0, Description = "Localization Not Available" },
                    new { Id = 1, Description = "Device not Reachable" },
                    new { Id = 2, Description = "Device was never Reached" },
                    new { Id = 3, Description = "ETS" },
                    new { Id = 4, Description = "EEPROM " },
                    new { Id = 5, Description = "App-Version" },
                    new { Id = 6, Description = "OpenKNX" },
                    new { Id = 7, Description = "Text 7" },
                    new { Id = 8, Description = "Text 8" },
                    new { Id = 9, Description = "Text 9" },
                    new { Id = 10, Description = "Text 10" }
                );
            }

            /// <summary>
            /// Configures DeviceValueChange with a generated Pk, a Date column and two int columns.
            /// Each int column gets its own index, so lookups by DevicePk or by GroupAddressPk can
            /// use that index.
            /// </summary>
            internal void bbin(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");
                b.HasKey("Pk");
                b.HasIndex("DevicePk");
                b.HasIndex("GroupAddressPk");
                // ulong maps to bigint unsigned, which holds the full range from 0 to
                // 18446744073709551615.
                b.Property<ulong>("Date")
                    .HasColumnType("bigint unsigned");
                b.Property<int>("DevicePk")
                    .HasColumnType("int(11)");
                b.Property<int>("GroupAddressPk")
                    .HasColumnType("int(11)");

                b.ToTable("DeviceValueChange");
            }

            internal void bbio(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                b.HasKey("Pk");
                b.Property<string>("Title")
                    .HasMaxLength(178)
                    .HasColumnType("longtext");

                b.Property<int>("InfoMessagePk")
                    .HasColumnType("int");
                // HasDatabaseName fixes the index name in the database instead of letting EF Core
                // derive one, so any later migration that touches this index must use this name.
                b.HasIndex("InfoMessagePk")
                    .HasDatabaseName("FK_InfoMessage2DeviceLog_idx");
                b.ToTable("DeviceLog");
            }

            /// <summary>
            /// Configures ShlDevice. Title is required and also forms an alternate key, which makes
            /// it unique across rows and lets other entities reference it. Version stays nullable
            /// because IsRequired is not called on it.
            /// </summary>
            internal void bbip(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                b.Property<string>("Version")
                    .HasMaxLength(178)
                    .HasColumnType("longtext");
                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("longtext");

                b.HasKey("Pk");
                b.HasIndex("DevicePk");
                b.ToTable("ShlDevice");
                // Nullable<ulong> makes Error an optional column, so a row may hold no error value
                // at all.
                b.Property<System.Nullable<ulong>>("Error")
                    .HasColumnType("bigint unsigned");
                // HasName sets the name of the unique constraint in the database.
                b.HasAlternateKey("Title")
                    .HasName("key_unique_lineNumber");
                b.Property<int>("DevicePk")
                    .HasColumnType("int");
            }

            /// <summary>
            /// Configures ShlLine, whose LineNumber is both required and unique through the
            /// alternate key, while Title may be null.
            /// </summary>
            internal void bbir(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .HasColumnType("int");
                b.Property<int>("ShlAreaPk")
                    .HasColumnType("int");
                b.HasAlternateKey("LineNumber")
                    .HasName("unique_line_number");
                b.Property<string>("LineNumber")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("longtext");
                b.Property<string>("Title")
                    .HasColumnType("longtext");
                b.HasKey("Pk");
                // The index on ShlAreaPk supports filtering lines by that value.
                b.HasIndex("ShlAreaPk");
                b.ToTable("ShlLine");
            }

            /// <summary>
            /// Configures WidgetType and seeds it with three rows keyed 0 to 2.
            /// </summary>
            internal void bbis(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .HasColumnType("int");
                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("longtext");
                b.HasKey("Pk");
                b.ToTable("WidgetType");
                b.HasData(
                    new { Pk = 0, Title = "Button" },
                    new { Pk = 1, Title = "Display_Value_Text" },
                    new { Pk = 2, Title = "Label" }
                );
            }

            /// <summary>
            /// Configures HostProtocol and seeds it with rows keyed 0, 1 and 2.
            /// </summary>
            internal void bbit(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .HasColumnType("int");
                b.HasKey("Pk");
                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("longtext");
                b.HasData(
                    new { Pk = 0, Title = "The automation has reached the max possible values" },
                    new { Pk = 1, Title = "Single Value" },
                    new { Pk = 2, Title = "Event Trigger" });

                b.ToTable("HostProtocol");
            }

            /// <summary>
            /// Configures InfoMessage with a required Info text of at most 179 characters and an
            /// index on InfoType.
            /// </summary>
            internal void bbiu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .HasColumnType("int");
                b.HasKey("Pk");
                b.HasIndex("InfoType");
                b.Property<string>("Info")
                    .IsRequired()
                    .HasMaxLength(179)
                    .HasColumnType("longtext");
                b.Property<int>("InfoType")
                    .HasColumnType("int");

                b.ToTable("InfoMessage");
            }

            /// <summary>
            /// Configures CommandState and seeds it with two rows, Pk 0 and Pk 1.
            /// </summary>
            internal void bbiv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Pk")
                    .HasColumnType("int");
                b.HasKey("Pk");

                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("longtext");
                b.HasData(
                    new { Pk = 0, Title = "Pending" },
                    new { Pk = 1, Title = "Executed" }
                );
                b.ToTable("CommandState");
            }
        }
    }
}
