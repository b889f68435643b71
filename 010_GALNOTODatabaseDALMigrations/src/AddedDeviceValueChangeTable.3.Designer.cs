using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620100639_AddedDeviceValueChangeTable")]
    partial class AddedDeviceValueChangeTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    b.Property<int>("ALM_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ALM_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("ALM_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("ALM_MAX_devid")
                        .HasColumnType("int");

                    b.Property<int>("ALM_MAX_devnr")
                        .HasColumnType("int");

                    b.Property<double>("ALM_MAX_Value")
                        .HasColumnType("double");

                    b.Property<int>("ALM_MAX_varid")
                        .HasColumnType("int");

                    b.Property<int>("ALM_MAX_varnr")
                        .HasColumnType("int");

                    b.Property<string>("ALM_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("ALM_devid")
                        .HasColumnType("int");

                    b.Property<sbyte>("ALM_enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<int>("ALM_esid")
                        .HasColumnType("int");

                    b.Property<string>("ALM_messageName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ALM_serverid")
                        .HasColumnType("int");

                    b.HasKey("ALM_id");

                    b.ToTable("Alarm");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroup", b =>
                {
                    b.Property<int>("ALMG_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ALMG_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("ALMG_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("ALMG_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ALMG_text")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ALMG_timeout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ALMG_type")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ALMG_valueType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("ALMG_id");

                    b.ToTable("AlarmGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmRule", b =>
                {
                    b.Property<int>("AR_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("AR_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("AR_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("AR_ALMG_id")
                        .HasColumnType("int");

                    b.Property<int>("AR_ACT_id")
                        .HasColumnType("int");

                    b.HasKey("AR_id");

                    b.ToTable("AlarmRule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSent", b =>
                {
                    b.Property<int>("ALMS_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ALMS_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("ALMS_id"), 1L, 1L, null, null, null, null);

                    b.Property<DateTime>("ALMS_datetime")
                        .HasColumnType("datetime");

                    b.Property<int>("ALMS_ALMG_id")
                        .HasColumnType("int");

                    b.HasKey("ALMS_id");

                    b.ToTable("AlarmSent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DEV_nr")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DEV_nr"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DEV_nr"), 1L, 1L, null, null, null, null);

                    b.Property<int>("DEV_active")
                        .HasColumnType("int");

                    b.Property<sbyte>("DEV_autocreate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<string>("DEV_constAddr")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("DEV_created")
                        .HasColumnType("datetime");

                    b.Property<int>("DEV_devId")
                        .HasColumnType("int");

                    b.Property<int>("DEV_groupId")
                        .HasColumnType("int");

                    b.Property<int>("DEV_hardwareId")
                        .HasColumnType("int");

                    b.Property<int>("DEV_mirrorId")
                        .HasColumnType("int");

                    b.Property<string>("DEV_name")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DEV_modbusMailbox")
                        .HasColumnType("longtext");

                    b.Property<int>("DEV_state")
                        .HasColumnType("int");

                    b.Property<string>("DEV_uniqueKey")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("DEV_nr");

                    b.HasIndex("DEV_uniqueKey")
                        .IsUnique();

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGateway", b =>
                {
                    b.Property<int>("DEVICE_nr")
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DEVICE_nr"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DEVICE_nr"), 1L, 1L, null, null, null, null);

                    b.Property<uint>("BAUDRATE")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("CONNECTION_TYPE")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ETH_DEV_IP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("SERIAL_DEV_ADDR")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("SERIAL_DEV_PATH")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("WINDOW_RATE")
                        .HasColumnType("int");

                    b.Property<uint>("WINDOW_TIMEOUT")
                        .HasColumnType("int unsigned");

                    b.HasKey("DEVICE_nr");

                    b.ToTable("DeviceGateway");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGatewayType", b =>
                {
                    b.Property<int>("DGT_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DGT_ID"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DGT_ID"), 1L, 1L, null, null, null, null);

                    b.Property<string>("DGT_NAME")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("DGT_ID");

                    b.HasIndex("DGT_NAME");

                    b.HasData(
                        new
                        {
                            DGT_ID = 1,
                            DGT_NAME = "ENOCEAN"
                        },
                        new
                        {
                            DGT_ID = 3,
                            DGT_NAME = "MODBUS_RTU"
                        },
                        new
                        {
                            DGT_ID = 4,
                            DGT_NAME = "MODBUS_TCP"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("DG_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DG_ID"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DG_ID"), 1L, 1L, null, null, null, null);

                    b.Property<int?>("DG_CU_ID")
                        .HasColumnType("int");

                    b.Property<string>("DG_NAME")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DG_ID");

                    b.HasIndex("DG_CU_ID");

                    b.ToTable("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInfoType", b =>
                {
                    b.Property<int>("DIT_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DIT_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DIT_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("DIT_name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DIT_unit")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("DIT_id");

                    b.ToTable("DeviceInformationTypes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DT_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DT_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DT_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("DT_description")
                        .HasColumnType("longtext");

                    b.Property<string>("DT_name")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("DT_id");

                    b.ToTable("DeviceType");

                    b.HasData(
                        new
                        {
                            DT_id = 1,
                            DT_description = "",
                            DT_name = "Window Switch Single"
                        },
                        new
                        {
                            DT_id = 2,
                            DT_description = "",
                            DT_name = "Window Switch Tilted"
                        },
                        new
                        {
                            DT_id = 3,
                            DT_description = "",
                            DT_name = "Window Switch"
                        },
                        new
                        {
                            DT_id = 5,
                            DT_description = "",
                            DT_name = "Temperature Humidity Switch"
                        },
                        new
                        {
                            DT_id = 7,
                            DT_description = "",
                            DT_name = null
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeConstAddress", b =>
                {
                    b.Property<int>("DTCA_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DTCA_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DTCA_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("DTCA_address")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DTCA_deviceTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DTCA_hardwareId")
                        .HasColumnType("int");

                    b.Property<string>("DTCA_name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DTCA_devId")
                        .HasColumnType("int");

                    b.HasKey("DTCA_id");

                    b.ToTable("DeviceTypeConstAddress");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeDefault", b =>
                {
                    b.Property<int>("DTD_devtype_id")
                        .HasColumnType("int");

                    b.Property<int>("DTD_varId")
                        .HasColumnType("int");

                    b.Property<int>("DTD_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DTD_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DTD_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("DTD_devTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DTD_egId")
                        .HasColumnType("int");

                    b.Property<string>("DTD_name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DTD_id");

                    b.ToTable("DeviceTypeDefault");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DEV_VR_ID")
                        .HasColumnType("int");

                    b.Property<int>("DEV_nr")
                        .HasColumnType("int");

                    b.Property<DateTime>("DEVV_date")
                        .HasColumnType("datetime");

                    b.Property<int>("DEVV_value")
                        .HasColumnType("int");

                    b.HasKey("DEV_VR_ID", "DEV_nr", "DEVV_date");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DEV_VR_ID")
                        .HasColumnType("int");

                    b.Property<int>("DEV_nr")
                        .HasColumnType("int");

                    b.Property<DateTime>("DEVV_updated")
                        .HasColumnType("datetime");

                    b.Property<int?>("DEVV_value")
                        .HasColumnType("int");

                    b.Property<DateTime>("DEV_hardwareId")
                        .HasColumnType("datetime");

                    b.Property<int>("DEVV_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DEVV_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DEVV_id"), 1L, 1L, null, null, null, null);

                    b.HasKey("DEVV_id");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayGroup", b =>
                {
                    b.Property<int>("DISG_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DISG_ID"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DISG_ID"), 1L, 1L, null, null, null, null);

                    b.Property<string>("DISG_name")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DISG_order")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DISG_ID");

                    b.ToTable("DisplayGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayGroupOrder", b =>
                {
                    b.Property<int>("DISG_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DISG_ID"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("DISG_ID"), 1L, 1L, null, null, null, null);

                    b.Property<int>("DISGO_DG_ID")
                        .HasColumnType("int");

                    b.Property<int>("DISGO_DISG_ID")
                        .HasColumnType("int");

                    b.HasKey("DISG_ID");

                    b.ToTable("DisplayGroupOrder");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayGroupVariables", b =>
                {
                    b.Property<int>("DISG_ID")
                        .HasColumnType("int");

                    b.Property<int>("DISG_VR_ID")
                        .HasColumnType("int");

                    b.HasKey("DISG_ID", "DISG_VR_ID");

                    b.ToTable("DisplayGroupVariables");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EEP", b =>
                {
                    b.Property<int>("EEP_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("EEP_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("EEP_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("EEP_additional")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("EEP_description")
                        .HasColumnType("longtext");

                    b.Property<int>("EEP_egId")
                        .HasColumnType("int");

                    b.Property<string>("EEP_func")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("EEP_gatewayType")
                        .HasColumnType("int");

                    b.Property<string>("EEP_name")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("EEP_shortname")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("EEP_type")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("EEP_id");

                    b.ToTable("EEP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailAlarmConfig", b =>
                {
                    b.Property<int>("EMC_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("EMC_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("EMC_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("EMC_sender")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime?>("EMC_updated")
                        .HasColumnType("datetime");

                    b.Property<int>("EMC_sid")
                        .HasColumnType("int");

                    b.HasKey("EMC_id");

                    b.ToTable("EmailAlarmConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailAlarmConfigBlacklist", b =>
                {
                    b.Property<int>("EMCB_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("EMCB_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("EMCB_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("EMCB_eid")
                        .HasColumnType("int");

                    b.Property<string>("EMCB_mail")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("EMCB_uid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("EMC_updated")
                        .HasColumnType("datetime");

                    b.Property<int>("EMCB_sid")
                        .HasColumnType("int");

                    b.HasKey("EMCB_id");

                    b.HasIndex("EMCB_uid");

                    b.HasIndex("EMCB_mail", "EMCB_uid")
                        .IsUnique();

                    b.ToTable("EmailAlarmConfigBlacklist");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExecuteFunction", b =>
                {
                    b.Property<int>("EF_id")
                        .HasColumnType("int");

                    b.Property<string>("EF_code")
                        .HasColumnType("longtext");

                    b.Property<string>("EF_desc")
                        .HasColumnType("longtext");

                    b.Property<bool>("EF_enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("EF_params")
                        .HasColumnType("longtext");

                    b.Property<string>("EF_event")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("EF_id");

                    b.ToTable("ExecuteFunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Functions", b =>
                {
                    b.Property<int>("EG_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("EG_ID"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("EG_ID"), 1L, 1L, null, null, null, null);

                    b.Property<string>("EG_description")
                        .HasColumnType("longtext");

                    b.Property<string>("EG_name")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("EG_ID");

                    b.ToTable("Functions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Offsetparam", b =>
                {
                    b.Property<int>("OP_devId")
                        .HasColumnType("int");

                    b.Property<int>("OP_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("OP_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("OP_id"), 1L, 1L, null, null, null, null);

                    b.Property<double>("OP_offset")
                        .HasColumnType("double");

                    b.Property<double>("OP_scale")
                        .HasColumnType("double");

                    b.Property<bool>("OP_sendEtimeout")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("OP_varId")
                        .HasColumnType("int");

                    b.HasKey("OP_devId", "OP_id");

                    b.ToTable("Offsetparam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RawData", b =>
                {
                    b.Property<DateTime>("RD_DEV_TS")
                        .HasColumnType("datetime");

                    b.Property<int>("RD_VR_ID")
                        .HasColumnType("int");

                    b.Property<int>("RD_ORIG_ID")
                        .HasColumnType("int");

                    b.Property<string>("RD_RAW_ADR")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RD_RAW_DATA")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("RD_RAW_TYPE")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("RD_SRC_ID")
                        .HasColumnType("int");

                    b.Property<DateTime>("RD_SRV_TS")
                        .HasColumnType("datetime");

                    b.HasKey("RD_DEV_TS", "RD_VR_ID");

                    b.ToTable("RawData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScaleValue", b =>
                {
                    b.Property<int>("SCA_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SCA_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("SCA_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("SCA_devId")
                        .HasColumnType("int");

                    b.Property<int>("SCA_devnr")
                        .HasColumnType("int");

                    b.Property<double>("SCA_offset")
                        .HasColumnType("double");

                    b.Property<int>("SCA_VR_ID")
                        .HasColumnType("int");

                    b.Property<int>("SCA_varnr")
                        .HasColumnType("int");

                    b.Property<double>("SCA_scale")
                        .HasColumnType("double");

                    b.HasKey("SCA_id");

                    b.ToTable("ScaleValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Subnet", b =>
                {
                    b.Property<int>("SN_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SN_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("SN_id"), 1L, 1L, null, null, null, null);

                    b.Property<sbyte>("SN_active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<string>("SN_address")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SN_name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SN_type")
                        .HasColumnType("int");

                    b.HasKey("SN_id");

                    b.ToTable("Subnet");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubnetDevtypeFlag", b =>
                {
                    b.Property<int>("SDF_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SDF_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("SDF_id"), 1L, 1L, null, null, null, null);

                    b.Property<sbyte>("SDF_active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<int>("SDF_devtype_id")
                        .HasColumnType("int");

                    b.HasKey("SDF_id");

                    b.ToTable("SubnetDevtypeFlag");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Subscription", b =>
                {
                    b.Property<int>("SUB_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SUB_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("SUB_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("SUB_mailid")
                        .HasColumnType("int");

                    b.Property<int>("SUB_port")
                        .HasColumnType("int");

                    b.Property<string>("SUB_targetURL")
                        .IsRequired()
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.Property<int>("SUB_type")
                        .HasColumnType("int");

                    b.HasKey("SUB_id");

                    b.ToTable("Subscriptions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubscriptionField", b =>
                {
                    b.Property<int>("SUB_id")
                        .HasColumnType("int");

                    b.Property<int>("SUBF_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SUBF_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("SUBF_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("SUBF_value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SUB_id", "SUBF_id");

                    b.ToTable("SubscriptionFields");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("USR_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("USR_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("USR_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("USR_additional")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("USR_email")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<DateTime?>("USR_lastLogin")
                        .IsRequired()
                        .HasColumnType("datetime");

                    b.Property<string>("USR_location")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("USR_password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("USR_rights")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    b.Property<string>("USR_salt")
                        .IsRequired()
                        .HasMaxLength(48)
                        .HasColumnType("varchar(48)");

                    b.Property<string>("USR_username")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("USR_id");

                    b.HasIndex("USR_username", "USR_email");

                    b.ToTable("Users");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.Property<int>("VR_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("VR_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("VR_id"), 1L, 1L, null, null, null, null);

                    b.Property<string>("VR_description")
                        .HasColumnType("longtext");

                    b.Property<bool>("VL_HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("VL_OutOfRange")
                        .HasColumnType("double");

                    b.Property<bool>("VL_ReceivingFault")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VL_SendingFault")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VR_name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("VR_unit")
                        .HasColumnType("longtext");

                    b.HasKey("VR_id");

                    b.ToTable("Variable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableType", b =>
                {
                    b.Property<int>("VT_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("VT_id"));

                    MySqlPropertyBuilderExtensions.HasIdentityOptions(b.Property<int>("VT_id"), 1L, 1L, null, null, null, null);

                    b.Property<int>("VT_DIT_id")
                        .HasColumnType("int");

                    b.HasKey("VT_id");

                    b.ToTable("VariableTypes");
                });
#pragma warning restore 612, 618
        }
    }
}
