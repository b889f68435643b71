using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200703090239_AddIconInformationTable")]
    partial class AddIconInformationTable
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
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationString", b =>
                {
                    b.Property<int>("idtranslation_string")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("idtranslation_string")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("create_date")
                        .HasColumnType("datetime");

                    b.Property<string>("description")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("last_update_date")
                        .HasColumnType("datetime");

                    b.Property<string>("translation")
                        .IsRequired()
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.Property<string>("translation_string_key")
                        .IsRequired()
                        .HasColumnType("VARCHAR(256)")
                        .HasMaxLength(256);

                    b.HasKey("idtranslation_string");

                    b.HasIndex("translation_string_key")
                        .IsUnique()
                        .HasName("translation_string_key_UNIQUE");

                    b.ToTable("translation_string");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewContent", b =>
                {
                    b.Property<int>("idview_content");

                    b.Property<string>("view_name")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.HasKey("idview_content");

                    b.ToTable("view_content");

                    b.HasData(
                        new { idview_content = 0, view_name = "SiteInfoView" },
                        new { idview_content = 1, view_name = "DeviceOverView" },
                        new { idview_content = 4, view_name = "TelegramsView" },
                        new { idview_content = 13, view_name = "LogDataView" },
                        new { idview_content = 16, view_name = "DeviceManagementView" },
                        new { idview_content = 17, view_name = "GatewayPortsView" },
                        new { idview_content = 18, view_name = "LoggingView" },
                        new { idview_content = 19, view_name = "NumbericValueView" },
                        new { idview_content = 20, view_name = "EnumerationValuesView" },
                        new { idview_content = 21, view_name = "BinaryValuesView" },
                        new { idview_content = 22, view_name = "FullAccessView" });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.View", b =>
                {
                    b.Property<int>("Idview");

                    b.Property<string>("BottomViewControls")
                        .HasMaxLength(256);

                    b.Property<string>("MidViewControls")
                        .HasMaxLength(256);

                    b.Property<string>("TopViewControls")
                        .HasMaxLength(256);

                    b.HasKey("Idview");

                    b.ToTable("view");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceToDeviceToDataPointRelation", "DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapointNavigation")
                        .WithMany()
                        .HasForeignKey("DeviceToDeviceToDataPointRelationIddeviceToDeviceToDatapoint")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DataPointFunction", "iddatapoint_functionNavigation")
                        .WithMany("DataPoints")
                        .HasForeignKey("iddatapoint_function")
                        .OnDelete(DeleteBehavior.Restrict);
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
