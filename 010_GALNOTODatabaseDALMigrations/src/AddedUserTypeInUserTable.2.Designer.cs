using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;


#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedUserTypeInUserTable : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            internal void ConfigureReportRobotPlc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ReportRobot", "ReportRobot")
                    .WithOne("ReportRobotPlc")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ReportRobotPlc", "Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("ReportRobotPlc_ibfk_1");

                b.Navigation("ReportRobot");
            }

            internal void ConfigureRtuSignalChangeDetailed(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.RtuSignalChange", "RtuSignalChange")
                    .WithOne("RtuSignalChangeDetailed")
                    .HasForeignKey("YOUVI.Database.DAL.Models.RtuSignalChangeDetailed", "Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("RtuSignalChangeDetailed_ibfk_1");
            }

            internal void ConfigureShluert(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithOne("Shluert")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Shluert", "Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("Shluert_ibfk_1");

                b.Navigation("ShlDevice");
            }

            internal void ConfigureAlgorithmActuatorCommand(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlAlgorithmControlResult", "ShlAlgorithmControlResult")
                    .WithMany("AlgorithmActuatorCommand")
                    .HasForeignKey("ShlAlgorithmControlResultId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlAlgorithmControlResult");
            }

            internal void ConfigureAlarmInstance(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmDefinition", "AlarmDefinition")
                    .WithMany("AlarmInstance")
                    .HasForeignKey("AlarmDefinitionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("AlarmDefinition");
            }

            internal void ConfigureAlgorithmVariableReport(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShlAlgorithmMonitorResult", "ShlAlgorithmMonitorResult")
                    .WithMany("AlgorithmVariableReport")
                    .HasForeignKey("ShlAlgorithmMonitorResultId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlAlgorithmMonitorResult");
            }

            internal void ConfigureAlarmLog(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmInstance", "AlarmInstance")
                    .WithMany("AlarmLog")
                    .HasForeignKey("AlarmInstanceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("AlarmInstance");
            }

            internal void ConfigureReportRobot(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("ReportRobot")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Device");
            }

            internal void ConfigureRtuSignalChange(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("RtuSignalChange")
                    .HasForeignKey("DeviceId");
            }

            internal void ConfigureRtu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("Rtu")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigurePlcErrorName(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("PlcErrorName")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                    .WithMany("PlcErrorNameRobot")
                    .HasForeignKey("RobotId");

                b.HasOne("YOUVI.Database.DAL.Models.Device", null)
                    .WithMany("PlcErrorNameSpindle")
                    .HasForeignKey("SpindleId");

                b.Navigation("Device");
            }

            internal void ConfigureDeviceLog(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithOne("DeviceLog")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceLog", "Id")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigureNotification(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Value", "Value")
                    .WithMany("Notification")
                    .HasForeignKey("ValueId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Value");
            }

            internal void ConfigureDeviceValue(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceValue")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "CurrentChange")
                    .WithMany()
                    .HasForeignKey("CurrentChangeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("DeviceValueCurrentChange_ibfk_1");

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "LastChange")
                    .WithMany("DeviceValue")
                    .HasForeignKey("LastChangeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("DeviceValueLastChanged_ibfk_1");

                b.Navigation("CurrentChange");

                b.Navigation("Device");

                b.Navigation("LastChange");
            }

            internal void ConfigureCommunication(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("Communication")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigureShlDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("ShlDevice")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Device");
            }
        }
    }
}
