using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
   public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
   {
      /// <inheritdoc />
      protected override void BuildTargetModel(ModelBuilder modelBuilder)
      {
         modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.InputDevice", b =>
         {
            b.Navigation("DeviceValueChanges");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.Run", b =>
         {
            b.Navigation("Signals");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlColorPalette", b =>
         {
            b.Navigation("ColorHexes");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
         {
            b.Navigation("ShlDeviceAlerts");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceBinarySensorSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceButton", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceColorSensor", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceCover", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceCoverSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("Statuses");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDoor", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDoorSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFan", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFanSetup", b =>
         {
            b.Navigation("Attributes");

            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGarageDoor", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGarageDoorSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGate", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceGateSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceMultimediaPlayer", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceMultimediaPlayerCapability", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceMultimediaPlayerSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("MultimediaPlayerCapabilities")
                  .IsRequired();
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceNote", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePosition", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePositionAlignment", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePositionCapability", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePositionCapabilityConfig", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePower", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePowerSetup", b =>
         {
            b.Navigation("Attributes");

            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicePower", b =>
         {
            b.Navigation("ConsumedMeasurement");

            b.Navigation("ProducedMeasurement");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceSensorSetup", b =>
         {
            b.Navigation("Attributes");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceSensor", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceSensorSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceSmokeDetector", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceSmokeDetectorSetup", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTV", b =>
         {
            b.Navigation("Capabilities")
                  .IsRequired();

            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTVCapability", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemperatureAlarm", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTemperatureAlarmSetup", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTypeCapability", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceWindow", b =>
         {
            b.Navigation("Callbacks");
         });

         modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceWindowSetup", b =>
         {
            b.Navigation("Callbacks");

            b.Navigation("LabelTargetStates");
         });
      }
   }
}
