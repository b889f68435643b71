using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201207154415_AddVideosView")]
    partial class AddVideosView
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "3.1.20")
                .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPoint", b =>
                {
                    b.Property<int>("iddatapoint")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("iddatapoint")
                        .HasColumnType("int(10) unsigned");

                    b.Property<int>("DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapoint")
                        .HasColumnName("device_to_device_to_datapoint_iddevice_to_device_to_datapoint")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("create_date")
                        .HasColumnType("datetime");

                    b.Property<string>("dataPointFunction")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("group_object_number")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<string>("hardware_image")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<short?>("iddatapoint_function")
                        .HasColumnType("SMALLINT UNSIGNED");

                    b.Property<sbyte>("is_monitorable")
                        .HasColumnType("TINYINT")
                        .HasDefaultValue((sbyte)0);

                    b.Property<sbyte>("is_unified")
                        .HasColumnType("TINYINT")
                        .HasDefaultValue((sbyte)0);

                    b.Property<string>("language")
                        .HasColumnType("VARCHAR(16)")
                        .HasMaxLength(16);

                    b.Property<DateTime>("last_update_date")
                        .HasColumnType("datetime");

                    b.Property<string>("max_value")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<string>("min_value")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<string>("satellite_view_controls")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("time_interval")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<string>("translation_key")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("unit")
                        .HasColumnType("TEXT");

                    b.HasKey("iddatapoint");

                    b.HasIndex("DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapoint")
                        .HasName("iddevice_to_device_to_datapoint_idx");

                    b.HasIndex("iddatapoint_function")
                        .HasName("iddatapoint_function_idx");

                    b.ToTable("datapoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Iddevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("iddevice")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("create_date")
                        .HasColumnType("datetime");

                    b.Property<string>("device_family")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("device_root_group_object_address")
                        .HasColumnType("VARCHAR(192)")
                        .HasMaxLength(192);

                    b.Property<string>("device_type")
                        .HasColumnType("VARCHAR(64)")
                        .HasMaxLength(64);

                    b.Property<int?>("hardware_iddevice_hardware")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("icon_file_id")
                        .HasColumnType("int(11)");

                    b.Property<string>("last_known_group_object_address")
                        .HasColumnType("VARCHAR(192)")
                        .HasMaxLength(192);

                    b.Property<string>("last_known_platform_object_address")
                        .HasColumnType("VARCHAR(192)")
                        .HasMaxLength(192);

                    b.Property<DateTime>("last_update_date")
                        .HasColumnType("datetime");

                    b.Property<string>("manufacturer")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("serial_number")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("state")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.Property<string>("version_number")
                        .HasColumnType("VARCHAR(128)")
                        .HasMaxLength(128);

                    b.HasKey("Iddevice");

                    b.HasIndex("device_root_group_object_address")
                        .HasName("device_root_group_object_address_idx");

                    b.HasIndex("hardware_iddevice_hardware")
                        .HasName("hardware_iddevice_hardware_idx");

                    b.HasIndex("icon_file_id")
                        .HasName("icon_file_id_idx");

                    b.ToTable("device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconInformation", b =>
                {
                    b.Property<int>("IdiconInformation")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idicon_information")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create_date")
                        .HasColumnType("datetime");

                    b.Property<string>("IconFilePath")
                        .IsRequired()
                        .HasColumnName("icon_file_path")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<short>("IconHeight")
                        .HasColumnName("icon_height")
                        .HasColumnType("SMALLINT UNSIGNED");

                    b.Property<short>("IconWidth")
                        .HasColumnName("icon_width")
                        .HasColumnType("SMALLINT UNSIGNED");

                    b.Property<DateTime>("LastUpdateDate")
                        .HasColumnName("last_update_date")
                        .HasColumnType("datetime");

                    b.HasKey("IdiconInformation");

                    b.HasIndex("IdiconInformation")
                        .IsUnique()
                        .HasName("idicon_information_UNIQUE");

                    b.ToTable("icon_information");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusSystem", b =>
                {
                    b.Property<int>("Idbus_system")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idbus_system")
                        .HasColumnType("int(10) unsigned");

                    b.Property<int>("GeographicRelationIdgeographic_location")
                        .HasColumnName("geographic_location_idgeographic_location")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("create_date")
                        .HasColumnType("datetime");

                    b.Property<string>("host_name_pattern")
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<DateTime>("last_update_date")
                        .HasColumnType("datetime");

                    b.HasKey("Idbus_system");

                    b.HasIndex("GeographicRelationIdgeographic_location")
                        .HasName("geographic_location_idgeographic_location_idx");

                    b.ToTable("bus_system");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceToDeviceToDataPointRelation", "DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapoint")
                        .WithMany()
                        .HasForeignKey("DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapoint")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DataPointFunction", "iddatapoint_functionNavigation")
                        .WithMany("DataPoints")
                        .HasForeignKey("iddatapoint_function")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IconInformation", "IcoFile")
                        .WithMany("Devices")
                        .HasForeignKey("icon_file_id")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "hardware_iddeviceNavigation")
                        .WithMany("InverseHardware_iddeviceNavigation")
                        .HasForeignKey("hardware_iddevice_hardware")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusSystem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GeographicRelation", "GeographicRelationIdgeographic_locationNavigation")
                        .WithMany()
                        .HasForeignKey("GeographicRelationIdgeographic_location")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
            #pragma warning restore 612, 618
        }
    }
}
