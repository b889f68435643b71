using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRolesForDraneniaHeating : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<int>("DeviceId");

                    b.Property<string>("ValueChange")
                        .HasMaxLength(87);

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("shl_device_value_change");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupSelectedVariable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ValueChangeStructure")
                        .IsRequired()
                        .HasMaxLength(85);

                    b.Property<int>("VariableId");

                    b.Property<int?>("VariableValue");

                    b.Property<string>("VariableValueText")
                        .HasMaxLength(91);

                    b.Property<int?>("group_id");

                    b.HasKey("Id");

                    b.HasIndex("VariableId");

                    b.HasIndex("group_id");

                    b.ToTable("flatten_group_selected_variable");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Message", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<string>("Vendor")
                        .HasMaxLength(166);

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("messages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PhysicalDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommunicationTypeId");

                    b.Property<int>("HardwareRevisionId");

                    b.Property<int?>("ParentId");

                    b.Property<string>("Serial")
                        .HasMaxLength(113);

                    b.HasKey("Id");

                    b.HasIndex("CommunicationTypeId");

                    b.HasIndex("HardwareRevisionId");

                    b.HasIndex("ParentId");

                    b.ToTable("physical_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(169);

                    b.ToTable("roles");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Segment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GroupId");

                    b.Property<int>("Nr");

                    b.Property<string>("PHexCode")
                        .HasMaxLength(82);

                    b.Property<int?>("Value");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.ToTable("segments");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SegmentGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<string>("Message")
                        .HasMaxLength(436);

                    b.Property<Guid>("Msgid");

                    b.Property<string>("SerialNumber");

                    b.HasKey("Id");

                    b.ToTable("segment_groups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SegmentHeader", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("EncodedHeader")
                        .HasMaxLength(30);

                    b.Property<int>("ProtocolTypeId");

                    b.Property<int>("SegmentId");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(19);

                    b.HasKey("Id");

                    b.HasIndex("ProtocolTypeId");

                    b.HasIndex("SegmentId");

                    b.ToTable("segment_header");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CommunicationTypeId");

                    b.Property<bool?>("DeadlinePassed");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(190);

                    b.Property<string>("Label")
                        .HasMaxLength(188);

                    b.Property<int?>("ParentId");

                    b.Property<string>("PhysicalDeviceSerial")
                        .HasMaxLength(192);

                    b.Property<int>("ShId");

                    b.Property<bool>("Temporary");

                    b.Property<string>("Vendor")
                        .HasMaxLength(184);

                    b.HasKey("Id");

                    b.HasIndex("CommunicationTypeId");

                    b.HasIndex("ParentId");

                    b.ToTable("shl_devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemHouse", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("MainDeviceId");

                    b.HasKey("Id");

                    b.ToTable("system_house");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ArrivedDate");

                    b.Property<int>("CommunicationRoleId");

                    b.Property<int>("DeviceId");

                    b.Property<string>("LongHeader")
                        .HasMaxLength(77);

                    b.Property<Guid>("Msgid");

                    b.Property<byte[]>("P");

                    b.Property<string>("PHexCode")
                        .HasMaxLength(84);

                    b.Property<string>("ProtocolType")
                        .HasMaxLength(72);

                    b.Property<int?>("ServiceTypeId");

                    b.Property<string>("ShortHeader")
                        .HasMaxLength(92);

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("ServiceTypeId");

                    b.ToTable("telegrams");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CommunicationRoleId");

                    b.HasKey("Id");

                    b.HasIndex("CommunicationRoleId");

                    b.ToTable("telegram_log");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Variable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DisplayName")
                        .HasMaxLength(90);

                    b.Property<int>("DynamicType");

                    b.Property<bool>("ExtendedVariable");

                    b.Property<bool>("Known")
                        .HasMaxLength(86);

                    b.Property<string>("Label")
                        .HasMaxLength(88);

                    b.Property<int?>("MaximumValue");

                    b.Property<int?>("MinimumValue");

                    b.Property<string>("Unit")
                        .HasMaxLength(92);

                    b.Property<int>("VariableGroupId");

                    b.HasKey("Id");

                    b.ToTable("variables");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Migrations.DeviceTypeDeviceHwRevision", b =>
                {
                    b.Property<int>("DeviceTypesId");

                    b.Property<int>("DeviceHwRevisionsId");

                    b.HasKey("DeviceTypesId", "DeviceHwRevisionsId");

                    b.HasIndex("DeviceHwRevisionsId");

                    b.ToTable("DeviceTypeDeviceHwRevision");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Migrations.DeviceTypeFlattenGroup", b =>
                {
                    b.Property<int>("DeviceTypesId");

                    b.Property<int>("FlattenGroupsId");

                    b.HasKey("DeviceTypesId", "FlattenGroupsId");

                    b.HasIndex("FlattenGroupsId");

                    b.ToTable("DeviceTypeFlattenGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFlow", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommunicationRoleId");

                    b.Property<int?>("DatapointGroupId");

                    b.Property<int?>("SegmentHeaderId");

                    b.HasKey("Id");

                    b.HasIndex("CommunicationRoleId");

                    b.HasIndex("DatapointGroupId");

                    b.HasIndex("SegmentHeaderId");

                    b.ToTable("data_flow");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommunicationRoleId");

                    b.Property<int>("DataFlowId");

                    b.Property<int>("DatapointGroupTypeId");

                    b.Property<int?>("DeviceValueChangeId");

                    b.Property<int>("SerializedDataId");

                    b.HasKey("Id");

                    b.HasIndex("CommunicationRoleId");

                    b.HasIndex("DataFlowId");

                    b.HasIndex("DatapointGroupTypeId");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("SerializedDataId");

                    b.ToTable("datapoint_group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double?>("Altitude");

                    b.Property<int?>("CommunicationRoleId");

                    b.Property<string>("Confirmation")
                        .HasMaxLength(162);

                    b.Property<int?>("ConstructionYear");

                    b.Property<int?>("DeviceTypeId");

                    b.Property<int>("EnergySourceId");

                    b.Property<bool?>("EnergySourcePermanent");

                    b.Property<string>("FlowLimitsText")
                        .HasMaxLength(252);

                    b.Property<int?>("HeatingCoolingAreaHeight");

                    b.Property<int?>("HeatingCoolingAreaWidth");

                    b.Property<int?>("HeatingCoolingWaters");

                    b.Property<int?>("HydraulicBalanceTypeId");

                    b.Property<int?>("LastMinVal");

                    b.Property<int?>("MaximumFlow");

                    b.Property<int?>("MinimumFlow");

                    b.Property<int?>("OptimizationMode");

                    b.Property<int?>("OutdoorTemperatureSensorId");

                    b.Property<int?>("PeakLoadAgreementId");

                    b.Property<string>("PhysicalDeviceSerial")
                        .HasMaxLength(107);

                    b.Property<bool?>("PurgingNotificationRequired");

                    b.Property<bool?>("RegistrationDevice");

                    b.Property<bool?>("Remote");

                    b.Property<int?>("ShlDeviceId");

                    b.Property<int?>("SystemHouseId");

                    b.Property<bool?>("TapChangerInstalled");

                    b.Property<bool?>("Temporary");

                    b.Property<string>("ThreeWayValveDirectionText")
                        .HasMaxLength(243);

                    b.Property<byte>("Timeout");

                    b.Property<string>("TimeoutText")
                        .HasMaxLength(95);

                    b.HasKey("Id");

                    b.HasIndex("CommunicationRoleId");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("ShlDeviceId");

                    b.HasIndex("SystemHouseId");

                    b.ToTable("devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHydraulic", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("DeviceHydraulicId");

                    b.HasKey("DeviceId");

                    b.HasIndex("DeviceHydraulicId")
                        .IsUnique();

                    b.ToTable("device_hydraulic");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTree", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("ParentDeviceId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("ParentDeviceId");

                    b.ToTable("device_tree");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("GlobalVariable");

                    b.Property<string>("Name")
                        .HasMaxLength(161);

                    b.Property<int>("OperatingMode");

                    b.Property<string>("ValueChangeMask")
                        .HasMaxLength(95);

                    b.Property<int>("VariableId");

                    b.HasKey("Id");

                    b.HasIndex("VariableId");

                    b.ToTable("flatten_group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceID");

                    b.Property<bool>("ValueChanged");

                    b.Property<int?>("VariableID");

                    b.Property<int?>("VariableValue");

                    b.Property<string>("VariableValueText")
                        .HasMaxLength(406);

                    b.Property<int?>("actualValue");

                    b.Property<DateTime?>("closingDate");

                    b.Property<string>("currentUnit")
                        .HasMaxLength(180);

                    b.Property<bool>("directValue");

                    b.Property<DateTime?>("lastKnownDate");

                    b.Property<int?>("lowerLimit");

                    b.Property<int?>("maxValueLimit");

                    b.Property<int?>("segment1HexValue");

                    b.Property<int?>("segment2HexValue");

                    b.Property<int?>("variableValue");

                    b.Property<string>("variableValueText")
                        .HasMaxLength(67);

                    b.Property<List<object>>("variableValuesMAPMXV");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("VariableID");

                    b.ToTable("setting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("FlattenGroupId");

                    b.Property<string>("ValueChangeStructure")
                        .IsRequired()
                        .HasMaxLength(163);

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("FlattenGroupId");

                    b.ToTable("setting_group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingVariableLink", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FlattenGroupSelectedVariableId");

                    b.Property<int>("Link");

                    b.Property<int>("VariableId");

                    b.HasKey("Id");

                    b.HasIndex("FlattenGroupSelectedVariableId");

                    b.HasIndex("VariableId");

                    b.ToTable("setting_variable_link");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingVariableSegment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FlattenGroupSelectedVariableId");

                    b.Property<int>("SegmentBit");

                    b.Property<int>("SegmentBitLength");

                    b.Property<int>("SegmentNr");

                    b.HasKey("ID");

                    b.HasIndex("FlattenGroupSelectedVariableId");

                    b.ToTable("setting_variable_segment");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemHousePhysicalDevice", b =>
                {
                    b.Property<int>("systemHouseId");

                    b.Property<int>("physicalDeviceId");

                    b.HasKey("systemHouseId", "physicalDeviceId");

                    b.HasIndex("physicalDeviceId");

                    b.ToTable("system_house_physical_device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupSelectedVariable", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", "Variable")
                        .WithMany()
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroup", "group")
                        .WithMany()
                        .HasForeignKey("group_id");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Message", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PhysicalDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", null)
                        .WithMany()
                        .HasForeignKey("CommunicationTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.HardwareRevision", null)
                        .WithMany()
                        .HasForeignKey("HardwareRevisionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.PhysicalDevice", null)
                        .WithMany()
                        .HasForeignKey("ParentId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Segment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.SegmentGroup", "Group")
                        .WithMany("Segments")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SegmentHeader", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ProtocolType", "ProtocolType")
                        .WithMany()
                        .HasForeignKey("ProtocolTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Segment", "Segment")
                        .WithMany()
                        .HasForeignKey("SegmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", null)
                        .WithMany()
                        .HasForeignKey("CommunicationTypeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                        .WithMany()
                        .HasForeignKey("ParentId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Telegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ServiceType", "ServiceType")
                        .WithMany()
                        .HasForeignKey("ServiceTypeId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramLog", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", "CommunicationRole")
                        .WithMany()
                        .HasForeignKey("CommunicationRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Migrations.DeviceTypeDeviceHwRevision", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HardwareRevision", null)
                        .WithMany()
                        .HasForeignKey("DeviceHwRevisionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Migrations.DeviceTypeFlattenGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroup", null)
                        .WithMany()
                        .HasForeignKey("FlattenGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFlow", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", null)
                        .WithMany()
                        .HasForeignKey("CommunicationRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DatapointGroup", "DatapointGroup")
                        .WithMany()
                        .HasForeignKey("DatapointGroupId");

                    b.HasOne("GALNOTO.Database.DAL.Models.SegmentHeader", "SegmentHeader")
                        .WithMany("DataFlows")
                        .HasForeignKey("SegmentHeaderId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", "CommunicationRole")
                        .WithMany()
                        .HasForeignKey("CommunicationRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DataFlow", "DataFlow")
                        .WithMany("DatapointGroups")
                        .HasForeignKey("DataFlowId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DatapointGroupType", "DatapointGroupType")
                        .WithMany()
                        .HasForeignKey("DatapointGroupTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany()
                        .HasForeignKey("DeviceValueChangeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.SerializedData", "SerializedData")
                        .WithMany()
                        .HasForeignKey("SerializedDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationRole", null)
                        .WithMany()
                        .HasForeignKey("CommunicationRoleId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                        .WithMany()
                        .HasForeignKey("ShlDeviceId");

                    b.HasOne("GALNOTO.Database.DAL.Models.SystemHouse", null)
                        .WithMany("Devices")
                        .HasForeignKey("SystemHouseId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHydraulic", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceHydraulic")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceHydraulic", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SettingGroup", "SettingsGroup")
                        .WithOne()
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceHydraulic", "DeviceHydraulicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTree", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ParentDevice")
                        .WithMany("DeviceTree")
                        .HasForeignKey("ParentDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", "Variable")
                        .WithMany()
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                        .WithMany("Settings")
                        .HasForeignKey("DeviceID");

                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", null)
                        .WithMany()
                        .HasForeignKey("VariableID");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroup", "FlattenGroup")
                        .WithMany("Settings")
                        .HasForeignKey("FlattenGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingVariableLink", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroupSelectedVariable", "FlattenGroupSelectedVariable")
                        .WithMany("Links")
                        .HasForeignKey("FlattenGroupSelectedVariableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", "Variable")
                        .WithMany()
                        .HasForeignKey("VariableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingVariableSegment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FlattenGroupSelectedVariable", null)
                        .WithMany("VariableValueSegments")
                        .HasForeignKey("FlattenGroupSelectedVariableId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SystemHousePhysicalDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PhysicalDevice", "physicalDevice")
                        .WithMany()
                        .HasForeignKey("physicalDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SystemHouse", "systemHouse")
                        .WithMany()
                        .HasForeignKey("systemHouseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
