/*
 * Maps the application's entity classes onto a MySQL schema for Entity Framework Core. Each DbSet
 * property exposes one entity type for querying and saving, and OnModelCreating gives most of
 * those types a configuration block naming its table and setting column names and types, keys,
 * indexes, database defaults and relationships. The context takes its provider and connection from
 * the options passed to the constructor. By default EF Core runs OnModelCreating once per context
 * type and caches the model it builds. The blocks run in order, and the OnModelCreatingPartial
 * call comes last, so configuration written there can refine or override anything set above.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviEntities : DbContext
{
    /// <summary>
    /// All settings, including the MySQL provider and the connection string, arrive ready-built in
    /// the options from the caller. This constructor adds nothing of its own and only hands the
    /// options to the base DbContext.
    /// </summary>
    public YouviEntities(DbContextOptions<YouviEntities> options)
        : base(options)
    {
    }

    /// <summary>
    /// The sets are virtual so a derived context or a test double can override them. EF Core fills
    /// every public settable DbSet property when the context is constructed, so none of them is
    /// null on a live instance. Mapping details for these types are set in OnModelCreating below,
    /// not here.
    /// </summary>
    public virtual DbSet<Account> Accounts { get; set; }

    public virtual DbSet<ActorInfoDevice> ActorInfoDevices { get; set; }

    public virtual DbSet<ActorInfoForm> ActorInfoForms { get; set; }

    public virtual DbSet<ActorInfoPlugin> ActorInfoPlugins { get; set; }

    public virtual DbSet<AddPanelErrorMessage> AddPanelErrorMessages { get; set; }

    public virtual DbSet<AddPanelPlugin> AddPanelPlugins { get; set; }

    public virtual DbSet<Agent> Agents { get; set; }

    public virtual DbSet<AgentType> AgentTypes { get; set; }

    public virtual DbSet<AlertDevice> AlertDevices { get; set; }

    public virtual DbSet<AlertForm> AlertForms { get; set; }

    public virtual DbSet<AlertType> AlertTypes { get; set; }

    public virtual DbSet<AssetType> AssetTypes { get; set; }

    public virtual DbSet<BatchRequest> BatchRequests { get; set; }

    public virtual DbSet<BlockingFlow> BlockingFlows { get; set; }

    public virtual DbSet<BlockingFlowDevice> BlockingFlowDevices { get; set; }

    public virtual DbSet<BlockingFlowDeviceDeviceChange> BlockingFlowDeviceDeviceChanges { get; set; }

    public virtual DbSet<BlockingFlowDeviceValueChange> BlockingFlowDeviceValueChanges { get; set; }

    public virtual DbSet<BlockingFlowForm> BlockingFlowForms { get; set; }

    public virtual DbSet<BlockingFlowFormFormStateChange> BlockingFlowFormFormStateChanges { get; set; }

    public virtual DbSet<BlockingFlowPlugin> BlockingFlowPlugins { get; set; }

    public virtual DbSet<BlockingFlowPluginPluginStateChange> BlockingFlowPluginPluginStateChanges { get; set; }

    public virtual DbSet<BlockingFlowPluginPluginValueChange> BlockingFlowPluginPluginValueChanges { get; set; }

    public virtual DbSet<CameraSensor> CameraSensors { get; set; }

    public virtual DbSet<DashboardAsset> DashboardAssets { get; set; }

    public virtual DbSet<DashboardAssetMonitoringList> DashboardAssetMonitoringLists { get; set; }

    public virtual DbSet<DashboardAssetType> DashboardAssetTypes { get; set; }

    public virtual DbSet<DashboardStringTable> DashboardStringTables { get; set; }

    public virtual DbSet<DashboardStringTableMonitoringList> DashboardStringTableMonitoringLists { get; set; }

    public virtual DbSet<DeviceActionButton> DeviceActionButtons { get; set; }

    public virtual DbSet<DeviceCategory> DeviceCategories { get; set; }

    public virtual DbSet<DeviceChangeBlockingFlow> DeviceChangeBlockingFlows { get; set; }

    public virtual DbSet<DeviceChangeBlockingFlowFormStateChange> DeviceChangeBlockingFlowFormStateChanges { get; set; }

    public virtual DbSet<DeviceChangeBlockingFlowPluginStateChange> DeviceChangeBlockingFlowPluginStateChanges { get; set; }

    public virtual DbSet<DeviceChangeBlockingFlowPluginValueChange> DeviceChangeBlockingFlowPluginValueChanges { get; set; }

    public virtual DbSet<DeviceChangeWaitFlow> DeviceChangeWaitFlows { get; set; }

    public virtual DbSet<DeviceChangeWaitFlowFormsWindowsMessage> DeviceChangeWaitFlowFormsWindowsMessages { get; set; }

    public virtual DbSet<DeviceChangeWaitFlowPluginsWindowsMessageMacro> DeviceChangeWaitFlowPluginsWindowsMessageMacros { get; set; }

    public virtual DbSet<DeviceDatasheet> DeviceDatasheets { get; set; }

    public virtual DbSet<DeviceState> DeviceStates { get; set; }

    public virtual DbSet<DeviceValueChange> DeviceValueChanges { get; set; }

    public virtual DbSet<DistributionRestQuery> DistributionRestQueries { get; set; }

    public virtual DbSet<FormChangeBlockingFlow> FormChangeBlockingFlows { get; set; }

    public virtual DbSet<FormChangeBlockingFlowFormStateChange> FormChangeBlockingFlowFormStateChanges { get; set; }

    public virtual DbSet<FormChangeBlockingFlowPluginStateChange> FormChangeBlockingFlowPluginStateChanges { get; set; }

    public virtual DbSet<FormChangeBlockingFlowPluginValueChange> FormChangeBlockingFlowPluginValueChanges { get; set; }

    public virtual DbSet<FormChangeWaitFlow> FormChangeWaitFlows { get; set; }

    public virtual DbSet<FormChangeWaitFlowFormsWindowsMessage> FormChangeWaitFlowFormsWindowsMessages { get; set; }

    public virtual DbSet<FormChangeWaitFlowPluginsWindowsMessageMacro> FormChangeWaitFlowPluginsWindowsMessageMacros { get; set; }

    public virtual DbSet<Language> Languages { get; set; }

    public virtual DbSet<LogArea> LogAreas { get; set; }

    public virtual DbSet<LogEntry> LogEntries { get; set; }

    public virtual DbSet<LogLevel> LogLevels { get; set; }

    public virtual DbSet<MacroMessageBus> MacroMessageBuses { get; set; }

    public virtual DbSet<MonitorGroup> MonitorGroups { get; set; }

    public virtual DbSet<MonitoringGroup> MonitoringGroups { get; set; }

    public virtual DbSet<MonitoringTableColumn> MonitoringTableColumns { get; set; }

    public virtual DbSet<PageRefresh> PageRefreshes { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlow> PeriodicDateBlockingFlows { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowDevice> PeriodicDateBlockingFlowDevices { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowError> PeriodicDateBlockingFlowErrors { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowForm> PeriodicDateBlockingFlowForms { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowPlugin> PeriodicDateBlockingFlowPlugins { get; set; }

    /// <summary>
    /// The set has the same name as its entity type, so code that uses the unqualified name inside
    /// this class refers to the property, not the type.
    /// </summary>
    public virtual DbSet<PeriodicDateBlockingFlowWithFlags> PeriodicDateBlockingFlowWithFlags { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsDevice> PeriodicDateBlockingFlowWithFlagsWithFlagsDevices { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsDevicesDevice> PeriodicDateBlockingFlowWithFlagsWithFlagsDevicesDevices { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsForm> PeriodicDateBlockingFlowWithFlagsWithFlagsForms { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsFormsForm> PeriodicDateBlockingFlowWithFlagsWithFlagsFormsForms { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsPlugin> PeriodicDateBlockingFlowWithFlagsWithFlagsPlugins { get; set; }

    public virtual DbSet<PeriodicDateBlockingFlowWithFlagsWithFlagsPluginsPlugin> PeriodicDateBlockingFlowWithFlagsWithFlagsPluginsPlugins { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlow> PeriodicDateTimeBlockingFlows { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowDevice> PeriodicDateTimeBlockingFlowDevices { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowError> PeriodicDateTimeBlockingFlowErrors { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowForm> PeriodicDateTimeBlockingFlowForms { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowPlugin> PeriodicDateTimeBlockingFlowPlugins { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlag> PeriodicDateTimeBlockingFlowWithFlags { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevice> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevices { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevicesDevice> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevicesDevices { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsForm> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsForms { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsFormsForm> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsFormsForms { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPlugin> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPlugins { get; set; }

    public virtual DbSet<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPluginsPlugin> PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPluginsPlugins { get; set; }

    public virtual DbSet<PeriodicFormErrorMessage> PeriodicFormErrorMessages { get; set; }

    public virtual DbSet<PeriodicFormPlugin> PeriodicFormPlugins { get; set; }

    public virtual DbSet<PeriodicFormRefreshTime> PeriodicFormRefreshTimes { get; set; }

    public virtual DbSet<PlugInState> PlugInStates { get; set; }

    public virtual DbSet<PlugInValueChange> PlugInValueChanges { get; set; }

    public virtual DbSet<PlugInWaitFlow> PlugInWaitFlows { get; set; }

    public virtual DbSet<PlugInWaitFlowFormsWindowsMessage> PlugInWaitFlowFormsWindowsMessages { get; set; }

    public virtual DbSet<PlugInWaitFlowPluginsWindowsMessageMacro> PlugInWaitFlowPluginsWindowsMessageMacros { get; set; }

    public virtual DbSet<PluginCategory> PluginCategories { get; set; }

    public virtual DbSet<RecipientMessageBus> RecipientMessageBuses { get; set; }

    public virtual DbSet<Role> Roles { get; set; }

    public virtual DbSet<ShlActionBlockingFlow> ShlActionBlockingFlows { get; set; }

    public virtual DbSet<ShlActionBlockingFlowActionCall> ShlActionBlockingFlowActionCalls { get; set; }

    public virtual DbSet<ShlActionBlockingFlowLoginRequested> ShlActionBlockingFlowLoginRequesteds { get; set; }

    public virtual DbSet<ShlActionBlockingFlowScreenClosed> ShlActionBlockingFlowScreenCloseds { get; set; }

    public virtual DbSet<ShlActionBlockingFlowScreenOpened> ShlActionBlockingFlowScreenOpeneds { get; set; }

    public virtual DbSet<ShlActionBlockingFlowScreenResized> ShlActionBlockingFlowScreenResizeds { get; set; }

    public virtual DbSet<ShlActionButton> ShlActionButtons { get; set; }

    public virtual DbSet<ShlDevice> ShlDevices { get; set; }

    public virtual DbSet<ShlDeviceErrorMessage> ShlDeviceErrorMessages { get; set; }

    public virtual DbSet<ShlDeviceSensor> ShlDeviceSensors { get; set; }

    public virtual DbSet<ShlDeviceTemperature> ShlDeviceTemperatures { get; set; }

    public virtual DbSet<ShlDeviceVoltage> ShlDeviceVoltages { get; set; }

    /// <summary>
    /// The same holds here: inside the context, ShlUnackAlerts names this property, not the entity
    /// type.
    /// </summary>
    public virtual DbSet<ShlUnackAlerts> ShlUnackAlerts { get; set; }

    public virtual DbSet<ShlForm> ShlForms { get; set; }

    public virtual DbSet<ShlPlugin> ShlPlugins { get; set; }

    public virtual DbSet<ShlPluginErrorMessage> ShlPluginErrorMessages { get; set; }

    public virtual DbSet<State> States { get; set; }

    public virtual DbSet<SystemConfiguration> SystemConfigurations { get; set; }

    public virtual DbSet<SystemConfigurationMacro> SystemConfigurationMacros { get; set; }

    public virtual DbSet<SystemFeature> SystemFeatures { get; set; }

    public virtual DbSet<SystemType> SystemTypes { get; set; }

    public virtual DbSet<TimeBlockingFlow> TimeBlockingFlows { get; set; }

    public virtual DbSet<TimeBlockingFlowDevice> TimeBlockingFlowDevices { get; set; }

    public virtual DbSet<TimeBlockingFlowError> TimeBlockingFlowErrors { get; set; }

    public virtual DbSet<TimeBlockingFlowForm> TimeBlockingFlowForms { get; set; }

    public virtual DbSet<TimeBlockingFlowPlugin> TimeBlockingFlowPlugins { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlags> TimeBlockingFlowWithFlags { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsDevice> TimeBlockingFlowWithFlagsWithFlagsDevices { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsDevicesDevice> TimeBlockingFlowWithFlagsWithFlagsDevicesDevices { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsForm> TimeBlockingFlowWithFlagsWithFlagsForms { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsFormsForm> TimeBlockingFlowWithFlagsWithFlagsFormsForms { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsPlugin> TimeBlockingFlowWithFlagsWithFlagsPlugins { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsPluginsPlugin> TimeBlockingFlowWithFlagsWithFlagsPluginsPlugins { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsTimeboundary> TimeBlockingFlowWithFlagsWithFlagsTimeboundaries { get; set; }

    public virtual DbSet<TimeBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundary> TimeBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundaries { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlow> TimeBoundariesBlockingFlows { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowDevice> TimeBoundariesBlockingFlowDevices { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowError> TimeBoundariesBlockingFlowErrors { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowForm> TimeBoundariesBlockingFlowForms { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowPlugin> TimeBoundariesBlockingFlowPlugins { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlag> TimeBoundariesBlockingFlowWithFlags { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsDevice> TimeBoundariesBlockingFlowWithFlagsWithFlagsDevices { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsDevicesDevice> TimeBoundariesBlockingFlowWithFlagsWithFlagsDevicesDevices { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsForm> TimeBoundariesBlockingFlowWithFlagsWithFlagsForms { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsFormsForm> TimeBoundariesBlockingFlowWithFlagsWithFlagsFormsForms { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsPlugin> TimeBoundariesBlockingFlowWithFlagsWithFlagsPlugins { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsPluginsPlugin> TimeBoundariesBlockingFlowWithFlagsWithFlagsPluginsPlugins { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundary> TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundaries { get; set; }

    public virtual DbSet<TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundary> TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundaries { get; set; }

    public virtual DbSet<User> Users { get; set; }

    public virtual DbSet<WarningErrorActive> WarningErrorActives { get; set; }

    public virtual DbSet<WarningErrorShlDevice> WarningErrorShlDevices { get; set; }

    public virtual DbSet<WarningErrorShlPlugin> WarningErrorShlPlugins { get; set; }

    /// <summary>
    /// EF Core calls this once when it first builds the model for this context type, not once per
    /// instance, so nothing here may depend on per-instance state. Each Entity&lt;T&gt; block only
    /// adds to EF Core conventions. A property not mentioned keeps its conventional column name
    /// (the property name), its CLR-derived type and its nullability.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Accounts live in the "account" table. Unlike most tables here, its name has no "sn_"
        // prefix.
        modelBuilder.Entity<Account>(entity =>
        {
            entity.ToTable("account");

            // The database writes 'en' when an INSERT leaves LANGUAGE out. EF Core leaves it out
            // when the property still holds its CLR default, so a new account saved without a
            // language gets 'en'. char(2) is fixed-width: MySQL pads shorter values with spaces
            // and strips trailing spaces on read.
            entity.Property(e => e.Language)
                .HasDefaultValueSql("'en'")
                .HasColumnType("char(2)")
                .HasColumnName("LANGUAGE");
            // Username maps to varchar(36). Under MySQL strict mode a longer value makes the
            // INSERT or UPDATE fail instead of being cut off.
            entity.Property(e => e.Username).HasMaxLength(36);

            // Language1 is the navigation and Language is both the stored code and the foreign
            // key, so changing the code re-points the account to a different language row.
            // Restrict means a language row still referenced by accounts cannot be deleted, and
            // the delete fails as a whole.
            entity.HasOne(d => d.Language1).WithMany(p => p.Accounts)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.Language);
        });

        // Rows in sn_actorinfo_device hang off a principal through their Id column. Device, proxy
        // and rack values sit alongside as plain integer columns with no relationship configured
        // here.
        modelBuilder.Entity<ActorInfoDevice>(entity =>
        {
            entity.ToTable("sn_actorinfo_device");

            // The non-unique index named "id" supports the foreign-key lookups and joins on Id
            // that the relationship below needs.
            entity.HasIndex(e => e.Id, "id");

            entity.Property(e => e.DeviceId).HasColumnName("device_id");
            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Link)
                .HasMaxLength(64)
                .HasColumnName("link");
            entity.Property(e => e.ProxyId).HasColumnName("proxy_id");
            entity.Property(e => e.RackId).HasColumnName("rack_id");

            // Cascade means that deleting the principal row also deletes every sn_actorinfo_device
            // row whose Id points to it. HasConstraintName pins the database name of that foreign
            // key, so migrations address the existing constraint by this name instead of a
            // generated one.
            entity.HasOne(d => d.IdNavigation).WithMany(p => p.ActorInfoDevices)
                .HasForeignKey(d => d.Id)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("sn_actorinfo_device_id_ibfk_1");
        });

        // This has the same shape as ActorInfoDevice: rows point through Id at their principal,
        // deleting the principal cascades to them, and the constraint name is pinned. Only the
        // payload columns differ, with FormId and WindowType in place of the device columns.
        modelBuilder.Entity<ActorInfoForm>(entity =>
        {
            entity.ToTable("sn_actorinfo_form");

            entity.HasIndex(e => e.Id, "id");

            entity.Property(e => e.FormId).HasColumnName("form_id");
            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Link)
                .HasMaxLength(64)
                .HasColumnName("link");
            entity.Property(e => e.WindowType).HasColumnName("window_type");

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.ActorInfoForms)
                .HasForeignKey(d => d.Id)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("sn_actorinfo_form_id_ibfk_1");
        });

        // This is the plugin variant of the actor-info tables and holds only a link and a plugin
        // id. Deleting the principal deletes these rows through the cascading, explicitly named
        // constraint.
        modelBuilder.Entity<ActorInfoPlugin>(entity =>
        {
            entity.ToTable("sn_actorinfo_plugin");

            entity.HasIndex(e => e.Id, "id");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Link)
                .HasMaxLength(64)
                .HasColumnName("link");
            entity.Property(e => e.PluginId).HasColumnName("plugin_id");

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.ActorInfoPlugins)
                .HasForeignKey(d => d.Id)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("sn_actorinfo_plugin_id_ibfk_1");
        });

        // Localised error texts for the add-panel area. LANGUAGE here is varchar(4), wider than
        // the char(2) code on account, so a value copied from this table into account must be
        // trimmed to two characters.
        modelBuilder.Entity<AddPanelErrorMessage>(entity =>
        {
            entity.ToTable("sn_add_panel_error_message");

            entity.Property(e => e.Language)
                .HasMaxLength(4)
                .HasColumnName("LANGUAGE");
            entity.Property(e => e.Message).HasMaxLength(128);
            entity.Property(e => e.UniqueMessageKey).HasMaxLength(128);
        });

        modelBuilder.Entity<AddPanelPlugin>(entity =>
        {
            entity.ToTable("sn_add_panel_plugin");
        });

        // Agents are stored in sn_agent. AgentAddress is the only required column in this block.
        modelBuilder.Entity<Agent>(entity =>
        {
            entity.ToTable("sn_agent");

            // IsRequired makes AgentAddress NOT NULL, so the database rejects an insert with a
            // null address. HasMaxLength(36) limits it to 36 characters.
            entity.Property(e => e.AgentAddress)
                .IsRequired()
                .HasMaxLength(36);
            // The mediumtext description can hold up to about 16 MB. AgentName, by contrast, is
            // capped at 36 characters.
            entity.Property(e => e.AgentDescription).HasColumnType("mediumtext");
            entity.Property(e => e.AgentName).HasMaxLength(36);
        });

        modelBuilder.Entity<AgentType>(entity =>
        {
            entity.ToTable("sn_agent_type");
        });

        modelBuilder.Entity<AlertDevice>(entity =>
        {
            entity.ToTable("sn_alert_device");

            // AlertName is NOT NULL with a 128-character limit. The form alert table below applies
            // the same rule.
            entity.Property(e => e.AlertName)
                .IsRequired()
                .HasMaxLength(128);
        });

        modelBuilder.Entity<AlertForm>(entity =>
        {
            entity.ToTable("sn_alert_form");

            entity.Property(e => e.AlertName)
                .IsRequired()
                .HasMaxLength(128);
        });

        modelBuilder.Entity<AlertType>(entity =>
        {
            entity.ToTable("sn_alert_type");

            entity.Property(e => e.AlertTypeDescription).HasMaxLength(128);
        });

        modelBuilder.Entity<AssetType>(entity =>
        {
            entity.ToTable("sn_asset_type");
        });

        // MySQL always names a primary key PRIMARY. HasName only records this so the model matches
        // the real constraint, and the key itself is BatchRequestId.
        modelBuilder.Entity<BatchRequest>(entity =>
        {
            entity.HasKey(e => e.BatchRequestId).HasName("PRIMARY");

            entity.ToTable("sn_batch_request");

            entity.Property(e => e.BatchRequestId).HasColumnName("BATCH_REQUEST_ID");
            // Both timestamps are datetime, which stores no time zone. Values written by different
            // machines compare correctly only if they use the same zone.
            entity.Property(e => e.BatchTimstampAdd)
                .HasColumnType("datetime")
                .HasColumnName("BATCH_TIMSTAMP_ADD");
            entity.Property(e => e.BatchTimstampConfig)
                .HasColumnType("datetime")
                .HasColumnName("BATCH_TIMSTAMP_CONFIG");
        });

        // Blocking-flow rules for a device, form and state. The two unique indexes keep duplicate
        // rule rows out.
        modelBuilder.Entity<BlockingFlow>(entity =>
        {
            entity.ToTable("sn_blocking_flow");

            // A device, form and state combination may appear only once. In MySQL a unique index
            // still admits several rows whose indexed columns contain NULL, so rows with a null in
            // one of these columns are not blocked as duplicates.
            entity.HasIndex(e => new { e.DeviceId, e.FormId, e.StateId }, "Com_DeviceId_FormId_StateId").IsUnique();

            // Every row that would clash here already clashes on the three-column index above. For
            // example, two rows for device 5, form 2, state 1 that differ only in WindowsMessage
            // are rejected by that first index.
            entity.HasIndex(e => new { e.DeviceId, e.FormId, e.WindowsMessage, e.StateId }, "Com_DeviceId_FormId_WindowsMessage_StateId").IsUnique();

            entity.Property(e => e.FormId).HasColumnName("FORM_ID");
            // The database supplies 0 when Skip is omitted. EF Core omits it while the property
            // holds its CLR default, so an unset Skip and an explicit zero or false both store 0.
            entity.Property(e => e.Skip).HasDefaultValueSql("'0'");
        });

        modelBuilder.Entity<BlockingFlowDevice>(entity =>
        {
            entity.ToTable("sn_blocking_flow_devices");

            // At most one row per device and state change.
            entity.HasIndex(e => new { e.DeviceId, e.StateChangeId }, "DeviceId_StateChangeId").IsUnique();
        });

        modelBuilder.Entity<BlockingFlowDeviceDeviceChange>(entity =>
        {
            entity.ToTable("sn_blocking_flow_device_device_changes");
        });

        modelBuilder.Entity<BlockingFlowDeviceValueChange>(entity =>
        {
            entity.ToTable("sn_blocking_flow_device_value_changes");
        });

        modelBuilder.Entity<BlockingFlowForm>(entity =>
        {
            entity.ToTable("sn_blocking_flow_forms");

            // The index name mentions only forms and state changes, but uniqueness covers all
            // three listed columns: DeviceId, FormId and StateChangeId.
            entity.HasIndex(e => new { e.DeviceId, e.FormId, e.StateChangeId }, "FormsId_StateChangeId").IsUnique();
        });

        modelBuilder.Entity<BlockingFlowFormFormStateChange>(entity =>
        {
            entity.ToTable("sn_blocking_flow_form_form_state_changes");
        });

        modelBuilder.Entity<BlockingFlowPlugin>(entity =>
        {
            entity.ToTable("sn_blocking_flow_plugins");

            // As with forms, a plugin rule is unique per device, plugin and state change together.
            entity.HasIndex(e => new { e.DeviceId, e.PluginId, e.StateChangeId }, "PluginsId_StateChangeId").IsUnique();
        });

        modelBuilder.Entity<BlockingFlowPluginPluginStateChange>(entity =>
        {
            entity.ToTable("sn_blocking_flow_plugin_plugin_state_changes");
        });

        modelBuilder.Entity<BlockingFlowPluginPluginValueChange>(entity =>
        {
            entity.ToTable("sn_blocking_flow_plugin_plugin_value_changes");
        });

        modelBuilder.Entity<CameraSensor>(entity =>
        {
            entity.ToTable("sn_camera_sensor");

            // Name is char(35), so MySQL stores it padded to 35 characters and returns it with
            // trailing spaces removed. Trailing spaces written by the application are lost.
            entity.Property(e => e.Name)
                .HasMaxLength(35)
                .IsFixedLength();
            // Type is a MySQL enum. In strict SQL mode the database rejects any string other than
            // the three listed values, and in non-strict mode it stores an empty string instead.
            entity.Property(e => e.Type).HasColumnType("enum('optical_zoom','thermal_zoom','thermal')");
        });

        modelBuilder.Entity<DashboardAsset>(entity =>
        {
            entity.ToTable("sn_dashboard_asset");

            entity.Property(e => e.AssetUrl)
                .HasMaxLength(256)
                .IsFixedLength()
                .HasColumnName("AssetURL");
            entity.Property(e => e.DashboardAssetName).HasMaxLength(35);

            // Every dashboard asset points to its asset type through DashboardAssetTypeId.
            // Restrict blocks deleting a type that still has assets.
            entity.HasOne(d => d.DashboardAssetType).WithMany(p => p.DashboardAssets)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.DashboardAssetTypeId);
        });

        modelBuilder.Entity<DashboardAssetMonitoringList>(entity =>
        {
            // The pair is the key, so an asset can be linked to a given monitoring group only
            // once, and repeating the pair fails with a duplicate-key error. The IndexPrefixLength
            // annotation carries one zero per key column, meaning each key column is indexed at
            // its full length.
            entity.HasKey(e => new { e.DashboardAssetId, e.MonitoringGroupId })
                .HasName("PRIMARY")
                .HasAnnotation("MySql:IndexPrefixLength", new[] { 0, 0 });

            entity.ToTable("sn_dashboard_asset_monitoring_list");

            // The separate DASHBOARD_ASSET_ID index gives a named single-column index on the first
            // key column.
            entity.HasIndex(e => e.DashboardAssetId, "DASHBOARD_ASSET_ID");

            entity.Property(e => e.DashboardAssetId).HasColumnName("DASHBOARD_ASSET_ID");
            entity.Property(e => e.MonitoringGroupId).HasColumnName("MONITORING_GROUP_ID");
        });

        modelBuilder.Entity<DashboardAssetType>(entity =>
        {
            entity.ToTable("sn_dashboard_asset_type");
        });

        modelBuilder.Entity<DashboardStringTable>(entity =>
        {
            entity.ToTable("sn_dashboard_string_table");
        });

        modelBuilder.Entity<DashboardStringTableMonitoringList>(entity =>
        {
            // This has the same structure as the asset list: the string table and monitoring group
            // pair is the key, so each link exists once, and both key columns are indexed at full
            // length.
            entity.HasKey(e => new { e.DashboardStringTableId, e.MonitoringGroupId })
                .HasName("PRIMARY")
                .HasAnnotation("MySql:IndexPrefixLength", new[] { 0, 0 });

            entity.ToTable("sn_dashboard_string_table_monitoring_list");

            entity.HasIndex(e => e.DashboardStringTableId, "DASHBOARD_STRING_TABLE_ID");

            entity.Property(e => e.DashboardStringTableId).HasColumnName("DASHBOARD_STRING_TABLE_ID");
            entity.Property(e => e.MonitoringGroupId).HasColumnName("MONITORING_GROUP_ID");
        });

        // Action buttons attached to a device. Each button has a required description, an access
        // level and a device link, all with restricted deletes.
        modelBuilder.Entity<DeviceActionButton>(entity =>
        {
            entity.ToTable("sn_device_action_button");

            entity.Property(e => e.Description)
                .IsRequired()
                .HasMaxLength(128);
            // The foreign key column is named SHL_DEVICE_lsu while the navigation below is called
            // ShlDeviceLu. Queries go through the property names, and only SQL sees the column
            // name.
            entity.Property(e => e.ShlDeviceLsu).HasColumnName("SHL_DEVICE_lsu");
            // WindowsMessage is mediumtext, so the message payload can be up to about 16 MB.
            entity.Property(e => e.WindowsMessage).HasColumnType("mediumtext");

            // Restrict: the row behind AccessLevelNo cannot be deleted while buttons still
            // reference it.
            entity.HasOne(d => d.AccessLevelNoNavigation).WithMany(p => p.DeviceActionButtons)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.AccessLevelNo);

            // A device that still has action buttons cannot be deleted. The constraint keeps the
            // database name DEVICE_BUTTON_ACTIONS_ibfk_2.
            entity.HasOne(d => d.ShlDeviceLu).WithMany(p => p.DeviceActionButtons)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.ShlDeviceLsu)
                .HasConstraintName("DEVICE_BUTTON_ACTIONS_ibfk_2");
        });

        modelBuilder.Entity<DeviceCategory>(entity =>
        {
            entity.ToTable("sn_device_category");

            entity.Property(e => e.DeviceCategoryDescription).HasMaxLength(128);
        });

        modelBuilder.Entity<DeviceChangeBlockingFlow>(entity =>
        {
            entity.ToTable("sn_device_change_blocking_flows");

            // One row per device, form and state change. Index names in MySQL are scoped to their
            // table, so the same name used on sn_form_change_blocking_flows below does not clash.
            entity.HasIndex(e => new { e.DeviceId, e.FormId, e.StateChangeId }, "DeviceId_FormId_StateChangeId").IsUnique();
        });

        modelBuilder.Entity<DeviceChangeBlockingFlowFormStateChange>(entity =>
        {
            entity.ToTable("sn_device_change_blocking_flow_form_state_changes");
        });

        modelBuilder.Entity<DeviceChangeBlockingFlowPluginStateChange>(entity =>
        {
            entity.ToTable("sn_device_change_blocking_flow_plugin_state_changes");
        });

        modelBuilder.Entity<DeviceChangeBlockingFlowPluginValueChange>(entity =>
        {
            entity.ToTable("sn_device_change_blocking_flow_plugin_value_changes");
        });

        modelBuilder.Entity<DeviceChangeWaitFlow>(entity =>
        {
            entity.ToTable("sn_device_change_wait_flows");

            // One row per device and value change. The form-change wait flows table reuses the
            // same index name on its own table.
            entity.HasIndex(e => new { e.DeviceId, e.DeviceValueChangeId }, "DeviceId_DeviceValueChangeId").IsUnique();
        });

        modelBuilder.Entity<DeviceChangeWaitFlowFormsWindowsMessage>(entity =>
        {
            entity.ToTable("sn_device_change_wait_flow_forms_windows_message");

            // A device, parameter, form and state combination may appear once. For example, device
            // 4, parameter 1, form 9, state 2 can be inserted only a single time.
            entity.HasIndex(e => new { e.DeviceId, e.Parameter, e.FormId, e.State }, "DeviceId_Parameter_FormId_State").IsUnique();
        });

        modelBuilder.Entity<DeviceChangeWaitFlowPluginsWindowsMessageMacro>(entity =>
        {
            entity.ToTable("sn_device_change_wait_flow_plugins_windows_message_macro");

            // This is the plugin counterpart of the index above, with PluginId in place of FormId.
            entity.HasIndex(e => new { e.DeviceId, e.Parameter, e.PluginId, e.State }, "DeviceId_Parameter_PluginId_State").IsUnique();
        });

        modelBuilder.Entity<DeviceDatasheet>(entity =>
        {
            entity.ToTable("sn_device_datasheet");

            // DeviceAddress is varchar(36), the same width as AgentAddress on sn_agent.
            entity.Property(e => e.DeviceAddress)
                .HasMaxLength(36)
                .HasColumnName("DEVICE_ADDRESS");
            entity.Property(e => e.PdfDatasheet).HasColumnName("PDF_DATASHEET");
        });

        modelBuilder.Entity<DeviceState>(entity =>
        {
            entity.ToTable("sn_device_state");

            entity.Property(e => e.WindowsMessage).HasColumnType("mediumtext");
        });

        modelBuilder.Entity<DeviceValueChange>(entity =>
        {
            entity.ToTable("sn_device_value_change");

            // The index name says State, but its columns are DeviceId, Parameter and Value. Each
            // value can therefore be recorded once per device parameter.
            entity.HasIndex(e => new { e.DeviceId, e.Parameter, e.Value }, "DeviceId_State_Value").IsUnique();
        });

        modelBuilder.Entity<DistributionRestQuery>(entity =>
        {
            entity.ToTable("sn_distribution_rest_query");

            // Alias is unique, so a lookup by alias finds at most one query, and inserting an
            // existing alias fails with a duplicate-key error.
            entity.HasIndex(e => e.Alias, "Com_Alias").IsUnique();

            entity.Property(e => e.Alias).HasMaxLength(128);
        });

        modelBuilder.Entity<FormChangeBlockingFlow>(entity =>
        {
            entity.ToTable("sn_form_change_blocking_flows");

            // This mirrors sn_device_change_blocking_flows: unique per device, form and state
            // change, under an index name that is local to this table.
            entity.HasIndex(e => new { e.DeviceId, e.FormId, e.StateChangeId }, "DeviceId_FormId_StateChangeId").IsUnique();
        });

        modelBuilder.Entity<FormChangeBlockingFlowFormStateChange>(entity =>
        {
            entity.ToTable("sn_form_change_blocking_flow_form_state_changes");
        });

        modelBuilder.Entity<FormChangeBlockingFlowPluginStateChange>(entity =>
        {
            entity.ToTable("sn_form_change_blocking_flow_plugin_state_changes");
        });

        modelBuilder.Entity<FormChangeBlockingFlowPluginValueChange>(entity =>
        {
            entity.ToTable("sn_form_change_blocking_flow_plugin_value_changes");
        });

        modelBuilder.Entity<FormChangeWaitFlow>(entity =>
        {
            entity.ToTable("sn_form_change_wait_flows");

            // Form-change wait flows use the same uniqueness rule as device-change wait flows: one
            // row per device and value change.
            entity.HasIndex(e => new { e.DeviceId, e.DeviceValueChangeId }, "DeviceId_DeviceValueChangeId").IsUnique();
        });

        modelBuilder.Entity<FormChangeWaitFlowFormsWindowsMessage>(entity =>
        {
            entity.ToTable("sn_form_change_wait_flow_forms_windows_message");

            entity.HasIndex(e => new { e.DeviceId, e.Parameter, e.FormId, e.State }, "DeviceId_Parameter_FormId_State").IsUnique();
        });

        modelBuilder.Entity<FormChangeWaitFlowPluginsWindowsMessageMacro>(entity =>
        {
            entity.ToTable("sn_form_change_wait_flow_plugins_windows_message_macro");

            entity.HasIndex(e => new { e.DeviceId, e.Parameter, e.PluginId, e.State }, "DeviceId_Parameter_PluginId_State").IsUnique();
        });

        modelBuilder.Entity<Language>(entity =>
        {
            entity.ToTable("sn_languages");

            // LanguageCode is varchar(4). Account.LANGUAGE is char(2), so only codes of up to two
            // characters can be stored on accounts.
            entity.Property(e => e.LanguageCode)
                .HasMaxLength(4)
                .HasColumnName("LANGUAGE_CODE");
        });

        modelBuilder.Entity<LogArea>(entity =>
        {
            entity.ToTable("sn_log_area");
        });

        modelBuilder.Entity<LogEntry>(entity =>
        {
            entity.ToTable("sn_log_entry");

            // ActorRef allows up to 512 characters, matching the actor reference columns on
            // devices, forms and plugins.
            entity.Property(e => e.ActorRef).HasMaxLength(512);
            // In int(11), the 11 is only a display width. The column still holds the full int
            // range of about ±2.1 billion.
            entity.Property(e => e.Line).HasColumnType("int(11)");
            // LogArea is a free-text copy of the area, up to 255 characters. It is separate from
            // LogAreaId, which is the actual foreign key below.
            entity.Property(e => e.LogArea).HasMaxLength(255);
            // LogMessage is longtext and can hold up to about 4 GB per entry.
            entity.Property(e => e.LogMessage).HasColumnType("longtext");

            // A log area that still has entries cannot be deleted.
            entity.HasOne(d => d.LogAreaNavigation).WithMany(p => p.LogEntries)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.LogAreaId);

            // Log levels are protected the same way: a level referenced by entries cannot be
            // removed. The foreign key property is LoglevelNo.
            entity.HasOne(d => d.LogLevel).WithMany(p => p.LogEntries)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.LoglevelNo);
        });

        modelBuilder.Entity<LogLevel>(entity =>
        {
            entity.ToTable("sn_log_level");
        });

        modelBuilder.Entity<MacroMessageBus>(entity =>
        {
            // MerId is the key. The table keeps the MySQL PRIMARY name for its primary key.
            entity.HasKey(e => e.MerId).HasName("PRIMARY");

            entity.ToTable("sn_macro_message_bus");

            // ValueGeneratedNever means the database does not generate mer_id, so the caller must
            // set it. Saving two new rows with the same MerId fails on the primary key.
            entity.Property(e => e.MerId)
                .ValueGeneratedNever()
                .HasColumnName("mer_id");
            entity.Property(e => e.MerAgentId)
                .HasMaxLength(36)
                .HasColumnName("mer_agent_Id");
            entity.Property(e => e.MerDeviceAddress)
                .HasMaxLength(36)
                .HasColumnName("mer_device_address");
            entity.Property(e => e.MerDeviceNo).HasColumnName("mer_device_no");
            entity.Property(e => e.MerParameter).HasColumnName("mer_parameter");
            entity.Property(e => e.MerPluginId).HasColumnName("mer_plugin_id");
            // mer_status accepts only 'on', 'off' and 'exceedence_out_of_range'. Any other string
            // is refused in strict mode or stored as empty in non-strict mode.
            entity.Property(e => e.MerStatus)
                .HasColumnType("enum('on','off','exceedence_out_of_range')")
                .HasColumnName("mer_status");
            // The event and release times are datetime without a zone. Durations computed from
            // them hold only if both are written in the same zone.
            entity.Property(e => e.MerTimestampEvent)
                .HasColumnType("datetime")
                .HasColumnName("mer_timestamp_event");
            entity.Property(e => e.MerTimestampRelease)
                .HasColumnType("datetime")
                .HasColumnName("mer_timestamp_release");
        });

        modelBuilder.Entity<MonitorGroup>(entity =>
        {
            // MonitorGroup has no key, so EF Core can read rows from account_monitor_groups but
            // never tracks them. SaveChanges cannot insert, update or delete them, and such
            // changes must go through raw SQL.
            entity.HasNoKey();

            entity.ToTable("account_monitor_groups");
        });

        modelBuilder.Entity<MonitoringGroup>(entity =>
        {
            entity.ToTable("sn_monitoring_group");

            entity.Property(e => e.FieldName).HasMaxLength(35);
            // FieldStatement is a text column limited to 65,535 bytes, while FieldName and
            // UniqueName stay at 35 characters.
            entity.Property(e => e.FieldStatement).HasColumnType("text");
            entity.Property(e => e.UniqueName).HasMaxLength(35);
        });

        modelBuilder.Entity<MonitoringTableColumn>(entity =>
        {
            // No ToTable call appears in this block, so the table name comes from EF Core
            // conventions, which by default use the DbSet property name.
            entity.HasIndex(e => e.MonitoringGroupId, "IDX_MONITORING_GROUP_ID");

            // ColumnForSorting is char(64). When an INSERT leaves the column out, the database
            // writes '--'.
            entity.Property(e => e.ColumnForSorting)
                .HasMaxLength(64)
                .IsFixedLength()
                .HasDefaultValueSql("'--'");
            entity.Property(e => e.ColumnName)
                .HasMaxLength(32)
                .IsFixedLength();
            // FormId is bigint(2). The 2 is a display width, so values such as 150 or much larger
            // are stored unchanged.
            entity.Property(e => e.FormId)
                .HasColumnType("bigint(2)")
                .HasColumnName("FORM_ID");
            entity.Property(e => e.ReplaceIfEmpty).HasMaxLength(64);
        });

        modelBuilder.Entity<PageRefresh>(entity =>
        {
            entity.ToTable("sn_page_refresh");

            entity.Property(e => e.Reload).HasColumnName("reload");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlow>(entity =>
        {
            entity.ToTable("sn_periodic_date_blocking_flow");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowDevice>(entity =>
        {
            // The key combines the flow id and Id, so the same Id can repeat under different flows
            // but only once per flow.
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_device");

            // The primary key index starts with the flow id and cannot serve lookups by Id alone.
            // The "id" index covers those.
            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowError>(entity =>
        {
            entity.ToTable("sn_periodic_date_blocking_flow_error");

            // The database generates Id on insert, and EF Core reads the new value back into the
            // entity after SaveChanges.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            // Reason is limited to 512 characters. The other blocking-flow error tables use the
            // same limit.
            entity.Property(e => e.Reason).HasMaxLength(512);
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowForm>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowPlugin>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlags>(entity =>
        {
            entity.ToTable("sn_periodic_date_blocking_flow_with_flags");

            // The unique index allows at most one with-flags row per flow. A second row for the
            // same flow id fails on insert.
            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowId, "periodicDateTimeBlockingFlowId").IsUnique();
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsDevice>(entity =>
        {
            // This table is also named by convention, since no ToTable call appears. The index on
            // the parent with-flags id is non-unique, so one with-flags row can own many flag
            // rows.
            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            // EF Core leaves FlagValue out of an INSERT while it holds its CLR default, and the
            // database then stores 1. If the property is a non-nullable number or bool, an
            // explicit 0 or false looks the same as unset, so a new row still ends up with 1 and
            // only a later UPDATE stores 0.
            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsDevicesDevice>(entity =>
        {
            // The composite key makes each Id unique within one flow. The "id" index below
            // supports lookups by Id alone.
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_with_flags_flags_device_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsForm>(entity =>
        {
            entity.ToTable("sn_periodic_date_blocking_flow_with_flags_flags_form");

            // Form flags follow the device flags: non-unique on the parent with-flags id, and
            // FlagValue defaults to 1 when left at its CLR default.
            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsFormsForm>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_with_flags_flags_form_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsPlugin>(entity =>
        {
            entity.ToTable("sn_periodic_date_blocking_flow_with_flags_flags_plugin");

            // Plugin flags use the same parent index and default FlagValue of 1.
            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateBlockingFlowWithFlagsWithFlagsPluginsPlugin>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_blocking_flow_with_flags_flags_plugin_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        // The date-time section repeats the date section's table layout on sn_periodic_date_time_*
        // tables: composite keys of flow id and Id, a unique with-flags row per flow, and flag
        // rows defaulting to 1.
        modelBuilder.Entity<PeriodicDateTimeBlockingFlow>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowDevice>(entity =>
        {
            // The flow id and Id pair is the key, so one device entry exists per flow and Id.
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowError>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow_error");

            // As in the date error table, Id is database-generated and Reason is capped at 512
            // characters.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.Reason).HasMaxLength(512);
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowForm>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowPlugin>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlag>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags");

            // At most one with-flags row may exist per date-time flow.
            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowId, "periodicDateTimeBlockingFlowId").IsUnique();
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevice>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_device");

            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            // EF Core omits a FlagValue still at its CLR default, and the database stores 1 in
            // that case.
            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsDevicesDevice>(entity =>
        {
            // The composite key and the separate "id" index follow the same pattern as the other
            // per-flow child tables.
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_device_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsForm>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_form");

            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsFormsForm>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_form_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPlugin>(entity =>
        {
            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_plugin");

            entity.HasIndex(e => e.PeriodicDateTimeBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<PeriodicDateTimeBlockingFlowWithFlagsWithFlagsPluginsPlugin>(entity =>
        {
            entity.HasKey(e => new { e.PeriodicDateTimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_periodic_date_time_blocking_flow_with_flags_flags_plugin_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<PeriodicFormErrorMessage>(entity =>
        {
            entity.ToTable("sn_periodic_form_error_message");

            // Periodic form error texts use the same LANGUAGE varchar(4), message and key widths
            // as the add-panel and device error message tables.
            entity.Property(e => e.Language)
                .HasMaxLength(4)
                .HasColumnName("LANGUAGE");
            entity.Property(e => e.Message).HasMaxLength(128);
            entity.Property(e => e.UniqueMessageKey).HasMaxLength(128);
        });

        modelBuilder.Entity<PeriodicFormPlugin>(entity =>
        {
            entity.ToTable("sn_periodic_form_plugin");
        });

        modelBuilder.Entity<PeriodicFormRefreshTime>(entity =>
        {
            entity.ToTable("sn_periodic_form_refresh_time");
        });

        modelBuilder.Entity<PlugInState>(entity =>
        {
            entity.ToTable("sn_plug_in_state");
        });

        modelBuilder.Entity<PlugInValueChange>(entity =>
        {
            entity.ToTable("sn_plug_in_value_change");
        });

        modelBuilder.Entity<PlugInWaitFlow>(entity =>
        {
            entity.ToTable("sn_plug_in_wait_flows");

            // The index label reads DeviceId_DeviceValueChangeId, but it covers ShlPluginId and
            // PlugInValueChangeId, making each plugin and value change pair unique. Only the
            // listed columns decide uniqueness.
            entity.HasIndex(e => new { e.ShlPluginId, e.PlugInValueChangeId }, "DeviceId_DeviceValueChangeId").IsUnique();
        });

        modelBuilder.Entity<PlugInWaitFlowFormsWindowsMessage>(entity =>
        {
            entity.ToTable("sn_plug_in_wait_flow_forms_windows_message");

            // One row per plugin, parameter, form and state. The label is inherited from the
            // device tables and has no effect.
            entity.HasIndex(e => new { e.ShlPluginId, e.Parameter, e.FormId, e.State }, "DeviceId_Parameter_FormId_State").IsUnique();
        });

        modelBuilder.Entity<PlugInWaitFlowPluginsWindowsMessageMacro>(entity =>
        {
            entity.ToTable("sn_plug_in_wait_flow_plugins_windows_message_macro");

            entity.HasIndex(e => new { e.ShlPluginId, e.Parameter, e.PluginId, e.State }, "DeviceId_Parameter_PluginId_State").IsUnique();
        });

        modelBuilder.Entity<PluginCategory>(entity =>
        {
            entity.ToTable("sn_plugin_category");
        });

        modelBuilder.Entity<RecipientMessageBus>(entity =>
        {
            // RemId is the single-column primary key. The one-element prefix array indexes it at
            // full length.
            entity.HasKey(e => e.RemId)
                .HasName("PRIMARY")
                .HasAnnotation("MySql:IndexPrefixLength", new[] { 0 });

            entity.ToTable("sn_recipient_message_bus");

            // This non-unique composite index speeds lookups by agent, device and alive flag, in
            // that order. A query that filters only on the device or the alive flag cannot use its
            // leading part.
            entity.HasIndex(e => new { e.RemAgentId, e.RemShlDeviceId, e.RemIsAlive }, "rem_agent_Id,rem_shl_device_Id,rem_is_alive");

            entity.Property(e => e.RemAgentId)
                .HasMaxLength(36)
                .HasColumnName("rem_agent_Id");
            entity.Property(e => e.RemDate)
                .HasColumnType("datetime")
                .HasColumnName("rem_date");
            entity.Property(e => e.RemDestinationChannel).HasColumnName("rem_destination_channel");
            entity.Property(e => e.RemIsAlive).HasColumnName("rem_is_alive");
            entity.Property(e => e.RemShlDeviceId).HasColumnName("rem_shl_device_Id");
            // rem_type is limited to the five listed change kinds. Any other string is refused in
            // strict mode or stored as empty otherwise.
            entity.Property(e => e.RemType)
                .HasColumnType("enum('device_state_change','device_value_change','form_state_change','plugin_state_change','plugin_value_change')")
                .HasColumnName("rem_type");
        });

        modelBuilder.Entity<Role>(entity =>
        {
            entity.ToTable("account_roles");

            entity.Property(e => e.Id).HasColumnName("ID");
        });

        modelBuilder.Entity<ShlActionBlockingFlow>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flows");

            // A form may list a given plugin only once. The pair maps to FormId and the
            // SHL_PLUGIN_lu column.
            entity.HasIndex(e => new { e.FormId, e.ShlPluginLu }, "FormId_ShlPluginId").IsUnique();

            entity.Property(e => e.ShlPluginLu).HasColumnName("SHL_PLUGIN_lu");
        });

        modelBuilder.Entity<ShlActionBlockingFlowActionCall>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flow_action_calls");
        });

        modelBuilder.Entity<ShlActionBlockingFlowLoginRequested>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flow_login_requested");
        });

        modelBuilder.Entity<ShlActionBlockingFlowScreenClosed>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flow_screen_closed");
        });

        modelBuilder.Entity<ShlActionBlockingFlowScreenOpened>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flow_screen_opened");
        });

        modelBuilder.Entity<ShlActionBlockingFlowScreenResized>(entity =>
        {
            entity.ToTable("sn_shl_action_blocking_flow_screen_resized");
        });

        modelBuilder.Entity<ShlActionButton>(entity =>
        {
            entity.ToTable("sn_shl_action_button");
        });

        modelBuilder.Entity<ShlDevice>(entity =>
        {
            entity.ToTable("sn_shl_device");

            entity.Property(e => e.ActorRefDevice).HasMaxLength(512);
            entity.Property(e => e.ActorRefForm).HasMaxLength(512);
            // tinyint(4) is signed, so DEVICE_PROPERTIES_UPDATE ranges from -128 to 127. The 4
            // only sets the display width.
            entity.Property(e => e.DevicePropertiesUpdate)
                .HasColumnType("tinyint(4)")
                .HasColumnName("DEVICE_PROPERTIES_UPDATE");
            // The serial number is char(127): padded on write and returned without trailing
            // spaces. The sensor, temperature, voltage and warning tables use the same width, so
            // serial numbers keep matching across tables.
            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            // The database fills in 0 when DEVICE_SHOW_SHL is omitted from an INSERT, which
            // happens whenever the property holds its CLR default.
            entity.Property(e => e.DeviceShowShl)
                .HasDefaultValueSql("'0'")
                .HasColumnType("tinyint(4)")
                .HasColumnName("DEVICE_SHOW_SHL");
            entity.Property(e => e.DeviceWorkingHoursCounter).HasColumnName("DEVICE_WORKING_HOURS_COUNTER");
            entity.Property(e => e.IsSensor).HasColumnName("IS_SENSOR");
            entity.Property(e => e.ResponseWindowsMessage).HasColumnType("mediumtext");

            // Asset type, authorisation level and category each protect their referenced rows: a
            // row still used by a device cannot be deleted.
            entity.HasOne(d => d.AssetType).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.AssetTypeId);

            entity.HasOne(d => d.AuthorizationLevelNoNavigation).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.AuthorizationLevelNo);

            entity.HasOne(d => d.DeviceCategory).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.DeviceCategoryId);

            // Devices form a parent tree through ParentDeviceLu. Restrict blocks deleting a device
            // that still has child devices under this key.
            entity.HasOne(d => d.ParentDeviceLuNavigation).WithMany(p => p.InverseParentDeviceLuNavigation)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.ParentDeviceLu)
                .HasConstraintName("sn_shl_device_ibfk_4");

            // A form that is the parent of devices cannot be deleted while those devices exist.
            entity.HasOne(d => d.ParentFormLuNavigation).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.ParentFormLu)
                .HasConstraintName("sn_shl_device_ibfk_6");

            // A plugin that is the parent of devices is protected the same way.
            entity.HasOne(d => d.ParentPluginLuNavigation).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.ParentPluginLu)
                .HasConstraintName("sn_shl_device_ibfk_5");

            // Unlike the parent keys, ShlDeviceBu cascades: deleting a device deletes every device
            // whose ShlDeviceBu points to it, and then their dependents in turn. The whole delete
            // fails if a removed device is still a ParentDeviceLu of a surviving device, or if the
            // chain is deeper than MySQL's 15-level cascade limit.
            entity.HasOne(d => d.ShlDeviceBuNavigation).WithMany(p => p.InverseShlDeviceBuNavigation)
                .OnDelete(DeleteBehavior.Cascade)
                .HasForeignKey(d => d.ShlDeviceBu)
                .HasConstraintName("sn_shl_device_ibfk_2");

            // A state referenced by devices cannot be deleted.
            entity.HasOne(d => d.StateNoNavigation).WithMany(p => p.ShlDevices)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.StateNo)
                .HasConstraintName("sn_shl_device_ibfk_7");
        });

        modelBuilder.Entity<ShlDeviceErrorMessage>(entity =>
        {
            entity.ToTable("sn_shl_device_error_message");

            entity.Property(e => e.Language)
                .HasMaxLength(4)
                .HasColumnName("LANGUAGE");
            entity.Property(e => e.Message).HasMaxLength(128);
            entity.Property(e => e.UniqueMessageKey).HasMaxLength(128);
        });

        modelBuilder.Entity<ShlDeviceSensor>(entity =>
        {
            entity.ToTable("sn_shl_device_sensor");

            entity.HasIndex(e => e.CameraSensorId, "fk_sn_shl_device_sensor_sn_camera_sensor1_idx");

            // DeviceSensorNum is not the key but is still generated by the database on insert. EF
            // Core reads the generated number back after SaveChanges.
            entity.Property(e => e.DeviceSensorNum).ValueGeneratedOnAdd();
            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            entity.Property(e => e.SensorIdCamApi).HasColumnName("SENSOR_ID_CAM_API");
            entity.Property(e => e.SensorNameCamApi).HasMaxLength(35);
            // SensorStatus and SensorType allow at most 8 characters each.
            entity.Property(e => e.SensorStatus).HasMaxLength(8);
            entity.Property(e => e.SensorType).HasMaxLength(8);
        });

        modelBuilder.Entity<ShlDeviceTemperature>(entity =>
        {
            entity.ToTable("sn_shl_device_temperature");

            entity.HasIndex(e => e.CameraSensorId, "fk_sn_shl_device_temperature_sn_camera_sensor1_idx");

            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            entity.Property(e => e.TemperatureIdCamApi).HasColumnName("TEMPERATURE_ID_CAM_API");
            entity.Property(e => e.TemperatureNameCamApi).HasMaxLength(35);
            entity.Property(e => e.TemperatureType).HasMaxLength(8);
        });

        modelBuilder.Entity<ShlDeviceVoltage>(entity =>
        {
            entity.ToTable("sn_shl_device_voltage");

            // This index has the same name as the one on sn_shl_device_temperature. Index names
            // are per table in MySQL, so the two do not collide.
            entity.HasIndex(e => e.CameraSensorId, "fk_sn_shl_device_temperature_sn_camera_sensor1_idx");

            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            entity.Property(e => e.VoltageIdCamApi).HasColumnName("VOLTAGE_ID_CAM_API");
            entity.Property(e => e.VoltageNameCamApi).HasMaxLength(35);
            entity.Property(e => e.VoltageType).HasMaxLength(8);
        });

        modelBuilder.Entity<ShlUnackAlerts>(entity =>
        {
            // The three-part key allows one unacknowledged alert per device, alert group and alert
            // name. Recording the same alert twice fails with a duplicate-key error. The prefix
            // array has three zeros, one per key column.
            entity.HasKey(e => new { e.ShlDeviceLu, e.AlertGroupNo, e.ShlAlertName })
                .HasName("PRIMARY")
                .HasAnnotation("MySql:IndexPrefixLength", new[] { 0, 0, 0 });

            entity.ToTable("sn_shl_device_unack_alerts");
        });

        modelBuilder.Entity<ShlForm>(entity =>
        {
            entity.ToTable("sn_shl_form");

            // Two non-unique indexes support filtering forms by asset type and by monitoring
            // group.
            entity.HasIndex(e => e.AssetType, "assetType");

            entity.HasIndex(e => e.MonitoringGroupId, "sn_shl_form_monitoring_group_FKC");

            entity.Property(e => e.ActorRefForm).HasMaxLength(512);
            entity.Property(e => e.AuthorizationLevel).HasColumnType("int(11)");
            entity.Property(e => e.FormIsVisible).HasColumnType("tinyint(4)");
            entity.Property(e => e.IsSensor).HasColumnType("int(11)");
            // Skip defaults to 0 in the database, matching the Skip column on sn_blocking_flow.
            entity.Property(e => e.Skip).HasDefaultValueSql("'0'");

            // Forms nest through ParentFormLu. A form that still has child forms cannot be
            // deleted.
            entity.HasOne(d => d.ParentFormLuNavigation).WithMany(p => p.InverseParentFormLuNavigation)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.ParentFormLu)
                .HasConstraintName("sn_shl_form_ibfk_1");
        });

        modelBuilder.Entity<ShlPlugin>(entity =>
        {
            entity.ToTable("sn_shl_plugin");

            entity.Property(e => e.ActorRefPlugin).HasMaxLength(512);
            // ParentFormLu is int(3). The 3 is only a display width and does not limit the stored
            // range.
            entity.Property(e => e.ParentFormLu).HasColumnType("int(3)");
            entity.Property(e => e.PluginCategoryLu).HasColumnType("int(11)");
            entity.Property(e => e.ResponseWindowsMessage).HasColumnType("mediumtext");
            entity.Property(e => e.StateNo).HasColumnType("int(11)");

            // A plugin category in use by plugins cannot be deleted.
            entity.HasOne(d => d.PluginCategoryLuNavigation).WithMany(p => p.ShlPlugins)
                .OnDelete(DeleteBehavior.Restrict)
                .HasForeignKey(d => d.PluginCategoryLu);
        });

        modelBuilder.Entity<ShlPluginErrorMessage>(entity =>
        {
            entity.ToTable("sn_shl_plugin_error_message");

            entity.Property(e => e.Language)
                .HasMaxLength(4)
                .HasColumnName("LANGUAGE");
            entity.Property(e => e.Message).HasMaxLength(128);
            entity.Property(e => e.UniqueMessageKey).HasMaxLength(128);
        });

        modelBuilder.Entity<State>(entity =>
        {
            entity.HasKey(e => e.StateId).HasName("PRIMARY");

            entity.ToTable("sn_state");

            // STATE_ID is never generated, so every state row must be inserted with its id already
            // set.
            entity.Property(e => e.StateId)
                .ValueGeneratedNever()
                .HasColumnName("STATE_ID");
            entity.Property(e => e.StateTadBlockingLivingTime).HasColumnName("STATE_TAD_BLOCKING_LIVING_TIME");
            entity.Property(e => e.StateTid).HasColumnName("STATE_TID");
        });

        modelBuilder.Entity<SystemConfiguration>(entity =>
        {
            // The configuration is keyed by plugin_id, so each plugin has at most one
            // configuration row.
            entity.HasKey(e => e.PluginId).HasName("PRIMARY");

            entity.ToTable("sn_system_configuration");

            entity.Property(e => e.PluginId).HasColumnName("plugin_id");
            entity.Property(e => e.ConfigurationId).HasColumnName("configuration_Id");
            // configuration_type is restricted to the six listed strings, and the comparison
            // follows the column's collation.
            entity.Property(e => e.ConfigurationType)
                .HasColumnType("enum('REST_CLIENT_DISTRIBUTION','REST_CLIENT_DISTRIBUTION_WITH_INFO_WAGO','RESTClient','ShowCommGUI','SIPClient','WindowsMessage')")
                .HasColumnName("configuration_type");
            entity.Property(e => e.ProtocolEntry).HasMaxLength(128);
        });

        modelBuilder.Entity<SystemConfigurationMacro>(entity =>
        {
            entity.ToTable("sn_system_configuration_macro");

            entity.Property(e => e.Name).HasMaxLength(128);
            // Type is varchar(32). When an INSERT omits it, the database supplies its own default
            // instead of NULL.
            entity.Property(e => e.Type)
                .HasMaxLength(32)
                .HasDefaultValueSql("''");
            entity.Property(e => e.Value).HasColumnType("mediumtext");

            // Each macro belongs to a configuration through SystemConfigurationPluginId, which
            // refers to the principal's key, plugin_id. No OnDelete is set, so EF Core's default
            // applies: Cascade if the foreign key is required, ClientSetNull if it is optional.
            entity.HasOne(d => d.SystemConfigurationPlugin).WithMany(p => p.SystemConfigurationMacros).HasForeignKey(d => d.SystemConfigurationPluginId);
        });

        modelBuilder.Entity<SystemFeature>(entity =>
        {
            // The table name comes from convention. ProductName has a non-unique index, so several
            // feature rows may share a product.
            entity.HasIndex(e => e.ProductName, "SYSTEM_FEATURES_product_name_idx");

            entity.Property(e => e.InstallationLocations).IsFixedLength();
            entity.Property(e => e.SystemType).IsFixedLength();
        });

        modelBuilder.Entity<SystemType>(entity =>
        {
            entity.HasKey(e => e.SystemTypeId).HasName("PRIMARY");

            entity.ToTable("sn_system_type");

            entity.HasIndex(e => e.SystemTypeName, "name_idx");

            // SYSTEM_TYPE_ID is never generated and must be supplied. int(1) is only a display
            // width, so ids above 9 are still stored unchanged.
            entity.Property(e => e.SystemTypeId)
                .ValueGeneratedNever()
                .HasColumnType("int(1)")
                .HasColumnName("SYSTEM_TYPE_ID");
            // Both status and type name are MySQL enums. Adding a new status or type means
            // changing the column definition, not just writing a new string.
            entity.Property(e => e.SystemStatus)
                .HasColumnType("enum('Development','Demonstration','License','Operational','Bodensee')")
                .HasColumnName("SYSTEM_STATUS");
            entity.Property(e => e.SystemTypeName)
                .HasColumnType("enum('Local','Download','Headless','Cloud','Demo')")
                .HasColumnName("SYSTEM_TYPE_NAME");
        });

        modelBuilder.Entity<TimeBlockingFlow>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow");
        });

        modelBuilder.Entity<TimeBlockingFlowDevice>(entity =>
        {
            // Time blocking flow children are keyed by flow id and Id, the same composite layout
            // the periodic tables use.
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBlockingFlowError>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_error");

            // The time-flow error Id is generated on insert, and Reason holds up to 512
            // characters.
            entity.Property(e => e.Id).ValueGeneratedOnAdd();
            entity.Property(e => e.Reason).HasMaxLength(512);
        });

        modelBuilder.Entity<TimeBlockingFlowForm>(entity =>
        {
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBlockingFlowPlugin>(entity =>
        {
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlags>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_with_flags");

            // Only one with-flags row may exist per time blocking flow.
            entity.HasIndex(e => e.TimeBlockingFlowId, "timeBlockingFlowId").IsUnique();
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsDevice>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_with_flags_flags_device");

            entity.HasIndex(e => e.TimeBlockingFlowWithFlagsId, "timeBlockingFlowWithFlagsId");

            // A FlagValue left at its CLR default becomes 1 in the database.
            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsDevicesDevice>(entity =>
        {
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_with_flags_flags_device_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsForm>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_with_flags_flags_form");

            entity.HasIndex(e => e.TimeBlockingFlowWithFlagsId, "timeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsFormsForm>(entity =>
        {
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_with_flags_flags_form_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsPlugin>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_with_flags_flags_plugin");

            entity.HasIndex(e => e.TimeBlockingFlowWithFlagsId, "timeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsPluginsPlugin>(entity =>
        {
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_with_flags_flags_plugin_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        // Time blocking flows have a fourth flag kind, time boundaries, with the same parent index
        // and FlagValue default of 1 as the device, form and plugin flags.
        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsTimeboundary>(entity =>
        {
            entity.ToTable("sn_time_blocking_flow_with_flags_flags_timeboundaries");

            entity.HasIndex(e => e.TimeBlockingFlowWithFlagsId, "timeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundary>(entity =>
        {
            // The time-boundary entries are keyed per flow and Id like the other child tables.
            entity.HasKey(e => new { e.TimeBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_blocking_flow_with_flags_flags_timeboundaries_time_boundaries");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlow>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowDevice>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_device");

            entity.HasIndex(e => e.Id, "id");
        });

        // Unlike the other error tables, this block does not mark Id as generated on add. If Id is
        // an integer key, EF Core's convention already treats it as generated on insert.
        modelBuilder.Entity<TimeBoundariesBlockingFlowError>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_error");

            entity.Property(e => e.Reason).HasMaxLength(512);
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowForm>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowPlugin>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlag>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags");

            // The index label names a periodic column, but it is a unique index on
            // TimeBoundariesBlockingFlowId, so each time-boundaries flow has at most one
            // with-flags row.
            entity.HasIndex(e => e.TimeBoundariesBlockingFlowId, "periodicDateTimeBlockingFlowId").IsUnique();
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsDevice>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_device");

            entity.HasIndex(e => e.TimeBoundariesBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            // As elsewhere, the database supplies 1 when FlagValue is omitted because it still
            // holds its CLR default.
            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsDevicesDevice>(entity =>
        {
            // The key is the time-boundaries flow id plus Id, so each Id appears once per flow.
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_devices_device");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsForm>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_form");

            entity.HasIndex(e => e.TimeBoundariesBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsFormsForm>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_form_form");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsPlugin>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_plugin");

            entity.HasIndex(e => e.TimeBoundariesBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsPluginsPlugin>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_plugin_plugin");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundary>(entity =>
        {
            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_timeboundaries");

            entity.HasIndex(e => e.TimeBoundariesBlockingFlowWithFlagsId, "periodicDateTimeBlockingFlowWithFlagsId");

            entity.Property(e => e.FlagValue).HasDefaultValueSql("'1'");
        });

        modelBuilder.Entity<TimeBoundariesBlockingFlowWithFlagsWithFlagsTimeboundariesTimeboundary>(entity =>
        {
            entity.HasKey(e => new { e.TimeBoundariesBlockingFlowId, e.Id }).HasName("PRIMARY");

            entity.ToTable("sn_time_boundaries_blocking_flow_with_flags_with_flags_timeboundaries_te");

            entity.HasIndex(e => e.Id, "id");
        });

        modelBuilder.Entity<User>(entity =>
        {
            // Users are keyed by ID in account_users, and the key keeps MySQL's PRIMARY name.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("account_users");

            entity.Property(e => e.Id).HasColumnName("ID");
            // User LANGUAGE is char(3), unlike account's char(2) and the languages table's
            // varchar(4). A two-letter code is padded to three characters on write and comes back
            // trimmed.
            entity.Property(e => e.Language)
                .HasMaxLength(3)
                .IsFixedLength()
                .HasColumnName("LANGUAGE");
            // Name is limited to 15 characters.
            entity.Property(e => e.Name).HasMaxLength(15);
            // STATUS accepts only 'unlocked' or 'locked'.
            entity.Property(e => e.Status)
                .HasColumnType("enum('unlocked','locked')")
                .HasColumnName("STATUS");
        });

        modelBuilder.Entity<WarningErrorActive>(entity =>
        {
            entity.ToTable("sn_warning_error_active");

            entity.HasIndex(e => e.DeviceSerialNumber, "fk_sn_warning_error_active_sn_shl_device_idx");

            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            // Severity is an unsigned tinyint, so values run from 0 to 255. Negative or larger
            // values are refused in strict mode.
            entity.Property(e => e.Severity).HasColumnType("tinyint(3) unsigned");
        });

        modelBuilder.Entity<WarningErrorShlDevice>(entity =>
        {
            entity.ToTable("sn_warning_error_shl_device");

            // This index is on DeviceType, not DeviceSerialNumber, so lookups by serial number in
            // this table are not indexed.
            entity.HasIndex(e => e.DeviceType, "fk_sn_warning_error_shl_device_sn_shl_device1_idx");

            entity.Property(e => e.DeviceSerialNumber)
                .HasMaxLength(127)
                .IsFixedLength();
            entity.Property(e => e.Severity).HasColumnType("tinyint(3) unsigned");
        });

        modelBuilder.Entity<WarningErrorShlPlugin>(entity =>
        {
            entity.ToTable("sn_warning_error_shl_plugin");

            // Warnings are indexed by the plugin's actor reference, a string of up to 512
            // characters, and not by a numeric plugin id.
            entity.HasIndex(e => e.PluginActorRef, "fk_sn_warning_error_shl_plugin_sn_shl_plugin1_idx");

            entity.Property(e => e.PluginActorRef).HasMaxLength(512);
            entity.Property(e => e.Severity).HasColumnType("tinyint(3) unsigned");
        });

        // This call comes after every block above, so configuration in an implementation of
        // OnModelCreatingPartial can override any mapping set here.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// If no part of the class supplies a body, the compiler removes both this declaration and the
    /// call above. Another partial part of YouviEntities may implement it to add model
    /// configuration.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
