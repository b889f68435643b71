#nullable disable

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
    [Migration("20241115080520_AddedDynamicValueCustomButtonType")]
    partial class AddedDynamicValueCustomButtonType
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomZone", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(177)")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("customzone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceInfoFromDevice")
                        .HasColumnType("int");

                    b.Property<string>("HardwareVersion")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<ulong>("PrimaryAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ProductFamily")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ProductName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong?>("SecondaryAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("TelegramId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("WriteHandler")
                        .HasColumnType("longtext");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigTelegram", b =>
                {
                    b.Property<ulong>("TelegramId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("TelegramId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(142)");

                    b.Property<byte[]>("Image")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varbinary(173)");

                    b.Property<string>("Name")
                        .HasMaxLength(220)
                        .HasColumnType("varchar(220)");

                    b.Property<int>("OrderNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("ProductId")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool?>("Selected")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Series")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Vendor")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.ToTable("deviceinfo");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Image = new byte[0],
                            OrderNumber = 2,
                            ProductId = 2550140988319276032ul,
                            Series = "DESIGNA",
                            Vendor = "EIB"
                        },
                        new
                        {
                            Id = 2,
                            Image = new byte[0],
                            OrderNumber = 2,
                            ProductId = 2550140988319409471ul,
                            Series = "DESIGNA",
                            Vendor = "EIB"
                        },
                        new
                        {
                            Id = 4,
                            Image = new byte[0],
                            OrderNumber = 1,
                            ProductId = 2550140988319508095ul,
                            Series = "DESIGNA",
                            Vendor = "EIB"
                        },
                        new
                        {
                            Id = 13,
                            Image = new byte[0],
                            OrderNumber = 1,
                            ProductId = 2550140988319571967ul,
                            Series = "DESIGNA",
                            Vendor = "EIB"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInstanceConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ExchangeData")
                        .HasColumnType("text");

                    b.Property<string>("ExchangeValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool>("IsExpected")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("deviceinstanceconfiguration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("GroupId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsChangeAble")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ParameterDescription")
                        .HasMaxLength(220)
                        .HasColumnType("varchar(220)");

                    b.Property<string>("ParameterExchangeData")
                        .HasColumnType("text");

                    b.Property<string>("ParameterExchangeValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("ParameterGroupId")
                        .HasColumnType("int");

                    b.Property<bool?>("SharedParameter")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong?>("TelId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("UnitText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("TelId");

                    b.ToTable("deviceparameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParametersGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GroupDescription")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("deviceparametersgroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("Color")
                        .HasColumnType("int");

                    b.Property<bool>("IsCustom")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("OrderNumber")
                        .HasColumnType("int");

                    b.Property<string>("StateTextCustom")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.ToTable("devicestate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("ButtonType")
                        .HasColumnType("int");

                    b.Property<string>("ExchangeData")
                        .HasColumnType("longtext");

                    b.Property<string>("ExchangeValue")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("FunctionPropertyGA")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FunctionPropertyId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("FunctionPropertyType")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.Property<string>("VisuZone")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("ExchangeValue")
                        .IsUnique();

                    b.ToTable("devicevalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ChangedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ExchangeValue")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("devicevaluechanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte[]>("Image")
                        .HasColumnType("longblob");

                    b.Property<string>("Manufacturer_hardware_type")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<ulong?>("PrimaryAddress")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.ToTable("shldevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceErrorMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ErrorCode")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Error_Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Extended_error_code")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Solution")
                        .HasMaxLength(220)
                        .HasColumnType("varchar(220)");

                    b.HasKey("Id");

                    b.HasIndex("Extended_error_code", "ErrorCode")
                        .IsUnique();

                    b.ToTable("shldeviceerrormessage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong?>("Value")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("Value_max")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("Value_min")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConfigTelegram", "Tel")
                        .WithMany("DeviceParameters")
                        .HasForeignKey("TelId");

                    b.Navigation("Tel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigTelegram", b =>
                {
                    b.Navigation("DeviceParameters");
                });
#pragma warning restore 612, 618
        }
    }
}
