using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "6.0.6");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppSetting", b =>
                {
                    b.Property<int>("AppSettingID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("AppSettingID");

                    b.HasIndex(new[] { "AppSettingID" }, "ID");

                    b.ToTable("appsetting", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaHasDevice", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceID")
                        .HasName("PRIMARY");

                    b.HasIndex(new[] { "DeviceID" }, "fk_AreaHasDevice_Device1_idx");

                    b.ToTable("areahasdevice", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AttributeHasDevice", b =>
                {
                    b.Property<int>("AttributeHasDeviceID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceID");

                    b.Property<short>("DeviceHasAttribute")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("AttributeID");

                    b.HasKey("AttributeHasDeviceID");

                    b.HasIndex(new[] { "DeviceID" });

                    b.HasIndex(new[] { "AttributeID" });

                    b.ToTable("attributehasdevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Blob", b =>
                {
                    b.Property<int>("BlobID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Data")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<short>("Type")
                        .HasColumnType("smallint(6)");

                    b.HasKey("BlobID");

                    b.HasIndex(new[] { "Type" }, "FK_BlobType");

                    b.ToTable("blob", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("BuildingID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("BuildingName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("GroundPictureID")
                        .HasColumnType("int(11)");

                    b.Property<string>("GroundPictureLocationDescription")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("BuildingID");

                    b.ToTable("building", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingContainer", b =>
                {
                    b.Property<int>("BuildingContainerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("BuildingID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("LocationID")
                        .HasColumnType("int(11)");

                    b.HasKey("BuildingContainerID");

                    b.HasIndex(new[] { "BuildingID" }, "FK_BuildingContainerBuilding");

                    b.HasIndex(new[] { "LocationID" }, "FK_BuildingContainerLocation");

                    b.ToTable("buildingcontainer", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingHasContainer", b =>
                {
                    b.Property<int>("BuildingContainerID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ContainerID")
                        .HasColumnType("int(11)");

                    b.HasKey("BuildingContainerID", "ContainerID");

                    b.HasIndex(new[] { "ContainerID" }, "FK_BuildingHasContainer_Container");

                    b.ToTable("buildinghascontainer", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    b.Property<int>("ButtonID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "Button_ID");

                    b.Property<string>("ButtonName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasAnnotation("Relational:JsonPropertyName", "ButtonName");

                    b.Property<int?>("PictureID")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "PictureID");

                    b.Property<int?>("ViewID")
                        .HasColumnType("int(11)")
                        .HasAnnotation("Relational:JsonPropertyName", "View_ID");

                    b.HasKey("ButtonID");

                    b.HasIndex(new[] { "ButtonID" }, "ID");

                    b.ToTable("button", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonHasDevice", b =>
                {
                    b.Property<int>("ButtonID")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.HasKey("ButtonID", "DeviceID")
                        .HasName("PRIMARY");

                    b.HasIndex(new[] { "DeviceID" }, "fk_DeviceHasButton_Device_idx");

                    b.HasIndex(new[] { "ButtonID" }, "fk_DeviceHasButton_Button_idx");

                    b.ToTable("buttonhasdevice", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Container", b =>
                {
                    b.Property<int>("ContainerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ContainerName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("PictureID")
                        .HasColumnType("int(11)");

                    b.Property<string>("PictureLocationDescription")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("ContainerID");

                    b.HasIndex(new[] { "ContainerID" }, "ID");

                    b.ToTable("container", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContentContainer", b =>
                {
                    b.Property<int>("ContentID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<byte>("LeftPos")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<int?>("LocationID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ParentContentID")
                        .HasColumnType("int(11)");

                    b.Property<byte>("TopPos")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<short>("Type")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ContentID");

                    b.HasIndex(new[] { "LocationID" }, "FK_ContentLocation");

                    b.HasIndex(new[] { "ParentContentID" }, "FK_ContentParentContentID");

                    b.HasIndex(new[] { "Type" }, "FK_ContentType");

                    b.ToTable("contentcontainer", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ContentTab", b =>
                {
                    b.Property<int>("ContentTabID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ContentID")
                        .HasColumnType("int(11)");

                    b.Property<byte?>("LeftPos")
                        .HasColumnType("tinyint(3) unsigned");

                    b.Property<int?>("PictureID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<byte?>("TopPos")
                        .HasColumnType("tinyint(3) unsigned");

                    b.HasKey("ContentTabID");

                    b.HasIndex(new[] { "ContentTabID" }, "ID");

                    b.ToTable("contenttab", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("BusPointCode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ColorCode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("DeviceAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("DeviceTypeID")
                        .HasColumnType("int(11)");

                    b.Property<int>("LocationID")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<byte>("ProtocolType")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("UsageID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceID");

                    b.HasIndex(new[] { "DeviceID" }, "ID");

                    b.HasIndex(new[] { "DeviceTypeID" }, "fk_Device_DeviceProtocol_idx");

                    b.HasIndex(new[] { "LocationID" }, "fk_Device_Location_idx");

                    b.HasIndex(new[] { "UsageID" }, "fk_Device_Usage_idx");

                    b.ToTable("device", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAttribute", b =>
                {
                    b.Property<int>("AttributeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("AttributeID");

                    b.HasIndex(new[] { "AttributeID" }, "ID");

                    b.ToTable("attribute", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChannel", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<int>("LocationID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceID")
                        .HasName("PRIMARY");

                    b.HasIndex(new[] { "DeviceID" }, "fk_DeviceChannel_Device1_idx");

                    b.ToTable("devicechannel", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDimmer", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceID")
                        .HasName("PRIMARY");

                    b.HasIndex(new[] { "DeviceID" }, "fk_DeviceDimmer_Device1_idx");

                    b.ToTable("devicedimmer", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInFunction", b =>
                {
                    b.Property<int>("DeviceInFunctionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("FunctionID")
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupOrPointAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<short>("Position")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("TelegramHasDeviceID")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceInFunctionID");

                    b.HasIndex(new[] { "FunctionID" }, "fk_DeviceInFunction_Function1_idx");

                    b.HasIndex(new[] { "TelegramHasDeviceID" }, "fk_DeviceInFunction_TelegramHasDevice1_idx");

                    b.ToTable("deviceinfunction", "IdbAcces");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProtocol", b =>
                {
                    b.Property<int>("DeviceProtocolID");

                    b.Property<short>("ProtocolType")
                        .HasColumnType("smallint(6)");

                    b.HasKey("DeviceProtocolID");

                    b.ToTable("deviceprotocol");

                    b.HasData(
                        new
                        {
                            DeviceProtocolID = 1,
                            ProtocolType = (short)0
                        },
                        new
                        {
                            DeviceProtocolID = 2,
                            ProtocolType = (short)0
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
