using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "UserGroup")
                        .WithMany("Applications")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationAccess", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("ApplicationAccesses")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("ApplicationAccesses")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Application");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("CloudValues")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Cloud");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DailySheduleConfigValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DailySheduleConfig", "DailySheduleConfig")
                        .WithMany("DailySheduleConfigValues")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("DailySheduleConfigValues")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DailySheduleConfig");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAuthentication", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceAuthentications")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBinarySensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("BinarySensor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceBinarySensor", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBinarySensorDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NonBinarySensorDevice")
                        .WithMany("BinarySensorDevices")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBinarySensor", "BinarySensor")
                        .WithMany("Devices")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BinarySensor");

                    b.Navigation("NonBinarySensorDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDependentCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DependentCommands")
                        .HasForeignKey("DeviceID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("DeviceFunctions")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Navigation("DeviceGroupPermissions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("DeviceGroupFunctions")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFunction", "DeviceFunctions")
                        .WithMany("DeviceGroupFunctions")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Cloud");

                    b.Navigation("DeviceFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupPermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithMany("DeviceGroupPermissions")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLense", b =>
                {
                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLenseValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceLense", "Parent")
                        .WithMany("DeviceValues")
                        .HasForeignKey("ParentID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSafety", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("Safety")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceSafety", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSafetyLink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("SafetyLink")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceSafetyLink", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSafetyLinkSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("SafetyLinkSensors")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceSafetyLink", "SafetyLink")
                        .WithMany("SafetyLinkSensors")
                        .HasForeignKey("DeviceSafetyLinkId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("SafetyLink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IRButton", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IRDevice", "Parent")
                        .WithMany("SendingValue")
                        .HasForeignKey("ParentID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LimitInformation", b =>
                {
                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogInfo", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("InfoLogs")
                        .HasForeignKey("DeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("InfoLogs")
                        .HasForeignKey("ShlDeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("LogInfos")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device");

                    b.Navigation("ShlDevice");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "MessageObject")
                        .WithMany("MessageStack")
                        .HasForeignKey("MessageObjectId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("LogMessages")
                        .HasForeignKey("UserId");

                    b.Navigation("MessageObject");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NotificationDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Notification", "Notification")
                        .WithMany("NotificationDevices")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Notification");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NotificationDeviceUserGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.NotificationContact", "NotificationContact")
                        .WithMany("NotificationDevices")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NotificationContact");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NotificationToUsers", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Notification", "Notification")
                        .WithMany("NotificationToUsers")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("NotificationUsers")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Notification");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Permission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", null)
                        .WithMany("Permissions")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PreAllocatedDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithOne("PreAllocatedDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PreAllocationImport", "Parent")
                        .WithMany("PreAllocatedDevices")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("ProductTypes")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductTypeConfigGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("ConfigGroups")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductTypeFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Cloud", "Cloud")
                        .WithMany("ProductTypeFunctions")
                        .HasForeignKey("CloudId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecordingValues", b =>
                {
                    b.Navigation("ParentDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleConfig", b =>
                {
                    b.Navigation("ConfigValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleConfigValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ScheduleConfigValues")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("BinarySensorSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceBinarySensorSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceBinarySensor", "BinarySensor")
                        .WithMany("BinarySensorSetup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("BinarySensorSetup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BinarySensor");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithOne("ShlDeviceConfig")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveDevice", b =>
                {
                    b.Navigation("SlaveAllocation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SlaveDeviceConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SlaveDevice", "SlaveDevice")
                        .WithOne("SlaveDeviceConfig")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SlaveDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
