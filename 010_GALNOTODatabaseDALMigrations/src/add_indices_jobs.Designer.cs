using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240910115728_add_indices_jobs")]
    partial class add_indices_jobs
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:Collation", "utf8_general_ci");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelSettings", b =>
                {
                    b.Property<int>("IdChannelSettings")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idChannelSettings");

                    b.Property<int?>("Bitrate")
                        .IsRequired()
                        .HasColumnType("int")
                        .HasColumnName("Bitrate");

                    b.Property<string>("CameraSn")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("CameraSn");

                    b.Property<int>("Channel")
                        .HasColumnType("int")
                        .HasColumnName("Channel");

                    b.Property<int?>("FrameRate")
                        .HasColumnType("int")
                        .HasColumnName("FrameRate");

                    b.Property<bool?>("HasRecordingStarted")
                        .IsRequired()
                        .HasColumnType("bit")
                        .HasColumnName("HasRecordingStarted");

                    b.Property<int?>("ImageQuality")
                        .IsRequired()
                        .HasColumnType("int")
                        .HasColumnName("ImageQuality");

                    b.Property<int?>("MaxGop")
                        .HasColumnType("int")
                        .HasColumnName("MaxGOP");

                    b.Property<string>("Resolution")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)")
                        .HasColumnName("Resolution");

                    b.HasKey("IdChannelSettings");

                    b.HasIndex(new[] { "IdChannelSettings" }, "idChannelSettings_idx");

                    b.ToTable("ChannelSettings", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMessageRequest", b =>
                {
                    b.Property<int>("IdDeviceMessageRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idDeviceMessageRequest");

                    b.Property<string>("CorrelationId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("CorrelationId");

                    b.Property<string>("DeviceKey")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("DeviceKey");

                    b.Property<int?>("FkPpWorkspaceDetermination")
                        .HasColumnType("int")
                        .HasColumnName("FkPpWorkspaceDetermination");

                    b.Property<int?>("FkPpWorkspaceExecution")
                        .HasColumnType("int")
                        .HasColumnName("FkPpWorkspaceExecution");

                    b.Property<double?>("IsFullResponse")
                        .IsRequired()
                        .HasColumnType("double")
                        .HasColumnName("IsFullResponse");

                    b.Property<DateTime>("LastUpdated")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LastUpdated");

                    b.Property<string>("MessageId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("MessageId");

                    b.Property<string>("Response")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("Response");

                    b.Property<string>("RequestValues")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("RequestValues");

                    b.Property<string>("Status")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("Status");

                    b.Property<double?>("Success")
                        .IsRequired()
                        .HasColumnType("double")
                        .HasColumnName("Success");

                    b.Property<double>("Timestamp")
                        .HasColumnType("double")
                        .HasColumnName("Timestamp");

                    b.Property<string>("Topic")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("IdDeviceMessageRequest");

                    b.HasIndex(new[] { "FkPpWorkspaceDetermination" }, "IPeppersWorkspaceDetermination_idx");

                    b.HasIndex(new[] { "FkPpWorkspaceExecution" }, "IPeppersWorkspaceExecution_idx");

                    b.ToTable("DeviceMessageRequests", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HandheldUser", b =>
                {
                    b.Property<int>("IdHandheldUser")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idHandheldUser");

                    b.Property<int?>("FkPushToken")
                        .HasColumnType("int")
                        .HasColumnName("fkPushToken");

                    b.Property<int?>("FkPushTokenType")
                        .HasColumnType("int")
                        .HasColumnName("fkPushTokenType");

                    b.Property<int?>("FkWorkspace")
                        .HasColumnType("int")
                        .HasColumnName("fkWorkspace");

                    b.Property<string>("ShortName")
                        .IsRequired()
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)")
                        .HasColumnName("ShortName");

                    b.HasKey("IdHandheldUser");

                    b.HasIndex(new[] { "FkPushTokenType" }, "fkPushTokenType_idx");

                    b.HasIndex(new[] { "FkWorkspace" }, "fkWorkspace_idx");

                    b.HasIndex(new[] { "FkPushToken" }, "fkPushToken_idx");

                    b.ToTable("HandheldUser", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeterValueTypes", b =>
                {
                    b.Property<int>("IdMeterValueTypes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idMeterValueTypes");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("MeterReference")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Resolution")
                        .IsRequired()
                        .HasColumnType("enum('Decimal','Float')");

                    b.HasKey("IdMeterValueTypes");

                    b.ToTable("MeterValueTypes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduledCommand", b =>
                {
                    b.Property<int>("IdScheduledCommand")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idScheduledCommand");

                    b.Property<int>("Command")
                        .HasColumnType("int")
                        .HasColumnName("Command");

                    b.Property<string>("DeviceKey")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("DeviceKey");

                    b.Property<DateTime>("ExecuteAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("ExecuteAt");

                    b.Property<int>("FkWorkspace")
                        .HasColumnType("int")
                        .HasColumnName("FkWorkspace");

                    b.Property<double>("Position")
                        .HasColumnType("double")
                        .HasColumnName("Position");

                    b.Property<DateTime>("TimeoutAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("TimeoutAt");

                    b.HasKey("IdScheduledCommand");

                    b.HasIndex(new[] { "FkWorkspace" }, "IWorkspaceScheduledCommands_idx");

                    b.ToTable("ScheduledCommands", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
