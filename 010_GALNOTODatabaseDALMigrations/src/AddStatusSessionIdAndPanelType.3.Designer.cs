using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211014065811_AddStatusSessionIdAndPanelType")]
    partial class AddStatusSessionIdAndPanelType
    {
        /// <summary>
        /// Builds the target model.
        /// </summary>
        /// <param name="modelBuilder">Builder for constructing the model.</param>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.UseIdentityColumns();

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BookingState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.ToTable("bookingstates");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "OrderBooked",
                            Name = "OrderBooked"
                        },
                        new
                        {
                            Id = 2,
                            Description = "StoppedWaitingForUser",
                            Name = "StoppedWaitingForUser"
                        },
                        new
                        {
                            Id = 3,
                            Description = "StoppedIncomplete",
                            Name = "StoppedIncomplete"
                        },
                        new
                        {
                            Id = 4,
                            Description = "OrderFinishied",
                            Name = "OrderFinishied"
                        },
                        new
                        {
                            Id = 5,
                            Description = "OrderStopped",
                            Name = "OrderStopped"
                        },
                        new
                        {
                            Id = 6,
                            Description = "OrderGettingValidated",
                            Name = "OrderGettingValidated"
                        },
                        new
                        {
                            Id = 7,
                            Description = "ValidationFaild",
                            Name = "ValidationFaild"
                        },
                        new
                        {
                            Id = 8,
                            Description = "ValidationPassed",
                            Name = "ValidationPassed"
                        },
                        new
                        {
                            Id = 9,
                            Description = "OrderSelection",
                            Name = "OrderSelection"
                        },
                        new
                        {
                            Id = 10,
                            Description = "OrderCatalogView",
                            Name = "OrderCatalogView"
                        },
                        new
                        {
                            Id = 11,
                            Description = "OrderRating",
                            Name = "OrderRating"
                        },
                        new
                        {
                            Id = 12,
                            Description = "NoUser",
                            Name = "NoUser"
                        },
                        new
                        {
                            Id = 13,
                            Description = "PaymentRequest",
                            Name = "PaymentRequest"
                        },
                        new
                        {
                            Id = 14,
                            Description = "PaymentRequestFailed",
                            Name = "PaymentRequestFailed"
                        },
                        new
                        {
                            Id = 15,
                            Description = "PaymentRequestSucceeded",
                            Name = "PaymentRequestSucceeded"
                        },
                        new
                        {
                            Id = 16,
                            Description = "PaymentFinalize",
                            Name = "PaymentFinalize"
                        },
                        new
                        {
                            Id = 17,
                            Description = "PaymentFinalizeFailed",
                            Name = "PaymentFinalizeFailed"
                        },
                        new
                        {
                            Id = 18,
                            Description = "PaymentFinalizeSucceeded",
                            Name = "PaymentFinalizeSucceeded"
                        },
                        new
                        {
                            Id = 19,
                            Description = "TransportToOrderplace",
                            Name = "TransportToOrderplace"
                        },
                        new
                        {
                            Id = 20,
                            Description = "ItemServing",
                            Name = "ItemServing"
                        },
                        new
                        {
                            Id = 21,
                            Description = "ServedItemsToCarrierSpace",
                            Name = "ServedItemsToCarrierSpace"
                        },
                        new
                        {
                            Id = 22,
                            Description = "WaitingForServedItemsToCarrierSpace",
                            Name = "WaitingForServedItemsToCarrierSpace"
                        },
                        new
                        {
                            Id = 23,
                            Description = "WaitingForReset",
                            Name = "WaitingForReset"
                        },
                        new
                        {
                            Id = 24,
                            Description = "TransportToGoDone",
                            Name = "TransportToGoDone"
                        },
                        new
                        {
                            Id = 25,
                            Description = "DispenserRequest",
                            Name = "DispenserRequest"
                        },
                        new
                        {
                            Id = 26,
                            Description = "WaitingForUserServedItemsCustomerEvent",
                            Name = "WaitingForUserServedItemsCustomerEvent"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ObjectCache", b =>
                {
                    b.Property<int>("IDKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ObjectBlob")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<uint>("SessionID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("IDKey");

                    b.ToTable("objectcaches");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsBusy")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("IsPresent")
                        .HasColumnType("bit(1)");

                    b.Property<byte>("ShlIdIncrementatiom")
                        .HasColumnType("tinyint(4)");

                    b.Property<string>("ShlName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<bool>("useInvMessages")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.HasIndex("ShlName")
                        .IsUnique();

                    b.ToTable("shldevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoUviDevice", b =>
                {
                    b.Property<int>("YouviDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DisplayName")
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DisplayTimeout")
                        .HasColumnType("int(11)");

                    b.Property<int>("ScannerTimeout")
                        .HasColumnType("int(11)");

                    b.Property<int>("YouviDeviceStatusId")
                        .HasColumnType("int(11)");

                    b.HasKey("YouviDeviceId");

                    b.HasIndex("YouviDeviceId");

                    b.ToTable("devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoUviDeviceStatu", b =>
                {
                    b.Property<int>("YouviDeviceStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BookingStatId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("Ok")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("YouviDeviceStatusId");

                    b.HasIndex("BookingStatId");

                    b.ToTable("deviceStatus");

                    b.HasData(
                        new
                        {
                            YouviDeviceStatusId = 1,
                            Description = "OK",
                            Name = "OK",
                            Ok = true
                        },
                        new
                        {
                            YouviDeviceStatusId = 2,
                            BookingStatId = 8,
                            Description = "OrderRunning",
                            Name = "OrderRunning",
                            Ok = false
                        },
                        new
                        {
                            YouviDeviceStatusId = 3,
                            Description = "OutOfOrder",
                            Name = "OutOfOrder",
                            Ok = false
                        },
                        new
                        {
                            YouviDeviceStatusId = 4,
                            Description = "PaymentNeeded",
                            Name = "PaymentNeeded",
                            Ok = true
                        },
                        new
                        {
                            YouviDeviceStatusId = 5,
                            Description = "HasRunningSession",
                            Name = "HasRunningSession",
                            Ok = true
                        },
                        new
                        {
                            YouviDeviceStatusId = 6,
                            Description = "DeviceIsBlocked",
                            Name = "DeviceIsBlocked",
                            Ok = true
                        },
                        new
                        {
                            YouviDeviceStatusId = 7,
                            Description = "DispenserRequest",
                            Name = "DispenserRequest",
                            Ok = false
                        },
                        new
                        {
                            YouviDeviceStatusId = 8,
                            Description = "TransportToOrderplace",
                            Name = "TransportToOrderplace",
                            Ok = false
                        },
                        new
                        {
                            YouviDeviceStatusId = 9,
                            Description = "WaitingForServedItemsCustomerEvent",
                            Name = "WaitingForServedItemsCustomerEvent",
                            Ok = false
                        },
                        new
                        {
                            YouviDeviceStatusId = 10,
                            Description = "None",
                            Name = "None",
                            Ok = false
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoUviDeviceType", b =>
                {
                    b.Property<int>("YouviDeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("YouviDeviceTypeId");

                    b.HasIndex("YouviDeviceTypeId");

                    b.ToTable("devicetype");

                    b.HasData(
                        new
                        {
                            YouviDeviceTypeId = 0,
                            Description = "Unknown",
                            Name = "Unknown"
                        },
                        new
                        {
                            YouviDeviceTypeId = 1,
                            Description = "Selection display",
                            Name = "Selection"
                        },
                        new
                        {
                            YouviDeviceTypeId = 2,
                            Description = "Payment display",
                            Name = "Payment"
                        },
                        new
                        {
                            YouviDeviceTypeId = 3,
                            Description = "Dispenser display",
                            Name = "Dispenser"
                        },
                        new
                        {
                            YouviDeviceTypeId = 4,
                            Description = "ServingStation",
                            Name = "ServingStation"
                        },
                        new
                        {
                            YouviDeviceTypeId = 5,
                            Description = "SHL",
                            Name = "SHL"
                        },
                        new
                        {
                            YouviDeviceTypeId = 6,
                            Description = "EEC",
                            Name = "EEC"
                        },
                        new
                        {
                            YouviDeviceTypeId = 7,
                            Description = "Gateway",
                            Name = "GW"
                        },
                        new
                        {
                            YouviDeviceTypeId = 8,
                            Description = "SHLSBH",
                            Name = "SHLSBH"
                        },
                        new
                        {
                            YouviDeviceTypeId = 9,
                            Description = "ReturnSaleDisplay",
                            Name = "ReturnSaleDisplay"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoUviDeviceValueChange", b =>
                {
                    b.Property<int>("YouviDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("EventTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("YouviDeviceStatusId")
                        .HasColumnType("int(11)");

                    b.HasKey("YouviDeviceId", "EventTime");

                    b.ToTable("devicechangelogs");
                });
#pragma warning restore 612, 618
        }
    }
}
