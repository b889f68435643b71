/*
 * Declares foreign-key relationships between model entities for an Entity Framework Core
 * migration, naming every entity type and navigation by string rather than by CLR type. Each
 * method receives the EntityTypeBuilder of one dependent entity and chains HasOne, WithMany or
 * WithOne, HasForeignKey, an optional HasConstraintName and OnDelete. The methods share no state,
 * so they can run in any order, but each must receive the builder for the entity its foreign-key
 * properties live on. Nearly every relationship cascades, so deleting a Project, Trigger, MixItem
 * or ProjectAppSettings row removes the dependent rows down the chain.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWhEnergySensorSupport : Migration
    {
        private sealed partial class EntityRelationships
        {
            /// <summary>
            /// Links a move-camera trigger config to its MixItem (many configs per item) and to its
            /// Trigger (one config per trigger).
            /// </summary>
            internal void ConfigureMoveCameraTriggerConfig(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.MixItem", "MixItem")
                    .WithMany("MoveCameraTriggerConfigs")
                    .HasForeignKey("MixItemId")
                    .HasConstraintName("FK_MoveCameraTriggerConfig_MixItem_MixItemId")
                    .OnDelete(DeleteBehavior.Cascade);

                // The two-argument HasForeignKey names MoveCameraTriggerConfigModel as the
                // dependent side, so TriggerId is stored on the config and EF Core enforces
                // one-to-one with a unique index on it.
                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithOne("MoveCameraTriggerConfig")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MoveCameraTriggerConfigModel", "TriggerId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Gives LocationQuestions one owning ProjectAppSettings row and one LocationCategory;
            /// deleting either principal deletes the questions.
            /// </summary>
            internal void ConfigureLocationQuestions(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectAppSettings")
                    .WithOne("LocationQuestions")
                    .HasForeignKey("YOUVI.Database.DAL.Models.LocationQuestions", "ProjectAppSettingsId")
                    .OnDelete(DeleteBehavior.Cascade);

                // The explicit constraint name fixes the database name of this key rather than
                // letting EF Core derive it from table and column names.
                b.HasOne("YOUVI.Database.DAL.Models.LocationCategory", "LocationCategory")
                    .WithMany("LocationQuestions")
                    .HasForeignKey("LocationCategoryId")
                    .HasConstraintName("FK_LocationQuestions_LocationCategory_LocationCategoryId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Ties a Wh-sensor energy config to exactly one Trigger and to one WhEnergySensor,
            /// which may be shared by many configs.
            /// </summary>
            internal void ConfigureGetEnergyForWhSensorTriggerConfig(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithOne("GetEnergyForWhSensorTriggerConfig")
                    .HasForeignKey("YOUVI.Database.DAL.Models.GetEnergyForWhSensorTriggerConfigModel", "TriggerId")
                    .OnDelete(DeleteBehavior.Cascade);

                // With Cascade here, deleting a WhEnergySensor also deletes every energy config
                // that refers to it.
                b.HasOne("YOUVI.Database.DAL.Models.WhEnergySensor", "WhEnergySensor")
                    .WithMany("GetEnergyForWhSensorTriggerConfigs")
                    .HasForeignKey("WhEnergySensorId")
                    .HasConstraintName("FK_GetEnergyForWhSensorTriggerConfig_WhEnergySensor_WhEnergySensorId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// One-to-one between Project and its app settings: ProjectId is held on
            /// ProjectAppSettings, so each project has at most one settings row.
            /// </summary>
            internal void ConfigureProjectAppSettings(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithOne("AppSettings")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Links ProjectLocationCategories one-to-one to ProjectAppSettings and many-to-one to
            /// LocationCategory.
            /// </summary>
            internal void ConfigureProjectLocationCategories(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectAppSettings")
                    .WithOne("LocationCategories")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ProjectLocationCategories", "ProjectAppSettingsId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.LocationCategory", "LocationCategory")
                    .WithMany("ProjectLocationCategories")
                    .HasForeignKey("LocationCategoryId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Hangs a MoveCameraModel under a single MoveCameraTriggerConfigModel and under a
            /// Project, with the foreign keys MoveCameraTriggerConfigId and ProjectId.
            /// </summary>
            internal void ConfigureMoveCameraModel(EntityTypeBuilder b)
            {
                // Deleting a Trigger cascades to its MoveCameraTriggerConfigModel through the
                // earlier relationship and from there to this MoveCameraModel.
                b.HasOne("YOUVI.Database.DAL.Models.MoveCameraTriggerConfigModel", "MoveCameraTriggerConfig")
                    .WithOne("MoveCameraModel")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MoveCameraModel", "MoveCameraTriggerConfigId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("MoveCameraModels")
                    .HasForeignKey("ProjectId")
                    .HasConstraintName("FK_MoveCameraModel_Projects_ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// WhEnergySensor refers to Project twice, through ProjectId and SourceProjectId, so
            /// each of the two keys maps to its own navigation and inverse collection.
            /// </summary>
            internal void ConfigureWhEnergySensor(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("WhEnergySensors")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SourceProjectId is a second key to Project, distinct from ProjectId above; the
                // two may point to the same or to different projects.
                b.HasOne("YOUVI.Database.DAL.Models.Project", "SourceProject")
                    .WithMany("WhEnergySensor")
                    .HasForeignKey("SourceProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Gives each LocationQuestionOption exactly one LocationQuestions parent through
            /// LocationQuestionsId, removed together with it.
            /// </summary>
            internal void ConfigureLocationQuestionOption(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.LocationQuestions", "LocationQuestions")
                    .WithOne("LocationQuestionOption")
                    .HasForeignKey("YOUVI.Database.DAL.Models.LocationQuestionOption", "LocationQuestionsId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Places LocationCategory under a Project; with Cascade, deleting the project deletes
            /// its categories.
            /// </summary>
            internal void ConfigureLocationCategory(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("LocationCategories")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Declares the same two relationships as ConfigureProjectLocationCategories, but sets
            /// an explicit database name on the LocationCategory key.
            /// </summary>
            internal void ConfigureProjectLocationCategoriesConstraints(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectAppSettings")
                    .WithOne("LocationCategories")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ProjectLocationCategories", "ProjectAppSettingsId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.LocationCategory", "LocationCategory")
                    .WithMany("ProjectLocationCategories")
                    .HasForeignKey("LocationCategoryId")
                    .HasConstraintName("FK_ProjectLocationCategories_LocationCategories_LocationCategoryId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Links a score-change trigger config to exactly one Trigger and to a MixItem, which
            /// may have many such configs.
            /// </summary>
            internal void ConfigureScoreChangeTriggerConfig(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithOne("ScoreChangeTriggerConfig")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ScoreChangeTriggerConfigModel", "TriggerId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.MixItem", "MixItem")
                    .WithMany("ScoreChangeTriggerConfig")
                    .HasForeignKey("MixItemId")
                    .HasConstraintName("FK_ScoreChangeTriggerConfig_MixItem_MixItemId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Attaches the energy config to a ProjectTriggerConfig rather than directly to a
            /// Trigger. Example chain: deleting Project P deletes its Triggers, each Trigger
            /// deletes its ProjectTriggerConfig, and that in turn deletes its
            /// GetEnergyForWhSensorTriggerConfigModel.
            /// </summary>
            internal void ConfigureGetEnergyForWhSensorProjectTriggerConfig(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectTriggerConfig", "ProjectTriggerConfig")
                    .WithOne("GetEnergyForWhSensorTriggerConfig")
                    .HasForeignKey("YOUVI.Database.DAL.Models.GetEnergyForWhSensorTriggerConfigModel", "ProjectTriggerConfigId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.WhEnergySensor", "WhEnergySensor")
                    .WithMany("GetEnergyForWhSensorTriggerConfigs")
                    .HasForeignKey("WhEnergySensorId")
                    .HasConstraintName("FK_GetEnergyForWhSensorTriggerConfig_WhEnergySensor_WhEnergySensorId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Each Trigger belongs to one Project and was created from one TriggerTemplate;
            /// deleting either principal deletes the trigger.
            /// </summary>
            internal void ConfigureTrigger(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("Triggers")
                    .HasForeignKey("ProjectId")
                    .HasConstraintName("FK_Trigger_Project_ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.TriggerTemplate", "TriggerTemplate")
                    .WithMany("Triggers")
                    .HasForeignKey("TriggerTemplateId")
                    .HasConstraintName("FK_Trigger_TriggerTemplate_TriggerTemplateId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Makes ProjectTriggerConfig the dependent of a one-to-one with Trigger through
            /// TriggerId.
            /// </summary>
            internal void ConfigureProjectTriggerConfig(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithOne("ProjectTriggerConfig")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ProjectTriggerConfig", "TriggerId")
                    .HasConstraintName("FK_ProjectTriggerConfig_Trigger_TriggerId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// ProjectWhEnergySensor has a many-to-one link to Trigger and a one-to-one link to
            /// Project, so each Project has at most one such row.
            /// </summary>
            internal void ConfigureProjectWhEnergySensor(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithMany("WhEnergySensor")
                    .HasForeignKey("TriggerId")
                    .HasConstraintName("FK_ProjectWhEnergySensor_Trigger_TriggerId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Because ProjectId is on ProjectWhEnergySensor and the relationship is
                // one-to-one, a second row for the same project violates the unique key.
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithOne("ProjectWhEnergySensor")
                    .HasForeignKey("YOUVI.Database.DAL.Models.ProjectWhEnergySensor", "ProjectId")
                    .HasConstraintName("FK_ProjectWhEnergySensor_Projects_ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Gives DmxSettings a single ProjectAppSettings owner, deleted with it.
            /// </summary>
            internal void ConfigureDmxSettings(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectAppSettings")
                    .WithOne("DmxSettings")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DmxSettings", "ProjectAppSettingsId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// SoundScapeModel rows belong to both a Project and a MixItem, and deleting either
            /// principal deletes the sound scape.
            /// </summary>
            internal void ConfigureSoundScapeModel(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("SoundScapes")
                    .HasForeignKey("ProjectId")
                    .HasConstraintName("FK_SoundScapeModel_Projects_ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.MixItem", "MixItem")
                    .WithMany("SoundScapes")
                    .HasForeignKey("MixItemId")
                    .HasConstraintName("FK_SoundScapeModel_MixItem_MixItemId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// SpeakerSelection depends on a MixItem and a Project through MixItemId and ProjectId,
            /// each with cascade delete.
            /// </summary>
            internal void ConfigureSpeakerSelection(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.MixItem", "MixItem")
                    .WithMany("SpeakerSelections")
                    .HasForeignKey("MixItemId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("SpeakerSelections")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Links LocationCategory to its Project and to a ProjectAppSettings row.
            /// </summary>
            internal void ConfigureLocationCategoryOwners(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                    .WithMany("LocationCategories")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade);

                // No OnDelete is given, so EF Core applies its default: Cascade if
                // ProjectAppSettingsId is required, ClientSetNull if it is nullable.
                b.HasOne("YOUVI.Database.DAL.Models.ProjectAppSettings", "ProjectAppSettings")
                    .WithMany("LocationCategory")
                    .HasForeignKey("ProjectAppSettingsId");
            }
        }
    }
}
