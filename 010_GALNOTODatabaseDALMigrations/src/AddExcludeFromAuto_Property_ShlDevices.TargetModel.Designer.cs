using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddExcludeFromAuto_Property_ShlDevices
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcdComponentsDatapoint", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_datapoint_id");

                    b.Property<string>("AckChannel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_ack_group_address");

                    b.Property<string>("DataFromEib")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_data_from_eib");

                    b.Property<byte?>("FixedInputType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdmp_fixed_input_type");

                    b.Property<string>("GroupAddress")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_main_group_address");

                    b.Property<decimal?>("InfoDeviceId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_info_smart_device_id");

                    b.Property<string>("InterfaceInfo")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("bcdmp_interface_info");

                    b.Property<string>("LinkedGa")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_linked_ga");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_name");

                    b.Property<string>("NodeId")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_node_id");

                    b.Property<decimal>("NodeInstanceId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_node_instance_id");

                    b.Property<string>("StatusChannel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_status_group_address");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdmp_type");

                    b.Property<byte?>("Visibility")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdmp_visibility");

                    b.Property<string>("WriteChannel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_write_group_address");

                    b.HasKey("BcId")
                        .HasName("PK__BcdBcdCo__B317FF5CFBAF4B7E");

                    b.HasIndex("NodeInstanceId", "NodeId", "Type")
                        .HasDatabaseName("UQ_NodeInstanceId_NodeId_Type")
                        .IsUnique();

                    b.ToTable("bcd_bcd_components_datapoints", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcdComponentsFunctionDatapoint", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_datapoint_id");

                    b.Property<decimal>("FunctionDatapointIndex")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdfdp_index");

                    b.HasKey("BcId", "FunctionDatapointIndex")
                        .HasName("PK__BcdBcdCo__005A9D9CC9DB12D0");

                    b.ToTable("bcd_bcd_components_function_datapoints", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcdComponentsValueType", b =>
                {
                    b.Property<decimal>("BcVtId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_vt_id");

                    b.Property<string>("DatapointTypeId")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_datapoint_type_id");

                    b.Property<string>("DatapointTypeName")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmp_datapoint_type_name");

                    b.Property<decimal>("DatapointId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmp_datapoint_id");

                    b.Property<string>("Unit")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)")
                        .HasColumnName("bcdmp_unit");

                    b.HasKey("BcVtId")
                        .HasName("PK__BcdBcdCo__BE9057485DB1CC43");

                    b.HasIndex("DatapointId");

                    b.ToTable("bcd_bcd_components_value_types", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesDfuFile", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcddf_id");

                    b.Property<string>("DeviceModel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcddf_device_model");

                    b.Property<string>("Filename")
                        .HasColumnType("longtext")
                        .HasColumnName("bcddf_filename");

                    b.Property<string>("HardwareVersion")
                        .HasColumnType("varchar(20)")
                        .HasColumnName("bcddf_hardware_version");

                    b.Property<string>("Md5hash")
                        .IsRequired()
                        .HasColumnType("varchar(32)")
                        .HasColumnName("bcddf_md5hash");

                    b.Property<string>("SoftwareVersion")
                        .HasColumnType("varchar(20)")
                        .HasColumnName("bcddf_software_version");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcddf_type");

                    b.HasKey("BcId")
                        .HasName("PK__BcdBcuDe__BBF69BE8B4338A9E");

                    b.HasIndex("DeviceModel", "HardwareVersion", "SoftwareVersion", "Type")
                        .IsUnique();

                    b.ToTable("bcd_bcu_devices_dfu_files", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesGroupType", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbgt_group_type_id");

                    b.Property<byte[]>("GroubpTypeId")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varbinary(1)")
                        .HasColumnName("bcdbgt_group_type_hex_id")
                        .HasDefaultValueSql("'b'b'0''");

                    b.Property<string>("GroupTypeName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbgt_group_type_name");

                    b.HasKey("BcId")
                        .HasName("PK__bcd_bcu___F25ACF10805C977F");

                    b.ToTable("bcd_bcu_devices_group_types", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNode", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbn_id");

                    b.Property<string>("NodeId")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbn_node_id");

                    b.Property<string>("NodeName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("bcdbn_node_name");

                    b.Property<string>("NodeVersion")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("bcdbn_node_version");

                    b.Property<string>("Specifier")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbn_node_specifier");

                    b.HasKey("BcId");

                    b.ToTable("bcd_bcu_devices_nodes", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunction", b =>
                {
                    b.Property<decimal>("NodieId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbnf_id");

                    b.Property<int>("Index")
                        .HasColumnType("int")
                        .HasColumnName("bcdbnf_index");

                    b.Property<string>("ExtName")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbnf_ext_name");

                    b.Property<string>("FuncVersion")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbnf_func_version");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdbnf_name");

                    b.HasKey("NodieId", "Index")
                        .HasName("PK__BcdBcuDe__E11BE1B55EEB627D");

                    b.ToTable("bcd_bcu_devices_node_functions", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunctionParam", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbnf_param_id");

                    b.Property<int>("FunctionIndex")
                        .HasColumnType("int")
                        .HasColumnName("bcdbnf_function_index");

                    b.Property<decimal>("NodieId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbnf_id");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("bcdbnfp_name");

                    b.Property<string>("Unit")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)")
                        .HasColumnName("bcdbnfp_unit");

                    b.HasKey("BcId")
                        .HasName("PK__BcdBcuDe__5A056C31AD51322B");

                    b.HasIndex("NodieId", "FunctionIndex");

                    b.ToTable("bcd_bcu_devices_node_function_params", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunctionParamDp", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbnfp_param_dp_id");

                    b.Property<decimal>("NodeParamId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbnf_param_id");

                    b.Property<byte?>("DatapointType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdbnfp_datapoint_type");

                    b.Property<int?>("FixSize")
                        .HasColumnType("int")
                        .HasColumnName("bcdbnfp_fix_size");

                    b.Property<byte?>("RequiredDpVisibility")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdbnfp_required_dp_visibility");

                    b.HasKey("BcId");

                    b.HasIndex("NodeParamId");

                    b.ToTable("bcd_bcu_devices_node_function_param_dps", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroup", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbng_id");

                    b.Property<decimal?>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbn_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("bcdbng_name");

                    b.HasKey("BcId")
                        .HasName("PK__BcdBcuDe__127BE07DA540D9AF");

                    b.HasIndex("NodeId", "Name")
                        .IsUnique();

                    b.ToTable("bcd_bcu_devices_node_groups", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroupType", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbgt_id");

                    b.Property<decimal>("GroupId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbng_id");

                    b.Property<decimal>("GroupTypeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbgt_group_type_id");

                    b.HasKey("BcId")
                        .HasName("PK__bcd_bcu___D7559A47505F8C3F");

                    b.HasIndex("GroupId", "GroupTypeId")
                        .IsUnique();

                    b.ToTable("bcd_bcu_devices_node_group_types", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroupVersion", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbgv_id");

                    b.Property<string>("Data")
                        .HasColumnType("text")
                        .HasColumnName("bcdbgv_data");

                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbn_id");

                    b.Property<byte[]>("NodeIdHex")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varbinary(1)")
                        .HasColumnName("bcdbgv_node_id_hex")
                        .HasDefaultValueSql("'b'b'0''");

                    b.Property<int>("Version")
                        .HasColumnType("int")
                        .HasColumnName("bcdbgv_version");

                    b.HasKey("BcId")
                        .HasName("PK__BcdBcuDe__BB272A6A58D1301D");

                    b.HasIndex("Version", "NodeId", "NodeIdHex")
                        .IsUnique();

                    b.ToTable("bcd_bcu_devices_node_group_versions", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGruppe", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdgn_group_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("bcdgn_name");

                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdbn_id");

                    b.HasKey("BcId", "Name")
                        .HasName("PK__bcd_bcu___C51E6234C5A104A3");

                    b.ToTable("bcd_bcu_devices_node_groups_olds", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyDescription", b =>
                {
                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdpd_node_id");

                    b.Property<int>("SectionId")
                        .HasColumnType("int")
                        .HasColumnName("bcdpd_section_id");

                    b.Property<int>("EntryId")
                        .HasColumnType("int")
                        .HasColumnName("bcdpd_entry_id");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdpd_description");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdpd_name");

                    b.HasKey("NodeId", "SectionId", "EntryId")
                        .HasName("PK__BcdBcuDe__AA2EF4D34F380DAA");

                    b.ToTable("bcd_bcu_devices_property_descriptions", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyValue", b =>
                {
                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdpv_node_id");

                    b.Property<int>("SectionId")
                        .HasColumnType("int")
                        .HasColumnName("bcdpv_section_id");

                    b.Property<int>("EntryId")
                        .HasColumnType("int")
                        .HasColumnName("bcdpv_entry_id");

                    b.Property<byte>("TypeId")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdpv_type_id");

                    b.Property<string>("Unit")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdpv_unit");

                    b.Property<string>("Value")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdpv_value");

                    b.HasKey("NodeId", "SectionId", "EntryId")
                        .HasName("PK__BcdBcuDe__AA2EF4D3ED7A4131");

                    b.HasIndex("TypeId");

                    b.ToTable("bcd_bcu_devices_property_values", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuProperty", b =>
                {
                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdp_description");

                    b.Property<int>("EntryId")
                        .HasColumnType("int")
                        .HasColumnName("bcdp_entry");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdp_name");

                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdp_node_id");

                    b.Property<int>("SectionId")
                        .HasColumnType("int")
                        .HasColumnName("bcdp_section");

                    b.Property<string>("Value")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdp_value");

                    b.HasKey("NodeId", "SectionId", "EntryId")
                        .HasName("PK__BcdBcuDe__C41722DE23AC87B4");

                    b.ToTable("bcd_bcu_properties", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuPropertyMessage", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdpm_id");

                    b.Property<int>("EntryId")
                        .HasColumnType("int")
                        .HasColumnName("bcdp_entry");

                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdp_node_id");

                    b.Property<int>("SectionId")
                        .HasColumnType("int")
                        .HasColumnName("bcdp_section");

                    b.Property<string>("Value")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdpm_value");

                    b.HasKey("BcId");

                    b.HasIndex("NodeId", "SectionId", "EntryId");

                    b.ToTable("bcd_bcu_property_messages", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesBgInfo", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdb_template_id");

                    b.Property<string>("Description")
                        .HasColumnType("text")
                        .HasColumnName("bcdb_description");

                    b.Property<byte?>("IntegratedInTp")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdb_integrated_in_tp");

                    b.Property<string>("ManufacturerApplicationNumber")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdb_manufacturer_application_number");

                    b.Property<byte[]>("Name")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varbinary(20)")
                        .HasColumnName("bcdb_template_name");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__4FB69E466CBE6B47");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_bg_infos", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesGaSds", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdag_ga_sd_id");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdag_ga_sd_description");

                    b.Property<byte>("Index")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdag_group_address_index");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("bcdag_name");

                    b.Property<byte?>("NeverReadFlag")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdag_never_read_flag");

                    b.Property<byte?>("ObjectType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdag_object_type");

                    b.Property<byte?>("Reliability")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdag_reliability");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.Property<string>("VisibilityClass")
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)")
                        .HasColumnName("bcdag_visibility_class");

                    b.Property<bool?>("WriteOnceFlag")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("bcdag_write_once_flag");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__6B213224194562EA");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_ga_sds", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesGaSdsValueType", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdag_value_id");

                    b.Property<string>("ReadChannel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdag_read_ch");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdag_type");

                    b.HasKey("BcId");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_ga_sds_value_types", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesModification", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdm_modification_id");

                    b.Property<string>("Description")
                        .HasColumnType("text")
                        .HasColumnName("bcdm_description");

                    b.Property<byte?>("LowerCaseLegacy")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdm_lower_case_legacy");

                    b.Property<byte[]>("Name")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varbinary(20)")
                        .HasColumnName("bcdm_name");

                    b.Property<byte?>("ProductName")
                        .HasMaxLength(35)
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdm_product_name");

                    b.Property<string>("ProductString")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("bcdm_product_string");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__72FB5F459D4AE3AE");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_modifications", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesModificationsDecal", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmd_device_component_modification_decal_id");

                    b.Property<byte?>("AddressBaseIndex")
                        .HasMaxLength(2)
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdmd_address_base_index");

                    b.Property<string>("Channel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmd_ch");

                    b.Property<string>("ComponentId")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdmd_component_id");

                    b.Property<byte[]>("Configuration")
                        .IsRequired()
                        .HasMaxLength(48)
                        .HasColumnType("varbinary(48)")
                        .HasColumnName("bcdmd_configuration");

                    b.Property<decimal?>("ModificationsId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdmd_modification_id");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__7BA7AE9E0FEB62F5");

                    b.HasIndex("ModificationsId");

                    b.ToTable("bcd_device_templates_modifications_decals", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesNode", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdnd_node_id");

                    b.Property<byte?>("AddressTableSize")
                        .HasMaxLength(2)
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_address_table_size");

                    b.Property<byte?>("AssociationTableSize")
                        .HasMaxLength(2)
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_association_table_size");

                    b.Property<string>("Capability")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdnd_capability");

                    b.Property<string>("CommMode")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdnd_comm_mode");

                    b.Property<byte?>("Description")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_description");

                    b.Property<string>("DeviceModel")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("bcdnd_device_model");

                    b.Property<string>("DeviceOrderNumber")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnName("bcdnd_device_order_number");

                    b.Property<string>("HardwareVersion")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("bcdnd_hardware_version");

                    b.Property<string>("Hash")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("bcdnd_hash");

                    b.Property<string>("ManufacturerSerial")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnName("bcdnd_manufacturer_serial");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdnd_name");

                    b.Property<byte[]>("NodeId")
                        .IsRequired()
                        .HasColumnType("varbinary(3)")
                        .HasColumnName("bcdnd_node_id");

                    b.Property<byte?>("Option")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_option");

                    b.Property<bool?>("OriginalManufacturer")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("bcdnd_original_manufacturer");

                    b.Property<string>("ReadChannel")
                        .HasColumnType("longtext")
                        .HasColumnName("bcdnd_read_cf");

                    b.Property<byte?>("SegType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_seg_type");

                    b.Property<byte?>("Security")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnd_security");

                    b.Property<string>("SoftwareVersion")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("bcdnd_software_version");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__BC49F2BF769CF378");

                    b.HasIndex("Hash");

                    b.HasIndex("NodeId")
                        .IsUnique();

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_nodes", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesNodeFunction", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdnf_node_function_id");

                    b.Property<byte?>("FuncType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnf_function_type");

                    b.Property<byte>("FuncTypeId")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnf_function_type_id");

                    b.Property<byte?>("Id")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdnf_node_function");

                    b.Property<decimal>("NodeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdnd_node_id");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__33DF23A9742D160B");

                    b.HasIndex("NodeId");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_node_functions", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesParameter", b =>
                {
                    b.Property<decimal>("BcId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdp_parameter_id");

                    b.Property<decimal>("BcList")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdp_enum_id");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("bcdp_name");

                    b.Property<byte?>("Type")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("bcdp_type");

                    b.Property<string>("Unit")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)")
                        .HasColumnName("bcdp_unit");

                    b.Property<string>("Value")
                        .HasMaxLength(70)
                        .HasColumnType("varchar(70)")
                        .HasColumnName("bcdp_value");

                    b.Property<string>("ValueList")
                        .HasColumnType("longtext");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__FB35290FC81C3F80");

                    b.ToTable("bcd_device_templates_parameters", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesParametersEnum", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdpe_enum_id");

                    b.Property<decimal?>("ParameterId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdp_parameter_id");

                    b.Property<decimal?>("TemplateVersionId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("bcdv_template_version_id");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("bcdpe_value");

                    b.HasKey("BcId")
                        .HasName("PK__BcdDevic__56F39214328C8461");

                    b.HasIndex("ParameterId");

                    b.HasIndex("TemplateVersionId");

                    b.ToTable("bcd_device_templates_parameters_enums", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Messages.NodeInstancesProperty", b =>
                {
                    b.Property<decimal>("NodeInstanceId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("nip_id");

                    b.Property<int>("EntryId")
                        .HasColumnType("int")
                        .HasColumnName("nip_entry");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("nip_description");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("nip_name");

                    b.Property<int>("SectionId")
                        .HasColumnType("int")
                        .HasColumnName("nip_section");

                    b.Property<string>("Value")
                        .HasColumnType("longtext")
                        .HasColumnName("nip_value");

                    b.HasKey("NodeInstanceId", "SectionId", "EntryId")
                        .HasName("PK__node_ins__EFF41E5086D43966");

                    b.ToTable("node_instances_properties", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarm", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarm_id");

                    b.Property<string>("AlarmType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("sha_alarm_type");

                    b.Property<DateTime>("AlarmedAt")
                        .ValueGeneratedOnUpdate()
                        .HasColumnType("datetime")
                        .HasColumnName("alarmed_at")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<string>("Comment")
                        .HasColumnType("longtext")
                        .HasColumnName("comment");

                    b.Property<decimal>("Creator")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_creator");

                    b.Property<DateTime?>("ResolvedAt")
                        .HasColumnType("datetime")
                        .HasColumnName("resolved_at");

                    b.Property<decimal>("SmartDeviceId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("smart_device_id");

                    b.HasKey("Id");

                    b.ToTable("shl_alarms", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesPeriodicDateTimeTelegram", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarms_periodic_datetime_messages_id");

                    b.Property<decimal>("AlarmId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarm_id");

                    b.Property<string>("Dpt")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)")
                        .HasColumnName("periodic_datetime_dpt");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("group_address");

                    b.Property<string>("MessageDatapoint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("periodic_datetime_message_datapoint");

                    b.HasKey("BcId");

                    b.HasIndex("AlarmId");

                    b.ToTable("shl_alarms_messages_periodic_datetime_telegram", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesRequiredValue", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarms_required_value_messages_id");

                    b.Property<decimal>("AlarmId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarm_id");

                    b.Property<string>("Dpt")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)")
                        .HasColumnName("required_value_dpt");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("group_address");

                    b.Property<string>("RequiredValue")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("required_value");

                    b.HasKey("BcId");

                    b.HasIndex("AlarmId");

                    b.ToTable("shl_alarms_messages_required_value", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesResponse", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarms_response_messages_id");

                    b.Property<decimal>("AlarmMessagesRequiredValueId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_alarms_required_value_messages_id");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("group_address");

                    b.Property<string>("Response")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("response");

                    b.Property<decimal>("RetryCount")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("retry_count");

                    b.HasKey("BcId");

                    b.HasIndex("AlarmMessagesRequiredValueId");

                    b.ToTable("shl_alarms_messages_response", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlArea", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_area_id");

                    b.Property<string>("AreaNameLong")
                        .HasColumnType("longtext")
                        .HasColumnName("area_name_long");

                    b.Property<string>("AreaNameShort")
                        .HasColumnType("longtext")
                        .HasColumnName("area_name_short");

                    b.Property<decimal?>("ShlFloor")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_shl_floor_id");

                    b.HasKey("BcId");

                    b.HasIndex("ShlFloor");

                    b.ToTable("shl_areas", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_device_id");

                    b.Property<string>("DeviceGroup")
                        .HasColumnType("longtext")
                        .HasColumnName("device_group");

                    b.Property<byte?>("DeviceType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("sha_device_type");

                    b.Property<bool>("ExcludeFromAutomaticDiscovery")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("exclude_from_automatic_discovery");

                    b.Property<bool?>("HasError")
                        .HasColumnType("bit(1)")
                        .HasColumnName("has_error");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("name");

                    b.Property<byte?>("PeriodicBroadcast")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("periodic_broadcast");

                    b.Property<bool?>("PeriodicDatetimeBroadcast")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("periodic_datetime_broadcast");

                    b.Property<string>("PeriodicDatetimeGroupAddress")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("periodic_datetime_group_address");

                    b.Property<TimeSpan?>("PeriodicDatetimeInterval")
                        .HasColumnType("time")
                        .HasColumnName("periodic_datetime_interval");

                    b.Property<decimal?>("PluginId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("plugin_id");

                    b.Property<string>("ProgIdent")
                        .HasColumnType("longblob")
                        .HasColumnName("prog_ident");

                    b.Property<bool?>("RequiredValueOnBusTelegram")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("required_value_on_bus_telegram");

                    b.Property<string>("ResponseGroupAddress")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("response_group_address");

                    b.Property<string>("Serial")
                        .HasColumnType("longtext")
                        .HasColumnName("serial");

                    b.Property<byte?>("Size")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("size");

                    b.Property<bool?>("TestMode")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("test_mode");

                    b.Property<decimal?>("ThermostatElixTemplateVersionId")
                        .HasColumnType("decimal(20,0)");

                    b.HasKey("BcId");

                    b.HasIndex("PluginId");

                    b.HasIndex("ThermostatElixTemplateVersionId");

                    b.ToTable("shl_devices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevicesMessagesPeriodicDateTimeTelegram", b =>
                {
                    b.Property<decimal>("ShlId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_device_id");

                    b.Property<string>("Dpt")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)")
                        .HasColumnName("periodic_datetime_dpt");

                    b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("group_address");

                    b.Property<string>("MessageDatapoint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("periodic_datetime_message_datapoint");

                    b.HasKey("ShlId");

                    b.ToTable("shl_devices_messages_periodic_datetime_telegram", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlFloor", b =>
                {
                    b.Property<decimal>("BcId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_shl_floor_id");

                    b.Property<string>("FloorName")
                        .HasColumnType("longtext")
                        .HasColumnName("floor_name");

                    b.Property<byte?>("Level")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("level");

                    b.HasKey("BcId");

                    b.ToTable("shl_floors", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMultiGroupsDeviceInterfaceType", b =>
                {
                    b.Property<decimal>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("id");

                    b.Property<string>("DeviceInterfaceType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("device_interface_type");

                    b.HasKey("Id");

                    b.ToTable("shl_multi_groups_device_interface_types", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMultiGroupsDeviceInterfaceTypesDpt", b =>
                {
                    b.Property<decimal?>("DeviceInterfaceTypeId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("device_interface_type_id");

                    b.Property<string>("Dpt")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)")
                        .HasColumnName("dpt");

                    b.Property<decimal?>("MultiGroupsComponentClassesId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("multi_groups_component_classes_id");

                    b.ToTable("shl_multi_groups_device_interface_types_dpts", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMultiGroupsParamsDecal", b =>
                {
                    b.Property<decimal>("ShlId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("sha_device_id");

                    b.Property<byte>("Address")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("address_format");

                    b.HasKey("ShlId");

                    b.ToTable("shl_multi_groups_params_decals", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlRoomsShlFloor", b =>
                {
                    b.Property<decimal>("ShlRoomsId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("shl_rooms_id");

                    b.Property<decimal>("ShlFloorsId")
                        .HasColumnType("decimal(20,0)")
                        .HasColumnName("shl_floors_id");

                    b.HasIndex("ShlFloorsId");

                    b.ToTable("shl_rooms_shl_floor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcdComponentsDatapoint", b =>
                {
                    b.HasOne("BcdBcuDevicesNodeInstance", "NodeInstance")
                        .WithMany("BcdBcdComponentsDatapoints")
                        .HasForeignKey("NodeInstanceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NodeInstance");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcdComponentsValueType", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcdComponentsDatapoint", "Datapoint")
                        .WithMany("BcdBcdComponentsValueTypes")
                        .HasForeignKey("DatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datapoint");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunction", b =>
                {
                    b.HasOne("BcdBcuDevicesNodeInstance", "Nodie")
                        .WithMany("BcdBcuDevicesNodeFunctions")
                        .HasForeignKey("NodieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Nodie");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunctionParam", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunction", "BcdBcuDevicesNodeFunctionParamNode")
                        .WithMany("BcdBcuDevicesNodeFunctionParams")
                        .HasForeignKey("NodieId", "FunctionIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BcdBcuDevicesNodeFunctionParam_BcdBcuDevicesNodeFunction_E1S");

                    b.Navigation("BcdBcuDevicesNodeFunctionParamNode");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunctionParamDp", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeFunctionParam", "BcdBcuDevicesNodeFunctionParamDpNode")
                        .WithMany("BcdBcuDevicesNodeFunctionParamDps")
                        .HasForeignKey("NodeParamId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BcdBcuDevicesNodeFunctionParamDp_BcdBcuDevicesNodeFunctionParam_E1S");

                    b.Navigation("BcdBcuDevicesNodeFunctionParamDpNode");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroup", b =>
                {
                    b.HasOne("BcdBcuDevicesNodeInstance", "Node")
                        .WithMany("BcdBcuDevicesNodeGroups")
                        .HasForeignKey("NodeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Node");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroupType", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroup", "Group")
                        .WithMany("BcdBcuDevicesNodeGroupTypes")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesNodeGroupVersion", b =>
                {
                    b.HasOne("BcdBcuDevicesNodeInstance", "Node")
                        .WithMany("BcdBcuDevicesNodeGroupVersions")
                        .HasForeignKey("NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Node");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyDescription", "DescriptionAssigned")
                        .WithOne("Value")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyValue", "NodeId", "SectionId", "EntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DescriptionAssigned");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdBcuPropertyMessage", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdBcuDevicesPropertyValue", "Value")
                        .WithMany("BcdBcuPropertyMessages")
                        .HasForeignKey("NodeId", "SectionId", "EntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Value");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesBgInfo", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesBgInfos")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesGaSds", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesGaSds")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesGaSdsValueType", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesGaSdsValueTypes")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesModification", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesModifications")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesModificationsDecal", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesModification", "Modifications")
                        .WithMany("BcdDeviceTemplatesModificationsDecals")
                        .HasForeignKey("ModificationsId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Modifications");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesNode", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesNodes")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesNodeFunction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesNode", "Node")
                        .WithMany("BcdDeviceTemplatesNodeFunctions")
                        .HasForeignKey("NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesNodeFunctions")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Node");

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesParametersEnum", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesParameter", "Parameter")
                        .WithMany("BcdDeviceTemplatesParametersEnums")
                        .HasForeignKey("ParameterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.BcdDeviceTemplatesVersion", "TemplateVersion")
                        .WithMany("BcdDeviceTemplatesParametersEnums")
                        .HasForeignKey("TemplateVersionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parameter");

                    b.Navigation("TemplateVersion");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesPeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlAlarm", "Alarm")
                        .WithMany("ShlAlarmsMessagesPeriodicDateTimeTelegrams")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ShlAlarmsMessagesPeriodicDateTimeTelegram_ShlAlarm_E32");

                    b.Navigation("Alarm");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesRequiredValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlAlarm", "Alarm")
                        .WithMany("ShlAlarmsMessagesRequiredValues")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ShlAlarmsMessagesRequiredValue_ShlAlarm_E32_1");

                    b.Navigation("Alarm");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesResponse", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlAlarmsMessagesRequiredValue", "AlarmMessagesRequiredValue")
                        .WithMany("ShlAlarmsMessagesResponses")
                        .HasForeignKey("AlarmMessagesRequiredValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ShlAlarmsMessagesResponse_ShlAlarmsMessagesRequiredValue_E32_1");

                    b.Navigation("AlarmMessagesRequiredValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlArea", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlFloor", "ShlFloorNavigation")
                        .WithMany("ShlAreas")
                        .HasForeignKey("ShlFloor")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ShlFloorNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.ToTable("shl_devices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevicesMessagesPeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "Shl")
                        .WithMany("ShlDevicesMessagesPeriodicDateTimeTelegrams")
                        .HasForeignKey("ShlId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shl");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMultiGroupsDeviceInterfaceTypesDpt", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlMultiGroupsDeviceInterfaceType", "DeviceInterfaceType")
                        .WithMany("ShlMultiGroupsDeviceInterfaceTypesDpts")
                        .HasForeignKey("DeviceInterfaceTypeId");

                    b.Navigation("DeviceInterfaceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMultiGroupsParamsDecal", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlMultiGroupsParam", "Shl")
                        .WithOne("ShlMultiGroupsParamsDecals")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlMultiGroupsParamsDecal", "ShlId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shl");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlRoomsShlFloor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlFloor", null)
                        .WithMany()
                        .HasForeignKey("ShlFloorsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Shl.ShlRoom", null)
                        .WithMany()
                        .HasForeignKey("ShlRoomsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
