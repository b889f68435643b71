using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230607092508_AddISEDeviceSetup")]
    partial class AddISEDeviceSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("rfDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("DeviceTypeId");

                    b.ToTable("rfTypesOfDevices");

                    b.HasData(
                        new
                        {
                            DeviceTypeId = 0,
                            Name = "Annalog IO Module"
                        },
                        new
                        {
                            DeviceTypeId = 1,
                            Name = "Zigbee Adapter"
                        },
                        new
                        {
                            DeviceTypeId = 2,
                            Name = "Gateway"
                        },
                        new
                        {
                            DeviceTypeId = 3,
                            Name = "Unsupported"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("CommandTimestamp")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(201)
                        .HasColumnType("varchar(201)");

                    b.Property<string>("Raw")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TelegramId");

                    b.HasIndex("DeviceId");

                    b.ToTable("rfTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramField", b =>
                {
                    b.Property<int>("TelegramFieldId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.Property<int>("TelegramId")
                        .HasColumnType("int");

                    b.Property<int>("TypeOfTelegramFieldId")
                        .HasColumnType("int");

                    b.HasKey("TelegramFieldId");

                    b.HasIndex("TelegramId");

                    b.HasIndex("TypeOfTelegramFieldId");

                    b.ToTable("rfTelegramModules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TypeOfTelegramField", b =>
                {
                    b.Property<int>("TypeOfTelegramFieldId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FullName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("TypeOfTelegramFieldId");

                    b.ToTable("rfTypesOfTelegramModules");
                });

            modelBuilder.Entity("rfDeviceValueChanges", b =>
                {
                    b.Property<int>("AlarmId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("AlarmId", "DeviceValueChangeId");

                    b.HasIndex("DeviceValueChangeId");

                    b.ToTable("rfDeviceValueChanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceValueTypeId");

                    b.ToTable("rfDeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Property<int>("DeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<ulong>("Value")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceValueTypeId");

                    b.ToTable("rfDeviceValueTypes");

                    b.HasData(
                        new
                        {
                            DeviceValueTypeId = 0,
                            Value = 0ul
                        },
                        new
                        {
                            DeviceValueTypeId = 1,
                            Value = 0ul
                        });
                });

            modelBuilder.Entity("rfDeviceValueChanges", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", null)
                        .WithMany()
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", null)
                        .WithMany()
                        .HasForeignKey("DeviceValueChangeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
