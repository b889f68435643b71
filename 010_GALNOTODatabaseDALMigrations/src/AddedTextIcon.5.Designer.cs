using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]
    public partial class AddedTextIcon : Migration
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            internal void ConfigureOptionalTelegramSegment(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceTelegramSegment", "DeviceTelegramSegment").WithMany("OptionalTelegramSegments").HasForeignKey("DeviceTelegramSegmentId").OnDelete(DeleteBehavior.ClientSetNull).IsRequired();

                b.Navigation("DeviceTelegramSegment");
            }

            internal void ConfigureScriptDeviceDriverPropertyValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverPropertyValue", "DeviceDriverPropertyValue").WithMany("ScriptDeviceDriverPropertyValues").HasForeignKey("DeviceDriverPropertyValueId").OnDelete(DeleteBehavior.ClientSetNull);

                b.Navigation("DeviceDriverPropertyValue");

            }

            internal void ConfigureDeviceLogDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DeviceLogs").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Device");

            }

            internal void ConfigureSourceStaticValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceSource").WithMany("SourceStaticValues").HasForeignKey("DeviceSourceId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("DeviceSource");
            }

            internal void ConfigureTargetStaticValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceTarget").WithMany("TargetStaticValues").HasForeignKey("DeviceTargetId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("DeviceTarget");
            }

            internal void ConfigureTelegramServerDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "ServerDevice").WithMany("Telegrams").HasConstraintName("DeviceTelegram_FK").HasForeignKey("ServerDeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("ServerDevice");
            }

            internal void ConfigureTelegramSlaveDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "SlaveDevice").WithMany("ServerTelegrams").HasConstraintName("DeviceTelegram_FK1").HasForeignKey("SlaveDeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("SlaveDevice");
            }

            internal void ConfigureDeviceDriverStatus(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DeviceDriverStatus").HasForeignKey("YOUVI.Database.DAL.Models.DeviceDriverStatus", "DriverId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigureDeviceEvent(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverCurrent", "DeviceDriver").WithMany("DeviceEvents").HasForeignKey("DeviceDriverId").OnDelete(DeleteBehavior.Cascade);
                b.Navigation("DeviceDriver");

            }

            internal void ConfigureDeviceRuntimePropertyValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverCurrent", "DeviceDriver").WithMany("DeviceRuntimePropertyValues").HasForeignKey("DeviceDriverId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("DeviceDriver");
            }

            internal void ConfigureDeviceDriverPropertyValue(EntityTypeBuilder b)
            {

                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverProperty", "DeviceTelegramProperty").WithMany("DeviceDriverPropertyValues").HasForeignKey("DeviceTelegramPropertyId").OnDelete(DeleteBehavior.ClientSetNull);
                b.Navigation("DeviceTelegramProperty");

                b.Navigation("DeviceTelegramPropertyValues");

                b.Navigation("Workflows");

                b.Navigation("YfsItems");
            }

            internal void ConfigureDeviceDriverProperty(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DeviceDriverProperties").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Device");

                b.Navigation("DeviceModulePropertyValues");

                b.Navigation("DeviceTelegramPropertyValues");

                b.Navigation("OsComParameterProperties");

            }

            internal void ConfigureDeviceDriverCurrent(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DeviceDriverCurrent").HasForeignKey("YOUVI.Database.DAL.Models.DeviceDriverCurrent", "DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Device");

            }

            internal void ConfigureDeviceModulePropertyValues(EntityTypeBuilder b)
            {

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModuleProperty", "DeviceModuleProperty").WithMany("DeviceModulePropertyValues").HasForeignKey("DeviceModulePropertyId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("DeviceModuleProperty");

            }

            internal void ConfigureFirstDeviceExchangeLog(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceLog", "Log").WithMany("DeviceExchanges").HasForeignKey("LogId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Log");

            }

            internal void ConfigureSecondDeviceExchangeLog(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceLog", "Log").WithMany("DeviceExchanges").HasForeignKey("LogId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Log");
            }

            internal void ConfigureThirdDeviceExchangeLog(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceLog", "Log").WithMany("DeviceExchanges").HasForeignKey("LogId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Log");
            }

            internal void ConfigureDeviceExchangeDriver(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverCurrent", "DeviceDriver").WithMany("DeviceExchanges").HasForeignKey("DeviceDriverId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("DeviceDriver");

            }

            internal void ConfigureFourthDeviceExchangeLog(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceLog", "Log").WithMany("DeviceExchanges").HasForeignKey("LogId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Log");
            }

            internal void ConfigureDeviceValueChangeCommand(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithMany("DeviceValueChangeCommands").HasForeignKey("DeviceValueChangeId");

                b.Navigation("DeviceValueChange");
            }

            internal void ConfigureCascadingDeviceValueChangeCommand(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithMany("DeviceValueChangeCommands").HasForeignKey("DeviceValueChangeId").OnDelete(DeleteBehavior.Cascade);
                b.Navigation("DeviceValueChange");

            }

            internal void ConfigureDeviceDriverCategory(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DeviceDriverCategory").HasForeignKey("YOUVI.Database.DAL.Models.DeviceDriverCategory", "DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Device");

            }

            internal void ConfigureDeviceModulePropertyValue(EntityTypeBuilder b)
            {

                b.HasOne("YOUVI.Database.DAL.Models.DeviceModuleProperty", "DeviceModuleProperty").WithOne("DeviceModulePropertyValue").HasForeignKey("YOUVI.Database.DAL.Models.DeviceModulePropertyValue", "DeviceModulePropertyId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("DeviceModuleProperty");

            }

            internal void ConfigureDeviceModuleProperty(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DeviceModuleProperties").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("Device");

            }

            internal void ConfigureDelayControl(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("DelayControl").HasForeignKey("YOUVI.Database.DAL.Models.DelayControl", "DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigureDelayFactorDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DelayFactors").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation("Device");
            }

            internal void ConfigureDelayFactorDriver(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceDriverCurrent", "DeviceDriver").WithMany("DelayFactors").HasForeignKey("DeviceDriverId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("DeviceDriver");
            }

            internal void ConfigureOptionalDeviceLogDevice(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DeviceLogs").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.SetNull);

                b.Navigation("Device");
            }

            internal void ConfigureDelayStateValue(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DelayControl", null).WithMany("DelayStateValues").HasForeignKey("DelayControlId");
            }
        }
    }
}
