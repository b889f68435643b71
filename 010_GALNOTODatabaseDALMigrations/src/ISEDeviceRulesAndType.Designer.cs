#pragma warning disable CS0105

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ISEDeviceRulesAndType : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataServerLogHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FkDataServerLogType")
                        .HasColumnType("int");

                    b.Property<int?>("FkEvent")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDataServerLogType");

                    b.HasIndex("FkEvent");

                    b.ToTable("dataserverloghistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataServerLogType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(63)
                        .HasColumnType("varchar(63)");

                    b.HasKey("Id");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("dataserverlogtype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FK_DeviceValue")
                        .HasColumnType("int");

                    b.Property<int?>("FK_Error")
                        .HasColumnType("int");

                    b.Property<ulong>("TimeStamp")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStampArriveStatePump")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStampArriveUser")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStampRecorded")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("TimeStampSentToStatePump")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Value")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("ID");

                    b.HasIndex("FK_DeviceValue");

                    b.HasIndex("FK_Error");

                    b.ToTable("devicevaluechange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCategory", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.ToTable("devicecategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMessageType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.ToTable("devicemessagetype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataServerLogHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataServerLogType", "fk_DataServerLogType")
                        .WithMany("DataServerLogHistory")
                        .HasForeignKey("FkDataServerLogType");

                    b.HasOne("YOUVI.Database.DAL.Models.Events", "fk_DataServerLogHistory_Events")
                        .WithMany("DataServerLogHistory")
                        .HasForeignKey("FkEvent");

                    b.Navigation("fk_DataServerLogType");

                    b.Navigation("fk_DataServerLogHistory_Events");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "devicevalue")
                        .WithMany("DataValueChange")
                        .HasForeignKey("FK_DeviceValue")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Errors", "unreliableByDataValueChange")
                        .WithMany("DataValueChange")
                        .HasForeignKey("FK_Error");

                    b.Navigation("devicevalue");

                    b.Navigation("unreliableByDataValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCategory", b =>
                {
                    b.Navigation("SupportedDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMessageType", b =>
                {
                    b.Navigation("ChannelLogHistory");

                    b.Navigation("MessageLogHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDefinition", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("IsHigherIndicator")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsLowerIndicator")
                        .HasColumnType("tinyint(1)");

                    b.Property<short>("IsOutputDevice")
                        .HasColumnType("smallint");

                    b.Property<int>("MaximumDier")
                        .HasColumnType("int");

                    b.Property<int>("MaximumPresetValue")
                        .HasColumnType("int");

                    b.Property<int>("MinimumDier")
                        .HasColumnType("int");

                    b.Property<int>("MinimumPresetValue")
                        .HasColumnType("int");

                    b.Property<int?>("Style")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.ToTable("devicedefinition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FkDevice")
                        .HasColumnType("int");

                    b.Property<bool>("HasErrors")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IconType0")
                        .HasColumnType("int");

                    b.Property<int>("IconType1")
                        .HasColumnType("int");

                    b.Property<int>("ImageFormat")
                        .HasColumnType("int");

                    b.Property<string>("PresetValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ID");

                    b.HasIndex("FkDevice");

                    b.ToTable("devicevalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Devices", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AlwaysStart")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FkDeviceCategory")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceDefinition")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(63)
                        .HasColumnType("varchar(63)");

                    b.Property<int>("ShowOnMainPageOrder")
                        .HasColumnType("int");

                    b.Property<ulong>("StationDeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("StatePumpDeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("SuctionStationDeviceId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("ID");

                    b.ToTable("devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Navigation("DataValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Devices", b =>
                {
                    b.Navigation("DeviceValue");
                });
#pragma warning restore 612, 618
        }
    }
}
