using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:DefaultCollation", "utf8mb3_general_ci");

            MySqlYouviEntitiesModelBuilder.BuildModel(modelBuilder);

            modelBuilder.Entity("ApplicationClientDeviceMapping", b =>
                {
                    b.Property<int>("ApplicationsId")
                        .HasColumnType("int");

                    b.Property<int>("ClientDevicesId")
                        .HasColumnType("int");

                    b.HasKey("ApplicationsId", "ClientDevicesId");

                    b.HasIndex("ClientDevicesId");

                    b.ToTable("ApplicationClientDeviceMapping");
                });

            modelBuilder.Entity("DatapointGroupDeviceDataMapping", b =>
                {
                    b.Property<int>("DatapointGroupsId")
                        .HasColumnType("int");

                    b.Property<int>("DataPointsId")
                        .HasColumnType("int");

                    b.HasKey("DatapointGroupsId", "DataPointsId");

                    b.HasIndex("DataPointsId");

                    b.ToTable("DatapointGroupDeviceDataMapping");
                });

            modelBuilder.Entity("DatapointGroupEnumDataPointMapping", b =>
                {
                    b.Property<int>("DatapointGroupId")
                        .HasColumnType("int");

                    b.Property<int>("EnumDataPointsId")
                        .HasColumnType("int");

                    b.HasKey("DatapointGroupId", "EnumDataPointsId");

                    b.HasIndex("EnumDataPointsId");

                    b.ToTable("DatapointGroupEnumDataPointMapping");
                });

            modelBuilder.Entity("DatapointGroupEnumDataPointMapping1", b =>
                {
                    b.Property<int>("DatapointGroupId")
                        .HasColumnType("int");

                    b.Property<int>("EnumDataPointsId")
                        .HasColumnType("int");

                    b.HasKey("DatapointGroupId", "EnumDataPointsId");

                    b.HasIndex("EnumDataPointsId");

                    b.ToTable("DatapointGroupEnumDataPointMapping1");
                });

            modelBuilder.Entity("DatapointGroupLogicGroupMapping", b =>
                {
                    b.Property<int>("DataPointGroupsId")
                        .HasColumnType("int");

                    b.Property<int>("LogicGroupId")
                        .HasColumnType("int");

                    b.HasKey("DataPointGroupsId", "LogicGroupId");

                    b.HasIndex("LogicGroupId");

                    b.ToTable("DatapointGroupLogicGroupMapping");
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping", b =>
                {
                    b.Property<int>("DataPointsEnumId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataId")
                        .HasColumnType("int");

                    b.HasKey("DataPointsEnumId", "DeviceDataId");

                    b.HasIndex("DeviceDataId");

                    b.ToTable("DeviceDataEnumDataPointMapping");
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping1", b =>
                {
                    b.Property<int>("DataPointsEnumLogicId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataLogicDefinitionId")
                        .HasColumnType("int");

                    b.HasKey("DataPointsEnumLogicId", "DeviceDataLogicDefinitionId");

                    b.HasIndex("DeviceDataLogicDefinitionId");

                    b.ToTable("DeviceDataEnumDataPointMapping1");
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping2", b =>
                {
                    b.Property<int>("DataPointsEnumId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataId")
                        .HasColumnType("int");

                    b.HasKey("DataPointsEnumId", "DeviceDataId");

                    b.HasIndex("DeviceDataId");

                    b.ToTable("DeviceDataEnumDataPointMapping2");
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping3", b =>
                {
                    b.Property<int>("DataPointsEnumLogicId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataLogicDefinitionId")
                        .HasColumnType("int");

                    b.HasKey("DataPointsEnumLogicId", "DeviceDataLogicDefinitionId");

                    b.HasIndex("DeviceDataLogicDefinitionId");

                    b.ToTable("DeviceDataEnumDataPointMapping3");
                });

            modelBuilder.Entity("DeviceDataLogicGroupMapping", b =>
                {
                    b.Property<int>("DeviceDataLogicId")
                        .HasColumnType("int");

                    b.Property<int>("LogicGroupsId")
                        .HasColumnType("int");

                    b.HasKey("DeviceDataLogicId", "LogicGroupsId");

                    b.HasIndex("LogicGroupsId");

                    b.ToTable("DeviceDataLogicGroupMapping");
                });

            modelBuilder.Entity("DeviceDeviceDatapointGroupMapping", b =>
                {
                    b.Property<int>("DeviceDatapointGroupsId")
                        .HasColumnType("int");

                    b.Property<int>("DevicesId")
                        .HasColumnType("int");

                    b.HasKey("DeviceDatapointGroupsId", "DevicesId");

                    b.HasIndex("DevicesId");

                    b.ToTable("DeviceDeviceDatapointGroupMapping");
                });

            modelBuilder.Entity("DeviceLogicDefinitionDeviceLogicDefinitionMapping", b =>
                {
                    b.Property<int>("DeviceLogicDefinitionId")
                        .HasColumnType("int");

                    b.Property<int>("InputDeviceLogicValuesId")
                        .HasColumnType("int");

                    b.HasKey("DeviceLogicDefinitionId", "InputDeviceLogicValuesId");

                    b.HasIndex("InputDeviceLogicValuesId");

                    b.ToTable("DeviceLogicDefinitionDeviceLogicDefinitionMapping");
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping", b =>
                {
                    b.Property<int>("PropertyEnumsId")
                        .HasColumnType("int");

                    b.Property<int>("PropertyValuesId")
                        .HasColumnType("int");

                    b.HasKey("PropertyEnumsId", "PropertyValuesId");

                    b.HasIndex("PropertyValuesId");

                    b.ToTable("DeviceLogicDefinitionPropertyEnumDataPointsMapping");
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping1", b =>
                {
                    b.Property<int>("PropertyEnumsId")
                        .HasColumnType("int");

                    b.Property<int>("PropertyValuesId")
                        .HasColumnType("int");

                    b.HasKey("PropertyEnumsId", "PropertyValuesId");

                    b.HasIndex("PropertyValuesId");

                    b.ToTable("DeviceLogicDefinitionPropertyEnumDataPointsMapping1");
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping2", b =>
                {
                    b.Property<int>("PropertyEnumsId")
                        .HasColumnType("int");

                    b.Property<int>("PropertyValuesId")
                        .HasColumnType("int");

                    b.HasKey("PropertyEnumsId", "PropertyValuesId");

                    b.HasIndex("PropertyValuesId");

                    b.ToTable("DeviceLogicDefinitionPropertyEnumDataPointsMapping2");
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping3", b =>
                {
                    b.Property<int>("PropertyEnumsId")
                        .HasColumnType("int");

                    b.Property<int>("PropertyValuesId")
                        .HasColumnType("int");

                    b.HasKey("PropertyEnumsId", "PropertyValuesId");

                    b.HasIndex("PropertyValuesId");

                    b.ToTable("DeviceLogicDefinitionPropertyEnumDataPointsMapping3");
                });

            modelBuilder.Entity("DeviceTypeDeviceDataLogicMapping", b =>
                {
                    b.Property<int>("DeviceTypesId")
                        .HasColumnType("int");

                    b.Property<int>("LogicValuesId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTypesId", "LogicValuesId");

                    b.HasIndex("LogicValuesId");

                    b.ToTable("DeviceTypeDeviceDataLogicMapping");
                });

            modelBuilder.Entity("DeviceTypeGateWayMapping", b =>
                {
                    b.Property<int>("DeviceTypesId")
                        .HasColumnType("int");

                    b.Property<int>("GatewayDeviceTypesId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTypesId", "GatewayDeviceTypesId");

                    b.HasIndex("GatewayDeviceTypesId");

                    b.ToTable("DeviceTypeGateWayMapping");
                });

            modelBuilder.Entity("DeviceTypeLogicGroupMapping", b =>
                {
                    b.Property<int>("DeviceTypeValuesId")
                        .HasColumnType("int");

                    b.Property<int>("LogicGroupsId")
                        .HasColumnType("int");

                    b.HasKey("DeviceTypeValuesId", "LogicGroupsId");

                    b.HasIndex("LogicGroupsId");

                    b.ToTable("DeviceTypeLogicGroupMapping");
                });

            modelBuilder.Entity("LogicDefinitionDeviceLogicDefinitionMapping", b =>
                {
                    b.Property<int>("DeviceLogicDefinitionsId")
                        .HasColumnType("int");

                    b.Property<int>("LogicOperatorValuesId")
                        .HasColumnType("int");

                    b.HasKey("DeviceLogicDefinitionsId", "LogicOperatorValuesId");

                    b.HasIndex("LogicOperatorValuesId");

                    b.ToTable("LogicDefinitionDeviceLogicDefinitionMapping");
                });

            modelBuilder.Entity("LogicGroupLogicOperatorMapping", b =>
                {
                    b.Property<int>("LogicGroupId")
                        .HasColumnType("int");

                    b.Property<int>("OperatorsId")
                        .HasColumnType("int");

                    b.HasKey("LogicGroupId", "OperatorsId");

                    b.HasIndex("OperatorsId");

                    b.ToTable("LogicGroupLogicOperatorMapping");
                });

            modelBuilder.Entity("LogicGroupLogicOperatorMapping1", b =>
                {
                    b.Property<int>("LogicGroupsId")
                        .HasColumnType("int");

                    b.Property<int>("LogicOperatorsId")
                        .HasColumnType("int");

                    b.HasKey("LogicGroupsId", "LogicOperatorsId");

                    b.HasIndex("LogicOperatorsId");

                    b.ToTable("LogicGroupLogicOperatorMapping1");
                });

            modelBuilder.Entity("LogicOperatorLogicOperatorMapping", b =>
                {
                    b.Property<int>("InputLogicActionsId")
                        .HasColumnType("int");

                    b.Property<int>("LogicOperatorId")
                        .HasColumnType("int");

                    b.HasKey("InputLogicActionsId", "LogicOperatorId");

                    b.HasIndex("LogicOperatorId");

                    b.ToTable("LogicOperatorLogicOperatorMapping");
                });

            modelBuilder.Entity("LogicOperatorLogicOperatorMapping1", b =>
                {
                    b.Property<int>("InputLogicOperatorsId")
                        .HasColumnType("int");

                    b.Property<int>("LogicOperatorId")
                        .HasColumnType("int");

                    b.HasKey("InputLogicOperatorsId", "LogicOperatorId");

                    b.HasIndex("LogicOperatorId");

                    b.ToTable("LogicOperatorLogicOperatorMapping1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApplication", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("Applications")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApplicationEvent", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientApplication", "Application")
                        .WithMany("Events")
                        .HasForeignKey("ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApplicationUserWidget", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientData", null)
                        .WithMany("ClientDataPages")
                        .HasForeignKey("ClientDataId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientDeviceTemplate", null)
                        .WithMany("ClientData")
                        .HasForeignKey("ClientDeviceTemplateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientDeviceTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("ClientDeviceTemplates")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientPages", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientApplication", "Application")
                        .WithMany("ClientPages")
                        .HasForeignKey("ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientUserMenu", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientApplication", "Application")
                        .WithMany("MenuItems")
                        .HasForeignKey("ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientWidgetProperty", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientApplicationUserWidget", "ClientPageWidget")
                        .WithMany("ClientWidgetProperties")
                        .HasForeignKey("WidgetUniqueIdentifier")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ClientWidgetProperty_ClientApplicationUserWidget");

                    b.Navigation("ClientPageWidget");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ApplicationLicense", "ApplicationLicense")
                        .WithMany("GloballyLockedDatapoints")
                        .HasForeignKey("CustomOriginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApplicationLicense");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPointEnum", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany("EnumDataPoints")
                        .HasForeignKey("DeviceTypeId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPointGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", null)
                        .WithMany("InnerGroups")
                        .HasForeignKey("DataPointGroupId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceContainer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", null)
                        .WithMany("ContainerConfiguration")
                        .HasForeignKey("UserProjectId");

                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", null)
                        .WithMany()
                        .HasForeignKey("UserProjectId1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceData")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceDataHistory")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithOne("Condition")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", "ConditionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DeviceDataLogicDefinition_logic_definition_condition1");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("OnStateChangeLogics")
                        .HasForeignKey("DeviceLogicId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany("OnFalseActions")
                        .HasForeignKey("DeviceLogicDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Condition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataLogicDefinitionLogicGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("OnStateChangeLogicGroups")
                        .HasForeignKey("DeviceLogicId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", "LogicGroups")
                        .WithMany("OnStateChangeLogicGroups")
                        .HasForeignKey("LogicGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LogicGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDatapointGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", null)
                        .WithMany("DataGroup")
                        .HasForeignKey("UserProjectId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceImport", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceSourceConfiguration", "SourceConfiguration")
                        .WithMany("Imports")
                        .HasForeignKey("SourceConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SourceConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogic", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany("Logics")
                        .HasForeignKey("DeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany("LogicValues")
                        .HasForeignKey("LogicGroupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogicDefinition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("DeviceConditions")
                        .HasForeignKey("DeviceLogicId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("TriggerConditions")
                        .HasForeignKey("DeviceLogicId1")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", "DataPointGroup")
                        .WithMany("DeviceLogicDefinition")
                        .HasForeignKey("DataPointGroupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany("Conditions")
                        .HasForeignKey("DeviceDataLogicDefinitionId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany("OnFalseActions")
                        .HasForeignKey("DeviceDataLogicDefinitionId1");

                    b.Navigation("DataPointGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", null)
                        .WithMany("DeviceTypes")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DynamicDatapointGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceContainer", "DeviceContainer")
                        .WithOne("DynamicDatapointGroup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DynamicDatapointGroup", "ContainerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceContainer");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DynamicDatapointGroupEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DynamicDatapointGroup", "DynamicDatapointGroup")
                        .WithMany("DataPoints")
                        .HasForeignKey("DynamicDatapointGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DynamicDatapointGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", null)
                        .WithMany("GatewayDevices")
                        .HasForeignKey("UserProjectId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxImportSource", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceSourceConfiguration", "SourceConfiguration")
                        .WithOne("KnxSourceData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.KnxImportSource", "SourceConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SourceConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSourceHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxImportSource", null)
                        .WithMany("History")
                        .HasForeignKey("KnxImportSourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("OnTimerChangedGroups")
                        .HasForeignKey("DeviceLogicId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicOperator", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogic", null)
                        .WithMany("LogicOperators")
                        .HasForeignKey("DeviceLogicId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxImportSource", "KnxImportSource")
                        .WithMany()
                        .HasForeignKey("KnxImportSourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("KnxImportSource");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", null)
                        .WithMany("Projects")
                        .HasForeignKey("UserProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportingUnitGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ReportingUnitGroup", null)
                        .WithMany("GroupUnits")
                        .HasForeignKey("SubGroupId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.UserProject", "UserProject")
                        .WithMany("ReportingUnitGroups")
                        .HasForeignKey("UserProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserProject");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceValueChangeRecord", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceSourceConfiguration", "SourceConfiguration")
                        .WithMany("ValueChangeRecords")
                        .HasForeignKey("SourceConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SourceConfiguration");
                });

            modelBuilder.Entity("ApplicationClientDeviceMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ClientApplication", null)
                        .WithMany()
                        .HasForeignKey("ApplicationsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("ClientDevicesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DatapointGroupDeviceDataMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", null)
                        .WithMany()
                        .HasForeignKey("DatapointGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceData", null)
                        .WithMany()
                        .HasForeignKey("DataPointsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DatapointGroupEnumDataPointMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", null)
                        .WithMany()
                        .HasForeignKey("DatapointGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("EnumDataPointsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DatapointGroupEnumDataPointMapping1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", null)
                        .WithMany()
                        .HasForeignKey("DatapointGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("EnumDataPointsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DatapointGroupLogicGroupMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointGroup", null)
                        .WithMany()
                        .HasForeignKey("DataPointGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany()
                        .HasForeignKey("LogicGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("DataPointsEnumId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceData", null)
                        .WithMany()
                        .HasForeignKey("DeviceDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("DataPointsEnumLogicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("DeviceDataLogicDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping2", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("DataPointsEnumId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceData", null)
                        .WithMany()
                        .HasForeignKey("DeviceDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDataEnumDataPointMapping3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("DataPointsEnumLogicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("DeviceDataLogicDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDataLogicGroupMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("DeviceDataLogicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany()
                        .HasForeignKey("LogicGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceDeviceDatapointGroupMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDatapointGroup", null)
                        .WithMany()
                        .HasForeignKey("DeviceDatapointGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                        .WithMany()
                        .HasForeignKey("DevicesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceLogicDefinitionDeviceLogicDefinitionMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("DeviceLogicDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("InputDeviceLogicValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("PropertyEnumsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("PropertyValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("PropertyEnumsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("PropertyValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping2", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("PropertyEnumsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("PropertyValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceLogicDefinitionPropertyEnumDataPointsMapping3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataPointEnum", null)
                        .WithMany()
                        .HasForeignKey("PropertyEnumsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("PropertyValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceTypeDeviceDataLogicMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("LogicValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceTypeGateWayMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.GatewayDevice", null)
                        .WithMany()
                        .HasForeignKey("GatewayDeviceTypesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("DeviceTypeLogicGroupMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", null)
                        .WithMany()
                        .HasForeignKey("DeviceTypeValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany()
                        .HasForeignKey("LogicGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("LogicDefinitionDeviceLogicDefinitionMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLogicDefinition", null)
                        .WithMany()
                        .HasForeignKey("DeviceLogicDefinitionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("LogicOperatorValuesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("LogicGroupLogicOperatorMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany()
                        .HasForeignKey("LogicGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("OperatorsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("LogicGroupLogicOperatorMapping1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogicGroup", null)
                        .WithMany()
                        .HasForeignKey("LogicGroupsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("LogicOperatorsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("LogicOperatorLogicOperatorMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("InputLogicActionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("LogicOperatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("LogicOperatorLogicOperatorMapping1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("InputLogicOperatorsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.LogicOperator", null)
                        .WithMany()
                        .HasForeignKey("LogicOperatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApplication", b =>
                {
                    b.Navigation("ClientPages");

                    b.Navigation("Events");

                    b.Navigation("MenuItems");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientApplicationUserWidget", b =>
                {
                    b.Navigation("ClientWidgetProperties");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientData", b =>
                {
                    b.Navigation("ClientDataPages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientDeviceTemplate", b =>
                {
                    b.Navigation("ClientData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataPointGroup", b =>
                {
                    b.Navigation("DeviceLogicDefinition");

                    b.Navigation("InnerGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceContainer", b =>
                {
                    b.Navigation("DynamicDatapointGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceDataHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataLogicDefinition", b =>
                {
                    b.Navigation("Condition");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogic", b =>
                {
                    b.Navigation("DeviceConditions");

                    b.Navigation("LogicOperators");

                    b.Navigation("OnStateChangeLogicGroups");

                    b.Navigation("OnStateChangeLogics");

                    b.Navigation("OnTimerChangedGroups");

                    b.Navigation("TriggerConditions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLogicDefinition", b =>
                {
                    b.Navigation("DataPointGroup");

                    b.Navigation("InputLogicOperators");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSourceConfiguration", b =>
                {
                    b.Navigation("Imports");

                    b.Navigation("KnxSourceData");

                    b.Navigation("ValueChangeRecords");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Navigation("EnumDataPoints");

                    b.Navigation("Logics");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DynamicDatapointGroup", b =>
                {
                    b.Navigation("DataPoints");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxImportSource", b =>
                {
                    b.Navigation("History");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogicGroup", b =>
                {
                    b.Navigation("LogicOperators");

                    b.Navigation("LogicValues");

                    b.Navigation("OnStateChangeLogicGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Navigation("Applications");

                    b.Navigation("ClientDeviceTemplates");

                    b.Navigation("DeviceTypes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportingUnitGroup", b =>
                {
                    b.Navigation("GroupUnits");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserProject", b =>
                {
                    b.Navigation("ContainerConfiguration");

                    b.Navigation("DataGroup");

                    b.Navigation("GatewayDevices");

                    b.Navigation("Projects");

                    b.Navigation("ReportingUnitGroups");
                });
#pragma warning restore 612, 618
        }
    }
}
