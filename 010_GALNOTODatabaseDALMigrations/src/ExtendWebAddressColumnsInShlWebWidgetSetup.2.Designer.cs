using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    partial class ExtendWebAddressColumnsInShlWebWidgetSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("BrokerIdentifier")
                        .HasMaxLength(190)
                        .HasColumnType("varchar(190)");

                    b.Property<int>("BusTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceIdentifier")
                        .HasColumnType("int");

                    b.Property<int?>("SourceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BrokerIdentifier");

                    b.HasIndex("BusTypeId")
                        .HasDatabaseName("_idx_bt_DeviceValueChangeWithSource");

                    b.HasIndex("BusTypeId", "BrokerIdentifier", "DeviceIdentifier");

                    b.HasIndex("SourceId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    b.Property<int>("BusTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.HasKey("BusTypeId");

                    b.ToTable("FlattenGroupFunctions");

                    b.HasData(
                        new
                        {
                            BusTypeId = 1,
                            Description = "Avs",
                            Id = 0
                        },
                        new
                        {
                            BusTypeId = 2,
                            Description = "KnxMqtt",
                            Id = 1
                        },
                        new
                        {
                            BusTypeId = 3,
                            Description = "DALI V2 Monitoring",
                            Id = 2
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mqttsetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Server")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("MQTTSetting");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Server = "localhost"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduledRestart", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("BusTypeId")
                        .HasColumnType("int");

                    b.Property<double>("LastRestartedAt")
                        .HasColumnType("double");

                    b.Property<double>("NextRestartAt")
                        .HasColumnType("double");

                    b.Property<int>("TimeBase")
                        .HasColumnType("int");

                    b.Property<int>("TimeFactor")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ScheduledRestarts");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("DevId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DevId"));

                    b.Property<int>("BusTypeId")
                        .HasColumnType("int");

                    b.Property<string>("CommandValueType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceIdentifier")
                        .HasColumnType("int");

                    b.Property<int?>("DevicePid")
                        .HasColumnType("int");

                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsCommand")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsFeedback")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("SourceId")
                        .HasColumnType("int");

                    b.HasKey("DevId");

                    b.HasIndex("BusTypeId");

                    b.HasIndex("DeviceIdentifier");

                    b.HasIndex("DevicePid", "DeviceIdentifier", "SourceId")
                        .IsUnique()
                        .HasDatabaseName("userYouvi_UNIQUE");

                    b.ToTable("ShlDevice_Interface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGroup", b =>
                {
                    b.Property<int>("GrpId")
                        .HasColumnType("int");

                    b.Property<ulong>("GroupCategoryId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("GrpId");

                    b.ToTable("shlGroup");

                    b.HasData(
                        new
                        {
                            GrpId = 0,
                            GroupCategoryId = 0ul
                        },
                        new
                        {
                            GrpId = 158,
                            GroupCategoryId = 0ul
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRestApipropertiesSetup", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<int>("BusTypeId")
                        .HasColumnType("int");

                    b.Property<string>("RestApiUri")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("BusTypeId");

                    b.ToTable("ShlRestApiproperties_Setup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSystemValue", b =>
                {
                    b.Property<int>("Svd_Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Svd_Id"));

                    b.Property<double>("Svd_IntegerValue")
                        .HasColumnType("double");

                    b.Property<int>("Svd_Size")
                        .HasColumnType("int");

                    b.Property<string>("Svd_ValueStr")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Svd_Id");

                    b.ToTable("shlSystemValues");

                    b.HasData(
                        new
                        {
                            Svd_Id = 0,
                            Svd_IntegerValue = 0.0,
                            Svd_Size = 0,
                            Svd_ValueStr = "StartDate_DateTime"
                        },
                        new
                        {
                            Svd_Id = 1,
                            Svd_IntegerValue = 0.0,
                            Svd_Size = 0,
                            Svd_ValueStr = "EndDate_DateTime"
                        },
                        new
                        {
                            Svd_Id = 2,
                            Svd_IntegerValue = 0.0,
                            Svd_Size = 0,
                            Svd_ValueStr = "SetPluginIdNullable"
                        },
                        new
                        {
                            Svd_Id = 3,
                            Svd_IntegerValue = 0.0,
                            Svd_Size = 0,
                            Svd_ValueStr = "AllPluginsWaitTime"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetPositionSetup", b =>
                {
                    b.Property<int>("WidPId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("WidPId"));

                    b.Property<int>("NumberOfColumns")
                        .HasColumnType("int");

                    b.Property<int>("NumberOfRows")
                        .HasColumnType("int");

                    b.Property<string>("WebAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("WidPId");

                    b.HasIndex("NumberOfColumns");

                    b.ToTable("Shl_WebWidgetPosition_Setup");

                    b.HasData(
                        new
                        {
                            WidPId = 2,
                            NumberOfColumns = 1,
                            NumberOfRows = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<int>("WidId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("WidId"));

                    b.Property<string>("HtmlSource")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("WidPId")
                        .HasColumnType("int");

                    b.Property<string>("WebAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("WidId");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.HasIndex("WidPId");

                    b.ToTable("Shl_WebWidget_Setup");
                });
#pragma warning restore 612, 618
        }
    }
}
