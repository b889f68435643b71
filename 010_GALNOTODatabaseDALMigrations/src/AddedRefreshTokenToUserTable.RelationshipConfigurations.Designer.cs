using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedRefreshTokenToUserTable : Migration
    {
        [Serializable]
        private sealed class RelationshipConfigurations
        {
            internal void ConfigureDataAndGroup(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.radGlt", "Data").WithMany(null).HasForeignKey("WunCjnBVJLUpYiCj").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("Telegra_FK_t_telegram");
                b.Navigation("Data");
                b.HasOne("YOUVI.Database.DAL.Models.JonPZED", "Group").WithMany("Epdev").HasForeignKey("Group").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Group");
            }

            internal void ConfigureDataAndCostCenterValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.radGlt", "Data").WithOne("DeviceValueChange").HasForeignKey("YOUVI.Database.DAL.Models.WlHZtPYGJfjzPUUH", "WunCjnBVJLUpYiCj").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Data");
                b.HasOne("YOUVI._43.Models.CostCenterValueEntity", "CostCenterValue").WithOne("CostCenterValueChange").HasForeignKey("YOUVI._43.Models.CtHrzCKrQPLaMHbe", "qIeOgRErPluKfSYK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("CostCenterValue");
            }

            internal void ConfigureDeviceAndDataSet(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI._43.Models.TmBgelVkAdTDHClY", "Device").WithMany("ParamDevice").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
                b.HasOne("YOUVI.Database.DAL.Models.DbAdNUFXIyXMiIM", "DataSet").WithOne("TelegramMapping").HasForeignKey("YOUVI.Database.DAL.Models.UdBuxyUgkxveKuHIH", "LigAlVKCsmWMsTJN").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("DataSet");
            }

            internal void ConfigureOffsetReadingDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.uImGtd", "Device").WithMany("OffsetReading").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
            }

            internal void ConfigureUnits(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ynFXEtLTR", "Unit").WithOne("TransformationspalteChange").HasForeignKey("YOUVI.Database.DAL.Models.VwOApBoBG", "TranspalteUnit").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Unit");
                b.HasOne("YOUVI.Database.DAL.Models.ynFXEtLTR", "Unit").WithMany("Translations").HasForeignKey("ZLNfVcxEKg").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Unit");
            }

            internal void ConfigureDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.gUKRPnoPJ", "Device").WithMany("WrVlUJxgaJnXMpmR").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
            }

            internal void ConfigureTranslationSimulationData(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.radGlt", "Data").WithOne("TranslationSimulation").HasForeignKey("YOUVI.Database.DAL.Models.YSlnAjcsFRQWHE", "WunCjnBVJLUpYiCj").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Data");
                b.HasOne("YOUVI.Database.DAL.Models.radGlt", "Data").WithMany("TranslationSimulationHistory").HasForeignKey("WunCjnBVJLUpYiCj").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Data");
            }

            internal void ConfigureTranslatorTestDataSet(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DbAdNUFXIyXMiIM", "DataSet").WithOne("TranslatorTest").HasForeignKey("YOUVI.Database.DAL.Models.PcvDgkhFBwzyryA", "LigAlVKCsmWMsTJN").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("DataSet");
            }

            internal void ConfigureDataSchemeAndTranslationChange(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ShledeviceEntity", "Device").WithMany("DataScheme").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
                b.HasOne("YOUVI.Database.DAL.Models.radGlt", "Data").WithOne("TranslationChange").HasForeignKey("YOUVI.Database.DAL.Models.ABvVTKwCSef", "WunCjnBVJLUpYiCj").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Data");
            }

            internal void ConfigureConnectionAndCostCenterObject(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.lSEVP", "Connection").WithMany("Transformation").HasForeignKey("Connection").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Connection");
                b.HasOne("YOUVI.Database.DAL.Models.CostCenter", "CostCenterObject").WithOne("CostCenterValue").HasForeignKey("YOUVI._43.Models.CtHrzCKrQPLaMHbe", "CostCenterObject").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("CostCenterObject");
            }

            internal void ConfigureCostCenterValueLimit(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI._43.Models.CostCenterValueEntity", "CostCenterValue").WithOne("CostCenterValueLimit").HasForeignKey("YOUVI._43.Models.rFErTkPerCySPEAl", "CostCenterValue").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("CostCenterValue");
            }

            internal void ConfigureMappingAndReadingTimeout(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.EndB", "Mapping").WithOne("TranslationEntity").HasForeignKey("YOUVI.Database.DAL.Models.ABvVTKwCSef", "mTyOtBREaMKAbJuQ").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Mapping");
                b.HasOne("YOUVI.Database.DAL.Models.uImGtd", "Device").WithMany("ReadingTimeout").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
                b.HasOne("YOUVI.Database.DAL.Models.DbAdNUFXIyXMiIM", "Mapping").WithMany("Telegram").HasForeignKey("DataSet");
                b.Navigation("Mapping");
            }

            internal void ConfigureDrivenValueCondition(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ticonfFEVUXh", "TranslationDrivenValue").WithOne("MeasurementSeriesConfigurationDrivenValueCondition").HasForeignKey("YOUVI.Database.DAL.Models.XKhrUAfCphtYDiRv", "TranslationDrivenValue").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("TranslationDrivenValue");
            }

            internal void ConfigureLocationAndPersonalValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.gUKRPnoPJ", "Device").WithMany("Location").HasForeignKey("Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Device");
                b.HasOne("YOUVI.Database.DAL.Models.ticonfFEVUXh", "TranslationDrivenValue").WithMany("MeasurementSeriesPersonalValue").HasForeignKey("TranslationDrivenValue").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("TranslationDrivenValue");
            }
        }
    }
}
