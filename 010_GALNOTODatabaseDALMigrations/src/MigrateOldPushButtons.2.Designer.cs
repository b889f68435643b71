using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125516_MigrateOldPushButtons")]
    public partial class MigrateOldPushButtons : Migration
    {
        [Serializable]
        private sealed partial class ModelRelations
        {
            internal void ConfigureScenarioOwners(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectConfiguration", "ProjectConfiguration")
                    .WithMany("Scenarios")
                    .HasForeignKey("ProjectConfigurationID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("Scenarios")
                    .HasForeignKey("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureDeviceValueChangeLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "DeviceActionScenario")
                    .WithMany("DeviceValueChanges")
                    .HasForeignKey("DeviceActionScenarioID");

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("DeviceValueChanges")
                    .HasForeignKey("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureButtonConfigurationLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "ActionScenario")
                    .WithMany("ButtonConfigurations")
                    .HasForeignKey("ActionScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "ScenarioConfiguration")
                    .WithMany()
                    .HasForeignKey("ScenarioConfigurationID")
                    .HasConstraintName("ScenarioConfigurationID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureAdditionalUserLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithMany("AdditionalUsers")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureAvailableScenarioLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithMany("AvailableScenarios")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany()
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureBaseScenarioConfigurationLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ButtonConfiguration", "OpenDialogButtonConfiguration")
                    .WithMany("BaseScenarioConfigurations")
                    .HasForeignKey("AdvButtonConfigurationID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "Scenario")
                    .WithMany("BaseScenarioConfigurations")
                    .HasForeignKey("ScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureFrameLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithMany("Frames")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "Scenario")
                    .WithMany("Frames")
                    .HasForeignKey("ScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigurePanelLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("Panels")
                    .HasForeignKey("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureShlDeviceLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("ShlDevices")
                    .HasForeignKey("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigurePanelConfigurationLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "PanelConfigurationScenario")
                    .WithMany("PanelConfigurations")
                    .HasForeignKey("PanelConfigurationScenarioID")
                    .HasConstraintName("PanelConfigurationScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("PanelConfigurations")
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("PanelConfigurationYouviHost")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureStateScenarioLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectConfiguration", null)
                    .WithOne("StartScenario")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Scenario", "StartScenarioProjectConfigurationID")
                    .HasConstraintName("StartScenario")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("StateScenarios")
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("StateScenarioYouviHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureStateConfigurationLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "StateScenario")
                    .WithMany("StateConfigurations")
                    .HasForeignKey("StateScenarioID")
                    .HasConstraintName("StateScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "ValueChange")
                    .WithMany("StateScenarios")
                    .HasForeignKey("ValueChangeID")
                    .HasConstraintName("DeviceValueChangeID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("StateConfigurations")
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("YOUVIHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("Tiles")
                    .HasForeignKey("YouviTypeHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeTile")
                    .WithMany()
                    .HasForeignKey("YouviTypeTileID");
            }

            internal void ConfigureTileConfigurationHostLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviHost")
                    .WithMany("TileConfigurations")
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("YouviTypeHostConfs")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeTile")
                    .WithMany()
                    .HasForeignKey("YouviTypeTileID")
                    .HasConstraintName("YouviTypeTileConfs")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileConfigurationTileLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Tile", "Tile")
                    .WithOne("TileConfiguration")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileConfiguration", "TileID")
                    .HasConstraintName("TileConfigurations_ibfk_2")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileConfigurationTypeLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "TileType")
                    .WithOne("TileTypeToBeConfigured")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileConfiguration", "TileTypeID")
                    .HasConstraintName("TileConfigurations_ibfk_3")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileConfigurationYouviLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithOne("YOUVI")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileConfiguration", "YOUVIID")
                    .HasConstraintName("TileConfigurations_ibfk_1")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileTypeTileLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Tile")
                    .WithOne("TileType")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileType", "TileID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileTypeLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Tile")
                    .WithMany("TileTypes")
                    .HasForeignKey("TileID")
                    .HasConstraintName("TileType-TileTypeConfiguratorTileID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "TileTypeConfiguratorTile")
                    .WithMany()
                    .HasForeignKey("TileTypeConfiguratorTileID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileTypeSubscriberYouviLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithMany("TileTypeSubscribers")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileTypeSubscriberLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TileType", "TileType")
                    .WithMany("TileTypeSubscribers")
                    .HasForeignKey("TileTypeID")
                    .HasConstraintName("TileType-TileTypeID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.ProjectConfiguration", "ProjectConfiguration")
                    .WithOne("TileTypeSubscriber")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileTypeSubscriber", "ProjectConfigurationID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Scenario", "Scenario")
                    .WithMany("TileViews")
                    .HasForeignKey("ScenarioID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviHost")
                    .WithMany("TileViews")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                    .WithMany("TileViews")
                    .HasForeignKey("DeviceValueChangeID")
                    .HasConstraintName("TileViewDeviceValueChangeID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewTileLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Tile", "Tile")
                    .WithMany("TileViews")
                    .HasForeignKey("TileID")
                    .HasConstraintName("TileViewTileID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeTile")
                    .WithOne("TileViews")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileView", "YouviTypeTileID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewEditLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TileView", null)
                    .WithOne("TileViewEdit")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileViewEdit", "TileViewID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviTypeHost")
                    .WithMany("TileViewEdits")
                    .HasForeignKey("YouviTypeHostID")
                    .HasConstraintName("TileViewEditYouviHostID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewSubscriberLinks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TileView", null)
                    .WithOne("TileView")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileViewSubscriber", "TileViewID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "Youvi")
                    .WithMany("TileView")
                    .HasForeignKey("YOUVIID")
                    .HasConstraintName("TileViewSubscribersToBaseViewEdit")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewEditLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TileView", null)
                    .WithOne("TileViewEdit")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileViewEdit", "TileViewID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }

            internal void ConfigureTileViewSubscriberLink(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TileView", null)
                    .WithOne("TileView")
                    .HasForeignKey("YOUVI.Database.DAL.Models.TileViewSubscriber", "TileViewID")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.YouviType", "YouviType")
                    .WithMany("TileViewSubscribers")
                    .HasForeignKey("YOUVIID")
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }
        }
    }
}
