using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedAirConditionDevice : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDevice", b =>
                {
                    b.Property<int>("id_device")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<int>("id_device_email")
                        .HasColumnType("int")
                        .HasColumnName("id_device_email");

                    b.Property<int?>("id_device_error")
                        .HasColumnType("int")
                        .HasColumnName("id_device_error");

                    b.Property<int>("id_device_telegram")
                        .HasColumnType("int")
                        .HasColumnName("id_device_telegram");

                    b.Property<int?>("id_sensor_temperature")
                    .HasColumnType("int");

                    b.HasKey("id_device");

                    b.ToTable("air_condition_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDriverChange", b =>
                {
                    b.Property<int>("id_driver")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_last_value_change")
                        .HasColumnType("int")
                        .HasColumnName("id_last_value_change");

                    b.HasKey("id_driver");

                    b.ToTable("air_condition_driver_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDriverChangeValue", b =>
                {
                    b.Property<int>("id_driver_value_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value_change");

                    b.Property<int>("id_driver")
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_driver_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.HasKey("id_driver_value_change");

                    b.ToTable("air_condition_driver_change_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AirConditionDriverValue", b =>
                {
                    b.Property<int>("id_driver_value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.Property<byte>("has_error")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("has_error");

                    b.Property<int?>("id_driver_previous_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_previous_value");

                    b.Property<decimal>("setpoint_c")
                        .HasPrecision(4, 1)
                        .HasColumnType("decimal(4,1)")
                        .HasColumnName("setpoint_c");

                    b.Property<decimal>("setpoint_f")
                        .HasPrecision(4, 1)
                        .HasColumnType("decimal(4,1)")
                        .HasColumnName("setpoint_f");

                    b.Property<byte>("turnedOn")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("turnedOn");

                    b.Property<sbyte>("type")
                        .HasColumnType("tinyint")
                        .HasColumnName("type");

                    b.HasKey("id_driver_value");

                    b.ToTable("air_condition_driver_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("id_device_value_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_device_value_change");

                    b.Property<int?>("id_air_condition_driver_change")
                        .HasColumnType("int")
                        .HasColumnName("id_air_condition_driver_change");

                    b.Property<int?>("id_relay_driver_change")
                        .HasColumnType("int")
                        .HasColumnName("id_relay_driver_change");

                    b.Property<int?>("id_servo_driver_change")
                        .HasColumnType("int")
                        .HasColumnName("id_servo_driver_change");

                    b.Property<int?>("id_sonoff_driver_change")
                        .HasColumnType("int")
                        .HasColumnName("id_sonoff_driver_change");

                    b.Property<int?>("id_sonoff_sensor")
                        .HasColumnType("int")
                        .HasColumnName("id_sonoff_sensor");

                    b.HasKey("id_device_value_change");

                    b.HasIndex("id_air_condition_driver_change");

                    b.HasIndex("id_relay_driver_change");

                    b.HasIndex("id_servo_driver_change");

                    b.HasIndex("id_sonoff_driver_change");

                    b.HasIndex("id_sonoff_sensor");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelayDriverChange", b =>
                {
                    b.Property<int>("id_driver")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_last_value_change")
                        .HasColumnType("int")
                        .HasColumnName("id_last_value_change");

                    b.HasKey("id_driver");

                    b.ToTable("relay_driver_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelayDriverChangeValue", b =>
                {
                    b.Property<int>("id_driver_value_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value_change");

                    b.Property<int>("id_driver")
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_driver_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.HasKey("id_driver_value_change");

                    b.HasIndex("id_driver_value");

                    b.ToTable("relay_driver_change_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelayDriverValue", b =>
                {
                    b.Property<int>("id_driver_value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.Property<uint>("connect_time")
                        .HasColumnType("int unsigned")
                        .HasColumnName("connect_time");

                    b.Property<int?>("id_driver_previous_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_previous_value");

                    b.Property<int>("rly_id")
                        .HasColumnType("int")
                        .HasColumnName("rly_id");

                    b.Property<string>("status")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150) CHARACTER SET utf8mb4")
                        .HasColumnName("status");

                    b.Property<int>("value")
                        .HasColumnType("int")
                        .HasColumnName("value");

                    b.HasKey("id_driver_value");

                    b.HasIndex("rly_id");

                    b.ToTable("relay_driver_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServoDriverChange", b =>
                {
                    b.Property<int>("id_driver")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_last_value_change")
                        .HasColumnType("int")
                        .HasColumnName("id_last_value_change");

                    b.HasKey("id_driver");

                    b.ToTable("servo_driver_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServoDriverChangeValue", b =>
                {
                    b.Property<int>("id_driver_value_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value_change");

                    b.Property<int>("id_driver")
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_driver_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.HasKey("id_driver_value_change");

                    b.HasIndex("id_driver_value");

                    b.ToTable("servo_driver_change_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServoDriverValue", b =>
                {
                    b.Property<int>("id_driver_value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.Property<sbyte>("direction")
                        .HasColumnType("tinyint")
                        .HasColumnName("direction");

                    b.Property<int?>("id_driver_previous_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_previous_value");

                    b.Property<string>("item")
                        .IsRequired()
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167) CHARACTER SET utf8mb4")
                        .HasColumnName("item");

                    b.Property<string>("open_status")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("open_status");

                    b.Property<int?>("rev_limit")
                        .HasColumnType("int")
                        .HasColumnName("rev_limit");

                    b.Property<int?>("sonoff_id_sensor")
                        .HasColumnType("int")
                        .HasColumnName("sonoff_id_sensor");

                    b.Property<byte>("sonoff_state")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("sonoff_state");

                    b.Property<sbyte?>("state")
                        .HasColumnType("tinyint")
                        .HasColumnName("state");

                    b.Property<string>("value")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4")
                        .HasColumnName("value");

                    b.HasKey("id_driver_value");

                    b.ToTable("servo_driver_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SonoffDriverChange", b =>
                {
                    b.Property<int>("id_driver")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int?>("id_last_value_change")
                        .HasColumnType("int")
                        .HasColumnName("id_last_value_change");

                    b.HasKey("id_driver");

                    b.ToTable("sonoff_driver_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SonoffDriverChangeValue", b =>
                {
                    b.Property<int>("id_driver_value_change")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value_change");

                    b.Property<int>("id_driver")
                        .HasColumnType("int")
                        .HasColumnName("id_driver");

                    b.Property<int>("id_driver_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.Property<int?>("id_relay")
                        .HasColumnType("int")
                        .HasColumnName("id_relay");

                    b.Property<int?>("id_servo")
                        .HasColumnType("int")
                        .HasColumnName("id_servo");

                    b.HasKey("id_driver_value_change");

                    b.HasIndex("id_driver");

                    b.ToTable("sonoff_driver_change_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SonoffDriverValue", b =>
                {
                    b.Property<int>("id_driver_value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_driver_value");

                    b.Property<byte>("has_error")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("has_error");

                    b.Property<string>("has_error_sonoff")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180) CHARACTER SET utf8mb4");

                    b.Property<int?>("id_driver_previous_value")
                        .HasColumnType("int")
                        .HasColumnName("id_driver_previous_value");

                    b.Property<long?>("idx")
                        .HasColumnType("bigint")
                        .HasColumnName("idx");

                    b.Property<uint>("power_consumption")
                        .HasColumnType("int unsigned")
                        .HasColumnName("power_consumption");

                    b.Property<string>("sonoff_name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179) CHARACTER SET utf8mb4")
                        .HasColumnName("srv_source");

                    b.Property<byte?>("turnedOn")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("srv_idx");

                    b.Property<sbyte?>("type")
                        .HasColumnType("tinyint")
                        .HasColumnName("rule_id");

                    b.Property<uint>("value_consumption")
                        .HasColumnType("int unsigned")
                        .HasColumnName("value_consumption");

                    b.HasKey("id_driver_value");

                    b.ToTable("sonoff_driver_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("id_telegram")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_telegram");

                    b.Property<string>("canal_denominacion")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("canal_denominacion");

                    b.Property<string>("canal_id")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasColumnName("canal_id");

                    b.Property<string>("id_token")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)")
                        .HasColumnName("id_token");

                    b.HasKey("id_telegram");

                    b.ToTable("telegram_device");
                });
#pragma warning restore 612, 618
        }
    }
}
