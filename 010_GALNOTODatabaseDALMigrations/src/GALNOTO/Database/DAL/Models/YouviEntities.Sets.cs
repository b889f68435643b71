// The part of the YouviEntities context that no file of the first commit holds: the DbSets the providers use, the
// connection (ConnectionStringManager) and the model configuration from Configurations/*.
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Helpers;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviEntities : DbContext
{
    /// <summary>
    /// Without options, OnConfiguring supplies the MySQL connection from ConnectionStringManager.
    /// </summary>
    public YouviEntities()
    {
    }

    /// <summary>
    /// Options passed here make IsConfigured true when they name a provider, so OnConfiguring
    /// leaves them as given.
    /// </summary>
    public YouviEntities(DbContextOptions<YouviEntities> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF Core discovers entity types from these DbSet properties. The [Table] attributes or the
    /// configuration classes decide the table names. The properties are virtual so test doubles or
    /// proxies can override them.
    /// </summary>
    public virtual DbSet<GalnoTo> GalnoTos { get; set; }
    public virtual DbSet<KnxAddressStyle> KnxAddressStyles { get; set; }
    public virtual DbSet<KnxArea> KnxAreas { get; set; }
    public virtual DbSet<KnxLine> KnxLines { get; set; }
    public virtual DbSet<KnxDevice> KnxDevices { get; set; }
    public virtual DbSet<KnxDeviceIndividualAddress> KnxDeviceIndividualAddresses { get; set; }
    public virtual DbSet<KnxBuildingPart> KnxBuildingParts { get; set; }
    public virtual DbSet<KnxFunction> KnxFunctions { get; set; }
    public virtual DbSet<KnxFunctionGroupAddress> KnxFunctionGroupAddresses { get; set; }
    public virtual DbSet<KnxDatapoint> KnxDatapoints { get; set; }
    public virtual DbSet<KnxDatapointType> KnxDatapointTypes { get; set; }
    public virtual DbSet<KnxDatapointGroupAddress> KnxDatapointGroupAddresses { get; set; }
    public virtual DbSet<KnxGroupRange> KnxGroupRanges { get; set; }
    public virtual DbSet<KnxGroupAddress> KnxGroupAddresses { get; set; }
    public virtual DbSet<KnxTelegram> KnxTelegrams { get; set; }
    /// <summary>
    /// The property name matches its entity type name, so context.KnxAdapterSettings is the set and
    /// not a single entity.
    /// </summary>
    public virtual DbSet<KnxAdapterSettings> KnxAdapterSettings { get; set; }
    public virtual DbSet<KnxAdapterConnectionType> KnxAdapterConnectionTypes { get; set; }
    public virtual DbSet<KnxAdapterUsbDevice> KnxAdapterUsbDevices { get; set; }
    public virtual DbSet<KnxAdapterTpUartDevice> KnxAdapterTpUartDevices { get; set; }
    public virtual DbSet<BusMonitorFilter> BusMonitorFilters { get; set; }
    public virtual DbSet<BusMonitorFilterCondition> BusMonitorFilterConditions { get; set; }
    public virtual DbSet<BusMonitorFilterConditionValue> BusMonitorFilterConditionValues { get; set; }
    public virtual DbSet<BusMonitorFilterColumn> BusMonitorFilterColumns { get; set; }
    public virtual DbSet<ExternalModuleConfiguration> ExternalModulesConfiguration { get; set; }
    public virtual DbSet<ExternalModuleDatabaseConfiguration> ExternalModulesDatabaseConfiguration { get; set; }
    public virtual DbSet<ExternalModuleProcessConfiguration> ExternalModulesProcessConfiguration { get; set; }
    public virtual DbSet<ExternalModuleUIConfiguration> ExternalModulesUIConfiguration { get; set; }
    public virtual DbSet<ExternalModuleType> ExternalModuleTypes { get; set; }
    public virtual DbSet<ExternalModuleProcessType> ExternalModuleProcessTypes { get; set; }
    public virtual DbSet<ExternalModuleUIType> ExternalModuleUITypes { get; set; }
    public virtual DbSet<DeviceValueChange> DeviceValueChanges { get; set; }
    /// <summary>
    /// ShlHistoryData and ShlBinaryHistoryData are the entities behind the history tables that the
    /// HistoryDataAndSensorSubTypes migration creates with its device guid and timestamp indexes.
    /// </summary>
    public virtual DbSet<ShlHistoryData> HistoryData { get; set; }
    public virtual DbSet<ShlBinaryHistoryData> BinaryHistoryData { get; set; }
    public virtual DbSet<YouviIpFilterRule> YouviIpFilterRules { get; set; }
    public virtual DbSet<YouviPeriodicTelegramsSettings> YouviPeriodicTelegramsSettings { get; set; }
    public virtual DbSet<YouviSettings> YouviSettings { get; set; }
    public virtual DbSet<ShlDevice> ShlDevices { get; set; }
    public virtual DbSet<ShlDeviceType> ShlDeviceTypes { get; set; }
    public virtual DbSet<ShlDeviceDatapoint> ShlDeviceDatapoints { get; set; }
    public virtual DbSet<ShlDeviceDatapointRole> ShlDeviceDatapointRoles { get; set; }
    public virtual DbSet<ShlBuildingPart> ShlBuildingParts { get; set; }
    public virtual DbSet<ShlDeviceBuildingPart> ShlDeviceBuildingParts { get; set; }
    /// <summary>
    /// The same ShlDeviceParentChild type fills ProjectEntitiesDataDTO.ShlDeviceParentsChildren
    /// when project queries load it.
    /// </summary>
    public virtual DbSet<ShlDeviceParentChild> ShlDeviceParentsChildren { get; set; }
    public virtual DbSet<ShlEnergyMonitoringSensor> ShlEnergyMonitoringSensors { get; set; }
    public virtual DbSet<ShlDeviceCustomButtonSetup> ShlDeviceCustomButtonSetup { get; set; }
    public virtual DbSet<ShlActionButtonType> ShlActionButtonType { get; set; }
    public virtual DbSet<ShlISEDeviceSetup> ShlISEDeviceSetup { get; set; }
    public virtual DbSet<ShlWidgetDevice> ShlWidgetDevices { get; set; }
    public virtual DbSet<ShlIcon> ShlIcons { get; set; }
    public virtual DbSet<ShlIconCategory> ShlIconCategory { get; set; }
    public virtual DbSet<ShlIconsConfiguration> ShlIconsConfigurations { get; set; }
    public virtual DbSet<YouviClientDevice> YouviClientDevices { get; set; }
    public virtual DbSet<YouviUser> YouviUsers { get; set; }
    public virtual DbSet<YouviUserDevicePermission> YouviUserDevicePermissions { get; set; }
    public virtual DbSet<YouviEventHistory> YouviEventHistory { get; set; }
    public virtual DbSet<YouviEventHistoryItem> YouviEventHistoryItem { get; set; }
    public virtual DbSet<LogicModuleTask> LogicModuleTasks { get; set; }
    public virtual DbSet<PluginInformationEntity> PluginInformations { get; set; }

    /// <summary>
    /// Options given to the (options) constructor win; otherwise the connection comes from ConnectionStringManager.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // IsConfigured is true once a provider has been set through the options constructor, and
        // this guard then skips the block.
        if (!optionsBuilder.IsConfigured)
        {
            // ConnectionStringManager.Instance is read each time a context configures itself this
            // way. The fixed MariaDB 10.6.0 server version selects the SQL dialect without opening
            // a connection to detect it.
            optionsBuilder.UseMySql(ConnectionStringManager.Instance.ConnectionString, new MariaDbServerVersion(new Version(10, 6, 0)));
        }
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Only IEntityTypeConfiguration classes in these two exact namespaces are applied. A
        // configuration placed in any other namespace, including a sub-namespace, is skipped
        // without error.
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(YouviEntities).Assembly,
            type => type.Namespace == "GALNOTO.Database.DAL.Configurations" || type.Namespace == "GALNOTO.Database.DAL");
    }
}
