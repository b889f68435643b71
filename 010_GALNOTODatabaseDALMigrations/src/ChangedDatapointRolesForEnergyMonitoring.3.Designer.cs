using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:Collation", "utf8mb4_general_ci")
                .UseCollation("utf8mb4_general_ci");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetaDataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Description")
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<ulong>("Version")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Unit")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.ToTable("metadatatype");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "INT_16BIT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "INT_32BIT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 3,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FLOAT_64BIT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 4,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "DATE_TIME",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 5,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TIME",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 6,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "DATE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 7,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "LATITUDE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 8,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "LONGITUDE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 9,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGLE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 10,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HUMIDITY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 11,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "STRING",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 12,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TEMPERATURE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 13,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COM_OBJ_BOOLEAN",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 14,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FLOW_RATE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 15,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ENERGY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 16,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ENERGY_EFFICIENCY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 17,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PROGRESS_PERCENTAGE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 18,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGULAR_VELOCITY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 19,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FORCE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 20,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TORQUE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 21,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PRESSURE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 22,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "MECHANICAL_POWER",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 23,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGLE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 24,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "WIND_SPEED",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 25,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CUBIC_FLOW_RATE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 26,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_1",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 27,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_2",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 28,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_3",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 29,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_4",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 30,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "VOLTAGE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 31,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGLE_DECIMAL_DEGREES",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 32,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_5",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 33,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CUBIC_VELOCITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 34,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CO2_EMISSIONS",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 35,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CONCENTRATION",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 36,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "DIRECTIONAL_DISTANCE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 37,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_6",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 38,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_7",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 39,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_9",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 40,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HEATING",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 41,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMART_UNITS_CATEGORY_8",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 42,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "MASS",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 43,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "MASSFLOW",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 44,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "LENGTH",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 45,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TIME_DURATION",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 46,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CATCHWEIGHT",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 47,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "GAUGEDIAMETER",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 48,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "VEHICLE_DISTANCE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 49,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CURRENT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 50,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FRACTION",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 51,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_TEMPERATURE",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 52,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "WEIGHT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 53,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TWO_BITS",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 54,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FOUR_BITS",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 55,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 56,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FLOAT_16BIT",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 57,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SPEED_DEGREE_MINUTE",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 58,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SOFT_WATER_SCALED",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 59,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SOFT_WATER",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 60,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ELECTRIC_CONDUCTIVITY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 61,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "RESISTIVITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 62,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COMMONLY_USED_HUMIDITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 63,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SPEED_INTERVAL",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 64,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ACCELERATION_FLOAT",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 65,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_XYL",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 66,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PRESSURE_SIGNED_INTEGER_Nm2",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 67,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGLE_DEGREE_SIGNED_INTEGER",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 68,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TIME_INTERVAL",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 69,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "LIGHT_INTENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 70,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HEAT_FLUX_DENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 71,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "BLIND_ROLLER_SHUTTER_ANGLE_POSITION",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 72,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "POWER_DENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 73,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SCENE_CONTROL",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 74,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HARMONIC_ANALYSE_CURRENT",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 75,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SEA_WATER_SALINITY_PSU",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 76,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_XYZ",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 77,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_HSK",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 78,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "TRANSFER_FACTOR_Q_VALUE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 79,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CONT_WATER_SALINITY_PSU",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 80,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_RGB_ADDITIVE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 81,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "COLOR_RGB_SUBSTRACTIVE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 82,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SEQUENCE_NUMBER",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 83,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "FLOW_RATE_DEV",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 84,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PARTICLES_COUNT_PARTICLES_PER_TIME",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 85,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PARTICLES_CONCENTRATION_PARTICLES_PER_VOLUME",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 86,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ABSORBED_DOSE_RATE",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 87,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ABSORBED_DOSE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 88,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PARTICLES_AREA_DENSITY",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 89,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HARMONIC_ANALYSE_DEGREE",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 90,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "IMPEDANCE",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 91,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "APPARENT_POWER",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 92,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "AIR_FLOW_RATE_PERCENT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 93,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "WIND_DIRECTION",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 94,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ALARM_RANGE",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 95,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "VOLTAGE_INTERVAL",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 96,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ON_OFF_RATIO_PERCENT",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 97,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "AIR_FLOW_RATE_M3_PER_HR",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 98,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HORIZONTAL_AIR_FLOW_DIRECTION",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 99,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ON_CMD_DURATION_S",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 100,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "SMOKE_SENSOR_LEVEL",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 101,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PRESSURE_UNSIGNED_INTEGER_Nm2",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 102,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "LINEAR_DENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 103,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "AIR_PURITY_PERCENT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 104,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "CONDUCTIVITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 105,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "OH_TIMER_HR",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 106,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "BOILING_POINT",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 107,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PARTICLES_AREADENSITY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 108,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HARMONY_RATIO_PERCENT",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 109,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HARMONIC_ANALYSE_GAS",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 110,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "VAPOR_DENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 111,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "RELATIVE_DENSITY",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 112,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "OTHER_UNITS",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 113,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "HARMONIC_ANALYSE_VOLT",
                            GroupId = 2
                        },
                        new
                        {
                            Id = 114,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ELECTRICFIELD_STRENGTH",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 115,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ENERGY_DENSITY_WS_PER_M3",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 116,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "MAGNETIC_FIELD_STRENGTH",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 117,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ELECTRICCHARGE_DENSITY",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 118,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "AREA",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 119,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "DOSE_KG_SQUARE_PER_SEC_CUBED",
                            GroupId = 3
                        },
                        new
                        {
                            Id = 120,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "ANGULAR_MOMENTUM",
                            GroupId = 1
                        },
                        new
                        {
                            Id = 121,
                            Description = "Description",
                            Version = 1ul,
                            DisplayName = "DisplayName",
                            Unit = "Unit",
                            Name = "PARTICLES_CONCENTRATION",
                            GroupId = 2
                        });
                });
        }
    }
}
