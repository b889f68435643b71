using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220831125158_AddDPTRoleForXyRGB")]
    partial class AddDPTRoleForXyRGB
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.14")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxMainDevice", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("char(36)");

                    b.Property<string>("AdditionalConfigFields")
                        .HasColumnType("longtext");

                    b.Property<bool?>("IsModbusGateway")
                        .HasColumnType("bit(1)");

                    b.Property<string>("ModbusGatewayData")
                        .HasColumnType("longtext");

                    b.Property<short>("Type")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("knx_main_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigField", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("device_config_field");

                    b.HasData(
                        new
                        {
                            Id = 1L,
                            Name = "AddressSearchTimeout"
                        },
                        new
                        {
                            Id = 2L,
                            Name = "ActiveContinuously"
                        },
                        new
                        {
                            Id = 4L,
                            Name = "ModbusMaster"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Level")
                        .HasMaxLength(6)
                        .HasColumnType("char(6) CHARACTER SET utf8mb4");

                    b.Property<string>("Logger")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("LogTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Message")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000) CHARACTER SET utf8mb4");

                    b.Property<int?>("ThreadId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusGatewayDataXmlVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("modbus_gateway_data_xml_version");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Timestamp = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified)
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginClient", b =>
                {
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("PluginCategoryId")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Name");

                    b.HasIndex("PluginCategoryId");

                    b.ToTable("plugin_client");

                    b.HasData(
                        new
                        {
                            Name = "MA.Youvi.Plugin.ModbusGateway",
                            PluginCategoryId = 2,
                            Type = 8
                        },
                        new
                        {
                            Name = "SE.Youvi.Client.Plugin.PanelPlugin",
                            PluginCategoryId = 3,
                            Type = 7
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DptRoleAndAddress")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<int>("ValueChangeType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DptRole", b =>
                {
                    b.Property<string>("Role")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<short?>("Format")
                        .HasColumnType("smallint");

                    b.HasKey("Role");

                    b.ToTable("dpt_role");

                    b.HasData(
                        new
                        {
                            Role = "xyRGB",
                            Description = "XY_COLOR_RGB"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxMainDeviceSubDevice", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("char(36)");

                    b.Property<string>("MainUpdateEvent")
                        .IsRequired()
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("PluginClientName")
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("knx_main_device_sub_device");

                    b.HasData(
                        new
                        {
                            Id = "mba_2_9_11_44e0eed490fa2052a32c7c8a079bd96c3d86d4095b8cce8af54aa27bc6109e00",
                            MainUpdateEvent = "{\"timestampData\":null,\"functionType\":null,\"startAddress\":11,\"registerCount\":2}",
                            Name = "UPDATE_EVENT_MODBUS_DEVICE"
                        },
                        new
                        {
                            Id = "mba_2_0_5_05_14_44e0eed490fa2052a32c7c8a079bd96c3d86d4095b8cce8af54aa27bc6109e00",
                            MainUpdateEvent = "{\"timestampData\":null,\"functionType\":null,\"startAddress\":14,\"registerCount\":5}",
                            Name = "UPDATE_EVENT_TEST"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigFieldDeviceScope", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("device_config_field_device_scope");

                    b.HasData(
                        new
                        {
                            Id = 1L
                        },
                        new
                        {
                            Id = 2L
                        },
                        new
                        {
                            Id = 3L
                        },
                        new
                        {
                            Id = 4L
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SerializableFields", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Data")
                        .HasColumnType("text CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("SerializableFields");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfigField", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceConfigFieldDeviceScope", "DeviceConfigFieldDeviceScope", b1 =>
                        {
                            b1.Property<long>("Id")
                                .HasColumnType("bigint");

                            b1.Property<long>("ActualId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("bigint");

                            b1.Property<string>("DeviceScopeId")
                                .HasColumnType("char(36)");

                            b1.HasKey("Id", "ActualId");

                            b1.ToTable("device_config_field_device_scope_mapping");

                            b1.WithOwner()
                                .HasForeignKey("Id");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxMainDevice", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.KnxMainDeviceSubDevice", "KnxSubDevices", b1 =>
                        {
                            b1.Property<string>("KnxMainDeviceId")
                                .HasColumnType("char(36)");

                            b1.Property<string>("KnxSubDeviceId")
                                .HasColumnType("char(36)");

                            b1.HasKey("KnxMainDeviceId", "KnxSubDeviceId");

                            b1.HasIndex("KnxSubDeviceId");

                            b1.ToTable("knx_main_device_knx_sub_device");

                            b1.WithOwner()
                                .HasForeignKey("KnxMainDeviceId");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginClient", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PluginCategory.PluginCategory", "PluginCategory")
                        .WithMany("PluginClientList")
                        .HasForeignKey("PluginCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceComValues", "DeviceComValues", b1 =>
                        {
                            b1.Property<int>("Id")
                                .HasColumnType("int");

                            b1.Property<int>("Index")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<DateTime>("Created")
                                .HasColumnType("datetime(6)");

                            b1.Property<long?>("DeviceCommunicatorId")
                                .IsRequired()
                                .HasColumnType("bigint");

                            b1.Property<string>("Value")
                                .HasColumnType("longtext");

                            b1.HasKey("Id", "Index");

                            b1.ToTable("value_change_device_communicator_value");

                            b1.WithOwner()
                                .HasForeignKey("Id");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusGatewayDataXmlVersion", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.ModbusGatewayDataXmlVersionChangeLog", "ChangeLog", b1 =>
                        {
                            b1.Property<int>("ModbusGatewayDataXmlVersionId")
                                .HasColumnType("int");

                            b1.Property<int>("Index")
                                .HasColumnType("int");

                            b1.Property<int>("Release")
                                .HasColumnType("int");

                            b1.HasKey("ModbusGatewayDataXmlVersionId", "Index");

                            b1.ToTable("modbus_gateway_data_xml_version_change_log");

                            b1.WithOwner()
                                .HasForeignKey("ModbusGatewayDataXmlVersionId");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DptRole", b =>
                {
                    b.OwnsOne("YOUVI.Database.DAL.Models.DptValue", "Value", b1 =>
                        {
                            b1.Property<string>("DptRoleRole")
                                .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                            b1.Property<string>("Title")
                                .HasMaxLength(177)
                                .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                            b1.Property<short>("Type")
                                .HasColumnType("smallint");

                            b1.HasKey("DptRoleRole");

                            b1.ToTable("dpt_role");

                            b1.WithOwner()
                                .HasForeignKey("DptRoleRole");

                            b1.HasData(
                                new
                                {
                                    DptRoleRole = "xyRGB",
                                    Title = "DPT-TestRole",
                                    Type = (short)31
                                });

                            b1.OwnsMany("YOUVI.Database.DAL.Models.DptRange", "ValueRange", b2 =>
                                {
                                    b2.Property<string>("DptValueDptRoleRole")
                                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                                    b2.Property<int>("Index")
                                        .ValueGeneratedOnAdd()
                                        .HasColumnType("int");

                                    b2.Property<string>("Max")
                                        .HasColumnType("text CHARACTER SET utf8mb4");

                                    b2.Property<string>("Min")
                                        .HasColumnType("text CHARACTER SET utf8mb4");

                                    b2.HasKey("DptValueDptRoleRole", "Index");

                                    b2.ToTable("dpt_role_value_include_range");

                                    b2.WithOwner()
                                        .HasForeignKey("DptValueDptRoleRole");
                                });
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusGatewayDataXmlVersionChangeLog", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.ModbusGatewayDataXmlVersionChangeLogMessage", "Message", b1 =>
                        {
                            b1.Property<int>("ModbusGatewayDataXmlVersionId")
                                .HasColumnType("int");

                            b1.Property<int>("ModbusGatewayDataXmlVersionChangeLogIndex")
                                .HasColumnType("int");

                            b1.Property<int>("Index")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<string>("Value")
                                .HasColumnType("text CHARACTER SET utf8mb4");

                            b1.HasKey("ModbusGatewayDataXmlVersionId", "ModbusGatewayDataXmlVersionChangeLogIndex", "Index");

                            b1.ToTable("modbus_gateway_data_xml_version_change_log_message");

                            b1.WithOwner()
                                .HasForeignKey("ModbusGatewayDataXmlVersionId", "ModbusGatewayDataXmlVersionChangeLogIndex");
                        });

                    b.Navigation("Message");
                });
#pragma warning restore 612, 618
        }
    }
}
