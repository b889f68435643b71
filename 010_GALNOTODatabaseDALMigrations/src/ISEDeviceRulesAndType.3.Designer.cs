using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    partial class ISEDeviceRulesAndType
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDevice", b =>
                {
                    b.Property<int>("ISEId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ISEId"));

                    b.Property<long>("CurrentTimeInMilliSeconds")
                        .HasColumnType("bigint");

                    b.Property<string>("Firmware")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<int>("IseClusterId")
                        .HasColumnType("int");

                    b.Property<string>("IseCpuInfo")
                        .HasMaxLength(60)
                        .HasColumnType("varchar(60)");

                    b.Property<string>("IseDescription")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("IseDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<string>("IseIPv4Address")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("IseMacAddress")
                        .IsRequired()
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<string>("IseName")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("IsePriority")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("IseStatusBitString")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int>("IseSubTypeId")
                        .HasColumnType("int");

                    b.Property<int>("IseTypeId")
                        .HasColumnType("int");

                    b.Property<string>("ManufactureNumber")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<byte[]>("OpCode")
                        .HasMaxLength(3)
                        .HasColumnType("varbinary(3)");

                    b.Property<byte[]>("ProdEan")
                        .HasMaxLength(13);

                    b.Property<ulong>("SerialNumber")
                        .HasColumnType("bigint unsigned");

                    b.Property<long>("SrtimeInMilliSeconds")
                        .HasColumnType("bigint");

                    b.HasKey("ISEId");

                    b.HasIndex("IseClusterId");

                    b.HasIndex("IseDeviceTypeId");

                    b.HasIndex("IseTypeId");

                    b.ToTable("isedevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDeviceType", b =>
                {
                    b.Property<int>("IseDeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("IseDeviceTypeId"));

                    b.Property<string>("IseDeviceTypeName")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.HasKey("IseDeviceTypeId");

                    b.ToTable("isedevicetype");

                    b.HasData(
                        new
                        {
                            IseDeviceTypeId = 1,
                            IseDeviceTypeName = "MASTER"
                        },
                        new
                        {
                            IseDeviceTypeId = 2,
                            IseDeviceTypeName = "SLAVE"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEUserRight", b =>
                {
                    b.Property<int>("IseUserRightID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("IseUserRightID"));

                    b.Property<string>("IseUserRightText")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("IseUserRightID");

                    b.ToTable("iseuserright");

                    b.HasData(
                        new
                        {
                            IseUserRightID = 1,
                            IseUserRightText = "SHOW_MENU_ADMINISTRATION"
                        },
                        new
                        {
                            IseUserRightID = 2,
                            IseUserRightText = "SHOW_MENU_CONFIGURATION"
                        },
                        new
                        {
                            IseUserRightID = 3,
                            IseUserRightText = "SHOW_MENU_WARNING"
                        },
                        new
                        {
                            IseUserRightID = 4,
                            IseUserRightText = "SHOW_MENU_ERROR"
                        },
                        new
                        {
                            IseUserRightID = 5,
                            IseUserRightText = "SHOW_MENU_INFO"
                        },
                        new
                        {
                            IseUserRightID = 6,
                            IseUserRightText = "SHOW_MENU_DEBUG"
                        },
                        new
                        {
                            IseUserRightID = 7,
                            IseUserRightText = "MENU_USER_OPERATION_ADMIN"
                        },
                        new
                        {
                            IseUserRightID = 8,
                            IseUserRightText = "MENU_USER_ISE_ADMIN"
                        },
                        new
                        {
                            IseUserRightID = 9,
                            IseUserRightText = "MENU_MODULE_OPTIONS"
                        },
                        new
                        {
                            IseUserRightID = 10,
                            IseUserRightText = "MENU_ACQUISITION_SYSTEM"
                        },
                        new
                        {
                            IseUserRightID = 11,
                            IseUserRightText = "MENU_ACQUISITION_TELEGRAM_GATEWAY"
                        },
                        new
                        {
                            IseUserRightID = 12,
                            IseUserRightText = "MENU_CASHFLOW"
                        },
                        new
                        {
                            IseUserRightID = 13,
                            IseUserRightText = "MENU_ERRORVIEW"
                        },
                        new
                        {
                            IseUserRightID = 14,
                            IseUserRightText = "MENU_LOGVIEW"
                        },
                        new
                        {
                            IseUserRightID = 15,
                            IseUserRightText = "MENU_CLOUD_BACKUP"
                        },
                        new
                        {
                            IseUserRightID = 16,
                            IseUserRightText = "MENU_DEBUG_OPTIONS"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEUserRightGroup", b =>
                {
                    b.Property<int>("IseUserRightGroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("IseUserRightGroupID"));

                    b.Property<sbyte>("CashflowSystemID")
                        .HasColumnType("tinyint");

                    b.Property<string>("IseUserRightGroupDescription")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("IseUserRightGroupText")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("IseUserRightGroupID");

                    b.ToTable("iseuserrightgroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ISECluster", "IseCluster")
                        .WithMany("ISEDevices")
                        .HasForeignKey("IseClusterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ISEDeviceType", "IseDeviceType")
                        .WithMany("ISEDevices")
                        .HasForeignKey("IseDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ISEType", "IseType")
                        .WithMany("ISEDevices")
                        .HasForeignKey("IseTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IseCluster");

                    b.Navigation("IseDeviceType");

                    b.Navigation("IseType");
                });
#pragma warning restore 612, 618
        }
    }
}
