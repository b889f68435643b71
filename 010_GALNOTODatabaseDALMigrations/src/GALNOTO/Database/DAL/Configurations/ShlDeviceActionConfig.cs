/*
 * Seeds a fixed lookup table of device actions through Entity Framework Core, so migrations built
 * from the model insert and keep these rows with exactly these keys and names. Configure runs
 * while the context's model is built. Each HasData call adds one row to the entity's seed set
 * rather than replacing earlier ones. The full set is compared with the previous model snapshot to
 * decide which inserts, updates or deletes a new migration emits.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

/// <summary>
/// Implements IEntityTypeConfiguration so the model builder can apply all ShlDeviceAction seed rows
/// to the entity as one unit.
/// </summary>
internal class ShlDeviceActionConfig : IEntityTypeConfiguration<ShlDeviceAction>
{
    /// <summary>
    /// Migrations match seed rows by Id. Changing a Name here produces an UPDATE of that row, while
    /// changing or removing an Id produces a DELETE plus INSERT, which also affects any rows whose
    /// foreign keys point at the old Id.
    /// </summary>
    public void Configure(EntityTypeBuilder<ShlDeviceAction> builder)
    {
        // Ids are given explicitly and are not contiguous (0, 1, 4, 13, 15, ...), so a new action
        // must take an Id that is not already used in this method rather than the next position in
        // the list.
        builder.HasData(
            new ShlDeviceAction { Id = 0, Name = "SetActionButtonState" }
            );

        builder.HasData(
                    new ShlDeviceAction { Id = 1, Name = "ChangeBureauModePushButton" }
        );

        builder.HasData(
               new ShlDeviceAction { Id = 4, Name = "ChangeShutterControlsPushButton" }
       );

        builder.HasData(
                new ShlDeviceAction { Id = 13, Name = "ChangeShutterControlsRockerSwitch" }
        );

        builder.HasData(
               new ShlDeviceAction { Id = 15, Name = "ChangePushButtonActiveState" }
       );

        builder.HasData(
                new ShlDeviceAction { Id = 16, Name = "ChangeRockerSwitchActiveState" }
        );

        builder.HasData(
               new ShlDeviceAction { Id = 17, Name = "ChangeBlindControlsPushButton" }
       );

        builder.HasData(
                new ShlDeviceAction { Id = 18, Name = "ChangeBlindControlsRockerSwitch" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 19, Name = "ChangeDayAutomaticModePushButton" }
        );

        // Ids 19 and 20 carry the same Name, as do 21 and 22 below. Name is not unique in this
        // seed set, so only the Id identifies an action.
        builder.HasData(
                new ShlDeviceAction { Id = 20, Name = "ChangeDayAutomaticModePushButton" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 21, Name = "ChangeGroupFunctionPushButton" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 22, Name = "ChangeGroupFunctionPushButton" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 23, Name = "ChangeNightLightButton" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 24, Name = "ChangeNightLightRockerSwitch" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 25, Name = "ChangeNavigatorButton" }
        );

        // From here the Ids jump from 25 into the 130s and above. The names follow a
        // ChangeButtonActionButton...StatusOn/StatusOff pattern, and several names repeat under
        // different Ids, for example 142, 159 and 186.
        builder.HasData(
                new ShlDeviceAction { Id = 137, Name = "ChangeButtonActionButtonAlarmActionStatusOn" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 139, Name = "ChangeButtonActionButtonPushStatusOn" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 142, Name = "ChangeButtonActionButtonAlarmActionStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 143, Name = "ChangeButtonActionButtonLongPressStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 144, Name = "ChangeButtonActionButtonLongReleaseStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 145, Name = "ChangeButtonActionButtonShortPressStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 151, Name = "ChangeButtonActionButtonShortReleaseStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 152, Name = "ChangeButtonActionButtonPushStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 153, Name = "ChangeButtonActionButtonDoubleClickStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 154, Name = "ChangeButtonActionButtonErrorStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 155, Name = "ChangeButtonActionButtonOccErrorStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 158, Name = "ChangeButtonActionButtonOrientationStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 159, Name = "ChangeButtonActionButtonAlarmActionStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 168, Name = "ChangeButtonActionButtonRotaryBecomePatternSaveStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 169, Name = "ChangeButtonActionButtonPushButtonStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 170, Name = "ChangeButtonActionButtonPushStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 171, Name = "ChangeButtonActionButtonRotaryBecomePatternSaveStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 172, Name = "ChangeButtonActionButtonPushButtonStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 173, Name = "ChangeButtonActionButtonShortPressStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 174, Name = "ChangeButtonActionButtonPushButtonStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 175, Name = "ChangeButtonActionButtonLongReleaseStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 176, Name = "ChangeButtonActionButtonStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 186, Name = "ChangeButtonActionButtonAlarmActionStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 187, Name = "ChangeButtonActionButtonLongReleaseStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 188, Name = "ChangeButtonActionButtonOccErrorStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 189, Name = "ChangeButtonActionButtonOrientationStatusOff" }
        );

        builder.HasData(
                new ShlDeviceAction { Id = 190, Name = "ChangeButtonActionButtonPushStatusOff" }
        );

        // Id 136 is declared last even though it is lower than the Ids above it. The order of
        // HasData calls does not affect keys, so only the Id value decides which row this is.
        builder.HasData(
                new ShlDeviceAction { Id = 136, Name = "OutputStateOn" }
        );
    }
}
