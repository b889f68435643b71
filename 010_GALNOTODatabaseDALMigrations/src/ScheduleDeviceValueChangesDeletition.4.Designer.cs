using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    partial class ScheduleDeviceValueChangesDeletition
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Capability", b =>
                {
                    b.Property<int>("CapabilityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CapabilityCreateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("CapabilitySigned")
                        .HasColumnType("int");

                    b.Property<int?>("CapabilityUUId")
                        .HasColumnType("int");

                    b.Property<string>("CapabilityValueName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("CapabilityId");

                    b.HasIndex("CapabilitySigned");

                    b.HasIndex("CapabilityUUId");

                    b.ToTable("Capability");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCapabilities", b =>
                {
                    b.Property<int>("DeviceCapabilitiesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceCapabilitiesCapabilityId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCapabilitiesDeviceId")
                        .HasColumnType("int");

                    b.Property<long>("DeviceCapabilityObjectId")
                        .HasColumnType("bigint");

                    b.Property<byte[]>("DeviceCapabilityValues")
                        .HasMaxLength(1000)
                        .HasColumnType("blob");

                    b.Property<string>("DeviceCapabilityValueType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceCapabilitiesId");

                    b.HasIndex("DeviceCapabilitiesCapabilityId");

                    b.HasIndex("DeviceCapabilitiesDeviceId");

                    b.ToTable("DeviceCapabilities");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueCapabilityId")
                        .HasColumnType("int");

                    b.Property<bool>("IsSwitchingoperation")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("ValueChanged")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("ValueUpdated")
                        .HasColumnType("datetime");

                    b.HasKey("DeviceValueId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceValueCapabilityId");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueContextIdFrom")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueContextIdTo")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueDatatypeIdFrom")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueDatatypeIdTo")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Previous")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SwitchDeviceValueIDFrom")
                        .HasColumnType("int");

                    b.Property<int>("SwitchDeviceValueIDTo")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceValueChangeID");

                    b.HasIndex("DeviceValueContextIdFrom");

                    b.HasIndex("DeviceValueContextIdTo");

                    b.HasIndex("DeviceValueDatatypeIdFrom");

                    b.HasIndex("DeviceValueDatatypeIdTo");

                    b.HasIndex("DeviceValueDeviceId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueContext", b =>
                {
                    b.Property<int>("DeviceValueContextId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Context")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceValueContextId");

                    b.ToTable("DeviceValueContext");

                    b.HasData(
                        new
                        {
                            DeviceValueContextId = 1,
                            Context = "SwitchContext"
                        },
                        new
                        {
                            DeviceValueContextId = 2,
                            Context = "ValueContext"
                        },
                        new
                        {
                            DeviceValueContextId = 3,
                            Context = "AreaContext"
                        },
                        new
                        {
                            DeviceValueContextId = 4,
                            Context = "SwitchGroupContext"
                        },
                        new
                        {
                            DeviceValueContextId = 5,
                            Context = "AreaGroupContext"
                        },
                        new
                        {
                            DeviceValueContextId = 6,
                            Context = "AreaContextBrightness"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDatatype", b =>
                {
                    b.Property<int>("DeviceValueDatatypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueDatatypeCapabilitiesId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueDatatypeContextId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueDatatypeOldId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueDatatypeId");

                    b.HasIndex("DeviceValueDatatypeCapabilitiesId");

                    b.HasIndex("DeviceValueDatatypeContextId");

                    b.ToTable("DeviceValueDatatype");

                    b.HasData(
                        new
                        {
                            DeviceValueDatatypeId = 1,
                            DeviceValueDatatypeCapabilitiesId = 4,
                            DeviceValueDatatypeContextId = 1
                        },
                        new
                        {
                            DeviceValueDatatypeId = 2,
                            DeviceValueDatatypeCapabilitiesId = 5,
                            DeviceValueDatatypeContextId = 1
                        },
                        new
                        {
                            DeviceValueDatatypeId = 3,
                            DeviceValueDatatypeCapabilitiesId = 6,
                            DeviceValueDatatypeContextId = 1
                        },
                        new
                        {
                            DeviceValueDatatypeId = 4,
                            DeviceValueDatatypeCapabilitiesId = 5,
                            DeviceValueDatatypeContextId = 2
                        },
                        new
                        {
                            DeviceValueDatatypeId = 5,
                            DeviceValueDatatypeCapabilitiesId = 12,
                            DeviceValueDatatypeContextId = 2
                        },
                        new
                        {
                            DeviceValueDatatypeId = 6,
                            DeviceValueDatatypeCapabilitiesId = 14,
                            DeviceValueDatatypeContextId = 2
                        },
                        new
                        {
                            DeviceValueDatatypeId = 7,
                            DeviceValueDatatypeCapabilitiesId = 8,
                            DeviceValueDatatypeContextId = 3
                        },
                        new
                        {
                            DeviceValueDatatypeId = 8,
                            DeviceValueDatatypeCapabilitiesId = 7,
                            DeviceValueDatatypeContextId = 3
                        },
                        new
                        {
                            DeviceValueDatatypeId = 9,
                            DeviceValueDatatypeCapabilitiesId = 7,
                            DeviceValueDatatypeContextId = 4
                        },
                        new
                        {
                            DeviceValueDatatypeId = 10,
                            DeviceValueDatatypeCapabilitiesId = 4,
                            DeviceValueDatatypeContextId = 4
                        },
                        new
                        {
                            DeviceValueDatatypeId = 11,
                            DeviceValueDatatypeCapabilitiesId = 7,
                            DeviceValueDatatypeContextId = 5
                        },
                        new
                        {
                            DeviceValueDatatypeId = 12,
                            DeviceValueDatatypeCapabilitiesId = 5,
                            DeviceValueDatatypeContextId = 5
                        },
                        new
                        {
                            DeviceValueDatatypeId = 13,
                            DeviceValueDatatypeCapabilitiesId = 7,
                            DeviceValueDatatypeContextId = 6
                        },
                        new
                        {
                            DeviceValueDatatypeId = 14,
                            DeviceValueDatatypeCapabilitiesId = 6,
                            DeviceValueDatatypeContextId = 6
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", b =>
                {
                    b.Property<int>("SheduleDeviceValueChangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("SheduleDeviceValueChangeAuslöser")
                        .HasColumnType("int");

                    b.Property<string>("SheduleDeviceValueChangeName")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SheduleDeviceValueChangeOberKey")
                        .HasColumnType("int");

                    b.Property<string>("SheduleDeviceValueChangeUnterKey")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SheduleDeviceValueChangeDeviceId");

                    b.ToTable("SheduleDeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SheduleTelegrams", b =>
                {
                    b.Property<int>("SheduleTelegramsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("SheduleTelegramsSendTime")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<int?>("SheduleTelegramsType")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("SheduleTelegramsId");

                    b.HasIndex("SheduleTelegramsType");

                    b.ToTable("SheduleTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
                    
                    b.Property<int>("TelegramFromDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("TelegramPath")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("TelegramToDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("TelegramValueId")
                        .HasColumnType("int");

                    b.Property<string>("TelegramValueName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("TelegramId");

                    b.HasIndex("TelegramFromDeviceId");

                    b.HasIndex("TelegramToDeviceId");

                    b.HasIndex("TelegramValueId");

                    b.ToTable("Telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramLog", b =>
                {
                    b.Property<int>("TelegramLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("TelegramLogDeviceId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("TelegramLogMessage")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("TelegramLogTelegramsId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TelegramLogTime")
                        .HasColumnType("datetime");

                    b.HasKey("TelegramLogId");

                    b.HasIndex("TelegramLogDeviceId");

                    b.HasIndex("TelegramLogTelegramsId");

                    b.ToTable("TelegramLog");

                    b.HasData(
                        new
                        {
                            TelegramLogId = 1,
                            TelegramLogDeviceId = 11041,
                            TelegramLogMessage = "SetGroups Done",
                            TelegramLogTelegramsId = 2,
                            TelegramLogTime = new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified)
                        },
                        new
                        {
                            TelegramLogId = 2,
                            TelegramLogDeviceId = 11002,
                            TelegramLogMessage = "GetGroups Done",
                            TelegramLogTelegramsId = 1,
                            TelegramLogTime = new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified)
                        },
                        new
                        {
                            TelegramLogId = 3,
                            TelegramLogDeviceId = 2011,
                            TelegramLogMessage = "SetTime Done",
                            TelegramLogTelegramsId = 4,
                            TelegramLogTime = new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified)
                        },
                        new
                        {
                            TelegramLogId = 4,
                            TelegramLogDeviceId = 2002,
                            TelegramLogMessage = "GetTime Done",
                            TelegramLogTelegramsId = 3,
                            TelegramLogTime = new DateTime(2024, 6, 20, 12, 11, 25, 0, DateTimeKind.Unspecified)
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Capability", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "CapabilitySignedNavigation")
                        .WithMany("Capabilities")
                        .HasForeignKey("CapabilitySigned")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.Capability", "CapabilityUU")
                        .WithMany("InverseCapabilityUUNavigation")
                        .HasForeignKey("CapabilityUUId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CapabilitySignedNavigation");

                    b.Navigation("CapabilityUU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCapabilities", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Capability", "DeviceCapabilitiesCapability")
                        .WithMany("DeviceCapabilities")
                        .HasForeignKey("DeviceCapabilitiesCapabilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "DeviceCapabilitiesDevice")
                        .WithMany("DeviceCapabilities")
                        .HasForeignKey("DeviceCapabilitiesDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceCapabilitiesCapability");

                    b.Navigation("DeviceCapabilitiesDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Capability", "DeviceValueCapability")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceValueCapabilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceValueCapability");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueContext", "DeviceValueContextFrom")
                        .WithMany("DeviceValueChangeDeviceValueContextFroms")
                        .HasForeignKey("DeviceValueContextIdFrom")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueContext", "DeviceValueContextTo")
                        .WithMany("DeviceValueChangeDeviceValueContextTos")
                        .HasForeignKey("DeviceValueContextIdTo")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDatatype", "DeviceValueDatatypeFrom")
                        .WithMany("DeviceValueChangeDeviceValueDatatypeFroms")
                        .HasForeignKey("DeviceValueDatatypeIdFrom")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDatatype", "DeviceValueDatatypeTo")
                        .WithMany("DeviceValueChangeDeviceValueDatatypeTos")
                        .HasForeignKey("DeviceValueDatatypeIdTo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "DeviceValueDevice")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceValueDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueContextFrom");

                    b.Navigation("DeviceValueContextTo");

                    b.Navigation("DeviceValueDatatypeFrom");

                    b.Navigation("DeviceValueDatatypeTo");

                    b.Navigation("DeviceValueDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDatatype", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Capability", "DeviceValueDatatypeCapabilities")
                        .WithMany("DeviceValueDatatype")
                        .HasForeignKey("DeviceValueDatatypeCapabilitiesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueContext", "DeviceValueDatatypeContext")
                        .WithMany("DeviceValueDatatype")
                        .HasForeignKey("DeviceValueDatatypeContextId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueDatatypeCapabilities");

                    b.Navigation("DeviceValueDatatypeContext");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "TelegramFromDevice")
                        .WithMany("TelegramFrom")
                        .HasForeignKey("TelegramFromDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "TelegramToDevice")
                        .WithMany("TelegramTo")
                        .HasForeignKey("TelegramToDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "TelegramValue")
                        .WithMany("Telegrams")
                        .HasForeignKey("TelegramValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TelegramFromDevice");

                    b.Navigation("TelegramToDevice");

                    b.Navigation("TelegramValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SheduleDeviceValueChange", "TelegramLogDevice")
                        .WithMany("TelegramLog")
                        .HasForeignKey("TelegramLogDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SheduleTelegrams", "TelegramLogTelegrams")
                        .WithMany("TelegramLog")
                        .HasForeignKey("TelegramLogTelegramsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TelegramLogDevice");

                    b.Navigation("TelegramLogTelegrams");
                });
#pragma warning restore 612, 618
        }
    }
}
