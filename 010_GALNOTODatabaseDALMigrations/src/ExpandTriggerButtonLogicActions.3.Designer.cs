using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ExpandTriggerButtonLogicActions : Migration
    {
        private void ConfigureFunctionGroupRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.TriggerButtonLogicAction", "ActionButton").WithMany("FunctionGroups").HasForeignKey("ActionButtonID").HasConstraintName("FK_FunctionGroups_TriggerButtonLogicActions").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.TriggerButtonLogicAction", "DisableButton").WithMany("DisableFunctionGroups").HasForeignKey("DisableButtonID").HasConstraintName("FK_FunctionGroups_TriggerButtonLogicActions1").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureLogValueChangeRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "LogEntry").WithMany("LogValueChanges").HasForeignKey("LogEntryID").HasConstraintName("FK_LogValueChanges_LogEntry").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureSubLightRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.SubLight", "SubLight").WithMany("SubLights").HasForeignKey("SubLightID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureFunctionShortcutActionRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.FunctionShortcut", "FunctionShortcut").WithOne("FunctionShortcutActions").HasForeignKey("YOUVI.Database.DAL.Models.FunctionShortcutAction", "FunctionShortcutID").HasConstraintName("FK_FunctionShortcutActions_FunctionShortcut").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureTriggerButtonLogicActionRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DmxButton", "DmxButton").WithOne("TriggerButtonLogicAction").HasForeignKey("YOUVI.Database.DAL.Models.TriggerButtonLogicAction", "ButtonID").HasConstraintName("FK_TriggerButtonLogicActions_DmxButtons").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.FunctionGroup", "FunctionGroup").WithMany("TriggerButtonLogicAction").HasForeignKey("FunctionGroupID").HasConstraintName("FK_TriggerButtonLogicActions_FunctionGroups").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureDetectDeviceRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("EventurzeitActions").HasForeignKey("DeviceID").HasConstraintName("FK_Device_DetectDevice").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureFunctionGroupParameterModifierValueActionRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.FunctionGroup", "CopyOfFunctionGroup").WithMany("FunctionGroupParameterModifierValueAction").HasForeignKey("CopyOfFunctionGroupID").HasConstraintName("FK_FunctionGroupParameterModifierValueActions_FunctionGroups").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureFunctionShortcutRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Room", "Room").WithMany("FunctionShortcut").HasForeignKey("RoomID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureLightRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.LightGroup", "LightGroup").WithMany("Lights").HasForeignKey("LightGroupID");
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("Lights").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureLogRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Header").WithMany("Logs").HasForeignKey("HeaderID").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Sender").WithMany("Logs").HasForeignKey("SenderID").HasConstraintName("FK_logs_sender").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureScreenButtonEventRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceTouch", "DeviceTouch").WithMany("ScreenButtonEvents").HasForeignKey("DeviceTouchID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureScreenButtonRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceScreen", "MainDeviceScreen").WithMany("ScreenButtons").HasForeignKey("MainDeviceScreenID").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceScreen", "DeviceScreen").WithMany("ScreenButtons").HasForeignKey("DeviceScreenID").HasConstraintName("FK_ScreenButtons_DeviceScreens").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureDcuDeviceScreenRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "DcuDevice").WithMany("DcuDeviceScreens").HasForeignKey("DcuDeviceID").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.RoomDevice", "RoomDevice").WithMany("DefaultDcuDeviceScreens").HasForeignKey("RoomDeviceID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureDeviceScreenRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ScreenButtonType", "ScreenButtonType").WithMany("DeviceScreen").HasForeignKey("ScreenButtonTypeID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureDeviceTouchActorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "ActorDevice").WithMany("DeviceTouchesActor").HasForeignKey("ActorDeviceID").HasConstraintName("FK_DeviceTouches_ActorDevice").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureDeviceTouchRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("DeviceTouches").HasForeignKey("DeviceID").HasConstraintName("FK_DeviceTouches_TouchDevice").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceScreen", "DeviceScreen").WithMany("DeviceTouch").HasForeignKey("DeviceScreenID").HasConstraintName("FK_DeviceTouch_DeviceScreens").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureGpioDeviceRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithOne("GpioDevice").HasForeignKey("YOUVI.Database.DAL.Models.GpioDevice", "DeviceID").HasConstraintName("FK_GpioDevices_Device").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.GpioOption", "GpioOption").WithMany("GpioDevices").HasForeignKey("GpioOptionID").HasConstraintName("FK_GpioDevices_GpioOptions").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureGpioGroupRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceOld").WithMany("GpioGroups").HasForeignKey("DeviceIDOld").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("GpioGroups").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureGpioGroupItemRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.GpioGroup", "GpioGroup").WithMany("GpioGroupItem").HasForeignKey("GpioGroupID").HasConstraintName("FK_GpioGroupItems_GpioGroups").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithMany("GpioGroupItems").HasForeignKey("DeviceValueChangeID").HasConstraintName("FK_GpioGroupItems_DeviceValueChanges").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("GpioGroupItem").HasForeignKey("DeviceID").HasConstraintName("FK_GpioGroupItems_Devices").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureGridGroupLinkRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("GridGroup").HasForeignKey("DeviceID").HasConstraintName("FK_GridGroupHideLinks_Devices").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "GioDevice").WithMany("GridGroupHideLink").HasForeignKey("GioDeviceID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureGridGroupItemRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.GridGroup", "GridGroup").WithMany("GridGroupItem").HasForeignKey("GridGroupID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureValueActionRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.FunctionGroup", "CopyOfFunctionGroup").WithMany("FunctionGroupParameterModifierValueAction").HasForeignKey("CopyOfFunctionGroupID").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.FunctionGroupParameterModifier", "FunctionGroupParameterModifier").WithMany("FunctionGroupParameterModifierValueAction").HasForeignKey("FunctionGroupParameterModifierID").HasConstraintName("FK_FunctionGroupParameterModifierValueActions_FunctionGroupParameterModifiers").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithMany("FunctionGroupParameterModifierValueAction").HasForeignKey("DeviceValueChangeID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureLogEntryDeviceRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "ActorDevice").WithMany("LogEntryDevice").HasForeignKey("ActorDeviceID").HasConstraintName("FK_LogEntryDevices_ActorDevice").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceOld").WithOne("LogEntry").HasForeignKey("YOUVI.Database.DAL.Models.LogEntryDevices", "LogEntryID").OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void ConfigureLogEntryDeviceLinkRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("LogEntryDevices").HasForeignKey("DeviceIDOld").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.LogEntry", "LogEntry").WithMany("LogEntryDevices").HasForeignKey("LogEntryID").OnDelete(DeleteBehavior.ClientSetNull);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("LogEntryDevices").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
