using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class XyYChangeDPTRole
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "5.0.2");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddHasErrorToShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<int>("IdDeviceValues")
                        .HasColumnType("int")
                        .HasColumnName("id_device_values");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.HasIndex("IdDeviceValues");

                    b.ToTable("tblAddHasErrorToShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegrams", b =>
                {
                    b.Property<int>("IdAddPeriodicDateTimeTelegrams")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ClockTime")
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<int>("Millisecond")
                        .HasColumnType("int");

                    b.Property<int>("ProjectSubRevisionInternalVersion")
                        .HasColumnType("int");

                    b.Property<int>("SendTime")
                        .HasColumnType("int");

                    b.HasKey("IdAddPeriodicDateTimeTelegrams");

                    b.HasIndex("IdDevice");

                    b.ToTable("tblAddPeriodicDateTimeTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPrototypeElements", b =>
                {
                    b.Property<int>("IdPrototypeElements")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceModelFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceModelId")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("DeviceModelImageFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("IdPrototype")
                        .HasColumnType("int");

                    b.Property<int>("IdPrototypeElementsCategories")
                        .HasColumnType("int");

                    b.HasKey("IdPrototypeElements");

                    b.ToTable("tblAddPrototypeElements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BlaBLub", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.HasKey("Id");

                    b.ToTable("tblBlaBLub");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CreationDatesTables", b =>
                {
                    b.Property<DateTime>("DatumTimeTable")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DefaultVal")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("HashVal")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NameTable")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<short?>("TableStatus")
                        .HasColumnType("smallint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("catalog_date");

                    b.Property<string>("CatalogVersion")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("catalog_version");

                    b.Property<string>("DefaultText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("DefaultText");

                    b.Property<string>("DeviceModelFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_file_name");

                    b.Property<string>("DeviceModelId")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("device_model_id");

                    b.Property<string>("DeviceModelImageFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_image_file_name");

                    b.Property<string>("DeviceModelName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_name");

                    b.Property<string>("DeviceModelURL")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_u_r_l");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_name");

                    b.Property<string>("Details")
                        .HasColumnType("longtext")
                        .HasColumnName("details");

                    b.Property<int>("IdDeviceConfig")
                        .HasColumnType("int")
                        .HasColumnName("id_device_config");

                    b.Property<int>("IdMainIcon")
                        .HasColumnType("int")
                        .HasColumnName("id_main_icon");

                    b.Property<int>("IdSubIcon")
                        .HasColumnType("int")
                        .HasColumnName("id_sub_icon");

                    b.Property<string>("LocalValues")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("LocalValues");

                    b.Property<DateTime?>("MatrixCatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("matrix_catalog_date");

                    b.Property<string>("MatrixCatalogVersion")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("matrix_catalog_version");

                    b.Property<string>("MatrixDeviceModelID")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("matrix_device_model_id");

                    b.Property<string>("PanelExtension")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("PanelExtension");

                    b.Property<string>("PanelMaskData")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("PanelMaskData");

                    b.Property<string>("PositionJson")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("Position");

                    b.Property<int>("Role")
                        .HasColumnType("int")
                        .HasColumnName("Role");

                    b.Property<string>("SubDeviceRealFileName")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("sub_device_real_file_name");

                    b.Property<byte?>("SubDeviceType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("sub_device_type");

                    b.Property<string>("SubDeviceVirtualFileName")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("sub_device_virtual_file_name");

                    b.HasKey("IdDevice");

                    b.ToTable("tblDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTrouble", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("ChannelNo")
                        .HasColumnType("int")
                        .HasColumnName("channel_no");

                    b.Property<DateTime>("EventTime")
                        .HasColumnType("datetime")
                        .HasColumnName("event_time");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<int>("ProductCode")
                        .HasColumnType("int")
                        .HasColumnName("product_code");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("tblDeviceTroubles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_Device");

                    b.Property<byte>("ChannelNo")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("channel_no");

                    b.Property<int?>("ValueState")
                        .HasColumnType("int");

                    b.Property<string>("ValueText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("value_text");

                    b.HasKey("IdDevice", "ChannelNo");

                    b.ToTable("tblDeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValuesEventsHistory", b =>
                {
                    b.Property<int>("IdDeviceValuesEventsHistory")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_device_values_events_history");

                    b.Property<byte>("ChannelNo")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("channel_no");

                    b.Property<DateTime>("CurrentTime")
                        .HasColumnType("datetime")
                        .HasColumnName("current_time");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<byte>("IdEvents")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("id_events");

                    b.Property<string>("ValueText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("value_text");

                    b.HasKey("IdDeviceValuesEventsHistory");

                    b.HasIndex("IdDevice", "ChannelNo");

                    b.ToTable("tblDeviceValuesEventsHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device_Values", b =>
                {
                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<byte>("ChannelNo")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("channel_no");

                    b.Property<string>("DefaultValue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("default_value");

                    b.Property<byte>("Format")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("format");

                    b.Property<string>("Params")
                        .HasColumnType("longtext")
                        .HasColumnName("params");

                    b.Property<string>("SendText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("value_text");

                    b.Property<byte?>("State")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("state");

                    b.Property<short>("StatusFlag")
                        .HasColumnType("smallint")
                        .HasColumnName("status_flag");

                    b.HasKey("IdDevice", "ChannelNo");

                    b.ToTable("tblDeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTField", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("Id");

                    b.Property<string>("AllowedChars")
                        .HasColumnType("longtext")
                        .HasColumnName("AllowedChars");

                    b.Property<int>("CVICallFunction")
                        .HasColumnType("int")
                        .HasColumnName("CVICallFunction");

                    b.Property<int>("ConnectedSubDeviceAssemblyType")
                        .HasColumnType("int")
                        .HasColumnName("ConnectedSubDeviceAssemblyType");

                    b.Property<ulong>("ControllerDPTFields_ChannelNr")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("ControllerConfig_ChannelNr");

                    b.Property<string>("DefaultName")
                        .HasColumnType("longtext")
                        .HasColumnName("DefaultName");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Enabled");

                    b.Property<int>("FieldType")
                        .HasColumnType("int")
                        .HasColumnName("FieldType");

                    b.Property<int>("GroupFunction")
                        .HasColumnType("int")
                        .HasColumnName("GroupFunction");

                    b.Property<bool>("IsEditField")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsEditField");

                    b.Property<bool>("IsFixedSize")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsFixedSize");

                    b.Property<int>("MaxLength")
                        .HasColumnType("int")
                        .HasColumnName("MaxLength");

                    b.Property<int>("MinLength")
                        .HasColumnType("int")
                        .HasColumnName("MinLength");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("Name");

                    b.Property<int>("Order")
                        .HasColumnType("int")
                        .HasColumnName("Order");

                    b.Property<string>("Text")
                        .HasColumnType("longtext")
                        .HasColumnName("Text");

                    b.Property<int>("Value")
                        .HasColumnType("int")
                        .HasColumnName("Value");

                    b.Property<int>("ViewElementType")
                        .HasColumnType("int")
                        .HasColumnName("ViewElementType");

                    b.Property<int?>("idDPT_Parent")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("idDPT_Parent");

                    b.ToTable("tblDPTFields");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTGroupFunctions", b =>
                {
                    b.Property<int>("IdGroupFunction")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_group_function");

                    b.Property<int>("FunctionNo")
                        .HasColumnType("int");

                    b.Property<string>("GroupFunctionName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("group_function_name");

                    b.HasKey("IdGroupFunction");

                    b.ToTable("tblDPTGroupFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTGroupOutgoingTelegrams", b =>
                {
                    b.Property<int>("IdDPTGroupOutgoingTelegrams")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdDPTGroupOutgoingTelegrams");

                    b.Property<string>("HardwareId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("IdDPTGroupFunctions")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int[]>("RawData")
                        .IsRequired()
                        .HasColumnType("int[]");

                    b.Property<int>("time")
                        .HasColumnType("int");

                    b.HasKey("IdDPTGroupOutgoingTelegrams");

                    b.HasIndex("IdDPTGroupFunctions");

                    b.ToTable("tblDPTGroupOutgoingTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTRole", b =>
                {
                    b.Property<int>("AdminRightLevelFrom")
                        .HasColumnType("int")
                        .HasColumnName("admin_right_level_from");

                    b.Property<int>("AdminRightLevelTo")
                        .HasColumnType("int")
                        .HasColumnName("admin_right_level_to");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("description");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("name");

                    b.Property<int?>("Parent")
                        .HasColumnType("int")
                        .HasColumnName("parent");

                    b.Property<bool>("ReadOnly")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Rights")
                        .HasColumnType("int")
                        .HasColumnName("rights");

                    b.Property<int?>("parentId")
                        .HasColumnType("int");

                    b.HasIndex("parentId");

                    b.ToTable("tblDPTRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExceptionLogTaldaLor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ExceptionStack")
                        .HasColumnType("longtext");

                    b.Property<string>("Message")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ExceptionLogTaldaLor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Favorites", b =>
                {
                    b.Property<int>("IdFavorites")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_favorites");

                    b.Property<string>("DeviceModelFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_file_name");

                    b.Property<string>("DeviceModelId")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("device_model_id");

                    b.Property<string>("DeviceModelImageFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_image_file_name");

                    b.Property<string>("DeviceModelName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_name");

                    b.Property<string>("DeviceModelURL")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("device_model_u_r_l");

                    b.HasKey("IdFavorites");

                    b.ToTable("tblFavorites");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GAMgbRights", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Rights")
                        .HasColumnType("int");

                    b.Property<int>("Role")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("GAMgbRights");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GAUsers", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int>("Role")
                        .HasColumnType("int");

                    b.Property<string>("Token")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("GAUsers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconConversion", b =>
                {
                    b.Property<int>("IdIconConversion")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_icon_conversion");

                    b.Property<int>("AndroidIconContent")
                        .HasColumnType("int")
                        .HasColumnName("android_icon_content");

                    b.Property<string>("AppIconSucceess")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("BasisId")
                        .HasColumnType("int");

                    b.Property<int>("BasisIsMainFlag")
                        .HasColumnType("int");

                    b.Property<int>("BasisIsSub1Flag")
                        .HasColumnType("int");

                    b.Property<int>("BasisIsSub2Flag")
                        .HasColumnType("int");

                    b.Property<int>("BasisMappings")
                        .HasColumnType("int");

                    b.Property<int>("BasisNo")
                        .HasColumnType("int");

                    b.Property<int>("BasisPluginNo")
                        .HasColumnType("int");

                    b.Property<int?>("ComparisonValue")
                        .HasColumnType("int");

                    b.Property<int>("ConversionMapping")
                        .HasColumnType("int");

                    b.Property<int>("ConversionMappingMainFlag")
                        .HasColumnType("int");

                    b.Property<int>("ConversionMappingSub1Flag")
                        .HasColumnType("int");

                    b.Property<int>("ConversionMappingSub2Flag")
                        .HasColumnType("int");

                    b.Property<int?>("ConversionSucceess")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationDateTime")
                        .HasColumnType("datetime");

                    b.Property<int?>("DifferentiationFlag")
                        .HasColumnType("int");

                    b.Property<int>("DifferentiationValue")
                        .HasColumnType("int");

                    b.Property<int>("DomainOrder")
                        .HasColumnType("int");

                    b.Property<int>("HasMiddleCalculation")
                        .HasColumnType("int");

                    b.Property<int>("IconCondition")
                        .HasColumnType("int");

                    b.Property<int?>("IconFalsch")
                        .HasColumnType("int");

                    b.Property<int>("IconIsMainFlag")
                        .HasColumnType("int");

                    b.Property<int>("IconIsSub1Flag")
                        .HasColumnType("int");

                    b.Property<int>("IconIsSub2Flag")
                        .HasColumnType("int");

                    b.Property<int?>("IconNo")
                        .HasColumnType("int");

                    b.Property<int?>("IconNoFalse")
                        .HasColumnType("int");

                    b.Property<int?>("IconNoTrue")
                        .HasColumnType("int");

                    b.Property<int>("IconPluginNo")
                        .HasColumnType("int");

                    b.Property<int?>("IconTrue")
                        .HasColumnType("int");

                    b.HasKey("IdIconConversion");

                    b.ToTable("tblIconConversion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconItem", b =>
                {
                    b.Property<int>("IdIconsItems")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_icons_items");

                    b.Property<int?>("IconLibraryId")
                        .HasColumnType("int")
                        .HasColumnName("Icon_Library_ID");

                    b.Property<string>("IconLibraryName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("Icon_Library_name");

                    b.Property<string>("Replace")
                        .HasColumnType("longtext")
                        .HasColumnName("replace");

                    b.HasKey("IdIconsItems");

                    b.ToTable("tblIconsItems");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconLibrary", b =>
                {
                    b.Property<int>("IdIcons")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_icons");

                    b.Property<int>("AndroidFontIconLibraryId")
                        .HasColumnType("int");

                    b.Property<string>("AndroidFontIconOFF")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("AndroidFontIconON")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("AppIconFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("AppIconType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("CreationDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("FontIconNoOFF")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("FontIconNoON")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("HasVisuApp")
                        .HasColumnType("int");

                    b.Property<int>("IconModelX")
                        .HasColumnType("int");

                    b.Property<int>("IconModelY")
                        .HasColumnType("int");

                    b.Property<string>("IconName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("IconNameDefault")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("PanelFilterOval")
                        .HasColumnType("int");

                    b.Property<int>("PanelFilterRect")
                        .HasColumnType("int");

                    b.Property<int>("PluginNo")
                        .HasColumnType("int");

                    b.Property<int>("isFlag")
                        .HasColumnType("int");

                    b.Property<int?>("isFlagMap")
                        .HasColumnType("int");

                    b.HasKey("IdIcons");

                    b.ToTable("tblIconLibrary");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaxPositionHierarchy", b =>
                {
                    b.Property<int>("IdMaxPositionHierarchy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<short?>("LevelId")
                        .HasColumnType("smallint");

                    b.Property<short?>("MaxLevelDepth")
                        .HasColumnType("smallint");

                    b.Property<short?>("PositionHierarchyId")
                        .HasColumnType("smallint");

                    b.HasKey("IdMaxPositionHierarchy");

                    b.ToTable("tblMaxPositionHierarchy");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaldaLorController", b =>
                {
                    b.Property<string>("ControllerName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("ControllerName");

                    b.Property<short>("BaseProtocolNr")
                        .HasColumnType("smallint")
                        .HasColumnName("BaseProtocolNr");

                    b.Property<byte>("BusAddress")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("BusAddress");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogVersion")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("CatalogVersion");

                    b.Property<bool>("ClientServerModeActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ClientServerModeActive");

                    b.Property<byte>("CommBusAddress")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("CommBusAddress");

                    b.Property<string>("ControllerDescription")
                        .HasColumnType("longtext")
                        .HasColumnName("ControllerDescription");

                    b.Property<string>("ControllerImage")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("ControllerImage");

                    b.Property<byte>("ControllerType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("ControllerType");

                    b.Property<bool>("CyclicSendEnabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CyclicSendEnabled");

                    b.Property<bool>("IsChanged")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsChanged");

                    b.Property<ushort>("KNXAssignedAddress")
                        .HasColumnType("smallint unsigned")
                        .HasColumnName("KNXAssignedAddress");

                    b.Property<bool>("KNXRoutingActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("KNXRoutingActive");

                    b.Property<ulong>("LayerTypes")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("LayerTypes");

                    b.Property<int>("LogicalSubnetNr")
                        .HasColumnType("int")
                        .HasColumnName("LogicalSubnetNr");

                    b.Property<string>("ManufacturerXml")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("ManufacturerXml");

                    b.Property<int>("MaximumTransferUnit")
                        .HasColumnType("int")
                        .HasColumnName("MaximumTransferUnit");

                    b.Property<uint>("MediaType")
                        .HasColumnType("int unsigned")
                        .HasColumnName("MediaType");

                    b.Property<byte>("Medium")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("Medium");

                    b.Property<string>("MxCommPortName")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("MxCommPortName");

                    b.Property<short>("NIZMStateFlags")
                        .HasColumnType("smallint")
                        .HasColumnName("NIZMStateFlags");

                    b.Property<byte>("ProductionCodeGroup")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("ProductionCodeGroup");

                    b.Property<byte>("ProductionCodeLanguage")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("ProductionCodeLanguage");

                    b.Property<byte>("ProductionCodeSag")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("ProductionCodeSag");

                    b.Property<string>("Revision")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("Revision");

                    b.Property<byte>("Revision0")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("Revision0");

                    b.Property<byte>("Revision1")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("Revision1");

                    b.Property<string>("RevisionXml")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("RevisionXml");

                    b.Property<byte>("RoutingCount")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("RoutingCount");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("SerialNumber");

                    b.Property<string>("TelegramRateLimit")
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("TelegramRateLimit");

                    b.Property<byte>("TunnelingRequestLifeTime")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("TunnelingRequestLifeTime");

                    b.Property<byte>("TypeOfManufacturerData")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("TypeOfManufacturerData");

                    b.Property<byte>("UserMemoryVersion")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("UserMemoryVersion");

                    b.Property<byte>("VirtualComPortNo")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("VirtualComPortNo");

                    b.HasKey("ControllerName");

                    b.ToTable("tblControllerConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaldaLorGroupOutgoingTelegrams", b =>
                {
                    b.Property<int>("IdTaldaLorGroupOutgoingTelegrams")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdTaldaLorGroupOutgoingTelegrams");

                    b.Property<string>("ControllerName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("GroupAddress")
                        .HasColumnType("int");

                    b.Property<string>("GroupOutgoingTelegramsRawData")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<long>("HardwareId")
                        .HasColumnType("bigint");

                    b.Property<long?>("PinTimeStamp")
                        .HasColumnType("bigint");

                    b.Property<long?>("PoutTimeStamp")
                        .HasColumnType("bigint");

                    b.Property<int>("time")
                        .HasColumnType("int");

                    b.HasKey("IdTaldaLorGroupOutgoingTelegrams");

                    b.HasIndex("ControllerName");

                    b.HasIndex("GroupAddress");

                    b.ToTable("tblGroupOutgoingTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PrototypeElements", b =>
                {
                    b.Property<int>("IdPrototypeElements")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceModelFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceModelId")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("DeviceModelImageFileName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("IdPrototype")
                        .HasColumnType("int");

                    b.Property<int>("IdPrototypeElementsCategories")
                        .HasColumnType("int");

                    b.HasKey("IdPrototypeElements");

                    b.HasIndex("IdPrototype");

                    b.ToTable("tblPrototypeElements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PushObject", b =>
                {
                    b.Property<int>("IdPushObject")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_push_object");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("IdPushMessageIds")
                        .HasColumnType("int")
                        .HasColumnName("id_push_message_ids");

                    b.Property<string>("userIdentification")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasColumnName("user_identification");

                    b.HasKey("IdPushObject");

                    b.HasIndex("DeviceId");

                    b.ToTable("tblPushObject");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchCacheRights", b =>
                {
                    b.Property<int>("IdSearchCacheRights")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_search_cache_rights");

                    b.Property<int>("RightsID")
                        .HasColumnType("int");

                    b.Property<int?>("idCache")
                        .HasColumnType("int");

                    b.HasKey("IdSearchCacheRights");

                    b.HasIndex("idCache");

                    b.ToTable("tblSearchCacheRights");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchCacheRoles", b =>
                {
                    b.Property<int>("IdSearchCacheRoles")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_search_cache_roles");

                    b.Property<int?>("IdSearchCache")
                        .HasColumnType("int");

                    b.Property<int>("RolesID")
                        .HasColumnType("int");

                    b.HasKey("IdSearchCacheRoles");

                    b.HasIndex("IdSearchCache");

                    b.ToTable("tblSearchCacheRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchCaches", b =>
                {
                    b.Property<int>("IdSearchCaches")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_search_caches");

                    b.Property<int?>("DptRightsId")
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int?>("SubDeviceType")
                        .HasColumnType("int");

                    b.HasKey("IdSearchCaches");

                    b.ToTable("tblSearchCaches");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchResultsCache", b =>
                {
                    b.Property<int?>("DeviceIdDevice")
                        .HasColumnType("int");

                    b.Property<int>("IdSearchResultsCache")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_search_results_cache");

                    b.Property<int>("PanelId")
                        .HasColumnType("int");

                    b.Property<int>("PluginIdDevice")
                        .HasColumnType("int")
                        .HasColumnName("plugin_id_device");

                    b.Property<int>("PluginIdDeviceBlaBLub")
                        .HasColumnType("int")
                        .HasColumnName("plugin_id_BlaBLub");

                    b.Property<int>("SearchCachesIdSearchCaches")
                        .HasColumnType("int")
                        .HasColumnName("id_search_results_cache");

                    b.HasKey("DeviceIdDevice");

                    b.ToTable("tblSearchResultsCache");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Sessions", b =>
                {
                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("Expired")
                        .HasColumnType("datetime");

                    b.Property<int>("IdUsers")
                        .HasColumnType("int");

                    b.HasKey("Token");

                    b.HasIndex("IdUsers");

                    b.ToTable("tblSessions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCVIModel", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Json")
                        .HasColumnType("longtext");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<int>("Module")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("IdDevice");

                    b.ToTable("CVIModel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("A")
                        .HasColumnType("int")
                        .HasColumnName("A");

                    b.Property<int>("B")
                        .HasColumnType("int")
                        .HasColumnName("B");

                    b.Property<int>("HardwareFunction0")
                        .HasColumnType("int");

                    b.Property<int>("HardwareFunction1")
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<int>("StatesLinkLayer0")
                        .HasColumnType("int");

                    b.Property<int>("StatesLinkLayer1")
                        .HasColumnType("int");

                    b.Property<int>("StatesMacro0")
                        .HasColumnType("int");

                    b.Property<int>("StatesMacro1")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleA0")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleA1")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleB0")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleB1")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleC0")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleC1")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleD0")
                        .HasColumnType("int");

                    b.Property<int>("StatesModuleD1")
                        .HasColumnType("int");

                    b.Property<int>("ValueIdModul0")
                        .HasColumnType("int");

                    b.Property<int>("ValueIdModul1")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("tblShlConditions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("IdDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<bool>("DynamicMode")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("dynamic_mode");

                    b.Property<int>("IdShlConditions")
                        .HasColumnType("int")
                        .HasColumnName("id_shl_conditions");

                    b.Property<int>("IdShlModuls")
                        .HasColumnType("int")
                        .HasColumnName("id_shl_moduls");

                    b.Property<int>("IdShlTeachInMode")
                        .HasColumnType("int")
                        .HasColumnName("id_shl_teach_in_modes");

                    b.Property<int>("IdShlValues")
                        .HasColumnType("int")
                        .HasColumnName("id_shl_values");

                    b.Property<int>("ModulMode")
                        .HasColumnType("int")
                        .HasColumnName("modul_mode");

                    b.Property<int>("StatesLinkLayer0")
                        .HasColumnType("int")
                        .HasColumnName("states_link_layer_0");

                    b.Property<int>("StatesLinkLayer1")
                        .HasColumnType("int")
                        .HasColumnName("states_link_layer_1");

                    b.Property<int>("WorkingMode")
                        .HasColumnType("int")
                        .HasColumnName("working_mode");

                    b.HasKey("IdDevice");

                    b.ToTable("tblShlDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlModul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("ConditionValueA")
                        .HasColumnType("int");

                    b.Property<int>("ConditionValueB")
                        .HasColumnType("int");

                    b.Property<int>("FactoryValue1")
                        .HasColumnType("int");

                    b.Property<int>("FactoryValue2")
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<int>("MappedValueA1")
                        .HasColumnType("int");

                    b.Property<int>("MappedValueA2")
                        .HasColumnType("int");

                    b.Property<int>("MappedValueB1")
                        .HasColumnType("int");

                    b.Property<int>("MappedValueB2")
                        .HasColumnType("int");

                    b.Property<int>("MarcoHardwaredFunction0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoHardwaredFunction1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoLinkLayer0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoLinkLayer1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleA0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleA1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleB0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleB1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleC0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleC1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleD0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoModuleD1")
                        .HasColumnType("int");

                    b.Property<int>("MarcoStates0")
                        .HasColumnType("int");

                    b.Property<int>("MarcoStates1")
                        .HasColumnType("int");

                    b.Property<int>("ScaleFactor1")
                        .HasColumnType("int");

                    b.Property<int>("ScaleFactor2")
                        .HasColumnType("int");

                    b.Property<int>("ValueASenderState")
                        .HasColumnType("int");

                    b.Property<int>("ValueAType")
                        .HasColumnType("int");

                    b.Property<int>("ValueBSenderState")
                        .HasColumnType("int");

                    b.Property<int>("ValueBType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("tblShlModul");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRowStorage", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<byte[]>("Value")
                        .HasColumnType("longblob");

                    b.HasKey("Key");

                    b.ToTable("tblShlRowStorages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTeachInMode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("A0")
                        .HasColumnType("int");

                    b.Property<int>("A1")
                        .HasColumnType("int");

                    b.Property<int>("ConditionA0")
                        .HasColumnType("int");

                    b.Property<int>("ConditionA1")
                        .HasColumnType("int");

                    b.Property<int>("ConditionB0")
                        .HasColumnType("int");

                    b.Property<int>("ConditionB1")
                        .HasColumnType("int");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.HasKey("Id");

                    b.ToTable("tblShlTeachInModes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlValues", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Type0")
                        .HasColumnType("int");

                    b.Property<int>("Type1")
                        .HasColumnType("int");

                    b.Property<int>("Value0")
                        .HasColumnType("int");

                    b.Property<int>("Value1")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("tblShlValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users", b =>
                {
                    b.Property<int>("IdUsers")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_users");

                    b.Property<DateTime>("CatalogDate")
                        .HasColumnType("datetime");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Email")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Identification")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<int>("Role")
                        .HasMaxLength(177)
                        .HasColumnType("int");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.HasKey("IdUsers");

                    b.ToTable("tblUsers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users_Cache", b =>
                {
                    b.Property<int>("IdUsers_Cache")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id_users_cache");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int")
                        .HasColumnName("id_device");

                    b.Property<byte>("SubDeviceType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("sub_device_type");

                    b.Property<int>("Users_Cache_Role")
                        .HasColumnType("int");

                    b.HasKey("IdUsers_Cache");

                    b.ToTable("tblUsers_Cache");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WebPagePLogin", b =>
                {
                    b.Property<string>("Key")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<bool?>("Login");

                    b.HasKey("Key");

                    b.ToTable("tblWebPagePLogin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPlugin", b =>
                {
                    b.Property<string>("PluginName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("PluginName");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogVersion");

                    b.Property<string>("CreatorNote")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CreatorNote");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime")
                        .HasColumnName("DateCreated");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnType("datetime")
                        .HasColumnName("DateModified");

                    b.Property<string>("DefaultName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DefaultName");

                    b.Property<int>("DeviceModelID")
                        .HasColumnType("int")
                        .HasColumnName("DeviceModelID");

                    b.Property<string>("DeviceModelName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelName");

                    b.Property<string>("Designation")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Designation");

                    b.Property<int>("FormatLast")
                        .HasColumnType("int")
                        .HasColumnName("FormatLast");

                    b.Property<string>("Image")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Image");

                    b.Property<string>("InfoText")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("InfoText");

                    b.Property<string>("LocalText")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("LocalText");

                    b.Property<string>("ModelFile")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("ModelFile");

                    b.Property<string>("Replace")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Replace");

                    b.Property<int>("ResetValueLast")
                        .HasColumnType("int")
                        .HasColumnName("ResetValueLast");

                    b.Property<string>("Revision")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Revision");

                    b.Property<string>("URL")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("URL");

                    b.Property<int>("WriteProtection")
                        .HasColumnType("int")
                        .HasColumnName("WriteProtection");

                    b.HasKey("PluginName");

                    b.ToTable("YOUVIKNXPlugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginFile", b =>
                {
                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogHash")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogHash");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogVersion");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime")
                        .HasColumnName("DateCreated");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnType("datetime")
                        .HasColumnName("DateModified");

                    b.Property<string>("DeviceModelFileName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelFileName");

                    b.Property<string>("DeviceModelFileType")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelFileType");

                    b.Property<string>("FileData")
                        .HasColumnType("longtext")
                        .HasColumnName("FileData");

                    b.HasKey("CatalogDate");

                    b.ToTable("YOUVIKNXPluginFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginModel", b =>
                {
                    b.Property<int>("ModelID")
                        .HasColumnType("int")
                        .HasColumnName("ModelID");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogVersion");

                    b.Property<int>("ChannelMask")
                        .HasColumnType("int")
                        .HasColumnName("ChannelMask");

                    b.Property<int>("ChannelMask_MaxChannelNr")
                        .HasColumnType("int")
                        .HasColumnName("ChannelMask_MaxChannelNr");

                    b.Property<int>("ChannelMask_MinChannelNr")
                        .HasColumnType("int")
                        .HasColumnName("ChannelMask_MinChannelNr");

                    b.Property<int>("ConnectorNrIncrementValue")
                        .HasColumnType("int")
                        .HasColumnName("ConnectorNrIncrementValue");

                    b.Property<bool>("CustomModel")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CustomModel");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnType("datetime");

                    b.Property<string>("DeviceModelID")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelID");

                    b.Property<string>("DeviceModelName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelName");

                    b.Property<byte[]>("ExtSettings")
                        .HasColumnType("longblob");

                    b.Property<int>("FieldsInModule")
                        .HasColumnType("int")
                        .HasColumnName("FieldsInModule");

                    b.Property<int>("FunctionBlockNo")
                        .HasColumnType("int")
                        .HasColumnName("FunctionBlockNo");

                    b.Property<int>("FunctionBlocksInModule")
                        .HasColumnType("int")
                        .HasColumnName("FunctionBlocksInModule");

                    b.Property<int>("FunctionBlocksMaxDublicationCount")
                        .HasColumnType("int")
                        .HasColumnName("FunctionBlocksMaxDublicationCount");

                    b.Property<bool>("HasFunctionBlocksInModule")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HasFunctionBlocksInModule");

                    b.Property<int>("IdPlugin")
                        .HasColumnType("int")
                        .HasColumnName("IdPlugin");

                    b.Property<string>("ManualName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("ManualName");

                    b.Property<int>("MinCatalogVersion")
                        .HasColumnType("int")
                        .HasColumnName("MinCatalogVersion");

                    b.Property<int>("ModuleBlockNo")
                        .HasColumnType("int")
                        .HasColumnName("ModuleBlockNo");

                    b.Property<int>("ModuleBlocksInModule")
                        .HasColumnType("int")
                        .HasColumnName("ModuleBlocksInModule");

                    b.Property<int>("ModuleBlocksMaxDublicationCount")
                        .HasColumnType("int")
                        .HasColumnName("ModuleBlocksMaxDublicationCount");

                    b.Property<bool>("Removed")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Removed");

                    b.Property<bool>("RemovedFromBus")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("RemovedFromBus");

                    b.Property<string>("RouteName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("RouteName");

                    b.Property<string>("StaticName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("StaticName");

                    b.HasKey("ModelID");

                    b.HasIndex("StaticName");

                    b.ToTable("YOUVIKNXPluginModel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginModule", b =>
                {
                    b.Property<int>("ModuleID")
                        .HasColumnType("int")
                        .HasColumnName("ModuleID");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogVersion");

                    b.Property<bool>("CanBeRemovedFromBus")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CanBeRemovedFromBus");

                    b.Property<int>("ConnectorNr")
                        .HasColumnType("int")
                        .HasColumnName("ConnectorNr");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime")
                        .HasColumnName("DateCreated");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnType("datetime")
                        .HasColumnName("DateModified");

                    b.Property<string>("DeviceModelID")
                        .IsRequired()
                        .HasMaxLength(177)
                        .IsUnicode(false)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("DeviceModelID");

                    b.Property<string>("DeviceModelName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DeviceModelName");

                    b.Property<bool>("HasOwnCustomModel")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HasOwnCustomModel");

                    b.Property<int>("ModelIndex")
                        .HasColumnType("int")
                        .HasColumnName("ModelIndex");

                    b.Property<int>("ModuleSize")
                        .HasColumnType("int")
                        .HasColumnName("ModuleSize");

                    b.Property<int>("ParallelModCount")
                        .HasColumnType("int")
                        .HasColumnName("ParallelModCount");

                    b.Property<string>("RouteName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("RouteName");

                    b.Property<string>("StaticName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("StaticName");

                    b.HasKey("ModuleID");

                    b.HasIndex("DeviceModelID");

                    b.HasIndex("StaticName");

                    b.ToTable("YOUVIKNXPluginModule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginModelRoute", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.YOUVIKNXPluginRoute");

                    b.Property<int>("IdDeviceModel")
                        .HasColumnType("int");

                    b.Property<int>("Column")
                        .HasColumnType("int")
                        .HasColumnName("Column");

                    b.Property<int>("Row")
                        .HasColumnType("int")
                        .HasColumnName("Row");

                    b.HasIndex("IdDeviceModel");

                    b.ToTable("YOUVIKNXPluginModelRoute");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginRoute", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("BusName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("BusName");

                    b.Property<int>("ConnectorNr")
                        .HasColumnType("int")
                        .HasColumnName("ConnectorNr");

                    b.Property<int>("IntendedUsage")
                        .HasColumnType("int")
                        .HasColumnName("IntendedUsage");

                    b.Property<int>("IntendedUsageMask")
                        .HasColumnType("int")
                        .HasColumnName("IntendedUsageMask");

                    b.Property<string>("PhysicalMediaDescription")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("PhysicalMediaDescription");

                    b.Property<int>("PhysicalMediaID")
                        .HasColumnType("int")
                        .HasColumnName("PhysicalMediaID");

                    b.Property<int>("PhysicalMediaIDMask")
                        .HasColumnType("int")
                        .HasColumnName("PhysicalMediaIDMask");

                    b.Property<int>("YOUVIKNXPluginModelId")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("YOUVIKNXPluginModelId");

                    b.ToTable("YOUVIKNXPluginRoute");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginVisualElement", b =>
                {
                    b.Property<int>("ElementID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ElementID");

                    b.Property<DateTime?>("CatalogDate")
                        .HasColumnType("datetime")
                        .HasColumnName("CatalogDate");

                    b.Property<string>("CatalogVersion")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("CatalogVersion");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime")
                        .HasColumnName("DateCreated");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnType("datetime")
                        .HasColumnName("DateModified");

                    b.Property<string>("DefaultIconMapping")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("DefaultIconMapping");

                    b.Property<int>("DefaultIconMappingMainIcon")
                        .HasColumnType("int")
                        .HasColumnName("DefaultIconMappingMainIcon");

                    b.Property<int>("DefaultIconMappingSubIcon")
                        .HasColumnType("int")
                        .HasColumnName("DefaultIconMappingSubIcon");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Description");

                    b.Property<int>("FactoryMode")
                        .HasColumnType("int")
                        .HasColumnName("FactoryMode");

                    b.Property<string>("IconPositionTransformation")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("IconPositionTransformation");

                    b.Property<int>("IconPositionTransformationReverse")
                        .HasColumnType("int")
                        .HasColumnName("IconPositionTransformationReverse");

                    b.Property<int>("IdPlugin")
                        .HasColumnType("int");

                    b.Property<string>("IsAlternativeIcon")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("IsAlternativeIcon");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("Key");

                    b.Property<string>("MappingCompareIcon")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("MappingCompareIcon");

                    b.Property<int?>("MappingCompareIconMainIcon")
                        .HasColumnType("int")
                        .HasColumnName("KeyMappingCompareIconMainIconNr");

                    b.Property<int?>("MappingCompareIconSubIcon")
                        .HasColumnType("int")
                        .HasColumnName("KeyMappingCompareIconSubIcon");

                    b.Property<bool>("MockRelevant")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MockRelevant");

                    b.Property<int>("Order")
                        .HasColumnType("int")
                        .HasColumnName("Order");

                    b.Property<int>("ParentElementID")
                        .HasColumnType("int")
                        .HasColumnName("ParentElementID");

                    b.Property<string>("PopUpText")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasColumnName("PopUpText");

                    b.Property<int>("Position")
                        .HasColumnType("int")
                        .HasColumnName("Position");

                    b.Property<int>("ShowMode")
                        .HasColumnType("int")
                        .HasColumnName("ShowMode");

                    b.Property<string>("Text")
                        .HasColumnType("longtext")
                        .HasColumnName("Text");

                    b.Property<bool>("UserConfigurable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("UserConfigurable");

                    b.HasKey("ElementID");

                    b.HasIndex("IdPlugin");

                    b.ToTable("YOUVIKNXPluginVisualElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddHasErrorToShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("AddHasErrorToShlDevices")
                        .HasConstraintName("IdDeviceFK")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceTrouble", "DeviceTroubles")
                        .WithMany("AddHasErrorToShlDevices")
                        .HasForeignKey("IdDeviceValues")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceTroubles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("AddPeriodicDateTimeTelegrams")
                        .HasConstraintName("IdDeviceFK")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTrouble", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceTroubles")
                        .HasConstraintName("IdDeviceValuesFK")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device_Values", "Device_Value")
                        .WithOne("DeviceValueChange")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "IdDevice", "ChannelNo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device_Value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValuesEventsHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device_Values", "Device_Value")
                        .WithMany("DeviceValuesEventsHistories")
                        .HasForeignKey("IdDevice", "ChannelNo")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device_Value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTField", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("DPTFields")
                        .HasForeignKey("DeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.DPTField", "Parent")
                        .WithMany("ChildElements")
                        .HasForeignKey("idDPT_Parent");

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTGroupOutgoingTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DPTGroupFunctions", "Navigation")
                        .WithMany("Telegrams")
                        .HasForeignKey("IdDPTGroupFunctions")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Navigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPTRole", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DPTRole", "parent")
                        .WithMany("childElements")
                        .HasForeignKey("parentId");

                    b.Navigation("parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaldaLorGroupOutgoingTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TaldaLorController", "TaldaLorController")
                        .WithMany("TaldaLorGroupOutgoingTelegrams")
                        .HasForeignKey("ControllerName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PrototypeElements", "PrototypeElements")
                        .WithMany("TaldaLorGroupOutgoingTelegrams")
                        .HasForeignKey("GroupAddress")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TaldaLorController");

                    b.Navigation("PrototypeElements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PrototypeElements", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AddPrototypeElements", null)
                        .WithMany("Prototype")
                        .HasForeignKey("IdPrototype")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PushObject", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("PushObjects")
                        .HasForeignKey("DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchCacheRights", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SearchCaches", "Cache")
                        .WithMany("rights")
                        .HasForeignKey("idCache")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Cache");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SearchCacheRoles", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SearchCaches", "Cache")
                        .WithMany("roles")
                        .HasForeignKey("IdSearchCache")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Cache");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Sessions", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Users", "Users")
                        .WithMany("Sessions")
                        .HasForeignKey("IdUsers")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Users");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCVIModel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany("CVIModels")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginModelRoute", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YOUVIKNXPluginModel", null)
                        .WithMany("SubDeviceModelRoutes")
                        .HasForeignKey("IdDeviceModel")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIKNXPluginRoute", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YOUVIKNXPluginModel", null)
                        .WithMany("ControllerModelRoutes")
                        .HasForeignKey("YOUVIKNXPluginModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
