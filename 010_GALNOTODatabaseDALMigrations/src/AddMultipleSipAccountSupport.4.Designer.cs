#nullable disable

using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220805072527_AddMultipleSipAccountSupport")]
    public partial class AddMultipleSipAccountSupport : Migration
    {
        private void ConfigureDevicesShelly25(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.ToTable("DevicesShelly25");

            b.HasData(
                new
                {
                    Id = 1,
                    DeviceModelId = (short)1,
                    IpAddress = "192.168.123.1"
                },
                new
                {
                    Id = 2,
                    DeviceModelId = (short)1,
                    IpAddress = "192.168.123.2"
                },
                new
                {
                    Id = 3,
                    DeviceModelId = (short)1,
                    IpAddress = "192.168.123.3"
                });

            b.Property<string>("IpAddress")
                .IsRequired()
                .HasMaxLength(159);

            b.HasKey("Id");

            b.Property<short>("DeviceModelId")
                .HasColumnType("smallint");
        }

        private void ConfigureDevicesShelly25State(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.Property<string>("Serial")
                .HasColumnType("VARCHAR(127)");

            b.HasKey("Id");

            b.ToTable("DevicesShelly25State");
        }

        private void ConfigurePluginOption(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(177);

            b.HasKey("Id");

            b.ToTable("PluginOption");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = "OPTION_NONE"
                },
                new
                {
                    Id = 1,
                    Name = "OPTION_RECORDING"
                },
                new
                {
                    Id = 2,
                    Name = "OPTION_OPEN_DOOR"
                },
                new
                {
                    Id = 3,
                    Name = "OPTION_PANEL_UNLOCK_ALL_OPENINGS"
                },
                new
                {
                    Id = 4,
                    Name = "OPTION_PANEL_CALL_TO_DEVICE"
                });
        }

        private void ConfigureShellyDimmer2State(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.HasKey("Id");

            b.ToTable("ShellyDimmer2State");

            b.HasData(
                new
                {
                    Id = 0,
                    Serial = "sh2d-1"
                },
                new
                {
                    Id = 1,
                    Serial = "sh2d-2"
                });

            b.Property<string>("Serial")
                .IsRequired()
                .HasMaxLength(170);
        }

        private void ConfigureParkLotRelayRole(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.Property<string>("Serial")
                .IsRequired()
                .HasMaxLength(177);

            b.HasKey("Id");

            b.ToTable("ParkLotRelayRole");

            b.HasData(
                new
                {
                    Id = 0,
                    Serial = "yvRelay"
                },
                new
                {
                    Id = 1,
                    Serial = "yvlr-8"
                },
                new
                {
                    Id = 2,
                    Serial = "yvlr-2"
                });
        }

        private void ConfigureCameraType(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(177);

            b.HasKey("Id");

            b.ToTable("CameraType");

            b.HasData(
                new
                {
                    Id = 0,
                    Name = "DCH-S225"
                },
                new
                {
                    Id = 1,
                    Name = "SNR-V1235"
                });
        }

        private void ConfigureDevicesIpCamera(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.HasKey("Id");

            b.ToTable("DevicesIPCamera");

            b.Property<int>("DvrId");

            b.HasIndex("DvrId");
        }

        private void ConfigureDashboardLockLink(EntityTypeBuilder b)
        {
            b.Property<int>("UDVId");

            b.HasKey("UDVId");

            b.Property<int>("DashboardLockId");

            b.HasIndex("DashboardLockId");

            b.Property<string>("Name");

            b.ToTable("DashboardLockLink");
        }

        private void ConfigurePluginSqlTableDeviceValues(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<System.DateTime>("DeviceValueChangeTimer");

            b.HasKey("Id");

            b.ToTable("PluginSQLTableDeviceValues");

            b.HasData(
                new
                {
                    Id = 1,
                    DeviceValueChangeTimer = new System.DateTime(2022, 3, 5, 0, 0, 0, 0, System.DateTimeKind.Unspecified)
                });
        }

        private void ConfigureParkLotLpu100Role(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.Property<string>("Serial")
                .IsRequired()
                .HasMaxLength(177);

            b.HasKey("Id");

            b.ToTable("ParkLotLPU100Role");

            b.HasData(
                new
                {
                    Id = 1,
                    Serial = "yvlp-1"
                },
                new
                {
                    Id = 2,
                    Serial = "yvlp-4"
                },
                new
                {
                    Id = 3,
                    Serial = "yvlp-8"
                });
        }

        private void ConfigureEmailEventMessages(EntityTypeBuilder b)
        {
            b.Property<int>("Id");

            b.ToTable("EmailEventMessages");

            b.HasData(
                new
                {
                    Id = 0,
                    Subject = "a"
                },
                new
                {
                    Id = 1,
                    Subject = "c"
                });

            b.Property<string>("Subject")
                .IsRequired()
                .HasMaxLength(170);

            b.HasKey("Id");
        }
    }
}
