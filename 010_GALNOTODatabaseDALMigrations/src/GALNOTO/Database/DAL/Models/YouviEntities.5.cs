/*
 * Defines the EF Core context over the MySQL schema: one DbSet per mapped table, a fallback MySQL
 * configuration and the model mapping in OnModelCreating. With the parameterless constructor,
 * OnConfiguring supplies the connection; options passed to the other constructor make IsConfigured
 * true, and those options are kept. OnModelCreating maps each entity to its table with column
 * types, keys, indexes and relations, and many index and constraint names there, such as
 * IX_inverter_command_id, match those the migrations create. It ends by calling
 * OnModelCreatingPartial, the hook for mappings added in another part of this partial class.
 */
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviEntities : DbContext
{
    /// <summary>
    /// Leaves the options unset, so OnConfiguring's fallback connection is used.
    /// </summary>
    public YouviEntities()
    {
    }

    /// <summary>
    /// Takes prepared options; IsConfigured is then true and OnConfiguring adds nothing.
    /// </summary>
    public YouviEntities(DbContextOptions<YouviEntities> options)
        : base(options)
    {
    }

    /// <summary>
    /// AccessCount rows, keyed by id_endpoint as configured in OnModelCreating.
    /// </summary>
    public DbSet<AccessCount> access_counts { get; set; }


    /// <summary>
    /// The set name differs from the table: ToTable maps ApiAccess to api_access.
    /// </summary>
    public DbSet<ApiAccess> api_accesses { get; set; }


    public DbSet<AvinoInverterCommand> avino_inverter_command { get; set; }


    public DbSet<AvinoInverterError> avino_inverter_error { get; set; }


    public DbSet<AvinoInverterExternalState> avino_inverter_external_state { get; set; }


    public DbSet<AvinoInverterOperationalState> avino_inverter_operational_state { get; set; }


    public DbSet<AvinoInverterOperationalStateStatus> avino_inverter_operational_state_status { get; set; }


    public DbSet<AvinoInverterStatusInformation> avino_inverter_status_information { get; set; }


    public DbSet<AvinoInverterStatusWarning> avino_inverter_status_warning { get; set; }


    public DbSet<DeviceConfig> device_config { get; set; }


    /// <summary>
    /// DeviceData is keyed by device and data key together, so it holds at most one value per key
    /// for each device.
    /// </summary>
    public DbSet<DeviceData> device_data { get; set; }


    /// <summary>
    /// Read and updated by EntityManager.resetTimeStamp, which expects exactly one row per device
    /// for the OnOff kind.
    /// </summary>
    public DbSet<DeviceTimeStamp> device_time_stamp { get; set; }


    public DbSet<DeviceValueChange> device_value_change { get; set; }


    public DbSet<DeviceValueHistory> device_value_history { get; set; }


    public DbSet<ElectricVehicleSupplyEquipentCommand> electric_vehicle_supply_equipent_command { get; set; }


    public DbSet<ElectricVehicleSupplyEquipentStatistic> electric_vehicle_supply_equipent_statistic { get; set; }


    /// <summary>
    /// inverter_command rows belong to user_command rows through the required relation configured
    /// below.
    /// </summary>
    public DbSet<InverterCommand> inverter_command { get; set; }


    /// <summary>
    /// Named user_command, but holds InverterControllCommand entities, which ToTable maps to the
    /// user_command table.
    /// </summary>
    public DbSet<InverterControllCommand> user_command { get; set; }


    /// <summary>
    /// InverterDatabaseHistory entities, mapped to the inverter_history table.
    /// </summary>
    public DbSet<InverterDatabaseHistory> inverter_history { get; set; }


    public DbSet<KebaP30HomePlugVersion> keba_p30_home_plug_version { get; set; }


    public DbSet<NumericHistory> numeric_history { get; set; }


    public DbSet<SinvertManuelUltraPeak30CommandMode> sinvert_manuel_ultra_peak30_command_mode { get; set; }


    public DbSet<SmaSunnyBoyOperationGfdiStatus> sma_sunny_boy_operation_gfdi_status { get; set; }


    public DbSet<SmaSunnyBoyOperationHealth> sma_sunny_boy_operation_health { get; set; }


    public DbSet<SmaSunnyBoyStatusGridRelayStatus> sma_sunny_boy_status_grid_relay_status { get; set; }


    public DbSet<SmaSunnyBoyStatusStatus> sma_sunny_boy_status_status { get; set; }


    /// <summary>
    /// StackStatistics and StackStatisticsCommand are separate entities on separate tables,
    /// stack_statistics and stack_statistics_command.
    /// </summary>
    public DbSet<StackStatistics> stack_statistics { get; set; }


    public DbSet<StackStatisticsCommand> stack_statistics_command { get; set; }


    public DbSet<SystemAccount> system_accounts { get; set; }


    public DbSet<TrumpfTruConvertDcdcConverterActiveError> trumpf_tru_convert_dcdc_converter_active_error { get; set; }


    public DbSet<TrumpfTruConvertDcdcConverterActiveWarning> trumpf_tru_convert_dcdc_converter_active_warning { get; set; }


    public DbSet<User> users { get; set; }


    public DbSet<Variable> variable { get; set; }


    public DbSet<VariableHistory> variable_history { get; set; }


    /// <summary>
    /// Maps to the table AddEstimatedDCPowerIOTest creates.
    /// </summary>
    public DbSet<VariableEstimationDCPower> variable_estimation_dc_power { get; set; }


    /// <summary>
    /// Maps to the link table between variables and visualization snapshots that
    /// AddEstimatedDCPowerIOTest creates.
    /// </summary>
    public DbSet<VariableVisualizationSnapshot> variable_visualization_snapshot { get; set; }


    public DbSet<VehicleSummaryModelNameValue> vehicle_summary_model_name_value { get; set; }


    public DbSet<VisualizationSnapshot> visualization_snapshot { get; set; }


    /// <summary>
    /// Configures MySQL with a fixed local connection string, unless options were already
    /// supplied through the constructor.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
#warning To protect potentially sensitive information in your connection string, you should move it out of source code. You can avoid scaffolding the connection string by using the Name= syntax to read it from configuration - see https://go.microsoft.com/fwlink/?linkid=2131148. For more guidance on storing connection strings, see https://go.microsoft.com/fwlink/?LinkId=723263.
    {
        // LatestSupportedServerVersion sets the server version in code, so the provider does not
        // connect to the server to detect it when this fallback is used.
        if (!optionsBuilder.IsConfigured)
            optionsBuilder.UseMySql("server=localhost;database=youvi;user=<db-user>;password=<db-password>", MySqlServerVersion.LatestSupportedServerVersion);
    }

    /// <summary>
    /// Each Entity&lt;T&gt; block configures one entity on its own, so the blocks can be reordered
    /// without changing the model.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // AccessCount is keyed by id_endpoint, generated on insert; names and url_endpoint are
        // required varchar columns of 178 and 177 characters, and requested_roots is an optional
        // varchar(220).
        modelBuilder.Entity<AccessCount>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_access_counts_id").IsUnique();
            entity.Property(e => e.id_endpoint).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // insert_date is stored as bigint(21), a number rather than a datetime column.
            entity.Property(e => e.insert_date).HasColumnType("bigint(21)");
            entity.Property(e => e.names).HasMaxLength(178).HasColumnType("varchar(178)")
                .IsRequired();
            entity.Property(e => e.requested_roots).HasMaxLength(220)
                .HasColumnType("varchar(220)");
            entity.Property(e => e.url_endpoint).HasMaxLength(177).HasColumnType("varchar(177)")
                .IsRequired();
            // HasKey takes the property name as a string, so renaming id_endpoint needs this
            // string changed as well, or model building fails.
            entity.HasKey("id_endpoint");
            entity.ToTable("access_counts");
        });

        modelBuilder.Entity<ApiAccess>(entity =>
        {
            // A non-unique index on the foreign key column, named like the constraint below.
            entity.HasIndex(new string[1] { "device_endpoints_name" }, "FK_api_access_device_endpoints");

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.device_endpoints_name).HasMaxLength(177).HasColumnType("varchar(177)")
                .IsRequired();
            entity.Property(e => e.insert_date).HasColumnType("bigint(21)");
            entity.Property(e => e.requested_roots).HasMaxLength(220)
                .HasColumnType("varchar(220)");
            entity.HasKey("id");
            entity.ToTable("api_access");

            // Every api_access row must reference an endpoint through device_endpoints_name;
            // WithMany() with no argument means the endpoint side has no collection pointing back.
            // Deleting the endpoint deletes its api_access rows.
            entity.HasOne(d => d.device_endpoints_nameNavigation).WithMany().HasForeignKey(d => d.device_endpoints_name).HasConstraintName("FK_api_access_device_endpoints")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<AvinoInverterCommand>(entity =>
        {
            // The pattern repeated for most entities: a unique index on id, id generated by the
            // database on insert, int(11) column types, then HasKey and ToTable.
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_command_id").IsUnique();

            // ValueGeneratedOnAdd lets MySQL assign id on insert; EF reads the new value back into
            // the entity after SaveChanges.
            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.i2c_address_command).HasColumnType("int(11)");
            entity.Property(e => e.i_command).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_command");
        });

        modelBuilder.Entity<AvinoInverterError>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_error_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // Each flag of the error record is its own int(11) column; no relation to other tables
            // is configured.
            entity.Property(e => e.battery_undervoltage_limiting).HasColumnType("int(11)");
            entity.Property(e => e.current_limiting_after_peaks).HasColumnType("int(11)");
            entity.Property(e => e.current_limiting_cs_diff_too_high).HasColumnType("int(11)");
            entity.Property(e => e.cs_volt_critically_low).HasColumnType("int(11)");
            entity.Property(e => e.dc_link_voltage_critically_high).HasColumnType("int(11)");
            entity.Property(e => e.dc_link_voltage_critically_low).HasColumnType("int(11)");
            entity.Property(e => e.error_code_flag).HasColumnType("int(11)");
            entity.Property(e => e.inverter_compensation_current_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_current).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_current_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage_low).HasColumnType("int(11)");
            entity.Property(e => e.inverter_discharge_current_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_ready_flag).HasColumnType("int(11)");
            entity.Property(e => e.inverter_temperature_high).HasColumnType("int(11)");
            entity.Property(e => e.nv).HasColumnType("int(11)");
            entity.Property(e => e.overvoltage_protection).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_error");
        });

        modelBuilder.Entity<AvinoInverterExternalState>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_external_state_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.external_stop).HasColumnType("int(11)");
            entity.Property(e => e.faulted_emergency).HasColumnType("int(11)");
            entity.Property(e => e.nv).HasColumnType("int(11)");
            entity.Property(e => e.overtemperature).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_external_state");
        });

        modelBuilder.Entity<AvinoInverterOperationalState>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_operational_state_id").IsUnique();

            // Only id is configured here; any other properties of AvinoInverterOperationalState
            // are mapped by EF conventions.
            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_operational_state");
        });

        modelBuilder.Entity<AvinoInverterOperationalStateStatus>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_operational_state_status_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.emergency_slope_active).HasColumnType("int(11)");
            entity.Property(e => e.limited_power).HasColumnType("int(11)");
            entity.Property(e => e.nv).HasColumnType("int(11)");
            entity.Property(e => e.operation_off_active_remote_shutdown).HasColumnType("int(11)");
            entity.Property(e => e.operation_off_ready).HasColumnType("int(11)");
            entity.Property(e => e.operation_on_discharge).HasColumnType("int(11)");
            entity.Property(e => e.operation_on_precharge).HasColumnType("int(11)");
            entity.Property(e => e.operation_on_running).HasColumnType("int(11)");
            entity.Property(e => e.operation_on_standby).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_operational_state_status");
        });

        modelBuilder.Entity<AvinoInverterStatusInformation>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_status_information_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // As above, only the key is configured; other properties follow EF conventions.
            entity.HasKey("id");
            entity.ToTable("avino_inverter_status_information");
        });

        modelBuilder.Entity<AvinoInverterStatusWarning>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_avino_inverter_status_warning_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.capacitor_overtemp).HasColumnType("int(11)");
            entity.Property(e => e.cs_volt_low).HasColumnType("int(11)");
            entity.Property(e => e.dc_link_voltage_low).HasColumnType("int(11)");
            entity.Property(e => e.dc_link_voltage_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_current_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage_high).HasColumnType("int(11)");
            entity.Property(e => e.inverter_device_voltage_low).HasColumnType("int(11)");
            entity.Property(e => e.nv).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("avino_inverter_status_warning");
        });

        modelBuilder.Entity<DeviceConfig>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_device_config_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.onoff_polling_time_2er_exponent).HasColumnType("int(11)");
            entity.Property(e => e.power_polling_time_2er_exponent).HasColumnType("int(11)");
            entity.Property(e => e.value_polling_time_2er_exponent).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("device_config");
        });

        modelBuilder.Entity<DeviceData>(entity =>
        {
            // Index on the first key column, named like the foreign key constraint declared below.
            entity.HasIndex(new string[1] { "id_main_device" }, "FK_device_data_main_device");

            entity.Property(e => e.id_main_device).HasColumnType("int(11)");
            // KeyDeviceData is limited to 16 characters and Value to 20; longer strings either
            // fail or are cut by MySQL, depending on its SQL mode.
            entity.Property(e => e.KeyDeviceData).HasMaxLength(16).HasColumnType("varchar(16)")
                .IsRequired();
            entity.Property(e => e.parent_device_id).HasColumnType("int(11)");
            entity.Property(e => e.Value).HasMaxLength(20).HasColumnType("varchar(20)")
                .IsRequired();
            // Composite key: one row per id_main_device and KeyDeviceData pair, which is the
            // duplicate key that direct_insert_deviceData's ON DUPLICATE KEY UPDATE turns into an
            // update of Value.
            entity.HasKey("id_main_device", "KeyDeviceData");
            entity.ToTable("device_data");

            // Required link through id_main_device with cascade delete: removing the referenced
            // device removes its device_data rows.
            entity.HasOne(d => d.id_main_deviceNavigation).WithMany(p => p.device_data).HasForeignKey(d => d.id_main_device).HasConstraintName("FK_device_data_main_device")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<DeviceTimeStamp>(entity =>
        {
            // Index on id_device, named like the foreign key constraint below.
            entity.HasIndex(new string[1] { "id_device" }, "FK_device_time_stamp_main_device");

            entity.Property(e => e.id_device).HasColumnType("int(11)");
            entity.Property(e => e.kind_value).HasColumnType("int(11)");
            entity.Property(e => e.parent_device_id).HasColumnType("int(11)");
            // Composite key of device and kind, so there is at most one time stamp per device and
            // value kind; EntityManager.resetTimeStamp filters with Single on exactly these two
            // columns.
            entity.HasKey("id_device", "kind_value");
            entity.ToTable("device_time_stamp");

            // Cascade delete removes a device's time stamps along with it.
            entity.HasOne(d => d.id_deviceNavigation).WithMany(p => p.device_time_stamp).HasForeignKey(d => d.id_device).HasConstraintName("FK_device_time_stamp_main_device")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<DeviceValueChange>(entity =>
        {
            // Index named FK_console_logs_main_device, the same name as the constraint of the
            // first relation below.
            entity.HasIndex(new string[1] { "main_device_parent_device_id" }, "FK_console_logs_main_device");

            entity.HasIndex(new string[1] { "variable_id" }, "FK_device_value_change_variable");

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // The three datetime(6) columns keep microsecond precision.
            entity.Property(e => e.change_datetime).HasColumnType("datetime(6)");
            entity.Property(e => e.console_error_message).HasMaxLength(178).HasColumnType("varchar(178)")
                .IsRequired();
            entity.Property(e => e.first_triggered_at).HasColumnType("datetime(6)");
            entity.Property(e => e.last_triggered_at).HasColumnType("datetime(6)");
            entity.Property(e => e.main_device_parent_device_id).HasColumnType("int(11)");
            entity.Property(e => e.variable_id).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("device_value_change");

            // No HasForeignKey is given, so the foreign key property comes from EF conventions or
            // attributes on the entity class; the relation is required and cascades on delete.
            entity.HasOne(d => d.main_device_parent_device).WithMany(p => p.device_value_changes).HasConstraintName("FK_console_logs_main_device")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Same form for the variable relation: required, cascading, with the foreign key
            // property found by convention or attributes.
            entity.HasOne(d => d.variable).WithMany(p => p.device_value_changes).HasConstraintName("FK_device_value_change_variable")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<DeviceValueHistory>(entity =>
        {
            entity.HasIndex(new string[1] { "id_device" }, "FK_device_value_history");

            entity.Property(e => e.id_device).HasColumnType("int(11)");
            entity.Property(e => e.kind_value).HasColumnType("int(11)");
            entity.Property(e => e.last_update).HasColumnType("datetime(6)");
            entity.Property(e => e.parent_device_id).HasColumnType("int(11)");
            // value is a required string of up to 20 characters, the same size as
            // DeviceData.Value.
            entity.Property(e => e.value).HasMaxLength(20).HasColumnType("varchar(20)")
                .IsRequired();
            // Composite key of id_device and kind_value, as for DeviceTimeStamp, so the table
            // holds at most one row per device and kind.
            entity.HasKey("id_device", "kind_value");
            entity.ToTable("device_value_history");

            entity.HasOne(d => d.id_deviceNavigation).WithMany(p => p.device_value_histories).HasForeignKey(d => d.id_device).HasConstraintName("FK_device_value_history")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<ElectricVehicleSupplyEquipentCommand>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_electric_vehicle_supply_equipent_command_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.i_target).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("electric_vehicle_supply_equipent_command");
        });

        modelBuilder.Entity<ElectricVehicleSupplyEquipentStatistic>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_electric_vehicle_supply_equipent_command_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.dig_keba_last_start_status).HasColumnType("int(11)");
            entity.Property(e => e.nv).HasColumnType("int(11)");
            entity.Property(e => e.nv_cosphi).HasColumnType("int(11)");
            entity.Property(e => e.nv_frequency).HasColumnType("int(11)");
            entity.Property(e => e.nv_max_current).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("electric_vehicle_supply_equipent_statistic");
        });

        modelBuilder.Entity<InverterCommand>(entity =>
        {
            // Unique id index, named as in the migrations that create inverter_command.
            entity.HasIndex(new string[1] { "id" }, "IX_inverter_command_id").IsUnique();

            entity.HasIndex(new string[1] { "id_user_command" }, "IX_inverter_command_id_user_command");

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // ValueGeneratedOnAdd on these required ints means EF sends a set value on insert but
            // leaves the column out when it holds the CLR default 0, so a command saved with
            // attempts = 0 gets whatever the database supplies.
            entity.Property(e => e.attempts).ValueGeneratedOnAdd().HasColumnType("int(11)")
                .IsRequired();
            entity.Property(e => e.attempts_between_reminders).ValueGeneratedOnAdd().HasColumnType("int(11)")
                .IsRequired();
            // energy_counter_command is the nullable double added by
            // AddEnergyCounterToInverterCommand.
            entity.Property(e => e.energy_counter_command).HasColumnType("double");
            entity.Property(e => e.heartbeat_timeout).ValueGeneratedOnAdd().HasColumnType("int(11)")
                .IsRequired();
            entity.Property(e => e.id_user_command).ValueGeneratedOnAdd().HasColumnType("int(11)")
                .IsRequired();
            entity.Property(e => e.no_target_value_mode).ValueGeneratedOnAdd().HasColumnType("int(11)")
                .IsRequired();
            entity.Property(e => e.target_value).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("inverter_command");

            // Links to InverterControllCommand through user_command; the constraint name matches
            // the migrations, and deleting the parent deletes its inverter commands.
            entity.HasOne(d => d.user_command).WithMany(p => p.inverter_command).HasConstraintName("FK_inverter_command_user_command_id_user_command")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<InverterControllCommand>(entity =>
        {
            // Index name matches IX_user_command_id from the migrations that create user_command.
            entity.HasIndex(new string[1] { "id" }, "IX_user_command_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.command_status).HasColumnType("int(11)");
            entity.Property(e => e.date_time_start).HasColumnType("datetime(6)");
            entity.Property(e => e.date_time_stop).HasColumnType("datetime(6)");
            // requester_id is a required string of up to 100 characters, matching the varchar(100)
            // column ChangeUserCommandTables creates.
            entity.Property(e => e.requester_id).HasMaxLength(100).HasColumnType("varchar(100)")
                .IsRequired();
            entity.HasKey("id");
            entity.ToTable("user_command");
        });

        modelBuilder.Entity<InverterDatabaseHistory>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_inverter_history_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.current_consumption).HasColumnType("double");
            entity.Property(e => e.device_state).HasColumnType("int(11)");
            // energy_counter is the nullable double added by AddEnergyCounterToInverterHistory.
            entity.Property(e => e.energy_counter).HasColumnType("double");
            entity.Property(e => e.grid_state).HasColumnType("int(11)");
            entity.Property(e => e.last_updated).HasColumnType("datetime(6)");
            // on_off is a tinyint(1), which the MySQL provider reads and writes as bool.
            entity.Property(e => e.on_off).HasColumnType("tinyint(1)");
            entity.Property(e => e.power_grid).HasColumnType("double");
            entity.Property(e => e.voltage_level).HasColumnType("double");
            entity.HasKey("id");
            entity.ToTable("inverter_history");
        });

        modelBuilder.Entity<KebaP30HomePlugVersion>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_keba_p30_home_plug_version_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.v_cqbl).HasColumnType("int(11)");
            entity.Property(e => e.v_ecq2).HasColumnType("int(11)");
            entity.Property(e => e.v_i4c).HasColumnType("int(11)");
            entity.Property(e => e.v_ibpr).HasColumnType("int(11)");
            entity.Property(e => e.v_iotm).HasColumnType("int(11)");
            entity.Property(e => e.v_isgs).HasColumnType("int(11)");
            entity.Property(e => e.v_itsx).HasColumnType("int(11)");
            entity.Property(e => e.v_mcq2).HasColumnType("int(11)");
            entity.Property(e => e.v_pdbl).HasColumnType("int(11)");
            entity.Property(e => e.v_pkfl).HasColumnType("int(11)");
            entity.Property(e => e.v_rk).HasColumnType("int(11)");
            entity.Property(e => e.v_rpex).HasColumnType("int(11)");
            entity.Property(e => e.v_smnr).HasColumnType("int(11)");
            entity.Property(e => e.v_wlsm).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("keba_p30_home_plug_version");
        });

        modelBuilder.Entity<NumericHistory>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_numeric_history_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // avg_value is required, matching the NOT NULL column AddNumericHistoryTable creates,
            // while min, max and the eight limit values stay nullable.
            entity.Property(e => e.avg_value).HasColumnType("double")
                .IsRequired();
            entity.Property(e => e.last_updated).HasColumnType("datetime(6)");
            entity.Property(e => e.max_value).HasColumnType("double");
            entity.Property(e => e.max_value_lower_limit_error).HasColumnType("double");
            entity.Property(e => e.max_value_lower_limit_warning).HasColumnType("double");
            entity.Property(e => e.max_value_upper_limit_error).HasColumnType("double");
            entity.Property(e => e.max_value_upper_limit_warning).HasColumnType("double");
            entity.Property(e => e.min_value).HasColumnType("double");
            entity.Property(e => e.min_value_lower_limit_error).HasColumnType("double");
            entity.Property(e => e.min_value_lower_limit_warning).HasColumnType("double");
            entity.Property(e => e.min_value_upper_limit_error).HasColumnType("double");
            entity.Property(e => e.min_value_upper_limit_warning).HasColumnType("double");
            // variable_id is a plain int(11); no relation to Variable is configured for it.
            entity.Property(e => e.variable_id).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("numeric_history");
        });

        modelBuilder.Entity<SinvertManuelUltraPeak30CommandMode>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_sinvert_manuel_ultra_peak30_command_mode_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.mode).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("sinvert_manuel_ultra_peak30_command_mode");
        });

        modelBuilder.Entity<SmaSunnyBoyOperationGfdiStatus>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_sma_sunny_boy_operation_gfdi_status_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.gfdi_ok).HasColumnType("int(11)");
            entity.Property(e => e.gfdi_warning).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("sma_sunny_boy_operation_gfdi_status");
        });

        modelBuilder.Entity<SmaSunnyBoyOperationHealth>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_sma_sunny_boy_operation_health_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.operation_health_error).HasColumnType("int(11)");
            entity.Property(e => e.operation_health_okay).HasColumnType("int(11)");
            entity.Property(e => e.operation_health_warning).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("sma_sunny_boy_operation_health");
        });

        modelBuilder.Entity<SmaSunnyBoyStatusGridRelayStatus>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_sma_sunny_boy_status_grid_relay_status_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.closed).HasColumnType("int(11)");
            entity.Property(e => e.closed_by_operator).HasColumnType("int(11)");
            entity.Property(e => e.key_off).HasColumnType("int(11)");
            entity.Property(e => e.key_on).HasColumnType("int(11)");
            entity.Property(e => e.open).HasColumnType("int(11)");
            entity.Property(e => e.rcmu_error).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("sma_sunny_boy_status_grid_relay_status");
        });

        modelBuilder.Entity<SmaSunnyBoyStatusStatus>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_sma_sunny_boy_status_status_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.device_status_error).HasColumnType("int(11)");
            entity.Property(e => e.device_status_fault).HasColumnType("int(11)");
            entity.Property(e => e.device_status_grid_monitoring).HasColumnType("int(11)");
            entity.Property(e => e.device_status_okay).HasColumnType("int(11)");
            entity.Property(e => e.device_status_operating).HasColumnType("int(11)");
            entity.Property(e => e.device_status_warning).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("sma_sunny_boy_status_status");
        });

        modelBuilder.Entity<StackStatistics>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_stack_statistics_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // These float columns match the layout that ChangeStackStatisticsType and changeTypes
            // create.
            entity.Property(e => e.battery_level).HasColumnType("float");
            entity.Property(e => e.cate_current).HasColumnType("float");
            entity.Property(e => e.cate_voltage).HasColumnType("float");
            entity.Property(e => e.cell_count).HasColumnType("int(11)");
            // HasMaxLength(200) on a tinyblob column, which itself holds at most 255 bytes.
            entity.Property(e => e.cell_voltage_max).HasMaxLength(200).HasColumnType("tinyblob");
            entity.Property(e => e.cell_voltage_min).HasMaxLength(200).HasColumnType("tinyblob");
            entity.Property(e => e.error_mask).HasColumnType("longtext");
            entity.Property(e => e.last_updated).HasColumnType("datetime(6)");
            entity.Property(e => e.maintenance_mode).HasColumnType("longtext");
            entity.Property(e => e.operating_mode).HasColumnType("longtext");
            entity.Property(e => e.requested_working_mode).HasColumnType("longtext");
            entity.Property(e => e.SUP_discharge).HasColumnType("tinyint(1)");
            entity.Property(e => e.SUP_push).HasColumnType("tinyint(1)");
            // soc and soh are mapped as tinyblob up to 173 bytes, as in the table layouts that
            // include them.
            entity.Property(e => e.soc).HasMaxLength(173).HasColumnType("tinyblob");
            entity.Property(e => e.soh).HasMaxLength(173).HasColumnType("tinyblob");
            entity.Property(e => e.sof_estimation).HasColumnType("float");
            entity.Property(e => e.soh_estimation).HasColumnType("float");
            entity.Property(e => e.super_capacitator_mode).HasColumnType("longtext");
            entity.Property(e => e.supercapacitor_current).HasColumnType("float");
            entity.Property(e => e.supercapacitor_voltage).HasColumnType("float");
            entity.HasKey("id");
            entity.ToTable("stack_statistics");
        });

        modelBuilder.Entity<StackStatisticsCommand>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_stack_statistics_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.battery_level).HasColumnType("float");
            entity.Property(e => e.cate_current).HasColumnType("float");
            entity.Property(e => e.cate_voltage).HasColumnType("float");
            entity.Property(e => e.stop_power).HasColumnType("float");
            entity.Property(e => e.target).HasColumnType("float");
            entity.Property(e => e.update_period).HasColumnType("float");
            entity.Property(e => e.SUP_discharge).HasColumnType("tinyint(1)");
            entity.Property(e => e.SUP_push).HasColumnType("tinyint(1)");
            entity.HasKey("id");
            entity.ToTable("stack_statistics_command");
        });

        modelBuilder.Entity<SystemAccount>(entity =>
        {
            // Index on user_id, named like the foreign key to users below.
            entity.HasIndex(new string[1] { "user_id" }, "FK_system_accounts_users");

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.identifier).HasMaxLength(128).HasColumnType("varchar(128)");
            entity.Property(e => e.insert_date).HasColumnType("datetime(6)");
            entity.Property(e => e.issuer_name).HasMaxLength(32).HasColumnType("varchar(32)");
            entity.Property(e => e.password).HasMaxLength(128).HasColumnType("varchar(128)");
            entity.Property(e => e.type).HasMaxLength(32).HasColumnType("varchar(32)");
            entity.Property(e => e.user_id).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("system_accounts");

            // Each system account must belong to a user; deleting the user deletes that user's
            // accounts.
            entity.HasOne(d => d.user).WithMany(p => p.system_accounts).HasConstraintName("FK_system_accounts_users")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity<TrumpfTruConvertDcdcConverterActiveError>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_trumpf_tru_convert_dcdc_converter_active_error_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.device_error).HasColumnType("int(11)");
            entity.Property(e => e.failure_communication_battery).HasColumnType("int(11)");
            entity.Property(e => e.failure_communication_cards).HasColumnType("int(11)");
            entity.Property(e => e.failure_communication_supercap).HasColumnType("int(11)");
            entity.Property(e => e.failure_communication_system_controller).HasColumnType("int(11)");
            entity.Property(e => e.failure_convergence_ap).HasColumnType("int(11)");
            entity.Property(e => e.failure_current_from_battery).HasColumnType("int(11)");
            entity.Property(e => e.failure_current_to_battery).HasColumnType("int(11)");
            entity.Property(e => e.failure_software_cause).HasColumnType("int(11)");
            entity.Property(e => e.failure_voltage_from_cate).HasColumnType("int(11)");
            entity.Property(e => e.failure_when_output_activated).HasColumnType("int(11)");
            entity.Property(e => e.incompatible_convert_type).HasColumnType("int(11)");
            entity.Property(e => e.limitation_due_to_junction_temp).HasColumnType("int(11)");
            entity.Property(e => e.limitation_due_to_temp).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("trumpf_tru_convert_dcdc_converter_active_error");
        });

        modelBuilder.Entity<TrumpfTruConvertDcdcConverterActiveWarning>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_trumpf_tru_convert_dcdc_converter_active_warning_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.capacitor_mode).HasColumnType("int(11)");
            entity.Property(e => e.convert_warning).HasColumnType("int(11)");
            entity.Property(e => e.current_control_mode).HasColumnType("int(11)");
            entity.Property(e => e.discharge_active).HasColumnType("int(11)");
            entity.Property(e => e.discharge_on_standstill_active).HasColumnType("int(11)");
            entity.Property(e => e.incompatible_convert_type).HasColumnType("int(11)");
            entity.Property(e => e.nondischarge_standstill).HasColumnType("int(11)");
            entity.Property(e => e.push_active).HasColumnType("int(11)");
            entity.HasKey("id");
            entity.ToTable("trumpf_tru_convert_dcdc_converter_active_warning");
        });

        modelBuilder.Entity<User>(entity =>
        {
            entity.HasIndex(new string[1] { "id" }, "IX_users_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            entity.Property(e => e.insert_date).HasColumnType("datetime(6)");
            entity.Property(e => e.real_name).HasMaxLength(180).HasColumnType("varchar(180)")
                .IsRequired();
            entity.HasKey("id");
            entity.ToTable("users");
        });

        modelBuilder.Entity<Variable>(entity =>
        {
            // Index on name, named like the endpoint constraint FK_variable_main_device_endpoints.
            entity.HasIndex(new string[1] { "name" }, "FK_variable_main_device_endpoints");

            // The index AddPaginationIndex adds; the two names must stay equal for that
            // migration's Down to remove it.
            entity.HasIndex(new string[1] { "id" }, "IX_variable_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // KeyDeviceData is 16 characters here too, the same size as DeviceData.KeyDeviceData.
            entity.Property(e => e.KeyDeviceData).HasMaxLength(16).HasColumnType("varchar(16)");
            entity.Property(e => e.min_catch_datetime).HasColumnType("datetime(6)");
            entity.Property(e => e.name).HasMaxLength(256).HasColumnType("varchar(256)");
            // Optional in the model, as thingsname added the column as nullable.
            entity.Property(e => e.variableDevicesEndpointsName).HasMaxLength(256).HasColumnType("varchar(256)")
                .IsRequired(false);
            entity.Property(e => e.parent_device_id).HasColumnType("int(11)");
            entity.Property(e => e.unit_of_measurement).HasMaxLength(16).HasColumnType("varchar(16)");
            entity.Property(e => e.variableMainDevicesEndpointsName).HasMaxLength(256).HasColumnType("varchar(256)");
            entity.HasKey("id");
            entity.ToTable("variable");

            // IsRequired is not called, so whether a variable needs an endpoint follows from the
            // nullability of the foreign key property; deleting an endpoint cascades to its
            // variables.
            entity.HasOne(d => d.name_navigation).WithMany(p => p.variables).HasConstraintName("FK_variable_main_device_endpoints")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity<VariableHistory>(entity =>
        {
            entity.HasIndex(new string[1] { "variable_id" }, "IX_variable_history_variable_id").IsUnique();

            entity.Property(e => e.variable_id).HasColumnType("int(11)");
            entity.Property(e => e.last_updated).HasColumnType("datetime(6)");
            entity.Property(e => e.value).HasColumnType("longtext");
            // The key is variable_id itself, so there is one history row per variable, as in
            // AddVariableDatabaseHistory.
            entity.HasKey("variable_id");
            entity.ToTable("variable_history");
        });

				modelBuilder.Entity<VariableEstimationDCPower>(entity =>
				{
					entity.HasIndex(new string[1] { "id" }, "IX_variable_estimation_dc_power_id").IsUnique();
					entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
					entity.Property(e => e.DC_power_state).HasColumnType("int(11)");
					// DC_power_value is a nullable double in the table AddEstimatedDCPowerIOTest
					// creates.
					entity.Property(e => e.DC_power_value).HasColumnType("double");
					entity.HasKey("id");
					entity.ToTable("variable_estimation_dc_power");
				});

				modelBuilder.Entity<VariableVisualizationSnapshot>(entity =>
				{
					entity.HasIndex(new string[1] { "snapshot_id" }, "IX_variable_visualization_snapshot_snapshot_id");
					entity.HasIndex(new string[1] { "variable_property" }, "IX_variable_visualization_snapshot_variable_property");

					entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
					entity.Property(e => e.variable_property).HasColumnType("int(11)");
					entity.Property(e => e.snapshot_id).HasColumnType("int(11)");
					// tinyint(1), the column type the migration gives is_graph_secondary_axis.
					entity.Property(e => e.is_graph_secondary_axis).HasColumnType("tinyint(1)");
					entity.Property(e => e.graph_color).HasColumnType("longtext");
					entity.HasKey("id");
					entity.ToTable("variable_visualization_snapshot");

					// Required link to VisualizationSnapshot through snapshot with cascade delete;
					// the constraint name ending in ~ is copied exactly from the migration that
					// adds it.
					entity.HasOne(d => d.snapshot).WithMany(p => p.variable_visualization_snapshot).HasConstraintName("FK_variable_visualization_snapshot_visualization_snapshot_snap~")
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});

        // No key, index or table name is set here, so the key and table come from EF conventions
        // or attributes on the class; key is up to 128 characters and value is longtext.
        modelBuilder.Entity<VehicleSummaryModelNameValue>(entity =>
        {
            entity.Property(e => e.key).HasMaxLength(128).HasColumnType("varchar(128)");
            entity.Property(e => e.value).HasColumnType("longtext");
        });

        modelBuilder.Entity<VisualizationSnapshot>(entity =>
        {
            entity.HasIndex(new string[1] { "visualization_type" }, "FK_visualization_snapshot_snapshot_visualization_type");

            entity.HasIndex(new string[1] { "id" }, "IX_visualization_snapshot_id").IsUnique();

            entity.Property(e => e.id).ValueGeneratedOnAdd().HasColumnType("int(11)");
            // end_point_id is a nullable int(11) with no relation configured for it.
            entity.Property(e => e.end_point_id).HasColumnType("int(11)");
            entity.Property(e => e.insert_date).HasColumnType("datetime(6)");
            entity.Property(e => e.last_data_update).HasColumnType("datetime(6)");
            entity.HasKey("id");
            entity.ToTable("visualization_snapshot");

            // Required link to the visualization type with cascade delete, matching the constraint
            // AddVisualizationSnapshotTables creates.
            entity.HasOne(d => d.visualization_type_navigation).WithMany(p => p.visualization_snapshots).HasConstraintName("FK_visualization_snapshot_snapshot_visualization_type")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        // Runs last, so mappings added in OnModelCreatingPartial can override anything configured
        // above.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// A partial method with no body here; if no other part of the class implements it, the
    /// compiler removes the call above.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
