using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210610082238_AddKwhEnergySensorSupport")]
    public partial class AddKwhEnergySensorSupport : Migration
    {
        [System.Serializable]
        private sealed partial class ModelConfigurations
        {
            internal void ConfigureRunDataTelemetryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunData").WithMany("DeviceOperationalRunsData");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(foreignKey), "FK_deviceoperationaltelemetry_deviceoperationalrundata_DeviceOperation~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureDeviceValueChangeRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithMany("DeviceDataChanges");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceValueChangeId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureOperationalRunTelemetryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithOne("DeviceOperationalRun");
                string dependentType = "OperationalRunId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "OperationalRunId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(dependentType, foreignKey), "FK_deviceoperationaltelemetry_deviceoperationalrun_OperationalR~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureRunDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithOne("DeviceOperationalRunData");
                string dependentType = "DeviceOperationalTelemetryId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(dependentType, foreignKey), "FK_deviceoperationalrundata_deviceoperationaltelemetry_Devic~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataPresnceTelemetry").WithMany("DeviceOperationalRunsData");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataPresnceTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(secondRelation.HasForeignKey(secondForeignKey), "FK_deviceoperationalrundata_deviceoperationaltelemetry_Devic~1").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureOperationalRunDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalRun", "DeviceOperationalRun").WithOne("DeviceOperationalRunsData");
                string dependentType = "DeviceOperationalRunId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "OperationalRunId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(dependentType, foreignKey), "FK_deviceoperationalrundata_deviceoperationalrun_OperationalRun~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithMany("DeviceOperationalRunsData");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(secondRelation.HasForeignKey(secondForeignKey), "FK_deviceoperationalrundata_deviceoperationaltelemetry_Devic~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigurePresenceTelemetryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataPresnceTelemetry").WithMany("DeviceOperationalRunsDataPresence");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataPresnceTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(foreignKey), "FK_deviceoperationalrundatapresence_deviceoperationaltelemetry_Devic~").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigurePresenceDataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithMany("DeviceOperationalRunsDataPresence");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(foreignKey), "FK_deviceoperationalrundatapresence_deviceoperationaltelemetry_Devic~1").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureDeviceLogbookRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithMany("DeviceLogbook");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalTelemetryId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(foreignKey), "FK_devicelogbook_deviceoperationaltelemetry_DeviceOperationalT~1").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureFeatureDataTelemetryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithMany("LiveymetricsFeatureData");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalTelemetryId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureFeatureDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalRun", "DeviceOperationalRun").WithMany("LiveymetricsFeatureData");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.LiveymetricsFeature", "LiveymetricsFeature").WithMany("LiveymetricsFeatureData");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "LiveymetricsFeatureId";
                secondRelation.HasForeignKey(secondForeignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureRunColorCalibrationRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalRun", "DeviceOperationalRun").WithOne("RunColorCalibration");
                string dependentType = "DeviceOperationalRunId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "CalibratedRunId";
                relation.HasForeignKey(dependentType, foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigurePickupCounterRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithMany("DeviceRunsPickupcounter");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalTelemetryId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigurePresenceDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataPresenceData").WithMany("DeviceOperationalRunsDataPresence");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataPresenceDataId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataPresenceData1").WithMany("DeviceOperationalRunsDataPresence");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataPresenceData1Id";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(secondRelation.HasForeignKey(secondForeignKey), "FK_deviceoperationalrundatapresence_deviceoperationaltelemetry_Devic~2").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureCounterDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataCounterData").WithMany("DeviceOperationalRunsDataCounter");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataCounterDataId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataCounterData1").WithMany("DeviceOperationalRunsDataCounter");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataCounterData1Id";
                secondRelation.HasForeignKey(secondForeignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureSpeedDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataSpeedData").WithMany("DeviceOperationalRunsDataSpeed");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataSpeedDataId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataSpeedData1").WithMany("DeviceOperationalRunsDataSpeed");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataSpeedData1Id";
                secondRelation.HasForeignKey(secondForeignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureCompanyTelemetryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.Company", "Company").WithMany("DeviceOperationalTelemetry");
                string[] foreignKey = new string[1];
                foreignKey[0] = "CompanyId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureCompanyPickupCounterRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.Company", "Company").WithMany("DeviceOperationalRunsPickupcounter");
                string[] foreignKey = new string[1];
                foreignKey[0] = "CompanyId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureRunIndexRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "RunIndex").WithMany("InverseRunIndex");
                string[] foreignKey = new string[1];
                foreignKey[0] = "RunIndexId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(foreignKey), "FK_deviceoperationaltelemetry_deviceoperationaltelemetry_RunIndex").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureTelemetryRunRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalRun", "DeviceOperationalRun").WithOne("DeviceOperationalTelemetry");
                string dependentType = "DeviceOperationalRunId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(relation.HasForeignKey(dependentType, foreignKey), "FK_deviceoperationaltelemetry_deviceoperationalrun_DeviceOperati~1").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataPresence").WithMany("DeviceOperationalRunsDataPresence");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataPresenceId";
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(secondRelation.HasForeignKey(secondForeignKey), "FK_deviceoperationalrundatapresence_deviceoperationaltelemetry_Devic~3").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureErrorDataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalRun", "DeviceOperationalRun").WithMany("DeviceOperationalTelemetriesErrorData");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }

            internal void ConfigureCountTelemetryRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataCountyTelemetry").WithMany("DeviceOperationalRunsDataCounter");
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataCountTelemetryId";
                relation.HasForeignKey(foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondRelation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalRunDataCountTelemetry1").WithMany("DeviceOperationalRunsDataCounter");
                string[] secondForeignKey = new string[1];
                secondForeignKey[0] = "DeviceOperationalRunDataCountTelemetry1Id";
                secondRelation.HasForeignKey(secondForeignKey);
            }

            internal void ConfigurePresenceRunDataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder relation = b.HasOne("YOUVI.Database.DAL.Models.DeviceOperationalTelemetry", "DeviceOperationalTelemetry").WithOne("DeviceOperationalRunDataPresence");
                string dependentType = "DeviceOperationalTelemetryId";
                string[] foreignKey = new string[1];
                foreignKey[0] = "DeviceOperationalRunDataPresnceTelemetryId";
                relation.HasForeignKey(dependentType, foreignKey).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
        }
    }
}
