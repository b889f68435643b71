using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    partial class AddedIndexToShlBuildingPart
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("_Abp_DatabaseProvider", "MySql")
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong?>("ColorBottomSide")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorLeftSide")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorRightSide")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorShutterControlSwingLeft")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorShutterControlSwingRight")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorShutterControlTilt")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("ColorTopSide")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DanalogicValue")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("ImageResourceId")
                        .HasColumnType("int");

                    b.Property<int?>("MalfunctionSignalStateId")
                        .HasColumnType("int");

                    b.Property<string>("RelayDigicontrol")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<ulong?>("SwingAngleLeft")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("SwingAngleRight")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("TakeOverDeviceDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("TakeOverDeviceState")
                        .HasColumnType("int");

                    b.Property<TimeSpan>("Time")
                        .HasColumnType("time");

                    b.Property<ulong?>("TiltAngle")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.Property<int?>("shl_shutter_control_state_state_id")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangesId");

                    b.HasIndex("shl_device_id");

                    b.ToTable("shl_device_value_changes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeHistory", b =>
                {
                    b.Property<long>("DeviceValueChangesHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.Property<int>("shl_device_value_changes_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<byte>("type")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangesHistoryId");

                    b.HasIndex("shl_device_id");

                    b.HasIndex("shl_device_value_changes_id");

                    b.HasIndex("timestamp");

                    b.ToTable("shl_device_value_changes_history", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("shl_virtual_device_id")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("shl_virtual_device_id");

                    b.ToTable("shl_error_log", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GableRoof", b =>
                {
                    b.Property<int>("GableRoofId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(31)
                        .HasColumnType("varchar(31)");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.HasKey("GableRoofId");

                    b.HasIndex("shl_device_id");

                    b.ToTable("shl_gable_roof", (string)null);

                    b.HasData(
                        new
                        {
                            GableRoofId = 0,
                            shl_device_id = 0,
                            Name = ""
                        },
                        new
                        {
                            GableRoofId = 1,
                            shl_device_id = 1,
                            Name = "DeviceId #1"
                        },
                        new
                        {
                            GableRoofId = 2,
                            shl_device_id = 2,
                            Name = "DeviceId #2"
                        },
                        new
                        {
                            GableRoofId = 3,
                            shl_device_id = 3,
                            Name = "DeviceId #3"
                        },
                        new
                        {
                            GableRoofId = 4,
                            shl_device_id = 4,
                            Name = "DeviceId #4"
                        },
                        new
                        {
                            GableRoofId = 5,
                            shl_device_id = 5,
                            Name = "DeviceId #5"
                        },
                        new
                        {
                            GableRoofId = 6,
                            shl_device_id = 6,
                            Name = "DeviceId #6"
                        },
                        new
                        {
                            GableRoofId = 7,
                            shl_device_id = 7,
                            Name = "DeviceId #7"
                        },
                        new
                        {
                            GableRoofId = 8,
                            shl_device_id = 8,
                            Name = "DeviceId #8"
                        },
                        new
                        {
                            GableRoofId = 9,
                            shl_device_id = 9,
                            Name = "DeviceId #9"
                        },
                        new
                        {
                            GableRoofId = 10,
                            shl_device_id = 10,
                            Name = "DeviceId #10"
                        },
                        new
                        {
                            GableRoofId = 11,
                            shl_device_id = 11,
                            Name = "DeviceId #11"
                        },
                        new
                        {
                            GableRoofId = 12,
                            shl_device_id = 12,
                            Name = "DeviceId #12"
                        },
                        new
                        {
                            GableRoofId = 13,
                            shl_device_id = 13,
                            Name = "DeviceId #13"
                        },
                        new
                        {
                            GableRoofId = 14,
                            shl_device_id = 14,
                            Name = "DeviceId #14"
                        },
                        new
                        {
                            GableRoofId = 15,
                            shl_device_id = 15,
                            Name = "DeviceId #15"
                        },
                        new
                        {
                            GableRoofId = 16,
                            shl_device_id = 16,
                            Name = "DeviceId #16"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IfcEntityData", b =>
                {
                    b.Property<int>("IfcEntityDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("IfcGuid")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("IfcName")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("IfcEntityDataId");

                    b.HasIndex("IfcGuid");

                    b.ToTable("shl_ifc_entity_data", (string)null);

                    b.HasData(
                        new
                        {
                            IfcEntityDataId = 0,
                            IfcGuid = "Error",
                            IfcName = "Error"
                        },
                        new
                        {
                            IfcEntityDataId = 1,
                            IfcGuid = "0z0AXZKcRYUfoW0JaPfn5b",
                            IfcName = "Room_11.01 FOREPLAY"
                        },
                        new
                        {
                            IfcEntityDataId = 2,
                            IfcGuid = "19qYcHh6qoo8o4iqDcmPrP",
                            IfcName = "Room_12.06"
                        },
                        new
                        {
                            IfcEntityDataId = 3,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQFYj",
                            IfcName = "Room_12.03"
                        },
                        new
                        {
                            IfcEntityDataId = 4,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQGkW",
                            IfcName = "Room_12.03"
                        },
                        new
                        {
                            IfcEntityDataId = 5,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQG6B",
                            IfcName = "Room_12.04"
                        },
                        new
                        {
                            IfcEntityDataId = 6,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQGhG",
                            IfcName = "Room_12.04"
                        },
                        new
                        {
                            IfcEntityDataId = 7,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQH0w",
                            IfcName = "Room_12.06"
                        },
                        new
                        {
                            IfcEntityDataId = 8,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQHkI",
                            IfcName = "Room_12.08"
                        },
                        new
                        {
                            IfcEntityDataId = 9,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQICh",
                            IfcName = "Room_12.19"
                        },
                        new
                        {
                            IfcEntityDataId = 10,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQJER",
                            IfcName = "Room_12.08"
                        },
                        new
                        {
                            IfcEntityDataId = 11,
                            IfcGuid = "24jvYEUsTUkAQJkLjeQJH6",
                            IfcName = "Room_12.09"
                        },
                        new
                        {
                            IfcEntityDataId = 12,
                            IfcGuid = "2d32lS7PQPVui6qE5cXQZ6",
                            IfcName = "Room_12.14"
                        },
                        new
                        {
                            IfcEntityDataId = 13,
                            IfcGuid = "34Jce9owgm9qlrd1dE2eG0",
                            IfcName = "Room_11.12 WARM-UP"
                        },
                        new
                        {
                            IfcEntityDataId = 14,
                            IfcGuid = "3ix7E$F15QeARFcS6IMrJ2",
                            IfcName = "Room_12.14"
                        },
                        new
                        {
                            IfcEntityDataId = 15,
                            IfcGuid = "3jQZjB4Bz0phkl_Eh4veJ7",
                            IfcName = "Room_12.18"
                        },
                        new
                        {
                            IfcEntityDataId = 16,
                            IfcGuid = "3umrKsTYHvHgIaE8vrqqVN",
                            IfcName = "Room_12.20"
                        },
                        new
                        {
                            IfcEntityDataId = 17,
                            IfcGuid = "3umrKsTYHvHgIaE8vrqqVX",
                            IfcName = "Room_12.20"
                        },
                        new
                        {
                            IfcEntityDataId = 18,
                            IfcGuid = "45JjRjByvWs8$kIwGswtIg",
                            IfcName = "Room_11.06 CUDDLE"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IfcIdentityRelationship", b =>
                {
                    b.Property<int>("IfcIdentityRelationshipId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.Property<int>("shl_ifc_entity_data_id")
                        .HasColumnType("int");

                    b.HasKey("IfcIdentityRelationshipId");

                    b.HasIndex("shl_device_id");

                    b.HasIndex("shl_ifc_entity_data_id");

                    b.ToTable("shl_ifc_identity_relationship", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ImageResource", b =>
                {
                    b.Property<int>("ImageResourceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(31)
                        .HasColumnType("varchar(31)");

                    b.Property<string>("ImagePath")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("ImageResourceId");

                    b.ToTable("shl_image_resource", (string)null);

                    b.HasData(
                        new
                        {
                            ImageResourceId = 1,
                            Description = "No Image available",
                            ImagePath = ""
                        },
                        new
                        {
                            ImageResourceId = 2,
                            Description = "Irma Switch Combined",
                            ImagePath = "shl_image_resource/Irma_Switch_Combined_schrg.jpg"
                        },
                        new
                        {
                            ImageResourceId = 3,
                            Description = "Pico Irm",
                            ImagePath = "shl_image_resource/Pico_Irm_schrg.jpg"
                        },
                        new
                        {
                            ImageResourceId = 4,
                            Description = "Switch Cub",
                            ImagePath = "shl_image_resource/Switch_Cub_schrg.png"
                        },
                        new
                        {
                            ImageResourceId = 5,
                            Description = "NFC Funktionaltest",
                            ImagePath = "shl_image_resource/NFC_Funktionaltest_sehr_schräg_schrg.png"
                        },
                        new
                        {
                            ImageResourceId = 6,
                            Description = "Sensor an der Tür",
                            ImagePath = "shl_image_resource/Sensor_an_Tür_schrg.png"
                        },
                        new
                        {
                            ImageResourceId = 7,
                            Description = "Tixl Bewegung außerhalb",
                            ImagePath = "shl_image_resource/Tixl_Bewegung_außerhalb_schrg.png"
                        },
                        new
                        {
                            ImageResourceId = 8,
                            Description = "Tixl Bewegung Innen",
                            ImagePath = "shl_image_resource/Tixl_Bewegung_Innen_schrg.jpg"
                        },
                        new
                        {
                            ImageResourceId = 9,
                            Description = "EnvTixl",
                            ImagePath = "shl_image_resource/EnvTixl_schrg.png"
                        },
                        new
                        {
                            ImageResourceId = 10,
                            Description = "MusicAndLights",
                            ImagePath = "shl_image_resource/MusicAndLights_schrg.png"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MalfunctionSignalState", b =>
                {
                    b.Property<int>("MalfunctionSignalStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.HasKey("MalfunctionSignalStateId");

                    b.HasIndex("State");

                    b.ToTable("shl_malfunction_signal_state", (string)null);

                    b.HasData(
                        new
                        {
                            MalfunctionSignalStateId = 1,
                            Label = "Off",
                            State = "State_1"
                        },
                        new
                        {
                            MalfunctionSignalStateId = 2,
                            Label = "On",
                            State = "State_2"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelayDigicontrolState", b =>
                {
                    b.Property<int>("RelayDigicontrolStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(169)
                        .HasColumnType("varchar(169)");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.HasKey("RelayDigicontrolStateId");

                    b.HasIndex("State");

                    b.ToTable("shl_relay_digicontrol_state", (string)null);

                    b.HasData(
                        new
                        {
                            RelayDigicontrolStateId = 0,
                            Label = "Error",
                            State = "Error"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 1,
                            Label = "button 1",
                            State = "1"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 2,
                            Label = "button 2",
                            State = "2"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 4,
                            Label = "button 3",
                            State = "3"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 13,
                            Label = "button 4",
                            State = "4"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 16,
                            Label = "button 1_1 + button 2_2",
                            State = "1_1 + 2_2"
                        },
                        new
                        {
                            RelayDigicontrolStateId = 17,
                            Label = "button 1_1 + button 2_2",
                            State = "1_2 + 2_1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SwingAngleLeft", b =>
                {
                    b.Property<int>("SwingAngleLeftId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("SwingAngleLeftId");

                    b.HasIndex("Value");

                    b.ToTable("shl_swing_angle_left", (string)null);

                    b.HasData(
                        new
                        {
                            SwingAngleLeftId = 1,
                            Label = "Undefined (value must be between 0 and 100)",
                            Value = 101
                        },
                        new
                        {
                            SwingAngleLeftId = 2,
                            Label = "10.0",
                            Value = 0
                        },
                        new
                        {
                            SwingAngleLeftId = 3,
                            Label = "11.25",
                            Value = 5
                        },
                        new
                        {
                            SwingAngleLeftId = 4,
                            Label = "12.5",
                            Value = 10
                        },
                        new
                        {
                            SwingAngleLeftId = 5,
                            Label = "13.75",
                            Value = 15
                        },
                        new
                        {
                            SwingAngleLeftId = 6,
                            Label = "15.0",
                            Value = 20
                        },
                        new
                        {
                            SwingAngleLeftId = 7,
                            Label = "16.25",
                            Value = 25
                        },
                        new
                        {
                            SwingAngleLeftId = 8,
                            Label = "17.5",
                            Value = 30
                        },
                        new
                        {
                            SwingAngleLeftId = 9,
                            Label = "18.75",
                            Value = 35
                        },
                        new
                        {
                            SwingAngleLeftId = 10,
                            Label = "20.00",
                            Value = 40
                        },
                        new
                        {
                            SwingAngleLeftId = 11,
                            Label = "21.25",
                            Value = 45
                        },
                        new
                        {
                            SwingAngleLeftId = 12,
                            Label = "22.5",
                            Value = 50
                        },
                        new
                        {
                            SwingAngleLeftId = 13,
                            Label = "23.75",
                            Value = 55
                        },
                        new
                        {
                            SwingAngleLeftId = 14,
                            Label = "25.00",
                            Value = 60
                        },
                        new
                        {
                            SwingAngleLeftId = 15,
                            Label = "26.25",
                            Value = 65
                        },
                        new
                        {
                            SwingAngleLeftId = 16,
                            Label = "27.5",
                            Value = 70
                        },
                        new
                        {
                            SwingAngleLeftId = 17,
                            Label = "28.75",
                            Value = 75
                        },
                        new
                        {
                            SwingAngleLeftId = 18,
                            Label = "30.0",
                            Value = 80
                        },
                        new
                        {
                            SwingAngleLeftId = 19,
                            Label = "31.25",
                            Value = 85
                        },
                        new
                        {
                            SwingAngleLeftId = 20,
                            Label = "32.5",
                            Value = 90
                        },
                        new
                        {
                            SwingAngleLeftId = 21,
                            Label = "33.75",
                            Value = 95
                        },
                        new
                        {
                            SwingAngleLeftId = 22,
                            Label = "35.0",
                            Value = 100
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SwingAngleRight", b =>
                {
                    b.Property<int>("SwingAngleRightId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("SwingAngleRightId");

                    b.HasIndex("Value");

                    b.ToTable("shl_swing_angle_right", (string)null);

                    b.HasData(
                        new
                        {
                            SwingAngleRightId = 1,
                            Label = "Undefined (value must be between 0 and 100)",
                            Value = 101
                        },
                        new
                        {
                            SwingAngleRightId = 2,
                            Label = "10.0",
                            Value = 0
                        },
                        new
                        {
                            SwingAngleRightId = 3,
                            Label = "11.25",
                            Value = 5
                        },
                        new
                        {
                            SwingAngleRightId = 4,
                            Label = "12.5",
                            Value = 10
                        },
                        new
                        {
                            SwingAngleRightId = 5,
                            Label = "13.75",
                            Value = 15
                        },
                        new
                        {
                            SwingAngleRightId = 6,
                            Label = "15.0",
                            Value = 20
                        },
                        new
                        {
                            SwingAngleRightId = 7,
                            Label = "16.25",
                            Value = 25
                        },
                        new
                        {
                            SwingAngleRightId = 8,
                            Label = "17.5",
                            Value = 30
                        },
                        new
                        {
                            SwingAngleRightId = 9,
                            Label = "18.75",
                            Value = 35
                        },
                        new
                        {
                            SwingAngleRightId = 10,
                            Label = "20.00",
                            Value = 40
                        },
                        new
                        {
                            SwingAngleRightId = 11,
                            Label = "21.25",
                            Value = 45
                        },
                        new
                        {
                            SwingAngleRightId = 12,
                            Label = "22.5",
                            Value = 50
                        },
                        new
                        {
                            SwingAngleRightId = 13,
                            Label = "23.75",
                            Value = 55
                        },
                        new
                        {
                            SwingAngleRightId = 14,
                            Label = "25.00",
                            Value = 60
                        },
                        new
                        {
                            SwingAngleRightId = 15,
                            Label = "26.25",
                            Value = 65
                        },
                        new
                        {
                            SwingAngleRightId = 16,
                            Label = "27.5",
                            Value = 70
                        },
                        new
                        {
                            SwingAngleRightId = 17,
                            Label = "28.75",
                            Value = 75
                        },
                        new
                        {
                            SwingAngleRightId = 18,
                            Label = "30.0",
                            Value = 80
                        },
                        new
                        {
                            SwingAngleRightId = 19,
                            Label = "31.25",
                            Value = 85
                        },
                        new
                        {
                            SwingAngleRightId = 20,
                            Label = "32.5",
                            Value = 90
                        },
                        new
                        {
                            SwingAngleRightId = 21,
                            Label = "33.75",
                            Value = 95
                        },
                        new
                        {
                            SwingAngleRightId = 22,
                            Label = "35.0",
                            Value = 100
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TakeOverDeviceState", b =>
                {
                    b.Property<int>("TakeOverDeviceStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(169)
                        .HasColumnType("varchar(169)");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.HasKey("TakeOverDeviceStateId");

                    b.HasIndex("State");

                    b.ToTable("shl_take_over_device_state", (string)null);

                    b.HasData(
                        new
                        {
                            TakeOverDeviceStateId = 0,
                            Label = "Error",
                            State = "Error"
                        },
                        new
                        {
                            TakeOverDeviceStateId = 1,
                            Label = "On edit",
                            State = "OnEdit"
                        },
                        new
                        {
                            TakeOverDeviceStateId = 2,
                            Label = "Cui",
                            State = "Cui"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TiltAngle", b =>
                {
                    b.Property<int>("TiltAngleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("TiltAngleId");

                    b.HasIndex("Value");

                    b.ToTable("shl_tilt_angle", (string)null);

                    b.HasData(
                        new
                        {
                            TiltAngleId = 1,
                            Label = "Undefined (value must be between 0 and 100)",
                            Value = 101
                        },
                        new
                        {
                            TiltAngleId = 2,
                            Label = "10.0",
                            Value = 0
                        },
                        new
                        {
                            TiltAngleId = 3,
                            Label = "11.25",
                            Value = 5
                        },
                        new
                        {
                            TiltAngleId = 4,
                            Label = "12.5",
                            Value = 10
                        },
                        new
                        {
                            TiltAngleId = 5,
                            Label = "13.75",
                            Value = 15
                        },
                        new
                        {
                            TiltAngleId = 6,
                            Label = "15.0",
                            Value = 20
                        },
                        new
                        {
                            TiltAngleId = 7,
                            Label = "16.25",
                            Value = 25
                        },
                        new
                        {
                            TiltAngleId = 8,
                            Label = "17.5",
                            Value = 30
                        },
                        new
                        {
                            TiltAngleId = 9,
                            Label = "18.75",
                            Value = 35
                        },
                        new
                        {
                            TiltAngleId = 10,
                            Label = "20.00",
                            Value = 40
                        },
                        new
                        {
                            TiltAngleId = 11,
                            Label = "21.25",
                            Value = 45
                        },
                        new
                        {
                            TiltAngleId = 12,
                            Label = "22.5",
                            Value = 50
                        },
                        new
                        {
                            TiltAngleId = 13,
                            Label = "23.75",
                            Value = 55
                        },
                        new
                        {
                            TiltAngleId = 14,
                            Label = "25.00",
                            Value = 60
                        },
                        new
                        {
                            TiltAngleId = 15,
                            Label = "26.25",
                            Value = 65
                        },
                        new
                        {
                            TiltAngleId = 16,
                            Label = "27.5",
                            Value = 70
                        },
                        new
                        {
                            TiltAngleId = 17,
                            Label = "28.75",
                            Value = 75
                        },
                        new
                        {
                            TiltAngleId = 18,
                            Label = "30.0",
                            Value = 80
                        },
                        new
                        {
                            TiltAngleId = 19,
                            Label = "31.25",
                            Value = 85
                        },
                        new
                        {
                            TiltAngleId = 20,
                            Label = "32.5",
                            Value = 90
                        },
                        new
                        {
                            TiltAngleId = 21,
                            Label = "33.75",
                            Value = 95
                        },
                        new
                        {
                            TiltAngleId = 22,
                            Label = "35.0",
                            Value = 100
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_building", b =>
                {
                    b.Property<int>("shl_building_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("description1")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("description2")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.Property<string>("value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("shl_building_id");

                    b.ToTable("shl_building", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device", b =>
                {
                    b.Property<int>("shl_device_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("shl_device_type_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_device_id");

                    b.HasIndex("shl_device_type_id");

                    b.ToTable("shl_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device_state", b =>
                {
                    b.Property<int>("shl_device_state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("shl_device_id")
                        .HasColumnType("int");

                    b.Property<int>("shl_state_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_device_state_id");

                    b.HasIndex("shl_device_id");

                    b.HasIndex("shl_state_id");

                    b.ToTable("shl_device_state", (string)null);

                    b.HasData(
                        new
                        {
                            shl_device_state_id = 1,
                            shl_device_id = 10,
                            shl_state_id = 2
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device_type", b =>
                {
                    b.Property<int>("shl_device_type_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("shl_building_part_id")
                        .HasColumnType("int");

                    b.Property<string>("type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("shl_device_type_id");

                    b.HasIndex("shl_building_part_id");

                    b.ToTable("shl_device_type", (string)null);

                    b.HasData(
                        new
                        {
                            shl_device_type_id = 1,
                            shl_building_part_id = 1,
                            type = "gable_roof"
                        },
                        new
                        {
                            shl_device_type_id = 3,
                            shl_building_part_id = 1,
                            type = "door"
                        },
                        new
                        {
                            shl_device_type_id = 4,
                            shl_building_part_id = 1,
                            type = "window"
                        },
                        new
                        {
                            shl_device_type_id = 5,
                            shl_building_part_id = 1,
                            type = "light_intensity_controller"
                        },
                        new
                        {
                            shl_device_type_id = 6,
                            shl_building_part_id = 1,
                            type = "sensor"
                        },
                        new
                        {
                            shl_device_type_id = 7,
                            shl_building_part_id = 1,
                            type = "motion"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_sensor_type", b =>
                {
                    b.Property<int>("shl_sensor_type_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<string>("type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("unit")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_sensor_type_id");

                    b.ToTable("shl_sensor_type", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_setting", b =>
                {
                    b.Property<int>("shl_setting_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("key")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.Property<string>("value")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("varchar(1024)");

                    b.HasKey("shl_setting_id");

                    b.ToTable("shl_setting", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_shutter_control_state", b =>
                {
                    b.Property<int>("shl_shutter_control_state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("relay_digicontrol_state_id")
                        .HasColumnType("int");

                    b.Property<int>("shl_gable_roof_id")
                        .HasColumnType("int");

                    b.Property<int?>("shutter_control_state_id")
                        .HasColumnType("int");

                    b.Property<int?>("swing_angle_left_id")
                        .HasColumnType("int");

                    b.Property<int?>("swing_angle_right_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("tilt_angle_id")
                        .HasColumnType("int");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_shutter_control_state_id");

                    b.HasIndex("relay_digicontrol_state_id");

                    b.HasIndex("shl_gable_roof_id");

                    b.HasIndex("shutter_control_state_id");

                    b.HasIndex("swing_angle_left_id");

                    b.HasIndex("swing_angle_right_id");

                    b.HasIndex("tilt_angle_id");

                    b.ToTable("shl_shutter_control_state", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_state", b =>
                {
                    b.Property<int>("shl_state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<string>("type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("unit")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.Property<string>("value")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("shl_state_id");

                    b.HasIndex("type");

                    b.HasIndex("value")
                        .IsUnique();

                    b.ToTable("shl_state", (string)null);

                    b.HasData(
                        new
                        {
                            shl_state_id = 1,
                            type = "physical_state",
                            unit = "%",
                            userstamp = 0,
                            value = "100"
                        },
                        new
                        {
                            shl_state_id = 2,
                            type = "physical_state",
                            unit = "%",
                            userstamp = 0,
                            value = "0"
                        },
                        new
                        {
                            shl_state_id = 3,
                            type = "logical_state",
                            unit = "",
                            userstamp = 0,
                            value = "on"
                        },
                        new
                        {
                            shl_state_id = 4,
                            type = "logical_state",
                            unit = "",
                            userstamp = 0,
                            value = "off"
                        },
                        new
                        {
                            shl_state_id = 5,
                            type = "logical_state",
                            unit = "",
                            userstamp = 0,
                            value = "open"
                        },
                        new
                        {
                            shl_state_id = 6,
                            type = "logical_state",
                            unit = "",
                            userstamp = 0,
                            value = "closed"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_building", b =>
                {
                    b.Property<int>("shl_virtual_building_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("entity_max")
                        .HasColumnType("int");

                    b.Property<string>("entity_support")
                        .IsRequired()
                        .HasMaxLength(2048)
                        .HasColumnType("varchar(2048)");

                    b.Property<int>("entity_type")
                        .HasColumnType("int");

                    b.Property<long>("miliseconds_per_day")
                        .HasColumnType("bigint");

                    b.Property<int>("scale")
                        .HasColumnType("int");

                    b.Property<int>("shl_virtual_device_id")
                        .HasColumnType("int");

                    b.Property<int>("simulation_time_horizon")
                        .HasColumnType("int");

                    b.Property<int>("speaker_activation")
                        .HasColumnType("int");

                    b.Property<int>("starting_hour_offset")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_virtual_building_id");

                    b.HasIndex("shl_virtual_device_id");

                    b.ToTable("shl_virtual_building", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_device", b =>
                {
                    b.Property<int>("shl_virtual_device_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("shl_building_part_id")
                        .HasColumnType("int");

                    b.Property<int>("shl_virtual_device_type_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_virtual_device_id");

                    b.HasIndex("shl_building_part_id");

                    b.HasIndex("shl_virtual_device_type_id");

                    b.ToTable("shl_virtual_device", (string)null);

                    b.HasData(
                        new
                        {
                            shl_virtual_device_id = 1,
                            shl_building_part_id = 1,
                            shl_virtual_device_type_id = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_device_type", b =>
                {
                    b.Property<int>("shl_virtual_device_type_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("family")
                        .HasColumnType("longtext");

                    b.Property<string>("inputTypes")
                        .HasColumnType("longtext");

                    b.Property<string>("outputTypes")
                        .HasColumnType("longtext");

                    b.Property<int?>("shl_building_part_id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("timestamp")
                        .ValueGeneratedOnAddOrUpdate()
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("timestamp");

                    b.Property<string>("type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("userstamp")
                        .HasColumnType("int");

                    b.HasKey("shl_virtual_device_type_id");

                    b.HasIndex("shl_building_part_id");

                    b.ToTable("shl_virtual_device_type", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device", "Device")
                        .WithMany()
                        .HasForeignKey("shl_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.shl_shutter_control_state", "ShutterControlState")
                        .WithMany()
                        .HasForeignKey("shl_shutter_control_state_state_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device");

                    b.Navigation("ShutterControlState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device", null)
                        .WithMany("DeviceValueChangesHistories")
                        .HasForeignKey("shl_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", null)
                        .WithMany("DeviceValueChangesHistories")
                        .HasForeignKey("shl_device_value_changes_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_virtual_device", null)
                        .WithMany("ErrorLogs")
                        .HasForeignKey("shl_virtual_device_id");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GableRoof", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device", "Device")
                        .WithMany("GableRoofs")
                        .HasForeignKey("shl_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IfcIdentityRelationship", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device", "Device")
                        .WithMany("IfcIdentityRelationships")
                        .HasForeignKey("shl_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.IfcEntityData", "IfcEntityData")
                        .WithMany("IfcIdentityRelationships")
                        .HasForeignKey("shl_ifc_entity_data_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("IfcEntityData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device_type", "DeviceType")
                        .WithMany()
                        .HasForeignKey("shl_device_type_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device_state", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_device", "Device")
                        .WithMany("DeviceStates")
                        .HasForeignKey("shl_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.shl_state", "State")
                        .WithMany()
                        .HasForeignKey("shl_state_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("State");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device_type", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_building", "BuildingPart")
                        .WithMany()
                        .HasForeignKey("shl_building_part_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingPart");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_shutter_control_state", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RelayDigicontrolState", "RelayDigicontrolState")
                        .WithMany()
                        .HasForeignKey("relay_digicontrol_state_id");

                    b.HasOne("YOUVI.Database.DAL.Models.GableRoof", "GableRoof")
                        .WithMany()
                        .HasForeignKey("shl_gable_roof_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.shl_state", "ShutterControlState")
                        .WithMany()
                        .HasForeignKey("shutter_control_state_id");

                    b.HasOne("YOUVI.Database.DAL.Models.SwingAngleLeft", "SwingAngleLeft")
                        .WithMany()
                        .HasForeignKey("swing_angle_left_id");

                    b.HasOne("YOUVI.Database.DAL.Models.SwingAngleRight", "SwingAngleRight")
                        .WithMany()
                        .HasForeignKey("swing_angle_right_id");

                    b.HasOne("YOUVI.Database.DAL.Models.TiltAngle", "TiltAngle")
                        .WithMany()
                        .HasForeignKey("tilt_angle_id");

                    b.Navigation("GableRoof");

                    b.Navigation("RelayDigicontrolState");

                    b.Navigation("ShutterControlState");

                    b.Navigation("SwingAngleLeft");

                    b.Navigation("SwingAngleRight");

                    b.Navigation("TiltAngle");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_building", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_virtual_device", "VirtualDevice")
                        .WithMany("VirtualBuildings")
                        .HasForeignKey("shl_virtual_device_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VirtualDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_building", "BuildingPart")
                        .WithMany()
                        .HasForeignKey("shl_building_part_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.shl_virtual_device_type", "VirtualDeviceType")
                        .WithMany()
                        .HasForeignKey("shl_virtual_device_type_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BuildingPart");

                    b.Navigation("VirtualDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_virtual_device_type", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.shl_building", "BuildingPart")
                        .WithMany()
                        .HasForeignKey("shl_building_part_id");

                    b.Navigation("BuildingPart");
                });
#pragma warning restore 612, 618
        }
    }
}
