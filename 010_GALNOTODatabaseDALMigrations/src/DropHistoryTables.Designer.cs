using System;
using System.Diagnostics.CodeAnalysis;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200714064011_DropHistoryTables")]
    partial class DropHistoryTables
    {
        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("ProductVersion", "3.1.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatatypeGroup", b =>
                {
                    b.Property<int>("DatatypeGroupId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DatatypeGroupComment")
                        .HasMaxLength(50);

                    b.Property<double>("DatatypeGroupMaxValue");

                    b.Property<double>("DatatypeGroupMinValue");

                    b.Property<string>("DatatypeGroupName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int?>("IconId");

                    b.Property<string>("NodeKey")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.HasKey("DatatypeGroupId");

                    b.HasIndex("IconId");

                    b.HasIndex("NodeKey");

                    b.ToTable("datatype_groups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatatypesGv", b =>
                {
                    b.Property<int>("DatatypesId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DatatypesDescription")
                        .HasMaxLength(50);

                    b.Property<short>("DatatypesLength")
                        .HasColumnType("smallint");

                    b.Property<string>("DatatypesName")
                        .IsRequired()
                        .HasMaxLength(173);

                    b.Property<short>("DatatypesType")
                        .HasColumnType("smallint");

                    b.HasKey("DatatypesId");

                    b.ToTable("datatypes_gv");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceShl", b =>
                {
                    b.Property<int>("DeviceShlId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DataValue")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.Property<string>("DeviceKey")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<long>("InitialVersion");

                    b.Property<long>("Version");

                    b.HasKey("DeviceShlId");

                    b.ToTable("device_shl");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceShlTimestamp", b =>
                {
                    b.Property<int>("DeviceShlTimestampId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTimeOffset>("DataTimestamp");

                    b.Property<int>("DeviceShlId");

                    b.Property<long>("HistoryTelegramNumber");

                    b.Property<long>("Version");

                    b.HasKey("DeviceShlTimestampId");

                    b.HasAlternateKey("DataTimestamp", "DeviceShlId", "HistoryTelegramNumber");

                    b.HasIndex("DataTimestamp", "DeviceShlId", "HistoryTelegramNumber");

                    b.ToTable("device_shl_timestamp");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DiagnosticData", b =>
                {
                    b.Property<int>("DiagnosticId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatapointId");

                    b.Property<double?>("OnTriggerValue");

                    b.Property<double>("Value");

                    b.HasKey("DiagnosticId");

                    b.HasIndex("DatapointId");

                    b.ToTable("diagnostic_data");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("GroupId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("GroupIsCyclicRead");

                    b.Property<int>("GroupNumber");

                    b.HasKey("GroupId");

                    b.HasIndex("GroupNumber");

                    b.ToTable("group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupAddress", b =>
                {
                    b.Property<int>("GroupAddressId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("GroupAddressComment");

                    b.Property<int>("GroupAddressGroupId");

                    b.Property<int>("GroupAddressIndex");

                    b.Property<ulong>("GroupAddressMktId");

                    b.Property<int>("GroupAddressServerDatapointmenteGvId");

                    b.HasKey("GroupAddressId");

                    b.HasIndex("GroupAddressGroupId");

                    b.HasIndex("GroupAddressIndex");

                    b.HasIndex("GroupAddressMktId");

                    b.HasIndex("GroupAddressServerDatapointmenteGvId");

                    b.ToTable("groupaddress");
                });
#pragma warning restore 612, 618
        }
    }
}
