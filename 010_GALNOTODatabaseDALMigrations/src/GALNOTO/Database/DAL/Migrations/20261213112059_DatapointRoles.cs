/*
 * Seeds the shl$device_datapoint_role table with 155 fixed Id/Name rows, and removes exactly those
 * rows again on rollback. Up adds every row in one InsertData call with explicit Ids, so the
 * numbers are set here and not by the database. Down makes one DeleteData call per Id, keyed on
 * the Id column alone. The two methods share no state and are linked only by the list of Ids,
 * which must stay the same in both: 155 values inserted and the same 155 deleted, in the same
 * ascending order. The Ids are sparse, running from 2 to 291, and this migration never writes the
 * values it skips, such as 1, 4, 13 or 15 to 25.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DatapointRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The values array is two-dimensional: each inner pair is one row, its first item goes
            // to "Id" and its second to "Name" because that is the order of the columns array, and
            // every pair must hold exactly two items. The rectangular object[,] is why CA1814 is
            // suppressed above. Names are stored exactly as written, in mixed styles (69
            // "POWER_PRODUCTION" next to 70 "PowerChargingStationFeedback"), so any match by name
            // needs that exact spelling and case. Nothing here checks whether an Id already
            // exists, so the table's own constraints decide what a repeated Id does.
            migrationBuilder.InsertData(
                table: "shl$device_datapoint_role",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 2, "UpDownWrite" },
                    { 3, "UpDownFeedback" },
                    { 5, "PositionWrite" },
                    { 6, "PositionFeedback" },
                    { 7, "MotionFeedback" },
                    { 8, "DimmingWrite" },
                    { 9, "BrightnessWrite" },
                    { 10, "BrightnessFeedback" },
                    { 11, "ColorWrite" },
                    { 12, "ColorFeedback" },
                    { 14, "SETPOINT_TEMPERATURE_FEEDBACK" },
                    { 26, "TriggerButtonWrite" },
                    { 27, "WindowDoorWrite" },
                    { 28, "VisuDeviceFeedback" },
                    { 29, "SetpointOffsetWrite" },
                    { 30, "SetpointOffsetFeedback" },
                    { 31, "RedFeedback" },
                    { 32, "GreenFeedback" },
                    { 33, "BlueFeedback" },
                    { 34, "RedSwitchWrite" },
                    { 35, "SwitchRedRgbLightFeedback" },
                    { 36, "DimmRedRgbLightWrite" },
                    { 37, "BrightnessRedRgbLightWrite" },
                    { 38, "BrightnessRedRgbLightFeedback" },
                    { 39, "GreenSwitchWrite" },
                    { 40, "SwitchGreenRgbLightFeedback" },
                    { 41, "GreenDimmingWrite" },
                    { 42, "BrightnessGreenRgbLightWrite" },
                    { 43, "GreenBrightnessFeedback" },
                    { 44, "BlueSwitchWrite" },
                    { 45, "SwitchBlueRgbLightFeedback" },
                    { 46, "BlueDimmingWrite" },
                    { 47, "BlueBrightnessWrite" },
                    { 48, "BrightnessBlueRgbLightFeedback" },
                    { 49, "WhiteSwitchWrite" },
                    { 50, "SwitchWhiteRgbLightFeedback" },
                    { 51, "WhiteDimmingWrite" },
                    { 52, "BrightnessWhiteRgbLightWrite" },
                    { 53, "WhiteBrightnessFeedback" },
                    { 54, "ColourTemperatureWrite" },
                    { 55, "ColourTemperatureFeedback" },
                    { 56, "AutoModeWrite" },
                    { 57, "AutoModeFeedback" },
                    { 58, "BoostWrite" },
                    { 59, "BoostFeedback" },
                    { 60, "FilterDirtyStatusFeedback" },
                    { 61, "VentilationPresetWrite" },
                    { 62, "VentilationPresetFeedback" },
                    { 63, "VentilationStatusFeedback" },
                    { 64, "TemperatureWrite" },
                    { 65, "Co2SensorFeedback" },
                    { 66, "PowerGridFeedback" },
                    { 67, "EnergyDeliveryFeedback" },
                    { 68, "OwnDeliveryFeedback" },
                    { 69, "POWER_PRODUCTION" },
                    { 70, "PowerChargingStationFeedback" },
                    { 71, "LastLoadingFeedback" },
                    { 72, "StateOfChargeFeedback" },
                    { 73, "POWER_STORAGE" },
                    { 74, "OwnconsumptionFeedback" },
                    { 75, "SelfSufficiencyFeedback" },
                    { 76, "BoilerFeedback" },
                    { 77, "BoilerTempFeedback" },
                    { 78, "OhmpilotFeedback" },
                    { 79, "HeatPumpFeedback" },
                    { 80, "ConsumptionFeedback" },
                    { 81, "ConsumptionPercFeedback" },
                    { 82, "ColorAndBrightnessFeedback" },
                    { 83, "WhiteWrite" },
                    { 84, "WhiteFeedback" },
                    { 85, "ComfortSetpointHeatingWrite" },
                    { 86, "ComfortSetpointHeatingFeedback" },
                    { 87, "ComfortSetpointCoolingWrite" },
                    { 88, "ComfortSetpointCoolingFeedback" },
                    { 89, "StandbySetpointHeatingWrite" },
                    { 90, "StandbySetpointHeatingFeedback" },
                    { 91, "StandbySetpointCoolingWrite" },
                    { 92, "StandbySetpointCoolingFeedback" },
                    { 93, "NightSetpointHeatingWrite" },
                    { 94, "NightSetpointHeatingFeedback" },
                    { 95, "NightSetpointCoolingWrite" },
                    { 96, "NightSetpointCoolingFeedback" },
                    { 97, "FrostProtectionSetpointHeatingWrite" },
                    { 98, "FrostProtectionSetpointHeatingFeedback" },
                    { 99, "HeatProtectionSetpointCoolingWrite" },
                    { 100, "HeatProtectionSetpointCoolingFeedback" },
                    { 101, "HEATING_COOLING" },
                    { 102, "HeatingCoolingFeedbackAddress" },
                    { 103, "HueWrite" },
                    { 104, "HueFeedback" },
                    { 105, "SaturationWrite" },
                    { 106, "SaturationFeedback" },
                    { 107, "HueDimmingWrite" },
                    { 108, "SaturationDimmingWrite" },
                    { 109, "ISEPortalWrite" },
                    { 110, "ISEInstallerWrite" },
                    { 111, "ISEQuickConnectWrite" },
                    { 112, "ISEResidentialWrite" },
                    { 113, "ISEPortalFeedback" },
                    { 114, "ISEInstallerFeedback" },
                    { 115, "ISEQuickConnectFeedback" },
                    { 116, "ISEResidentialFeedback" },
                    { 117, "ISERemoteAccessFeedback" },
                    { 118, "ERROR_MESSAGE_FEEDBACK" },
                    { 119, "ISEErrorOneFeedback" },
                    { 120, "ISEErrorTwoInformation" },
                    { 121, "FanSpeedWrite" },
                    { 122, "FanSpeedFeedbackAddress" },
                    { 123, "HvacControlModeWriteAddress" },
                    { 124, "HVAC_CONTROL_MODE_FEEDBACK" },
                    { 125, "VanesPositionWrite" },
                    { 126, "VanesPositionFeedback" },
                    { 127, "AirConErrorFeedback" },
                    { 128, "InternalProbeFeedbackTemperature" },
                    { 129, "ExternalProbeTemperatureFeedbackAddress" },
                    { 130, "OPERATION_HOURS_FEEDBACK" },
                    { 131, "TextFeedback" },
                    { 138, "ActualHumidityFeedback" },
                    { 146, "AreaSwitchFeedbackDatapoint" },
                    { 148, "BIT_OFFSET_COOLING" },
                    { 149, "BIT_OFFSET_DOWN_OR_AUTO" },
                    { 156, "BlindPositionWrite" },
                    { 163, "COLLECTIVE_WARNING" },
                    { 167, "Error" },
                    { 177, "OUT_VALUE_COOL_SETPOINT_DAY" },
                    { 179, "OUT_VALUE_COOL_SETPOINT_NIGHT" },
                    { 180, "OUT_VALUE_HEAT_SETPOINT_CALC" },
                    { 181, "OUT_VALUE_HEAT_SETPOINT_DAY" },
                    { 182, "OUT_VALUE_HEAT_SETPOINT_FREEZE" },
                    { 193, "ReadWrite" },
                    { 194, "RoomHumidityFeedback" },
                    { 253, "Color" },
                    { 254, "ColorState" },
                    { 256, "ColorTransitionState" },
                    { 257, "ControlMode" },
                    { 268, "LogicSwitch" },
                    { 269, "ManualMode" },
                    { 274, "Rgb" },
                    { 275, "RgbLogicSwitch" },
                    { 276, "RgbState" },
                    { 277, "Saturation" },
                    { 278, "ShortTimeVentilation" },
                    { 279, "State" },
                    { 280, "StateSwitch" },
                    { 281, "SwitchOnOff" },
                    { 282, "SwitchOnOffFan" },
                    { 283, "Transition" },
                    { 284, "TransitionState" },
                    { 285, "Value" },
                    { 286, "VentilationPreset1" },
                    { 287, "VentilationPreset2" },
                    { 288, "VentilationPreset3" },
                    { 289, "VentilationPreset4" },
                    { 290, "VentilationPreset5" },
                    { 291, "VentilationPreset6" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call removes the row whose Id equals keyValue and never looks at Name, so a row
            // whose Name was edited after Up ran is still removed. An Id added to Up without a
            // matching delete here stays behind after rollback, and applying Up again would then
            // insert that Id a second time. This first group covers the 11 low Ids 2, 3, 5 to 12
            // and 14; 4 and 13 are absent from both methods.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 2);

            // Each DeleteData is a separate statement for one Id. If another table references a
            // role Id through a restricting foreign key, that single delete fails while the
            // referencing rows exist, so those rows have to be removed before rolling back.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 12);

            // Id 14 closes the low group. The next delete jumps to 26 because Up inserts nothing
            // from 15 to 25, and adding deletes for those keys would reach any rows with those Ids
            // that did not come from this migration.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 14);

            // From 26 to 131 the Ids are contiguous, so this run holds 131 - 26 + 1 = 106 deletes,
            // one per value; skipping a value in the run would leave that row in place after
            // rollback.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 30);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 31);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 32);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 33);

            // Ids 34 to 53 form four blocks of five, one each for the names containing Red
            // (34–38), Green (39–43), Blue (44–48) and White (49–53). Removing a block from Up
            // means removing the same five deletes here, or the leftover rows survive a rollback.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 34);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 37);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 38);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 44);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 45);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 47);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 48);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 49);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 50);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 51);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 52);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 53);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 54);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 55);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 56);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 57);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 58);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 59);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 60);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 62);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 63);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 64);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 65);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 66);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 67);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 68);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 69);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 70);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 71);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 72);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 73);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 74);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 75);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 76);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 77);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 78);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 79);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 80);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 81);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 82);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 83);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 84);

            // Ids 85 to 100 are eight name pairs: each odd Id holds a Write name and the next even
            // Id holds the matching Feedback name. For example, 85 "ComfortSetpointHeatingWrite"
            // pairs with 86 "ComfortSetpointHeatingFeedback", and the last Write is 85 + 2 × 7 =
            // 99, so the run ends at 100.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 85);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 86);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 87);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 88);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 89);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 90);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 91);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 92);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 93);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 94);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 95);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 96);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 97);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 98);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 99);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 100);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 101);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 102);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 103);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 104);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 105);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 106);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 107);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 108);

            // Ids 109 to 116 pair differently from the setpoint rows: four Write names come first
            // and the four Feedback names follow. Each Feedback Id is therefore its Write Id + 4;
            // for example, 109 "ISEPortalWrite" pairs with 113 "ISEPortalFeedback".
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 109);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 110);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 111);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 112);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 113);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 114);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 115);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 116);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 117);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 118);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 119);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 120);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 121);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 122);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 123);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 124);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 125);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 126);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 127);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 128);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 129);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 130);

            // 131 ends the contiguous run. From here on the Ids are sparse, so each value has to
            // be copied exactly from Up rather than counted upward.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 131);

            // The sparse group from 138 to 194 holds 14 Ids. Both methods leave out 178 between
            // 177 and 179, as well as every value from 183 to 192.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 138);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 146);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 148);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 149);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 156);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 163);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 167);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 177);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 179);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 180);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 181);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 182);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 193);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 194);

            // The step from 194 to 253 skips 253 - 194 - 1 = 58 values that neither method
            // touches. After it come 253, 254, 256 and 257, with 255 absent.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 253);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 254);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 256);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 257);

            // 268 and 269 stand alone: this migration writes none of 258 to 267 or 270 to 273.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 268);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 269);

            // From 274 to 291 the Ids are contiguous again, giving 291 - 274 + 1 = 18 deletes,
            // which match the last 18 rows of Up.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 274);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 275);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 276);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 277);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 278);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 279);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 280);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 281);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 282);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 283);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 284);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 285);

            // Ids 286 to 291 are six names that differ only in a trailing number from 1 to 6, so
            // the number in the name equals Id minus 285 (286 gives 1, 291 gives 6).
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 286);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 287);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 288);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 289);

            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 290);

            // 291 is the highest Id this migration writes. Adding up the groups gives 11 + 106 +
            // 14 + 4 + 2 + 18 = 155 deletes, the same as the number of rows in Up. A mismatch in
            // that count is the quickest sign that the two methods no longer agree.
            migrationBuilder.DeleteData(
                table: "shl$device_datapoint_role",
                keyColumn: "Id",
                keyValue: 291);
        }
    }
}
