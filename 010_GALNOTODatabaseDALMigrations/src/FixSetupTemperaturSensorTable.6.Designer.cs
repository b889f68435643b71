using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    partial class FixSetupTemperaturSensorTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.1.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("AlarmCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("AlarmDescription")
                        .HasColumnType("longtext");

                    b.Property<uint>("AlarmType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<bool>("Confirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("ConfirmedTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ConfirmedUser")
                        .HasColumnType("longtext");

                    b.Property<uint>("DeviceCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("DeviceCode")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceDescription")
                        .HasColumnType("longtext");

                    b.Property<uint>("DeviceID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DeviceType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("UnitID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("DeviceType");

                    b.ToTable("Alarm");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AuthOrganisation", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<bool>("AuthIdentity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AuthOwner")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IdentType")
                        .HasColumnType("longtext");

                    b.Property<uint>("OrganisationID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("OrganisationID");

                    b.ToTable("AuthOrganisation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AuthRoles", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("AuthOrganisationID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("AuthUserID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("RoleID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("AuthOrganisationID");

                    b.HasIndex("AuthUserID");

                    b.HasIndex("RoleID");

                    b.ToTable("AuthRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AuthUser", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("CreationDate1")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DisplayName")
                        .HasColumnType("longtext");

                    b.Property<string>("Email")
                        .HasColumnType("longtext");

                    b.Property<string>("FirstName")
                        .HasColumnType("longtext");

                    b.Property<string>("LastName")
                        .HasColumnType("longtext");

                    b.Property<string>("LoginHash")
                        .HasColumnType("longtext");

                    b.Property<uint?>("OrganisationEntityID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Password")
                        .HasColumnType("longtext");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.HasIndex("OrganisationEntityID");

                    b.ToTable("AuthUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Code")
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("OrganisationID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("OrganisationID");

                    b.ToTable("Building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigBusCommunicationStat", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<DateTime>("DatePeriodEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("DatePeriodStart")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DevicesBroken")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DevicesGood")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DevicesWarning")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("StatPeriodType")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SubNetworkID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("StatPeriodType");

                    b.HasIndex("SubNetworkID");

                    b.ToTable("ConfigBusCommunicationStat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGenericDevice", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("CategorieID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Code")
                        .HasColumnType("longtext");

                    b.Property<uint>("DeviceType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Display")
                        .HasColumnType("longtext");

                    b.Property<bool>("Error")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("ErrorCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ErrorMask")
                        .HasColumnType("int(10) unsigned");

                    b.Property<bool>("Locked")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("OrganisationID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SubUnitID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("CategorieID");

                    b.HasIndex("DeviceType");

                    b.HasIndex("OrganisationID");

                    b.HasIndex("SubUnitID");

                    b.ToTable("ConfigGenericDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigIC441aHotel", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<bool>("BusOperationStateBus")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BusOperationStateCentral")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("ConfigGenericDeviceID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareVersionMajorDevice")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareVersionMajorServer")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareVersionMinorDevice")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareVersionMinorServer")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ProtocolVersion")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("ConfigGenericDeviceID")
                        .IsUnique();

                    b.ToTable("ConfigIC441aHotel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigMessageBusDevice", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("AddressUnit")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ConfigMessageBusInterfaceID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("EasyCheckValue")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("GenericDeviceID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HasAddress")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SubNetworkID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("TelegramFilter")
                        .HasColumnType("longtext");

                    b.Property<string>("TelegramQuery")
                        .HasColumnType("longtext");

                    b.Property<string>("TelegramReply")
                        .HasColumnType("longtext");

                    b.Property<uint>("TelegramTimeout")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("ConfigMessageBusInterfaceID");

                    b.HasIndex("GenericDeviceID")
                        .IsUnique();

                    b.ToTable("ConfigMessageBusDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigMessageBusInterface", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("BaudRate")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("COMPort")
                        .HasColumnType("longtext");

                    b.Property<uint>("CharacterOffset")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("CharacterOverhead")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DataBits")
                        .HasColumnType("int(10) unsigned");

                    b.Property<double>("fOffsetTimeBetweenTelegram")
                        .HasColumnType("double");

                    b.Property<double>("fOffsetTimeoutTelegramDouble")
                        .HasColumnType("double");

                    b.Property<uint>("Parity")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PortRedundancyMode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("StopBits")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SubnetworkID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("TimeoutTelegram")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiTimeBetweenTelegram")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ConfigMessageBusInterface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigMessageBusSubNetwork", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("SubnetworkName")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ConfigMessageBusSubNetwork");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigOrganisation", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<bool>("AssignAllBuildings")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("BusCommunicationSurveillancePeriod")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Code")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("DefaultBrandID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("DefaultLocalTimeZone")
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GuiMsgBoxConfirmDelay")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("GuiMsgBoxDelay")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("MailParameterID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("MinimalFontSize")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ConfigOrganisation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_DataPoint", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_Build_Rack_ID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("GUI_Build_UnitID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("GUI_Build_Rack_ID");

                    b.HasIndex("GUI_Build_UnitID");

                    b.ToTable("GUI_Build_DataPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Detail", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_Build_Rack_ID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("GUI_Build_Rack_ID");

                    b.ToTable("GUI_Build_Detail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Page", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("GlobalData")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("GUI_BuildingID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HBet")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HDet")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Image")
                        .HasColumnType("longtext");

                    b.Property<uint>("PageNr")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SetupMenuAsst")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SetupPageConfig")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SetupPageTree")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SetupRack")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SetupRackDistribution")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Stairwell")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UDet")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UDet1")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Xml")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.HasIndex("GUI_BuildingID");

                    b.ToTable("GUI_Build_Page");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Rack", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_Build_PageID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("GUI_Build_PageID");

                    b.ToTable("GUI_Build_Rack");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_RackUnit", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_Build_PageID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("GUI_Build_PageID");

                    b.ToTable("GUI_Build_RackUnit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Unit", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_Build_PageID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitX")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitY")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("GUI_Build_PageID");

                    b.ToTable("GUI_Build_Unit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductBrand", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Code")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ProductBrand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalog", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("BrandCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("BrandID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("CatalogCategoryID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("CatalogCategoryItemCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("DefaultDescription")
                        .HasColumnType("longtext");

                    b.Property<string>("ExpandDescription1")
                        .HasColumnType("longtext");

                    b.Property<string>("ExpandDescription2")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("FirmwareBuildDate")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("FirmwareBuildNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareMajorVersion")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("FirmwareMinorVersion")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchieCode1")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchieCode2")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchieCode3")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ManufacturerCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<uint>("OrderTextCode")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("BrandID");

                    b.HasIndex("CatalogCategoryID");

                    b.ToTable("ProductCatalog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCategory", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Code")
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogCategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannel", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("ChannelID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("ChannelType")
                        .HasColumnType("longtext");

                    b.Property<uint>("ProductChannelParameterID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("ProductTypeID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("ProductTypeID");

                    b.ToTable("ProductCatalogChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannelDetail", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint?>("ProductCatalogChannelID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ProductCatalogChannelInfoID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("ProductCatalogID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("ProductCatalogChannelID");

                    b.HasIndex("ProductCatalogID");

                    b.ToTable("ProductCatalogChannelDetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannelInfo", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("ChannelNameTable")
                        .HasColumnType("longtext");

                    b.Property<uint>("ChannelNumber")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogChannelInfo");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannelParameter", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<double>("fAlarmDelayHisteresis")
                        .HasColumnType("double");

                    b.Property<double>("fAlarmDelayTime")
                        .HasColumnType("double");

                    b.Property<double>("fAlarmDelayTimeOut")
                        .HasColumnType("double");

                    b.Property<double>("fAlarmHisteresis")
                        .HasColumnType("double");

                    b.Property<double>("fDefaultControllerParameterD")
                        .HasColumnType("double");

                    b.Property<double>("fDefaultControllerParameterI")
                        .HasColumnType("double");

                    b.Property<double>("fDefaultControllerParameterP")
                        .HasColumnType("double");

                    b.Property<double>("fScanTime")
                        .HasColumnType("double");

                    b.Property<bool>("MeasuringModeAutomaticSharp")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("uiAlarmDelayHisteresis")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiAlarmDelayTime")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiAlarmDelayTimeOut")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiAlarmHisteresis")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiDefaultControllerParameterD")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiDefaultControllerParameterI")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiDefaultControllerParameterP")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiScanTime")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiSensorTypeCompensation")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiSensorTypeLowMeasureLimit")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiSensorTypeUpMeasureLimit")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogChannelParameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCtrlBuilding", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("BuildingAreas")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ControllerType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<decimal>("fRoomTemperatureMax")
                        .HasColumnType("decimal(65,30)");

                    b.Property<uint>("uiElectricalPower")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogCtrlBuilding");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCtrlNext", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("bCalibration")
                        .HasColumnType("longtext");

                    b.Property<string>("bStandard")
                        .HasColumnType("longtext");

                    b.Property<string>("PowerSupply")
                        .HasColumnType("longtext");

                    b.Property<decimal>("stMaxImpulseHeating")
                        .HasColumnType("decimal(65,30)");

                    b.Property<uint>("uiMaxCommandU")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiSingleControllerArea")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogCtrlNext");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCtrlShutter", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("uiElectricalPowerWay")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiMovingTime")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductCatalogCtrlShutter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogType", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("bPowerInputEEP1")
                        .HasColumnType("longtext");

                    b.Property<string>("bPowerInputEEP2")
                        .HasColumnType("longtext");

                    b.Property<string>("bRS485")
                        .HasColumnType("longtext");

                    b.Property<uint>("ChannelCount")
                        .HasColumnType("int(10) unsigned");

                    b.Property<decimal>("Current")
                        .HasColumnType("decimal(65,30)");

                    b.Property<uint>("DI_Channels")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DO_Channels")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("HighPowerOutput")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("PowerInput")
                        .HasColumnType("longtext");

                    b.Property<uint?>("ProductCatalogChannelID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("ProductCatalogCtrlBuildingID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("ProductCatalogCtrlNextID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Protocol")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("ProtocolAddress")
                        .HasColumnType("longtext");

                    b.Property<string>("Relay")
                        .HasColumnType("longtext");

                    b.Property<uint>("RelayNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Scheme")
                        .HasColumnType("longtext");

                    b.Property<string>("ScreenShortDesctiption")
                        .HasColumnType("longtext");

                    b.Property<string>("ScreenTitle")
                        .HasColumnType("longtext");

                    b.Property<uint>("SeetingSlot")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("StatusLEDCount")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("TemperatureRange")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Voltage")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("ProductCatalogChannelID");

                    b.HasIndex("ProductCatalogCtrlBuildingID");

                    b.HasIndex("ProductCatalogCtrlNextID");

                    b.ToTable("ProductCatalogType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductData", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("BrandCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("CatalogCategoryCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("CatalogCategoryItemCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchyCode1")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchyCode2")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("HierarchyCode3")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("ManufacturerCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("ProductName")
                        .HasColumnType("longtext");

                    b.Property<uint>("ProductTableReferenceCode")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("ProductData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductTableReference", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("TableName")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ProductTableReference");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportLog", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("EventType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("RecordDate")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("ReferenzID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Status")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("StatusDescription")
                        .HasColumnType("longtext");

                    b.Property<string>("UserLogFile")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ReportLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportLogFile", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("DeviceLoginAccountData")
                        .HasColumnType("longtext");

                    b.Property<bool>("DeviceLoginAccountDataAllAccounts")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceLoginAccountDataIncludeConfigPages")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceLoginAccountDataIncludeConfigStructure")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("DeviceLoginAccountTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("DeviceLoginAccountUserCodeError")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("DevToolAllErrors")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolBuildingChosen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolConfigChosen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolReset")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolTelegram")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolTemperatureLogger")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("DevToolTemperatureLoggerTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("DevToolTracing")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("DevToolTracingTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("DevToolUserDataTransfer")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevToolUserDataTransferOverwriteDuplicate")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("DevToolUserDataTransferPages")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("DevToolUserDataTransferReports")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("HistoryFileData")
                        .HasColumnType("longtext");

                    b.Property<bool>("HistoryFileDataRangeType")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("HistoryFileDataTimestampEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("HistoryFileDataTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("HistoryFileEvent")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HistoryFileEventTypeAlarm")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HistoryFileEventTypeDoor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HistoryFileEventTypeService")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HistoryFileLogs")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("HistoryFileLogsTimestampEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("HistoryFileLogsTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("HistoryFileTrends")
                        .HasColumnType("longtext");

                    b.Property<bool>("HistoryFileTrendsRangeType")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("HistoryFileTrendsTimestampEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("HistoryFileTrendsTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("HistoryFileUser")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("HistoryFileUserTimestampEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("HistoryFileUserTimestampStart")
                        .HasColumnType("datetime(6)");

                    b.PrimitiveCollection<string>("ReportLogName")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("ReportTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("TranslationDownload")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("TranslationDownloadUntranslated")
                        .HasColumnType("longtext");

                    b.Property<bool>("TranslationSet")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UserDataBackup")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UserDataBackupIncludeReports")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UserDataBackupIncludeSetings")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UserDataBackupUserBackupType")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID");

                    b.ToTable("ReportLogFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASFavorites", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("SetupFavoritsNumber")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTreeID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("SetupPageTreeID");

                    b.ToTable("SetupBASFavorites");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASPageConfig", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<bool>("DefaultView")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Display")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ExceptionText")
                        .HasColumnType("longtext");

                    b.Property<bool>("Favorit")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("FavoritOrder")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageCategory")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageCounter")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageType")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<bool>("SetupWizard")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("MyProperty")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("PageCategory");

                    b.HasIndex("PageType");

                    b.ToTable("SetupBASPageConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASPageTree", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("ExceptionText")
                        .HasColumnType("longtext");

                    b.Property<uint>("ParentNodeID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageConfigID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("SetupPageConfigID");

                    b.HasIndex("SetupPageID");

                    b.ToTable("SetupBASPageTree");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageCategory", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("CategoryName")
                        .HasColumnType("longtext");

                    b.Property<bool>("FreePage")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("SortOrder")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageCategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageHistoricalDiagrams", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("DiagramsNo")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("GUI_ButtonText")
                        .HasColumnType("longtext");

                    b.Property<uint>("GUI_ButtonTextTranslationID")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageHistoricalDiagrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageModules", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("CombinationSelection")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("FilterTypeSelection")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Size")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("SortOrder")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Title")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("SetupPageModules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageOverview", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("FilterTypeSelection")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageOverview");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageType", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("DeviceType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Icon")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("PageDescriptionContent")
                        .HasColumnType("longtext");

                    b.Property<uint?>("PageDescriptionContentTranslationID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("PageDescriptionLongText")
                        .HasColumnType("longtext");

                    b.Property<uint?>("PageDescriptionLongTextTranslationID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageGroup")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageGroup2LogicalID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("PageGroupName")
                        .HasColumnType("longtext");

                    b.Property<uint?>("PageHistoricalDiagramsID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageLineCount")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageModulCount")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PagePositionX")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PagePositionY")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageTypeParameterFloorPlanID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageTypeParameterOverviewID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageTypeParameterRackDistributionID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("PageTypeParameterTableID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypeParameterType")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypePermissionAddress")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypePermissionDevice")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypePermissionOther")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypePermissionSystem")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PageTypePermissionUser")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitCategory")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("UnitType")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("PageDescriptionContentTranslationID");

                    b.HasIndex("PageDescriptionLongTextTranslationID");

                    b.HasIndex("PageGroup2LogicalID");

                    b.HasIndex("PageHistoricalDiagramsID");

                    b.HasIndex("PageTypeParameterFloorPlanID");

                    b.HasIndex("PageTypeParameterOverviewID");

                    b.HasIndex("PageTypeParameterRackDistributionID");

                    b.HasIndex("PageTypeParameterTableID");

                    b.ToTable("SetupPageType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterRackDistribution", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("MaxTableEntryPerRow")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("NumberOfDevicesPerFlat")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("NumberOfDevicesPerLine")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("NumberOfDevicesPerLineOverview")
                        .HasColumnType("int(10) unsigned");

                    b.Property<bool>("NumPageButtons")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID");

                    b.ToTable("SetupPageTypeParameterRackDistribution");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterRackDistributionSvgPosition", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint?>("SetupPageTypeParameterOverviewID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiPositionX")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("uiPositionY")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("SetupPageTypeParameterOverviewID");

                    b.ToTable("SetupPageTypeParameterRackDistributionSvgPosition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTable", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("ByteOffset")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("LengthMask")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("PktStartOffset")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("QueryPackageCode")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableEntryID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageTypeParameterTable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("Column1")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column2")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column3")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column4")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column5")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column6")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column7")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Column8")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageTypeParameterTableStandard");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandardEntry", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("DescriptionText")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID1")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID2")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID3")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("SetupPageTypeParameterTableStandardID");

                    b.HasIndex("SetupPageTypeParameterTableStandardID1");

                    b.HasIndex("SetupPageTypeParameterTableStandardID2");

                    b.HasIndex("SetupPageTypeParameterTableStandardID3");

                    b.ToTable("SetupPageTypeParameterTableStandardEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandardHeader", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Column")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID1")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID2")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint?>("SetupPageTypeParameterTableStandardID3")
                        .IsRequired()
                        .HasColumnType("int(10) unsigned");

                    b.Property<double>("dHeaderTranslationID")
                        .HasColumnType("double");

                    b.Property<uint>("Size")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.HasIndex("SetupPageTypeParameterTableStandardID");

                    b.HasIndex("SetupPageTypeParameterTableStandardID1");

                    b.HasIndex("SetupPageTypeParameterTableStandardID2");

                    b.HasIndex("SetupPageTypeParameterTableStandardID3");

                    b.ToTable("SetupPageTypeParameterTableStandardHeader");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypePermission", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("Address")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Device")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Other")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("System")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("User")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("ID");

                    b.ToTable("SetupPageTypePermission");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMsg433", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("ActiveChannel")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Channel")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("Device")
                        .HasColumnType("int(10) unsigned");

                    b.Property<uint>("GenericDeviceID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("Type")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("ValueData1")
                        .HasColumnType("longtext");

                    b.Property<string>("ValueData2")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("ShlMsg433");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlStateBus", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<uint>("ConfigMessageBusInterfaceID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("WatchdogState")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID");

                    b.ToTable("ShlStateBus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SPR_SetupPageCategoryView", b =>
                {
                    b.Property<long?>("CountPages")
                        .HasColumnType("bigint");

                    b.Property<uint>("ID")
                        .HasColumnType("int(10) unsigned");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.ToTable((string)null);

                    b.ToView("SPR_SetupPageCategoryView");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_DataPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Rack", "GUI_Build_Rack")
                        .WithMany("ConstructionRackDataPoints")
                        .HasForeignKey("GUI_Build_Rack_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Unit", "GUI_Build_Unit")
                        .WithMany("DataPoints")
                        .HasForeignKey("GUI_Build_UnitID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("GUI_Build_Rack");

                    b.Navigation("GUI_Build_Unit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Detail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Rack", "GUI_Build_Rack")
                        .WithMany("SVGDetails")
                        .HasForeignKey("GUI_Build_Rack_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("GUI_Build_Rack");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Page", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SPR_SetupPageCategoryView", "GUI_Building")
                        .WithMany("Page")
                        .HasForeignKey("GUI_BuildingID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("GUI_Building");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Rack", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Page", "Build_Page")
                        .WithMany("ConstructionPageRacks")
                        .HasForeignKey("GUI_Build_PageID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Build_Page");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_RackUnit", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Page", "Build_Page")
                        .WithMany("ConstructionPageRackUnits")
                        .HasForeignKey("GUI_Build_PageID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Build_Page");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Unit", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GUI_Build_Page", "Build_Page")
                        .WithMany("ConstructionPageUnits")
                        .HasForeignKey("GUI_Build_PageID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Build_Page");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProductTableReference", "ProductType")
                        .WithMany("Channel")
                        .HasForeignKey("ProductTypeID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("ProductType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannelDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProductCatalogChannel", "ProductCatalogChannel")
                        .WithMany()
                        .HasForeignKey("ProductCatalogChannelID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProductCatalog", "ProductCatalog")
                        .WithMany("ProductCatalogChannelDetail")
                        .HasForeignKey("ProductCatalogID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("ProductCatalog");

                    b.Navigation("ProductCatalogChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProductCatalogChannel", "ProductCatalogChannel")
                        .WithMany("ProductType")
                        .HasForeignKey("ProductCatalogChannelID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProductCatalogCtrlBuilding", "ProductCatalogCtrlBuilding")
                        .WithMany("ProductType")
                        .HasForeignKey("ProductCatalogCtrlBuildingID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProductCatalogCtrlNext", "ProductCatalogCtrlNext")
                        .WithMany("ProductType")
                        .HasForeignKey("ProductCatalogCtrlNextID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("ProductCatalogChannel");

                    b.Navigation("ProductCatalogCtrlBuilding");

                    b.Navigation("ProductCatalogCtrlNext");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASFavorites", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBASPageTree", "SetupPageTree")
                        .WithMany("SetupFavorites")
                        .HasForeignKey("SetupPageTreeID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SetupPageTree");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASPageConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageCategory", "SetupPageCategory")
                        .WithMany()
                        .HasForeignKey("PageCategory")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageType", "SetupPageType")
                        .WithMany()
                        .HasForeignKey("PageType")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SetupPageCategory");

                    b.Navigation("SetupPageType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASPageTree", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBASPageConfig", "SetupPageConfig")
                        .WithMany()
                        .HasForeignKey("SetupPageConfigID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageType", "SetupPage")
                        .WithMany("SetupPageChildrens")
                        .HasForeignKey("SetupPageID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SetupPage");

                    b.Navigation("SetupPageConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageModules", "SetupPageDescriptionContentTranslation")
                        .WithMany()
                        .HasForeignKey("PageDescriptionContentTranslationID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageType", "SetupPageDescriptionLongTextTranslation")
                        .WithMany()
                        .HasForeignKey("PageDescriptionLongTextTranslationID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageModules", "SetupPageGroup2Logical")
                        .WithMany()
                        .HasForeignKey("PageGroup2LogicalID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageHistoricalDiagrams", "SetupPageHistoricalDiagrams")
                        .WithMany("SetupPageModules")
                        .HasForeignKey("PageHistoricalDiagramsID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterFloorPlan", "SetupPageTypeParameterFloorPlan")
                        .WithMany("SetupPageFloorPlanPages")
                        .HasForeignKey("PageTypeParameterFloorPlanID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterOverview", "SetupPageTypeParameterOverview")
                        .WithMany("Pages")
                        .HasForeignKey("PageTypeParameterOverviewID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterRackDistribution", "SetupPageTypeParameterRackDistribution")
                        .WithMany("RackDistributionPages")
                        .HasForeignKey("PageTypeParameterRackDistributionID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "SetupPageTypeParameterTable")
                        .WithMany("TablePages")
                        .HasForeignKey("PageTypeParameterTableID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SetupPageDescriptionContentTranslation");

                    b.Navigation("SetupPageDescriptionLongTextTranslation");

                    b.Navigation("SetupPageGroup2Logical");

                    b.Navigation("SetupPageHistoricalDiagrams");

                    b.Navigation("SetupPageTypeParameterFloorPlan");

                    b.Navigation("SetupPageTypeParameterOverview");

                    b.Navigation("SetupPageTypeParameterRackDistribution");

                    b.Navigation("SetupPageTypeParameterTable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterRackDistributionSvgPosition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterOverview", "SetupPageTypeParameterOverview")
                        .WithMany("PagePositionsSvg")
                        .HasForeignKey("SetupPageTypeParameterOverviewID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SetupPageTypeParameterOverview");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandardEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header0")
                        .WithMany("Entries")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header1")
                        .WithMany("Entries1")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID1")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header2")
                        .WithMany("Entries2")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID2")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header3")
                        .WithMany("Entries3")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID3")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Header0");

                    b.Navigation("Header1");

                    b.Navigation("Header2");

                    b.Navigation("Header3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandardHeader", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header0")
                        .WithMany("Headers")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header1")
                        .WithMany("Headers1")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID1")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header2")
                        .WithMany("Headers2")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID2")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", "Header3")
                        .WithMany("Headers3")
                        .HasForeignKey("SetupPageTypeParameterTableStandardID3")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Header0");

                    b.Navigation("Header1");

                    b.Navigation("Header2");

                    b.Navigation("Header3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Page", b =>
                {
                    b.Navigation("ConstructionPageRackUnits");

                    b.Navigation("ConstructionPageRacks");

                    b.Navigation("ConstructionPageUnits");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Rack", b =>
                {
                    b.Navigation("ConstructionRackDataPoints");

                    b.Navigation("SVGDetails");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GUI_Build_Unit", b =>
                {
                    b.Navigation("DataPoints");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalog", b =>
                {
                    b.Navigation("ProductCatalogChannelDetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogChannel", b =>
                {
                    b.Navigation("ProductType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCtrlBuilding", b =>
                {
                    b.Navigation("ProductType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductCatalogCtrlNext", b =>
                {
                    b.Navigation("ProductType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductTableReference", b =>
                {
                    b.Navigation("Channel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBASPageTree", b =>
                {
                    b.Navigation("SetupFavorites");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageHistoricalDiagrams", b =>
                {
                    b.Navigation("SetupPageModules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageType", b =>
                {
                    b.Navigation("SetupPageChildrens");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterRackDistribution", b =>
                {
                    b.Navigation("RackDistributionPages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterTableStandard", b =>
                {
                    b.Navigation("Entries");

                    b.Navigation("Entries1");

                    b.Navigation("Entries2");

                    b.Navigation("Entries3");

                    b.Navigation("Headers");

                    b.Navigation("Headers1");

                    b.Navigation("Headers2");

                    b.Navigation("Headers3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SPR_SetupPageCategoryView", b =>
                {
                    b.Navigation("Page");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPageTypeParameterOverview", b =>
                {
                    b.Navigation("PagePositionsSvg");

                    b.Navigation("Pages");
                });
#pragma warning restore 612, 618
        }
    }
}
