using Microsoft.EntityFrameworkCore;

#pragma warning disable CS1591

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddRainSensorIcon
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.1");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Channel", b =>
                {
                    b.Property<int>("Idchannel")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Idchannel");

                    b.HasIndex("Deviceid");

                    b.HasIndex(new[] { "Deviceid" }, "FK_channel_device_idx");

                    b.ToTable("channel", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Control", b =>
                {
                    b.Property<int>("Idcontrol")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Buildingid")
                        .HasColumnType("int");

                    b.Property<int>("Messagenr")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Parameter")
                        .HasColumnType("int");

                    b.Property<int>("Roomid")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Idcontrol");

                    b.HasIndex("Messagenr");

                    b.HasIndex(new[] { "Roomid" }, "FK_control_room_idx");

                    b.HasIndex(new[] { "Messagenr" }, "messagenr_UNIQUE")
                        .IsUnique();

                    b.ToTable("control", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControllerToDevice", b =>
                {
                    b.Property<int>("Idcontroller")
                        .HasColumnType("int");

                    b.Property<int>("Iddevice")
                        .HasColumnType("int");

                    b.HasKey("Idcontroller", "Iddevice");

                    b.HasIndex(new[] { "Iddevice" }, "iddevice_idx");

                    b.ToTable("controller_to_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataprocessingtypeRefactoring", b =>
                {
                    b.Property<int>("Iddataprocessingtype")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("Iddataprocessingtype");

                    b.ToTable("dataprocessingtype_refactoring", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Iddevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceconfigurationid")
                        .HasColumnType("int");

                    b.Property<int>("LinkToUrlTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Roomid")
                        .HasColumnType("int");

                    b.Property<string>("Bytocgdevicetype")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.HasKey("Iddevice");

                    b.HasIndex("Deviceconfigurationid");

                    b.HasIndex(new[] { "Roomid" }, "FK_device_room_idx");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeWithInputSignal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ByTocGDeviceType")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<int>("LinkToChannelTypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "ByTocGDeviceType" }, "ByTocGDeviceTypeIndex");

                    b.HasIndex("LinkToChannelTypeId");

                    b.HasIndex(new[] { "LinkToChannelTypeId" }, "LinkToChannelTypeIndex");

                    b.ToTable("device_type_with_input_signal", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceconfigurationAccepted", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceconfigurationid")
                        .HasColumnType("int");

                    b.Property<int>("Hardwareversion")
                        .HasColumnType("int");

                    b.Property<short>("SnDifference")
                        .HasColumnType("smallint")
                        .HasColumnName("snDifference");

                    b.Property<short>("SwVersionStatic")
                        .HasColumnType("smallint")
                        .HasColumnName("swVersionStatic");

                    b.HasKey("Id");

                    b.HasIndex("Deviceconfigurationid");

                    b.HasIndex(new[] { "SnDifference" }, "snHardwareDifference_idx");

                    b.ToTable("deviceconfiguration_accepted", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Deviceconfigurationdefault", b =>
                {
                    b.Property<int>("Iddeviceconfiguration")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Descriptionidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Nameidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Iddeviceconfiguration");

                    b.ToTable("deviceconfigurationdefault", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceconfigurationHardware", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceconfigurationid")
                        .HasColumnType("int");

                    b.Property<int>("Hardwareversion")
                        .HasColumnType("int");

                    b.Property<short>("Snmin")
                        .HasColumnType("smallint")
                        .HasColumnName("snmin");

                    b.Property<string>("Sourcehardwareimage")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Deviceconfigurationid");

                    b.HasIndex(new[] { "Snmin", "Hardwareversion" }, "snMinHardwareDifference_idx")
                        .IsUnique();

                    b.ToTable("deviceconfiguration_hardware", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Devicetype", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ChannelTypes")
                        .IsRequired()
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Tocgdevicetype")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "Tocgdevicetype" }, "tocgDeviceType_UNIQUE")
                        .IsUnique();

                    b.ToTable("devicetype", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Devicetypeusage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DevicetypeId")
                        .HasColumnType("int");

                    b.Property<int>("HardwareVersionMaxInclusive")
                        .HasColumnType("int");

                    b.Property<int>("HardwareVersionMinInclusive")
                        .HasColumnType("int");

                    b.Property<int>("UsageId")
                        .HasColumnType("int");

                    b.Property<short>("UsageMaxInclusive")
                        .HasColumnType("smallint");

                    b.Property<short>("UsageMinInclusive")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex(new[] { "DevicetypeId" }, "DevicetypeId_Idx");

                    b.HasIndex(new[] { "UsageId" }, "UsageId_Idx");

                    b.ToTable("devicetypeusage", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Eventtype", b =>
                {
                    b.Property<int>("Ideventtype")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Descriptionidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Nameidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Ideventtype");

                    b.ToTable("eventtype", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parametertype", b =>
                {
                    b.Property<int>("Idparametertype")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Descriptionidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Nameidcontentkey")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Idparametertype");

                    b.ToTable("parametertype", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("Idroom")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Buildingid")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Roomtypeid")
                        .HasColumnType("int");

                    b.HasKey("Idroom");

                    b.ToTable("room", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubRequest", b =>
                {
                    b.Property<int>("Subid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Buildingid")
                        .HasColumnType("int");

                    b.Property<int>("Dataprocessingtypeid")
                        .HasColumnType("int");

                    b.Property<int>("Ideventtype")
                        .HasColumnType("int");

                    b.Property<int>("Messagenr")
                        .HasColumnType("int");

                    b.HasKey("Subid");

                    b.HasIndex(new[] { "Buildingid" }, "FK_subrequest_building_idx");

                    b.HasIndex(new[] { "Dataprocessingtypeid" }, "FK_subrequest_dataprocessingtype_refactoring_idx");

                    b.HasIndex(new[] { "Ideventtype" }, "FK_subrequest_eventtype_idx");

                    b.HasIndex(new[] { "Messagenr" }, "messagenr_UNIQUE")
                        .IsUnique();

                    b.ToTable("subrequest", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Subscriber", b =>
                {
                    b.Property<int>("Idsubscriber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceconfigurationid")
                        .HasColumnType("int");

                    b.Property<int>("Messagenr")
                        .HasColumnType("int");

                    b.Property<int>("SubRequestSubId")
                        .HasColumnType("int");

                    b.HasKey("Idsubscriber");

                    b.HasIndex(new[] { "Deviceconfigurationid" }, "FK_subscriber_deviceconfiguration_idx");

                    b.HasIndex(new[] { "SubRequestSubId" }, "FK_subscriber_subrequest_idx");

                    b.HasIndex(new[] { "Messagenr" }, "messagenr_UNIQUE")
                        .IsUnique();

                    b.ToTable("subscriber", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
