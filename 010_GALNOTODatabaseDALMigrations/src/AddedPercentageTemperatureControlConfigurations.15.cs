/*
 * Extends five configuration tables (sensor control, heat circuit, heat pump, high-efficiency heat
 * pump and heating circuit management) with the same five non-nullable columns: a
 * percentage-control flag, minimum and maximum percentage bytes, and two int ranges. Up adds these
 * 25 columns with defaults so that rows already in the tables satisfy the NOT NULL constraint.
 * Down drops exactly those columns again and discards whatever was stored in them. The private
 * helpers describe foreign-key relationships on an EntityTypeBuilder purely by string names of
 * types, navigations and key properties, most with cascade delete.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each table gets the same five columns in the same order: flag, maximum, minimum,
            // no_control_range, sensor_range. The bool maps to MySQL tinyint(1), and false is
            // written into every existing row so the NOT NULL constraint holds.
            migrationBuilder.AddColumn<bool>(
                name: "is_percentage_controlled",
                table: "sensorcontrol_configuration",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Stored as tinyint unsigned, whose range of 0 to 255 matches the C# byte type
            // exactly. Existing rows get 0, so minimum and maximum both start at 0 until they are
            // configured.
            migrationBuilder.AddColumn<byte>(
                name: "maximum_percentage_value",
                table: "sensorcontrol_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<byte>(
                name: "minimum_percentage_value",
                table: "sensorcontrol_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            // The default is int.MinValue, so a row that existed before this migration reads
            // no_control_range = -2147483648 rather than 0. Code comparing against this range will
            // see that value until the row is updated.
            migrationBuilder.AddColumn<int>(
                name: "no_control_range",
                table: "sensorcontrol_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            // Same default as no_control_range, so both range columns start at int.MinValue in
            // pre-existing rows.
            migrationBuilder.AddColumn<int>(
                name: "sensor_range",
                table: "sensorcontrol_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            // Heat circuit configuration gets the same five columns, types and defaults as the
            // sensor control table above.
            migrationBuilder.AddColumn<bool>(
                name: "is_percentage_controlled",
                table: "heatcircuit_configuration",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<byte>(
                name: "maximum_percentage_value",
                table: "heatcircuit_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<byte>(
                name: "minimum_percentage_value",
                table: "heatcircuit_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<int>(
                name: "no_control_range",
                table: "heatcircuit_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            migrationBuilder.AddColumn<int>(
                name: "sensor_range",
                table: "heatcircuit_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            // Heat pump configuration gets the identical column set.
            migrationBuilder.AddColumn<bool>(
                name: "is_percentage_controlled",
                table: "heatpump_configuration",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<byte>(
                name: "maximum_percentage_value",
                table: "heatpump_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<byte>(
                name: "minimum_percentage_value",
                table: "heatpump_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<int>(
                name: "no_control_range",
                table: "heatpump_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            migrationBuilder.AddColumn<int>(
                name: "sensor_range",
                table: "heatpump_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            // High-efficiency heat pump configuration gets the identical column set.
            migrationBuilder.AddColumn<bool>(
                name: "is_percentage_controlled",
                table: "highefficiencyheatpump_configuration",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<byte>(
                name: "maximum_percentage_value",
                table: "highefficiencyheatpump_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<byte>(
                name: "minimum_percentage_value",
                table: "highefficiencyheatpump_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<int>(
                name: "no_control_range",
                table: "highefficiencyheatpump_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            migrationBuilder.AddColumn<int>(
                name: "sensor_range",
                table: "highefficiencyheatpump_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            // This is the last of the five tables. Adding a sixth would need a matching block here
            // and five matching DropColumn calls in Down.
            migrationBuilder.AddColumn<bool>(
                name: "is_percentage_controlled",
                table: "heatingcircuitmanagement_configuration",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<byte>(
                name: "maximum_percentage_value",
                table: "heatingcircuitmanagement_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<byte>(
                name: "minimum_percentage_value",
                table: "heatingcircuitmanagement_configuration",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            migrationBuilder.AddColumn<int>(
                name: "no_control_range",
                table: "heatingcircuitmanagement_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);

            migrationBuilder.AddColumn<int>(
                name: "sensor_range",
                table: "heatingcircuitmanagement_configuration",
                type: "int",
                nullable: false,
                defaultValue: -2147483648);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the same 25 columns, table by table in the same order. The
            // stored values are lost, and running Up again restores only the defaults, not the
            // earlier data.
            migrationBuilder.DropColumn(
                name: "is_percentage_controlled",
                table: "sensorcontrol_configuration");

            migrationBuilder.DropColumn(
                name: "maximum_percentage_value",
                table: "sensorcontrol_configuration");

            migrationBuilder.DropColumn(
                name: "minimum_percentage_value",
                table: "sensorcontrol_configuration");

            migrationBuilder.DropColumn(
                name: "no_control_range",
                table: "sensorcontrol_configuration");

            migrationBuilder.DropColumn(
                name: "sensor_range",
                table: "sensorcontrol_configuration");

            // Heat circuit columns, matching the second block in Up.
            migrationBuilder.DropColumn(
                name: "is_percentage_controlled",
                table: "heatcircuit_configuration");

            migrationBuilder.DropColumn(
                name: "maximum_percentage_value",
                table: "heatcircuit_configuration");

            migrationBuilder.DropColumn(
                name: "minimum_percentage_value",
                table: "heatcircuit_configuration");

            migrationBuilder.DropColumn(
                name: "no_control_range",
                table: "heatcircuit_configuration");

            migrationBuilder.DropColumn(
                name: "sensor_range",
                table: "heatcircuit_configuration");

            // Heat pump columns, matching the third block in Up.
            migrationBuilder.DropColumn(
                name: "is_percentage_controlled",
                table: "heatpump_configuration");

            migrationBuilder.DropColumn(
                name: "maximum_percentage_value",
                table: "heatpump_configuration");

            migrationBuilder.DropColumn(
                name: "minimum_percentage_value",
                table: "heatpump_configuration");

            migrationBuilder.DropColumn(
                name: "no_control_range",
                table: "heatpump_configuration");

            migrationBuilder.DropColumn(
                name: "sensor_range",
                table: "heatpump_configuration");

            // High-efficiency heat pump columns, matching the fourth block in Up.
            migrationBuilder.DropColumn(
                name: "is_percentage_controlled",
                table: "highefficiencyheatpump_configuration");

            migrationBuilder.DropColumn(
                name: "maximum_percentage_value",
                table: "highefficiencyheatpump_configuration");

            migrationBuilder.DropColumn(
                name: "minimum_percentage_value",
                table: "highefficiencyheatpump_configuration");

            migrationBuilder.DropColumn(
                name: "no_control_range",
                table: "highefficiencyheatpump_configuration");

            migrationBuilder.DropColumn(
                name: "sensor_range",
                table: "highefficiencyheatpump_configuration");

            // Heating circuit management columns, matching the last block in Up.
            migrationBuilder.DropColumn(
                name: "is_percentage_controlled",
                table: "heatingcircuitmanagement_configuration");

            migrationBuilder.DropColumn(
                name: "maximum_percentage_value",
                table: "heatingcircuitmanagement_configuration");

            migrationBuilder.DropColumn(
                name: "minimum_percentage_value",
                table: "heatingcircuitmanagement_configuration");

            migrationBuilder.DropColumn(
                name: "no_control_range",
                table: "heatingcircuitmanagement_configuration");

            migrationBuilder.DropColumn(
                name: "sensor_range",
                table: "heatingcircuitmanagement_configuration");
        }

        /// <summary>
        /// Configures the one-to-one link from a storage temperature adjustment to its
        /// DhwStorageConfiguration. All type, navigation and key names in these helpers are plain
        /// strings, so the compiler cannot catch a rename or typo in the model.
        /// </summary>
        void ConfigureDhwStorageTemperatureAdjustment(EntityTypeBuilder b)
        {
            // In a one-to-one relationship EF cannot infer which side holds the key, so
            // HasForeignKey names the dependent type explicitly. IsRequired makes
            // DhwStorageConfigurationId non-nullable, and Cascade deletes the adjustment together
            // with its configuration.
            b.HasOne("Galnoto.Data.Models.DhwStorageConfiguration", "DhwStorageConfiguration")
                .WithOne("DhwStorageTemperatureAdjustment")
                .HasForeignKey("Galnoto.Data.Models.DhwStorageTemperatureAdjustment", "DhwStorageConfigurationId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.HasOne("", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            // Navigation adds settings to the navigation already created by HasOne above, so the
            // name must match that navigation exactly.
            b.Navigation("DhwStorageConfiguration");

            b.Navigation("");
        }

        /// <summary>
        /// Declares the valve's required many-to-one link to a HeatingCircuitManagement through
        /// HeatingCircuitManagementsId.
        /// </summary>
        void ConfigureHeatingCircuitManagementValves(EntityTypeBuilder b)
        {
            b.HasOne("", "")
                .WithOne("")
                .HasForeignKey("", "")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            // Cascade plus IsRequired means a valve row cannot exist without its management row,
            // and deleting the management deletes all of its Valves.
            b.HasOne("GALNOTO.Database.DAL.Models.HeatingCircuitManagement", "HeatingCircuitManagement")
                .WithMany("Valves")
                .HasForeignKey("HeatingCircuitManagementsId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("");

            b.Navigation("HeatingCircuitManagement");
        }

        /// <summary>
        /// Attaches heat control valves to a HeatingCircuitConfiguration, which sees them as
        /// AssignedHeatControlValves. The required HeatingCircuitConfigurationId key cascades
        /// deletes from the configuration.
        /// </summary>
        void ConfigureHeatControlValves(EntityTypeBuilder b)
        {
            b.HasOne("Galnoto.Data.Models.HeatingCircuitConfiguration", "")
                .WithMany("AssignedHeatControlValves")
                .HasForeignKey("HeatingCircuitConfigurationId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("");
        }

        /// <summary>
        /// Links heat PID configs to a PidPidConfig through its HeatPidConfigs collection; the link
        /// is required and cascading.
        /// </summary>
        void ConfigureHeatPidConfigs(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.PidPidConfig", "")
                .WithMany("HeatPidConfigs")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("");
        }

        /// <summary>
        /// Same required, cascading many-to-one shape, here behind the AssignablePumpValves
        /// collection of HeatPump.
        /// </summary>
        void ConfigureAssignablePumpValves(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.HeatPump", "")
                .WithMany("AssignablePumpValves")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("");
        }

        /// <summary>
        /// Required, cascading link behind the NotUsablePumps collection of
        /// HeatingCircuitManagement.
        /// </summary>
        void ConfigureNotUsablePumps(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.HeatingCircuitManagement", "")
                .WithMany("NotUsablePumps")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("");
        }

        /// <summary>
        /// Sets up two links with different rules: the configuration link is optional and the
        /// sensor link is required.
        /// </summary>
        void ConfigureHeatingCircuitManagement(EntityTypeBuilder b)
        {
            // Without IsRequired, HeatingCircuitManagementConfigurationId is nullable, so a
            // management row may have no configuration. When a configuration is deleted, Cascade
            // still removes the rows that do reference it.
            b.HasOne("GALNOTO.Database.DAL.Models.HeatingCircuitManagementConfiguration", "HeatingCircuitManagementConfiguration")
                .WithMany("")
                .HasForeignKey("HeatingCircuitManagementConfigurationId")
                .OnDelete(DeleteBehavior.Cascade);

            // Every management row needs an IndoorSensor as its TemperatureSensor, and deleting
            // that sensor deletes the management rows pointing at it.
            b.HasOne("GALNOTO.Database.DAL.Models.IndoorSensor", "TemperatureSensor")
                .WithMany("")
                .HasForeignKey("TemperatureSensorId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("HeatingCircuitManagementConfiguration");

            b.Navigation("TemperatureSensor");
        }

        /// <summary>
        /// Ties a calculated PID control value to the measuring values it belongs to and to its PID
        /// control value configuration.
        /// </summary>
        void ConfigureCalculatedPidControlValue(EntityTypeBuilder b)
        {
            // Neither OnDelete nor IsRequired is set, so ActualMeasuringValuesId is optional and
            // EF Core's default for optional relationships, ClientSetNull, applies. Deleting
            // tracked measuring values nulls this key instead of deleting the row.
            b.HasOne("Galnoto.Data.Models.ActualMeasuringValues", "ActualMeasuringValues")
                .WithMany("CalculatedPidControlValue")
                .HasForeignKey("ActualMeasuringValuesId");

            // The configuration side is required and cascades, so a calculated value disappears
            // with its PidControlValueConfiguration but is kept when its measuring values go.
            b.HasOne("Galnoto.Data.Models.PidControlValueConfiguration", "PidControlValueConfiguration")
                .WithMany("CalculatedPidControlValue")
                .HasForeignKey("PidControlValueConfigurationId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ActualMeasuringValues");

            b.Navigation("PidControlValueConfiguration");
        }

        /// <summary>
        /// A compensated sensor pair depends on both an outdoor sensor configuration and a sensor
        /// pair configuration. Both keys are required and both cascade, so deleting either
        /// principal removes the pair.
        /// </summary>
        void ConfigureCompensatedOutdoorIndoorSensorPair(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.OutdoorSensorGuidConfiguration", "OutdoorSensorGuidConfiguration")
                .WithMany("CompensatedOutdoorIndoorSensorPairs")
                .HasForeignKey("OutdoorSensorGuidConfigurationId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("GALNOTO.Database.DAL.Models.OutdoorIndoorSensorPairConfiguration", "OutdoorIndoorSensorPairConfiguration")
                .WithMany("CompensatedOutdoorIndoorSensorPairs")
                .HasForeignKey("OutdoorIndoorSensorPairConfigurationId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("OutdoorIndoorSensorPairConfiguration");

            b.Navigation("OutdoorSensorGuidConfiguration");
        }

        /// <summary>
        /// The first two links are optional cascades, while the BoundarySensorCompensationValue
        /// link is required.
        /// </summary>
        void ConfigureBoundarySensorCompensationValues(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.OutdoorSensorGuidConfiguration", "")
                .WithMany("CompensatedOutdoorIndoorSensorPairs")
                .HasForeignKey("OutdoorSensorGuidConfigurationsId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.BoundarySensorCompensation", "BoundarySensorCompensation")
                .WithMany("CompensatedOutdoorIndoorSensorPairs")
                .HasForeignKey("BoundarySensorCompensationsId")
                .OnDelete(DeleteBehavior.Cascade);

            // This is the only non-nullable key here: a row must reference a compensation value,
            // and deleting that value deletes the row.
            b.HasOne("GALNOTO.Database.DAL.Models.BoundarySensorCompensationValue", "BoundarySensorCompensationValue")
                .WithMany("CompensatedOutdoorIndoorSensorPairs")
                .HasForeignKey("BoundarySensorCompensationValueId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("");

            b.Navigation("BoundarySensorCompensation");

            b.Navigation("BoundarySensorCompensationValue");
        }

        /// <summary>
        /// One-to-one link from a compensation value to its Temperature.
        /// </summary>
        void ConfigureBoundarySensorCompensationValue(EntityTypeBuilder b)
        {
            // HasForeignKey names BoundarySensorCompensationValue as the dependent, so
            // TemperatureValueId lives on the compensation value. The link is required, and
            // deleting the Temperature deletes the value.
            b.HasOne("GALNOTO.Database.DAL.Models.Temperature", "TemperatureValue")
                .WithOne("")
                .HasForeignKey("GALNOTO.Database.DAL.Models.BoundarySensorCompensationValue", "TemperatureValueId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Configures the TemperatureValue navigation created by the HasOne call above.
            b.Navigation("TemperatureValue");
        }

        /// <summary>
        /// Required link to a UserAccount via UserId; deleting the user deletes every referencing
        /// row.
        /// </summary>
        void ConfigureUserReference(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.UserAccount", "User")
                .WithMany("")
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("User");
        }

        /// <summary>
        /// Each active permission row needs both a UserAccount and a UserPermissions. Both keys
        /// cascade, so removing either a user or a permission set clears the matching
        /// ActivePermissions rows.
        /// </summary>
        void ConfigureActivePermissions(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.UserAccount", "User")
                .WithMany("ActivePermissions")
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("GALNOTO.Database.DAL.Models.UserPermissions", "UserPermissions")
                .WithMany("ActivePermissions")
                .HasForeignKey("UserPermissionsId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("");

            b.Navigation("User");

            b.Navigation("UserPermissions");
        }

        /// <summary>
        /// Solar control data rows depend on ActualMeasuringValues through a required, cascading
        /// ActualMeasuringValuesId, so they are deleted with those measuring values.
        /// </summary>
        void ConfigureSolarControlData(EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.ActualMeasuringValues", "ActualMeasuringValues")
                .WithMany("SolarControlData")
                .HasForeignKey("ActualMeasuringValuesId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("", "")
                .WithMany("SolarControlData")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ActualMeasuringValues");

            b.Navigation("");
        }

        /// <summary>
        /// Pump rows reference a solar heat-load configuration through
        /// SolarHeatLoadConfigurationId. That link sets no IsRequired, so the key is nullable, yet
        /// deleting the configuration still cascades to its pumps.
        /// </summary>
        void ConfigureSolarHeatLoadPumps(EntityTypeBuilder b)
        {
            b.HasOne("", "SolarHeatLoadConfiguration")
                .WithMany("Pump")
                .HasForeignKey("SolarHeatLoadConfigurationId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("", "")
                .WithMany("Pump")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Refers to the SolarHeatLoadConfiguration navigation declared by the first HasOne in
            // this method.
            b.Navigation("SolarHeatLoadConfiguration");

            b.Navigation("");
        }
    }
}
