#pragma warning disable 1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Design;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("[ExcludeForCodeGeneration]_RemoveTransmissionStatusIdFromShlDevice")]
    partial class RemoveTransmissionStatusIdFromShlDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.13")
                .HasAnnotation("Relational:Collation", "latin1_general_ci");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("DeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ARVddDevicesHierarchyType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ARVddDevicesHierarchy")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<string>("AlarmStatus")
                        .HasColumnType("longtext");

                    b.Property<string>("Analog1Range")
                        .HasColumnType("longtext");

                    b.Property<string>("Analog2Range")
                        .HasColumnType("longtext");

                    b.Property<string>("CreatedOn")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DevicePIN")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DevicePassWord")
                        .HasColumnType("longtext");

                    b.Property<string>("DevicePort")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceSSID")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceType")
                        .HasColumnType("longtext");

                    b.Property<string>("DisplayID")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<string>("Enabled")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("IPAddress")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<string>("Inactive")
                        .HasColumnType("longtext");

                    b.Property<string>("LanguageCode")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("LastSuccAccess")
                        .HasColumnType("longtext");

                    b.Property<string>("MACAddress")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<string>("Modbus")
                        .HasColumnType("longtext");

                    b.Property<string>("ModelName")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<bool?>("NewErrorOccured")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Networks")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("OnlineStatus")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Passive")
                        .HasColumnType("longtext");

                    b.Property<string>("Note")
                        .HasColumnType("longtext");

                    b.Property<string>("Password")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ReceivedThresholdDataJson")
                        .HasColumnType("longtext");

                    b.Property<string>("Relais1")
                        .HasColumnType("longtext");

                    b.Property<string>("Relais2")
                        .HasColumnType("longtext");

                    b.Property<string>("Resource")
                        .HasMaxLength(256)
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<int>("ResourceID")
                        .HasColumnType("int(11)");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("State")
                        .HasColumnType("longtext");

                    b.Property<int>("SwitchCycleTime")
                        .HasColumnType("int(11)");

                    b.Property<string>("TemperatureScale")
                        .HasMaxLength(2)
                        .HasColumnType("varchar(2)");

                    b.Property<string>("UTMZone")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("UpdatedOn")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("UserAccessRight")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhasesLabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL1ValueLabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL2ValueLabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL3ValueLabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL1ValueUnlabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL2ValueUnlabeled")
                        .HasColumnType("int(11)");

                    b.Property<int?>("PhaseL3ValueUnlabeled")
                        .HasColumnType("int(11)");

                    b.Property<string>("Zoning")
                        .HasColumnType("longtext");

                    b.HasKey("DeviceID");

                    b.ToTable("ShlDevice", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
