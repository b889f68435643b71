using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumAlarmStatus", b =>
                {
                    b.Property<int>("enum_alarm_status_id")
                        .HasColumnType("int");

                    b.Property<int>("enum_alarm_status_code")
                        .HasColumnType("int");

                    b.HasKey("enum_alarm_status_id");

                    b.HasIndex("enum_alarm_status_code");

                    b.ToTable("enum_alarm_status");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumAlarmType", b =>
                {
                    b.Property<int>("enum_alarm_type_id")
                        .HasColumnType("int");

                    b.Property<int>("enum_alarm_type_code")
                        .HasColumnType("int");

                    b.HasKey("enum_alarm_type_id");

                    b.HasIndex("enum_alarm_type_code");

                    b.ToTable("enum_alarm_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumApplicationTask", b =>
                {
                    b.Property<int>("enum_application_task_id")
                        .HasColumnType("int");

                    b.Property<string>("enum_application_task_code")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("enum_application_task_id");

                    b.ToTable("enum_application_task");

                    b.HasData(
                        new
                        {
                            enum_application_task_id = 0,
                            enum_application_task_code = "value_0"
                        },
                        new
                        {
                            enum_application_task_id = 1,
                            enum_application_task_code = "value_1"
                        },
                        new
                        {
                            enum_application_task_id = 2,
                            enum_application_task_code = "value_2"
                        },
                        new
                        {
                            enum_application_task_id = 3,
                            enum_application_task_code = "value_3"
                        },
                        new
                        {
                            enum_application_task_id = 4,
                            enum_application_task_code = "value_4"
                        },
                        new
                        {
                            enum_application_task_id = 5,
                            enum_application_task_code = "value_5"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumDeviceState", b =>
                {
                    b.Property<int>("enum_device_state_id")
                        .HasColumnType("int");

                    b.Property<ulong>("enum_device_state_code")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("enum_device_state_id");

                    b.ToTable("enum_device_state");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumDeviceType", b =>
                {
                    b.Property<int>("enum_device_type_id")
                        .HasColumnType("int");

                    b.Property<string>("enum_device_type_code")
                        .HasColumnType("longtext");

                    b.HasKey("enum_device_type_id");

                    b.ToTable("enum_device_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumOnOff", b =>
                {
                    b.Property<int>("enum_on_off_id")
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("enum_on_off_id"));

                    b.Property<int>("enum_on_off_code")
                        .HasColumnType("int");

                    b.HasKey("enum_on_off_id");

                    b.ToTable("enum_on_off");

                    b.HasData(
                        new
                        {
                            enum_on_off_id = 0,
                            enum_on_off_code = 0
                        },
                        new
                        {
                            enum_on_off_id = 1,
                            enum_on_off_code = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumOperationMode", b =>
                {
                    b.Property<int>("enum_operation_mode_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("enum_operation_mode_name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("enum_operation_mode_code")
                        .HasColumnType("int");

                    b.Property<ulong>("enum_operation_mode_value")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("enum_operation_mode_id");

                    b.HasIndex("enum_operation_mode_code");

                    b.ToTable("enum_operation_mode");

                    b.HasData(
                        new
                        {
                            enum_operation_mode_id = 1,
                            enum_operation_mode_value = 1ul,
                            enum_operation_mode_name = "value_1",
                            enum_operation_mode_code = 0
                        },
                        new
                        {
                            enum_operation_mode_id = 2,
                            enum_operation_mode_value = 1ul,
                            enum_operation_mode_name = "value_2",
                            enum_operation_mode_code = 0
                        },
                        new
                        {
                            enum_operation_mode_id = 3,
                            enum_operation_mode_value = 1ul,
                            enum_operation_mode_name = "value_3",
                            enum_operation_mode_code = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumPowerState", b =>
                {
                    b.Property<int>("enum_power_state_id")
                        .HasColumnType("int");

                    b.Property<string>("enum_power_state_code")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("enum_power_state_id");

                    b.ToTable("enum_power_state");

                    b.HasData(
                        new
                        {
                            enum_power_state_id = 0,
                            enum_power_state_code = "value_0"
                        },
                        new
                        {
                            enum_power_state_id = 1,
                            enum_power_state_code = "value_1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumSensorState", b =>
                {
                    b.Property<int>("enum_sensor_state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("enum_sensor_state_code")
                        .HasColumnType("datetime(6)");

                    b.HasKey("enum_sensor_state_id");

                    b.ToTable("enum_sensor_state");

                    b.HasData(
                        new
                        {
                            enum_sensor_state_id = 1,
                            enum_sensor_state_code = new DateTime(2020, 2, 5, 0, 0, 0, 0, DateTimeKind.Unspecified)
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumSignalState", b =>
                {
                    b.Property<int>("enum_signal_state_id")
                        .HasColumnType("int");

                    b.Property<string>("enum_signal_state_code")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("enum_signal_state_id");

                    b.ToTable("enum_signal_state");

                    b.HasData(
                        new
                        {
                            enum_signal_state_id = 0,
                            enum_signal_state_code = "value_0"
                        },
                        new
                        {
                            enum_signal_state_id = 1,
                            enum_signal_state_code = "value_1"
                        },
                        new
                        {
                            enum_signal_state_id = 2,
                            enum_signal_state_code = "value_2"
                        },
                        new
                        {
                            enum_signal_state_id = 3,
                            enum_signal_state_code = "value_3"
                        },
                        new
                        {
                            enum_signal_state_id = 4,
                            enum_signal_state_code = "value_4"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumSignalType", b =>
                {
                    b.Property<int>("enum_signal_type_id")
                        .HasColumnType("int");

                    b.Property<string>("enum_signal_type_code")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("enum_signal_type_id");

                    b.ToTable("enum_signal_type");

                    b.HasData(
                        new
                        {
                            enum_signal_type_id = 0,
                            enum_signal_type_code = "value_0"
                        },
                        new
                        {
                            enum_signal_type_id = 1,
                            enum_signal_type_code = "value_1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumSignalValueType", b =>
                {
                    b.Property<int>("enum_signal_value_type_id")
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("enum_signal_value_type_id"));

                    b.Property<int>("enum_signal_value_type_code")
                        .HasColumnType("int");

                    b.HasKey("enum_signal_value_type_id");

                    b.HasIndex("enum_signal_value_type_code");

                    b.ToTable("enum_signal_value_type");

                    b.HasData(
                        new
                        {
                            enum_signal_value_type_id = 0,
                            enum_signal_value_type_code = -1
                        },
                        new
                        {
                            enum_signal_value_type_id = 1,
                            enum_signal_value_type_code = 0
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
