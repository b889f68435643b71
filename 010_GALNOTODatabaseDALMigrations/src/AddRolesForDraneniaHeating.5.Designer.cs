using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRolesForDraneniaHeating : Migration
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            internal void ConfigureDeviceRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "YOUVI.Database.DAL.Models.DeviceFunctionsGroup",
                    "DeviceFunctionsGroup"
                )
                        .WithMany("Device")
                        .HasForeignKey("DeviceFunctionsGroupId")
                        .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "Nubes.Core.Models.ProjectBusEndpointConfig",
                    "ProjectBusEndpointConfig"
                    )
                        .WithMany("Device")
                        .HasForeignKey("BusEndpointConfigId")
                        .HasConstraintName("FK_BusEndpointConfig_Device")
                        .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "Nubes.Core.Models.Device",
                    "VirtualDevice"
                    )
                        .WithMany("Device")
                        .HasForeignKey("VirtualDeviceId")
                        .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureDeviceFunctionsGroupRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.GroupAddress",
                    "GroupAddress"
                )
                    .WithMany("DeviceFunctionsGroups")
                    .HasForeignKey("GroupAddressId")
                    .HasConstraintName("FK_GroupAddress_DeviceFunctionsGroup")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "TaldaLor.DAL.Models.DPT",
                    "DPT"
                )
                        .WithOne("DeviceFunctionsGroup")
                        .HasForeignKey(
                            "Nubes.Core.Models.DeviceFunctionsGroup",
                            "DPTId"
                            )
                            .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureLetterHeadRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("LetterHead")
                           .HasForeignKey(
                            "TaldaLor.DAL.Models.Project",
                            "LetterHeadId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "Nubes.Core.Models.ProjectBusEndpointConfig",
                    "ProjectBusEndpointConfig"
                )
                    .WithMany("ProjectBusEndpointConfigs")
                    .HasForeignKey("BusEndpointConfigId")
                    .HasConstraintName(
                        "FK_BusEndpointConfig_Device"
                        )
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureWebapiProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("Projects")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                            "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "YOUVI.Database.DAL.Models.Webapi",
                    "Webapi"
                )
                    .WithMany("Projects")
                    .HasForeignKey("WebapiId")
                    .HasConstraintName("FK_Webapi_Project")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureActionShortcutRelationships(EntityTypeBuilder b)
            {
                b.HasOne("TaldaLor.DAL.Models.Project", "Project")
                           .WithMany("Devices")
                           .HasForeignKey("ProjectId")
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Project", "ParentProject")
                           .WithMany("ChildDevices")
                           .HasForeignKey("ParentProjectId")
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "TaldaLor.DAL.Models.ActionShortcut",
                    "ActionShortcut"
                )
                    .WithMany("ActionShortcutUsages")
                    .HasForeignKey("ActionShortcutId")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureReferenceGroupAddressRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "Nubes.Core.Models.Device",
                    "Device")
                    .WithOne("ReferenceGroupAddress")
                    .HasForeignKey("TaldaLor.DAL.Models.ReferenceGroupAddress", "DeviceId")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureBackupProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("BackupProject")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                               "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "YOUVI.Database.DAL.Models.Webapi",
                    "Webapi"
                )
                        .WithMany("Backups")
                        .HasForeignKey("WebapiId")
                        .HasConstraintName("FK_Webapi_BackupProject")
                        .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigurePageProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                        .WithMany("DeviceFunctionsGroups")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Project", "PageProject")
                        .WithMany("Pages")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigurePageRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Page",
                    "ParentPage")
                    .WithOne("ChildPage")
                    .HasForeignKey("TaldaLor.DAL.Models.Page", "ParentPageId")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Page", "Parent")
                    .WithMany("Pages")
                    .HasForeignKey("ParentPageId")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureBackgroundRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("Background")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                            "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureDesignBasedProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                        .WithMany("DesignBasedProjects")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureWebapiDesignBasedProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("DesignBasedProject")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                            "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "YOUVI.Database.DAL.Models.Webapi",
                    "Webapi"
                )
                    .WithMany("DesignBasedProjects")
                    .HasForeignKey("WebapiId")
                    .HasConstraintName("FK_Webapi_DesignBasedProject")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureRestoreBasedProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("RestoreBasedProject")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                               "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);

                b.HasOne(
                    "YOUVI.Database.DAL.Models.Webapi",
                    "Webapi"
                )
                    .WithMany("RestoreBasedProjects")
                    .HasForeignKey("WebapiId")
                    .HasConstraintName("FK_Webapi_RestoreBasedProject")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureGroupRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "Nubes.Core.Models.Device",
                    "Device")
                    .WithMany("Groups")
                    .HasForeignKey("DeviceId")
                    .HasConstraintName("FK_Group_Device")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Widget", "Widget")
                    .WithMany("Groups")
                    .HasForeignKey("WidgetId")
                    .HasConstraintName("FK_Widget_Group")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureProjectBackgroundRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                           .WithOne("ProjectBackground")
                           .HasForeignKey(
                               "TaldaLor.DAL.Models.Project",
                            "BackgroundId"
                            )
                           .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureProjectDesignRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                    .WithMany("DesignProjects")
                    .HasForeignKey("ProjectId")
                    .HasConstraintName("FK_Project_DesignBasedProject")
                    .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureProjectGroupRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                        .WithMany("Groups")
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Project", "GroupProject")
                        .WithMany()
                        .HasForeignKey("ProjectId")
                        .OnDelete(DeleteBehavior.NoAction);
            }

            internal void ConfigureProjectDesignBasedProjectRelationships(EntityTypeBuilder b)
            {
                b.HasOne(
                    "TaldaLor.DAL.Models.Project",
                    "Project"
                )
                    .WithMany("DesignBasedProjects")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("TaldaLor.DAL.Models.Project", "DesignProject")
                    .WithMany()
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.NoAction);
            }
        }
    }
}
