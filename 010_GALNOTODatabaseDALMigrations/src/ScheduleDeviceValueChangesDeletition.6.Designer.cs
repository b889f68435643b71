using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    partial class ScheduleDeviceValueChangesDeletition
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("utf8_general_ci")
                .HasCharSet("utf8");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActiveCommand", b =>
                {
                    b.Property<int>("ActiveCommandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ActiveCommandAttempts")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandAttempts");

                    b.Property<string>("ActiveCommandClientId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandClientId");

                    b.Property<decimal?>("ActiveCommandCreationTimestamp")
                        .HasColumnType("decimal(14,4)")
                        .HasColumnName("ActiveCommandCreationTimestamp");

                    b.Property<decimal?>("ActiveCommandEndedProcessingOnTimestamp")
                        .HasColumnType("decimal(14,4)");

                    b.Property<string>("ActiveCommandName")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandName");

                    b.Property<int?>("ActiveCommandPriority")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandPriority");

                    b.Property<int?>("ActiveCommandQosD2c")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandQosD2c");

                    b.Property<int?>("ActiveCommandQosMobile")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("ActiveCommandQosRcu")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandQosRcu");

                    b.Property<int?>("ActiveCommandQosSearch")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandQosSearch");

                    b.Property<int?>("ActiveCommandQosWeb")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandQosWeb");

                    b.Property<string>("ActiveCommandReceiversGroups")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandReceiversGroups");

                    b.Property<string>("ActiveCommandReceiversIds")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandReceiversIds");

                    b.Property<string>("ActiveCommandReceiversObjectIds")
                        .HasColumnType("TEXT");

                    b.Property<string>("ActiveCommandReceiversObjectTypes")
                        .HasColumnType("TEXT");

                    b.Property<string>("ActiveCommandResult")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandResult");

                    b.Property<int?>("ActiveCommandResultCode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandResultCode");

                    b.Property<string>("ActiveCommandResultMessage")
                        .HasColumnType("TEXT");

                    b.Property<string>("ActiveCommandSource")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandSource");

                    b.Property<int?>("ActiveCommandState")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ActiveCommandState");

                    b.Property<string>("ActiveCommandTags")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandTags");

                    b.Property<int?>("ActiveCommandTelegramId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ActiveCommandTelegramName")
                        .HasColumnType("TEXT");

                    b.Property<string>("ActiveCommandTimeToLive")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("ActiveCommandTriedSendOn")
                        .HasColumnType("decimal(14,4)");

                    b.Property<string>("ActiveCommandValue")
                        .HasColumnType("TEXT")
                        .HasColumnName("ActiveCommandValue");

                    b.HasKey("ActiveCommandId");

                    b.ToTable("active_command", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Config", b =>
                {
                    b.Property<string>("ConfigIdent")
                        .HasColumnType("TEXT")
                        .HasColumnName("ConfigIdent");

                    b.Property<string>("ConfigDescription")
                        .HasColumnType("TEXT")
                        .HasColumnName("ConfigDescription");

                    b.Property<string>("ConfigValue")
                        .HasColumnType("TEXT");

                    b.HasKey("ConfigIdent");

                    b.ToTable("config", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHistory", b =>
                {
                    b.Property<int>("DevHistId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<decimal>("DevHistCreationTicks")
                        .HasColumnType("decimal(34,17)");

                    b.Property<int>("DevHistDevId")
                        .HasColumnType("int");

                    b.Property<int>("DevHistStatus")
                        .HasColumnType("int");

                    b.HasKey("DevHistId");

                    b.HasIndex("DevHistDevId");

                    b.ToTable("device_history");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHistoryValues", b =>
                {
                    b.Property<int>("DevHistValId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DevHistValValComDescription")
                        .HasColumnType("text");

                    b.Property<string>("DevHistValValComName")
                        .HasColumnType("text");

                    b.Property<string>("DevHistValValComUtcTime")
                        .HasColumnType("text");

                    b.Property<int>("DevHistValValComValueType")
                        .HasColumnType("int");

                    b.Property<string>("DevHistValValComValueTypeJson")
                        .HasColumnType("text");

                    b.Property<bool>("DevHistValValComWriteback")
                        .HasColumnType("bool");

                    b.Property<int>("DeviceHistoryDevHistId")
                        .HasColumnType("int");

                    b.HasKey("DevHistValId");

                    b.HasIndex("DeviceHistoryDevHistId");

                    b.ToTable("device_history_values");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Workspace", "WorkspaceDeviceWorkspace")
                        .WithMany("Devices")
                        .HasForeignKey("DevWrkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    
                    b.Navigation("WorkspaceDeviceWorkspace");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceGroupAssign", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Workspace", "WorkspaceDevGrpAssWorkspace")
                        .WithMany("DeviceGroupsAssigns")
                        .HasForeignKey("WorkspaceDevGrpAssWorkspaceWrkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("WorkspaceDevGrpAssWorkspace");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DevHistDev")
                        .WithMany("DeviceHistories")
                        .HasForeignKey("DevHistDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    
                    b.Navigation("DevHistDev");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHistoryValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceHistory", "DeviceHistory")
                        .WithMany("DevHistoryValues")
                        .HasForeignKey("DeviceHistoryDevHistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DeviceValueChangeDev")
                        .WithOne("DeviceValueChange")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueChange", "DevValChgDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_device_value_change_device_device1");

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DevValChgDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_device_value_change_device_device2");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValueChangeDevVal")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DevValChgDevValId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_device_value_change_device_value_comm");

                    b.Navigation("DeviceValueChangeDev");

                    b.Navigation("DeviceValueChangeDevVal");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorLogEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ErrLogDev")
                        .WithMany("ErrorLogEntries")
                        .HasForeignKey("ErrLogDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_error_log_device1");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "ErrLogDevValue")
                        .WithMany("ErrorLogEntries")
                        .HasForeignKey("ErrLogDevValId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_error_log_device_value_comm");

                    b.Navigation("ErrLogDev");

                    b.Navigation("ErrLogDevValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Migration", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Migration", "ParentMigration")
                        .WithMany("ChildMigrations")
                        .HasForeignKey("MigParentMigrationMigId")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("FK_migration_migration_parent");
                    
                    b.Navigation("ParentMigration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTelegramConnection", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", "PTelConnPeriodicDateTimeTelegram")
                        .WithMany("PeriodicTelegramConnections")
                        .HasForeignKey("PeridcTelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_periodic_telegram_connection_periodic_telegram1");

                    b.Navigation("PTelConnPeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicWeeklyTimeTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PeriodicTelegram", "WrkId")
                        .WithMany("PeriodicWeeklyTimeTelegrams")
                        .HasForeignKey("WrkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("WrkId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Query", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Workspace", "WrkQueWorkspace")
                        .WithMany("Queries")
                        .HasForeignKey("WrkQueWrkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_queryQueryValue");

                    b.Navigation("WrkQueWorkspace");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleDeviceValueChange", b =>
                {
                    
                    b.HasOne("GALNOTO.Database.DAL.Models.ScheduleDeviceValueChange", "ParentSchedule")
                        .WithMany("Schedules")
                        .HasForeignKey("ScheduleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_schedule_device_value_change_schedule_device_value_change2");

                    b.Navigation("ParentSchedule");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleDeviceValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ScheduleDeviceValueChange", "ParentScheduleDeviceValueChange")
                        .WithMany("ScheduledDevVals")
                        .HasForeignKey("ScheduleDeviceValueChangeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_scheduled_device_value_schedule_device_value_change1")
                        .IsRequired();

                    b.Navigation("ParentScheduleDeviceValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduledRelEvent", b =>
                {
                    
                    b.HasOne("GALNOTO.Database.DAL.Models.Relationship", "ScheduledRelEventRel")
                        .WithOne("ScheduledRelEvent")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ScheduledRelEvent", "ScheduleRelationshipRelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_variuble_varibleRevisionHistory");

                    b.Navigation("ScheduledRelEventRel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ServerTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "SrvTelDev")
                        .WithMany("ServerTelegrams")
                        .HasForeignKey("SrvTelDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_server_telegram_device1");
                    
                    b.Navigation("SrvTelDev");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ShlDevDevice")
                        .WithOne("ShlDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("shl_device_device");
                    
                    b.HasOne("GALNOTO.Database.DAL.Models.RoomLocation", "ShlRoomLocation")
                        .WithMany("ShlDevices")
                        .HasForeignKey("ShlRoomLocationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_room_location_shl_device");

                    b.HasOne("GALNOTO.Database.DAL.Models.Workspace", "WorkspaceShlDevwrk")
                        .WithMany("ShlDevices")
                        .HasForeignKey("ShlDevWrkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevDevice");

                    b.Navigation("ShlRoomLocation");

                    b.Navigation("WorkspaceShlDevwrk");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueScalingSuggestion", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DevValScaSugDev")
                        .WithMany("DeviceValueScalingSuggestions")
                        .HasForeignKey("DevValScaSugDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_device_value_scaling_suggestion_device1");

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DevValScaSugDevVal")
                        .WithMany("DeviceValueScalingSuggestions")
                        .HasForeignKey("DevValScaSugDevValId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_device_value_scaling_suggestion_device_value_comm");
                    
                    b.Navigation("DevValScaSugDev");

                    b.Navigation("DevValScaSugDevVal");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceMap", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Workspace", "WorkspaceMapWorkspace")
                        .WithMany("Maps")
                        .HasForeignKey("MapWorkspaceWrkIdx")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("WorkspaceMapWorkspace");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceMapsNX", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceMap", "ModMapsModMap")
                        .WithMany("ShlDevMapsNxs")
                        .HasForeignKey("ModMapsModMapWrkIdx")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ModMapsModMap");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Relationship", b =>
                {

                    b.HasOne("GALNOTO.Database.DAL.Models.RelationshipLogic", "RelLogicRelationshipLogic")
                        .WithMany("Relationships")
                        .HasForeignKey("RelLogicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("relationship_relationshipLogic");

                    b.Navigation("RelLogicRelationshipLogic");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleDeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "DeviceValueChangeDev")
                        .WithMany("ScheduleDeviceValueChanges")
                        .HasForeignKey("DevValChgDevId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_schedule_device_value_change_device1")
                        .IsRequired();

                    b.Navigation("DeviceValueChangeDev");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Variable", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "VarDevVal")
                        .WithMany("VarDevVals")
                        .HasForeignKey("VarDevValId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("variablePlaceholder_deviceValue");

                    b.HasOne("GALNOTO.Database.DAL.Models.RelationshipLogic", "VarRelLogic")
                        .WithMany("Variables")
                        .HasForeignKey("RelationshipRelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("variableLogicPlaceholder_logic");

                    b.Navigation("VarDevVal");

                    b.Navigation("VarRelLogic");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariablePlaceholder", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", "VarPhVariable")
                        .WithMany("VariablePlaceholders")
                        .HasForeignKey("VarPhVarId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("variablePlaceholder_variable");
                    
                    b.Navigation("VarPhVariable");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableValueTransformation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Variable", "VarValtraVar")
                        .WithMany("VariableValueTransformations")
                        .HasForeignKey("VarValtraVarId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("variable_value_transformation_variable");
                    
                    b.Navigation("VarValtraVar");
                });
#pragma warning restore 612, 618
        }
    }
}
