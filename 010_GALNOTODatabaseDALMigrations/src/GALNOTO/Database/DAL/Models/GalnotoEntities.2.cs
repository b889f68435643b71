/*
 * Builds the Entity Framework Core model for a set of lookup, action, snapshot, report, import-log
 * and e-mail entities. OnModelCreating sets keys, column types, required lengths, single-column
 * indexes, table names and seed rows for each entity. EF compares the HasData seed rows against
 * its stored model snapshot when it generates migrations, so editing a seed here produces
 * InsertData, UpdateData or DeleteData operations like those in the migration classes. The context
 * is built either with injected services, kept in private fields, or with DbContextOptions passed
 * to the base class; the second way leaves the service fields null.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using TaldaLor.Crypto.RestClient.Services;
using GALNOTO.MessageBus.Common.Infrastructure;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models;
using TaldaLor.LicenseManager;
using TaldaLor.LicenseManager.Models;
using GALNOTO.Database.DAL.Utilities.Interfaces;
using GALNOTO.Database.Common.Models.Snapshot;
using GALNOTO.Database.Common.Models.Io.Shl;
using GALNOTO.Database.Common.Models.Io.Scss;
using GALNOTO.Database.Common.Models.Io.Master;
using GALNOTO.Database.Common.Models.Account;
using GALNOTO.Database.Common.Models.Io.Hvac;

namespace GALNOTO.Database.DAL.Models;
#nullable disable
public partial class GalnotoEntities : DbContext
{
    /// <summary>
    /// This field and the four below are readonly and are assigned only by the first constructor.
    /// When the options constructor is used, all five stay null.
    /// </summary>
    private readonly IGroup group;
    private readonly ILicenseService licenseService;
    private readonly IConfiguration configuration;
    /// <summary>
    /// The field is typed as ILogger, while the constructor receives
    /// ILogger&lt;GalnotoEntities&gt;, which implements it.
    /// </summary>
    private readonly ILogger logger;
    private readonly IGroupUsersGTFCodeService groupUsersGTFCodeService;

    /// <summary>
    /// Stores the five services and calls the parameterless DbContext constructor. No
    /// DbContextOptions arrive here, so EF requires the provider and connection to be configured in
    /// OnConfiguring before the context is used.
    /// </summary>
    public GalnotoEntities(IGroup group, ILogger<GalnotoEntities> logger, ILicenseService licenseService, IConfiguration configuration, IGroupUsersGTFCodeService groupUsersGTFCodeService)
    {
        this.licenseService = licenseService;
        this.configuration = configuration;
        this.logger = logger;
        this.group = group;
        this.groupUsersGTFCodeService = groupUsersGTFCodeService;
    }

    /// <summary>
    /// Passes the options, which carry the provider and connection, to DbContext. The five service
    /// fields are not set on this path.
    /// </summary>
    public GalnotoEntities(DbContextOptions<GalnotoEntities> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF calls this while building the model. The built model is cached and shared by later
    /// instances of the context type, so it must not depend on per-instance state. Each
    /// e.Entity&lt;T&gt; block configures one entity, and the blocks are independent, so their
    /// order here does not change the resulting model.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder e)
    {
        // This entity has no ToTable call, so EF names its table after the DbSet property or, if
        // there is none, after the type name.
        e.Entity<SDCardConfigChange>(b =>
        {
            // Id is the primary key. Each HasIndex call below creates its own non-unique
            // single-column index.
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.AffectedMasterId);
            // ConfigChangeType and ConfigFileState are mapped as int columns, so lookups through
            // these indexes compare integer codes.
            b.HasIndex(x => x.ConfigChangeType);
            b.HasIndex(x => x.ConfigFileState);

            b.Property(x => x.Id)
                .HasColumnType("int");
            // For MasterId, the only link stated is the HasAttribute call naming User.Id under the
            // key FOREIGNKEY. No EF relationship is configured in this block.
            b.Property(x => x.MasterId)
                .HasColumnType("int")
                .HasAttribute("FOREIGNKEY", "User.Id");
            // AffectedMasterId gets the same kind of annotation, naming AffectedMaster.Id.
            b.Property(x => x.AffectedMasterId)
                .HasColumnType("int")
                .HasAttribute("FOREIGNKEY", "AffectedMaster.Id");
            b.Property(x => x.ConfigFileBytes)
                .HasDefaultValue(null);
            b.Property(x => x.ConfigFileVersion)
                .HasDefaultValue(null);
            b.Property(x => x.ConfigChangeType)
                .HasColumnType("int");
            b.Property(x => x.ConfigFileState)
                .HasColumnType("int");
            b.Property(x => x.CreateDate);
            b.Property(x => x.LastChangeDate);
        });

        // Each seed row takes its Id from a DeviceChangeTypeName member cast to int, so the enum's
        // numeric values become the stored keys. Changing an enum value or a seed text changes the
        // model, and the next generated migration inserts, updates or deletes rows to match, as
        // AddCouplingType does.
        e.Entity<DeviceChangeType>(b =>
        {
            b.HasData(
                new DeviceChangeType { Id = (int)DeviceChangeTypeName.ToBeRead, Name = "To be read", Description = "Value has to be read" },
                new DeviceChangeType { Id = (int)DeviceChangeTypeName.ToBeWrite, Name = "To be write", Description = "Value has to be write" },
                new DeviceChangeType { Id = (int)DeviceChangeTypeName.LastRead, Name = "Last Read", Description = "Last check of the device value" },
                new DeviceChangeType { Id = (int)DeviceChangeTypeName.LastWrite, Name = "Last Write", Description = "Change of the device value" }
            );
            // Every HasData row must set Id, the key declared here, because seed data cannot rely
            // on generated values.
            b.HasKey(x => x.Id);
            // IsRequired makes these columns non-null. The maximum length feeds into the column
            // type EF generates.
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DeviceChangeType");
        });

        // Three channel rows, keyed by ChannelTypeName members.
        e.Entity<ChannelType>(b =>
        {
            b.HasData(
                new ChannelType { Id = (int)ChannelTypeName.Bacnet, Name = "Bacnet", Description = "Channel for Bacnet" },
                new ChannelType { Id = (int)ChannelTypeName.OpcUa, Name = "Opc Ua", Description = "Channel for OpcUa" },
                new ChannelType { Id = (int)ChannelTypeName.Modbus, Name = "Modbus", Description = "Channel for Modbus" }
            );
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            // An explicit HasColumnType overrides the type EF would derive from HasMaxLength, so
            // nvarchar(64) and nvarchar(256) here decide the database column sizes.
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.NAME_MAX_LENGTH).HasColumnType("nvarchar(64)");
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH).HasColumnType("nvarchar(256)");

            b.ToTable("ChannelType");
        });

        e.Entity<BacnetNetwork>(b =>
        {
            b.HasKey(x => x.Id);
            b.Property(x => x.LowestDeviceId).HasColumnType("int");
            // MasterId carries a FOREIGNKEY attribute naming Master.Id, whereas SDCardConfigChange
            // names User.Id for its own MasterId.
            b.Property(x => x.MasterId).HasColumnType("int").HasAttribute("FOREIGNKEY", "Master.Id");
            b.Property(x => x.Port).HasColumnType("int");
            // On MySQL the bool column type is an alias for tinyint(1), the type the migrations
            // write for booleans.
            b.Property(x => x.IsActive).HasColumnType("bool");
            // FriendlyName is the only column here with required and length rules; the others get
            // explicit types only.
            b.Property(x => x.FriendlyName).IsRequired().HasMaxLength(ModelLength.NORMAL_TEXT_LENGTH).HasColumnType("nvarchar(128)");

            b.ToTable("BacnetNetwork");
        });

        // VmcDevice indexes MasterId and VmcDeviceDriver but not DeviceId.
        e.Entity<VmcDevice>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.VmcDeviceDriver);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.DeviceId).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.VmcDeviceDriver).HasColumnType("int");
            b.Property(x => x.HasErrors).HasColumnType("bool");

            b.ToTable("VmcDevice");
        });

        // Four severity rows keyed by AlarmSeverityName. Each has a required AbbreviatedName of
        // one or two letters.
        e.Entity<AlarmSeverity>(b =>
        {
            b.HasData(
                new AlarmSeverity { Id = (int)AlarmSeverityName.Ok, Name = "Ok", Description = "No errors", AbbreviatedName = "Ok" },
                new AlarmSeverity { Id = (int)AlarmSeverityName.Warning, Name = "Warning", Description = "Something wrong", AbbreviatedName = "W" },
                new AlarmSeverity { Id = (int)AlarmSeverityName.Important, Name = "Important", Description = "Something very wrong", AbbreviatedName = "I" },
                new AlarmSeverity { Id = (int)AlarmSeverityName.Critical, Name = "Critical", Description = "Appliance has to stop", AbbreviatedName = "C" }
            );
            b.HasKey(x => x.Id);
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.AbbreviatedName).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("AlarmSeverity");
        });

        #region ErrorCode.edmx
        // The ErrorCode lookup holds only Id and Description. Its seventeen rows are keyed by
        // ErrorCodeName members, and every key must be distinct, or model building throws on the
        // duplicate seed key.
        e.Entity<ErrorCode>(b =>
        {
            // For example, ErrorCodeName.NoError cast to int becomes this row's Id, and the
            // Description string is stored exactly as written.
            b.HasData(new ErrorCode { Id = (int)ErrorCodeName.NoError, Description = "No alarm present" },
                new ErrorCode { Id = (int)ErrorCodeName.HeartBeatUnavailable, Description = "Device communication is not working (not running or cable disconnected)" },
                new ErrorCode { Id = (int)ErrorCodeName.IError, Description = "The device has reported an anomaly, this depends on the device settings" },
                new ErrorCode { Id = (int)ErrorCodeName.ProtocolInconsistent, Description = "The installed protocol is inconsistent with the configured one" },
                new ErrorCode { Id = (int)ErrorCodeName.AttachedConnectedDevicesMismatch, Description = "One of the peripheral protocols in IO do not match the configured one" },
                new ErrorCode { Id = (int)ErrorCodeName.DeviceNotConfigured, Description = "Device not configured" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpNotReceived, Description = "SNMP messages not received (not running or cable disconnected)" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpNoError, Description = "No error reported from lighting system" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpError, Description = "There is a problem with the lighting system" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpInitialization, Description = "SNMP system is initializing" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpCritical, Description = "The lighting system does not guarantee proper operation of the module or recirculation pump" },
                new ErrorCode { Id = (int)ErrorCodeName.SnmpMajor, Description = "The lighting system malfunction does not cause any action to be taken by M-Link" },
                new ErrorCode { Id = (int)ErrorCodeName.IpcNotReceived, Description = "Message from rooms recirculation not received (communication problem)" },
                new ErrorCode { Id = (int)ErrorCodeName.IpcWarning, Description = "Recirculation has not received some message, communication problem" },
                new ErrorCode { Id = (int)ErrorCodeName.IpcCritical, Description = "Critical problem on the recirculation system. Room integrity could be compromised" },
                new ErrorCode { Id = (int)ErrorCodeName.IpcError, Description = "Module or recirculation pump alarm set" },
                new ErrorCode { Id = (int)ErrorCodeName.IpcMajor, Description = "Room recirculation malfunction does not cause any action to be taken by M-Link" }
            );

            b.HasKey(x => x.Id);

            // Description is the only non-key column. It is required and capped at
            // DESCRIPTION_MAX_LENGTH.
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("ErrorCode");
        });
        #endregion

        #region RelCode.edmx
        // RelCode seeds six rows. Like ErrorCode, it has no Name column.
        e.Entity<RelCode>(b =>
        {
            b.HasData(new RelCode { Id = (int)RelCodeName.Ok, Description = "No alarm present" },
            new RelCode { Id = (int)RelCodeName.Warning, Description = "Something wrong" },
            new RelCode { Id = (int)RelCodeName.Critical, Description = "Appliance have to stop" },
            new RelCode { Id = (int)RelCodeName.Important, Description = "Something very wrong" },
            new RelCode { Id = (int)RelCodeName.WssSensorShorted, Description = "Shorted leak sensor" },
            new RelCode { Id = (int)RelCodeName.DetectionExtenderBoardCommunicationUnavailable, Description = "Detection extender board communication is not working (not running or cable disconnected)" });

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("RelCode");
        });
        #endregion

        #region FirCode.edmx
        // FirCode seeds eleven rows keyed by FirCodeName. The stored description text can change
        // only through a new migration generated from this seed.
        e.Entity<FirCode>(b =>
        {
            b.HasData(new FirCode { Id = (int)FirCodeName.Ok, Description = "No alarm present" },
                new FirCode { Id = (int)FirCodeName.Pre, Description = "Smoke or temperature above pre-alarm threshold has been detected for 2 seconds" },
                new FirCode { Id = (int)FirCodeName.Fire, Description = "Smoke or temperature above fire threshold has been detected or internal fire from metrotel" },
                new FirCode { Id = (int)FirCodeName.Uv, Description = "UV above threshold has been detected" },
                new FirCode { Id = (int)FirCodeName.ExternalDevices, Description = "At least one remote device is active" },
                new FirCode { Id = (int)FirCodeName.AfdBcu, Description = "AFD or BCU error" },
                new FirCode { Id = (int)FirCodeName.ExtCom, Description = "The communication with the detections extender is compromised but is not in alarm" },
                new FirCode { Id = (int)FirCodeName.ScssCom, Description = "Scss com error" },
                new FirCode { Id = (int)FirCodeName.OduCom, Description = "The communication with the UV-C device is compromised, device won't be able to alarm" },
                new FirCode { Id = (int)FirCodeName.ExtErr, Description = "The detection extender does not guarantee proper operation of the device" },
                new FirCode { Id = (int)FirCodeName.UvcErr, Description = "The UV-C does not guarantee proper operation of the system" });

            b.HasKey(x => x.Id);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("FirCode");
        });
        #endregion

        #region DiaCode.edmx
        // DiaCode seeds twenty rows, including two whose enum members begin with REMOVE_. Those
        // two are seeded exactly like the rest.
        e.Entity<DiaCode>(b =>
        {
            b.HasData(new DiaCode { Id = (int)DiaCodeName.Ok, Description = "No error reported" },
            new DiaCode { Id = (int)DiaCodeName.SimberComDn, Description = "SIMBER communication error" },
            new DiaCode { Id = (int)DiaCodeName.IoComDn, Description = "IO communication error" },
            new DiaCode { Id = (int)DiaCodeName.DiaMemoryErr, Description = "Memory occupied" },
            new DiaCode { Id = (int)DiaCodeName.DiaIError, Description = "One or more DIA devices reported an error" },
            new DiaCode { Id = (int)DiaCodeName.DiaError, Description = "Error on DIA device systems" },
            new DiaCode { Id = (int)DiaCodeName.DiaMapping, Description = "WrongDIA mapping (Critical DIA devices replaced by non-critical ones, or type mismatch)" },
            new DiaCode { Id = (int)DiaCodeName.ZoneError, Description = "Error on SIMBER zone status" },
            new DiaCode { Id = (int)DiaCodeName.ZoneTamper, Description = "Tampering for SIMBER zone" },
            new DiaCode { Id = (int)DiaCodeName.ZoneWarning, Description = "SIMBER Zone in warning status" },
            new DiaCode { Id = (int)DiaCodeName.REMOVE_ZoneWarning, Description = "To remove high-level alarm DIA-6" },
            new DiaCode { Id = (int)DiaCodeName.ZoneForce, Description = "SIMBER Zone in forced status" },
            new DiaCode { Id = (int)DiaCodeName.SimberZoneLow, Description = "SIMBER controller low voltage" },
            new DiaCode { Id = (int)DiaCodeName.NoOperationCompleted, Description = "No operation is possible because the project is not available on SD card" },
            new DiaCode { Id = (int)DiaCodeName.DiaMemoryErrReboot, Description = "SIMBER controller does not reset" },
            new DiaCode { Id = (int)DiaCodeName.SimberTilt, Description = "SIMBER auto tilt" },
            new DiaCode { Id = (int)DiaCodeName.REMOVE_SimberTilt, Description = "To remove high-level alarm DIA-15" },
            new DiaCode { Id = (int)DiaCodeName.SimberComErrNoIO, Description = "SIMBER communication error, i/O not found" },
            new DiaCode { Id = (int)DiaCodeName.DiaMemoryCritical, Description = "SIMBER controller memory critical" },
            new DiaCode { Id = (int)DiaCodeName.DiaMemoryLessThan30, Description = "SIMBER controller memory less than 30%" }
            );

            // Id is the key; the DiaCodeName values used above must therefore all be different.
            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("DiaCode");
        });
        #endregion

        #region LgrsCode.edmx
        // LgrsCode seeds eleven rows keyed by LgrsCodeName members.
        e.Entity<LgrsCode>(b =>
        {
            b.HasData(new LgrsCode { Id = (int)LgrsCodeName.Ok, Description = "LGRS in normal status (no error, led level set to 0)" },
                new LgrsCode { Id = (int)LgrsCodeName.BeaconIon, Description = "Error on beacon" },
                new LgrsCode { Id = (int)LgrsCodeName.VisionIon, Description = "Error on vision" },
                new LgrsCode { Id = (int)LgrsCodeName.SOSIon, Description = "Error on SOS" },
                new LgrsCode { Id = (int)LgrsCodeName.CrosswalkIon, Description = "Error on lights" },
                new LgrsCode { Id = (int)LgrsCodeName.ShabbatIon, Description = "Error on Shabbat" },
                new LgrsCode { Id = (int)LgrsCodeName.Beacon, Description = "LGRS a board presents some error on beacon output" },
                new LgrsCode { Id = (int)LgrsCodeName.Vision, Description = "LGRS a board presents some error on vision output" },
                new LgrsCode { Id = (int)LgrsCodeName.SOS, Description = "LGRS a board presents some error on SOS output" },
                new LgrsCode { Id = (int)LgrsCodeName.CrossWalk, Description = "LGRS a board presents some error on lights output" },
                new LgrsCode { Id = (int)LgrsCodeName.Shabbat, Description = "LGRS a board presents some error on shabbat output" }
                );

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("LgrsCode");
        });
        #endregion

        #region WssCode.edmx
        // WssCode seeds nine rows. It uses the member names Pre and Fire, which FirCodeName also
        // has, but each enum supplies its own keys to its own table.
        e.Entity<WssCode>(b =>
        {
            b.HasData(new WssCode { Id = (int)WssCodeName.Ok, Description = "No alarm present" },
                new WssCode { Id = (int)WssCodeName.Pre, Description = "Generic wetness detection" },
                new WssCode { Id = (int)WssCodeName.Fire, Description = "Liquid detection" },
                new WssCode { Id = (int)WssCodeName.WssCom, Description = "Error on WSS CAN bus communication" },
                new WssCode { Id = (int)WssCodeName.WssSScCom, Description = "Error on WSS SUV CAN communication" },
                new WssCode { Id = (int)WssCodeName.WssGsmCom, Description = "Error on WSS GSM" },
                new WssCode { Id = (int)WssCodeName.WssStorCom, Description = "Error on WSS STR CAN communication" },
                new WssCode { Id = (int)WssCodeName.WssModErr, Description = "The wet spot system module Comms does not guarantee proper operation of the device" },
                new WssCode { Id = (int)WssCodeName.ShlTamp, Description = "Tamper switch opened" });

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("WssCode");
        });
        #endregion

        #region ScssCode.edmx
        // ScssCode seeds fourteen rows keyed by ScssCodeName, with Description as the only
        // required text.
        e.Entity<ScssCode>(b =>
        {
            b.HasData(new ScssCode { Id = (int)ScssCodeName.Ok, Description = "No alarm present" },
                new ScssCode { Id = (int)ScssCodeName.Warning, Description = "Generic sectorization warning" },
                new ScssCode { Id = (int)ScssCodeName.Alarm, Description = "Generic sectorization alarm" },
                new ScssCode { Id = (int)ScssCodeName.ScssOpen, Description = "SCSS is open (wait to be closed)" },
                new ScssCode { Id = (int)ScssCodeName.ScssClose, Description = "SCSS is close(wait to be open)" },
                new ScssCode { Id = (int)ScssCodeName.CloseButton, Description = "Closed by local push button" },
                new ScssCode { Id = (int)ScssCodeName.ScssErr, Description = "The ssc device systems are not correctly connected or closed" },
                new ScssCode { Id = (int)ScssCodeName.SsComErr, Description = "Superior switch is not communicating with the detection system" },
                new ScssCode { Id = (int)ScssCodeName.Fire, Description = "Generic sectorization fire" },
                new ScssCode { Id = (int)ScssCodeName.ForcedStatus, Description = "Forced state, it cannot be reset" },
                new ScssCode { Id = (int)ScssCodeName.ScssMapping, Description = "Wrong SSC mapping (unused devices present, unassigned devices, etc.)" },
                new ScssCode { Id = (int)ScssCodeName.ConnectNotPossible, Description = "Connection is not possible because one of the slaves is not communicating or because of lack of availability of a slave" },
                new ScssCode { Id = (int)ScssCodeName.ScssCom, Description = "Error on SCSS kater communication" },
                new ScssCode { Id = (int)ScssCodeName.Caterr, Description = "Error on polling, the master is not communicating with the devices" });

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("ScssCode");
        });
        #endregion

        #region UvcCode.edmx
        // UvcCode seeds ten rows keyed by UvcCodeName.
        e.Entity<UvcCode>(b =>
        {
            b.HasData(new UvcCode { Id = (int)UvcCodeName.Ok, Description = "No error reported" },
                new UvcCode { Id = (int)UvcCodeName.SensorFail, Description = "Sensor error" },
                new UvcCode { Id = (int)UvcCodeName.LedFail, Description = "Led error" },
                new UvcCode { Id = (int)UvcCodeName.PcbTemperature, Description = "Melting temperature too high" },
                new UvcCode { Id = (int)UvcCodeName.Pre, Description = "Pre-alarm status" },
                new UvcCode { Id = (int)UvcCodeName.Alarm, Description = "Alarm status" },
                new UvcCode { Id = (int)UvcCodeName.Error, Description = "General error" },
                new UvcCode { Id = (int)UvcCodeName.CommCheck, Description = "Communication error, inconsistent setting" },
                new UvcCode { Id = (int)UvcCodeName.Voltage, Description = "Voltage error" },
                new UvcCode { Id = (int)UvcCodeName.InputUnknown, Description = "There is an unknown condition from NPT device, the device can throw error messages and maybe some features could be not working in proper way" }
                );

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("UvcCode");
        });
        #endregion

        #region HvacContrModeCode.edmx
        // Three rows, one for each HvacContrModeCodeName member used here.
        e.Entity<HvacContrModeCode>(b =>
        {
            b.HasData(new HvacContrModeCode { Id = (int)HvacContrModeCodeName.Device, Description = "Device mode control" },
                new HvacContrModeCode { Id = (int)HvacContrModeCodeName.Group, Description = "Group mode control" },
                new HvacContrModeCode { Id = (int)HvacContrModeCodeName.Shl, Description = "Shelter mode control" }
                );

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("HvacContrModeCode");
        });
        #endregion

        #region WssDeviceActionType.edmx
        // The keys come from WetSpotDeviceActionTypeName, an enum whose name differs from the
        // entity's. Name holds upper-case tokens. Unlike Description, it has no required or length
        // rule here, and with nullable reference types disabled, an unconfigured string maps to a
        // nullable column.
        e.Entity<WssDeviceActionType>(b =>
        {
            b.HasData(new WssDeviceActionType { Id = (int)WetSpotDeviceActionTypeName.Fire, Description = "Fire Error", Name = "FIRE" },
                new WssDeviceActionType { Id = (int)WetSpotDeviceActionTypeName.Flood, Description = "Flood Error", Name = "FLOOD" },
                new WssDeviceActionType { Id = (int)WetSpotDeviceActionTypeName.Warning, Description = "Warning Error", Name = "WARNING" },
                new WssDeviceActionType { Id = (int)WetSpotDeviceActionTypeName.SimberError, Description = "Simber Error", Name = "SIMBER_ERROR" }
                );

            b.HasKey(x => x.Id);

            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH);

            b.ToTable("WssDeviceActionType");
        });
        #endregion

        #region LgrsAction.edmx
        // LgrsAction has no seed rows. Every listed column gets its own single-column index,
        // fifteen in all, so each insert or update maintains fifteen index entries besides the
        // key.
        e.Entity<LgrsAction>(b =>
        {
            // With no seeds, rows exist only once the application inserts them.
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.DevType);
            b.HasIndex(x => x.DevNum);
            b.HasIndex(x => x.Level);
            b.HasIndex(x => x.Beacon);
            b.HasIndex(x => x.Vision);
            b.HasIndex(x => x.Voice);
            b.HasIndex(x => x.Mute);
            b.HasIndex(x => x.Power);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);
            b.HasIndex(x => x.DisplayMessageLine1);
            b.HasIndex(x => x.DisplayMessageLine2);
            b.HasIndex(x => x.DisplayMessageLine3);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.DevType).HasColumnType("int");
            b.Property(x => x.DevNum).HasColumnType("int");
            b.Property(x => x.Level).HasColumnType("int");
            b.Property(x => x.Beacon).HasColumnType("bool");
            b.Property(x => x.Vision).HasColumnType("bool");
            b.Property(x => x.Voice).HasColumnType("bool");
            b.Property(x => x.Mute).HasColumnType("bool");
            b.Property(x => x.Power).HasColumnType("bool");
            // These three flags correspond to the columns that AddLgrsActAndGrpActFields adds to
            // LgrsAction.
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            // The display-line columns are non-null, so saving a null line fails in the database.
            b.Property(x => x.DisplayMessageLine1).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine2).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine3).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("LgrsAction");
        });
        #endregion

        #region LgrsShlAction.edmx
        // Two seed rows with explicit Ids 1 and 2 and ShelterNumber 0. Properties the seed leaves
        // unset are stored with their CLR default values.
        e.Entity<LgrsShlAction>(b =>
        {
            b.HasData(new LgrsShlAction { Id = 1, Name = "LIGHTING SYSTEM OFF", Description = "Turns off the lighting system", ShelterNumber = 0 },
            new LgrsShlAction { Id = 2, Name = "LIGHTMAP SYSTEM ON", Description = "Turn on the lighting system", ShelterNumber = 0 });

            b.HasKey(x => x.Id);

            // ShelterNumber and the three flags are indexed separately, alongside MasterId.
            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.ShelterNumber);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.ShelterNumber).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("LgrsShlAction");
        });
        #endregion

        #region LgrsGroupAction.edmx
        // This seeds the same two Name and Description pairs as LgrsShlAction, with MasterId 0.
        // Its flag columns are the ones AddLgrsActAndGrpActFields adds.
        e.Entity<LgrsGroupAction>(b =>
        {
            b.HasData(new LgrsGroupAction { Id = 1, Name = "LIGHTING SYSTEM OFF", Description = "Turns off the lighting system", MasterId = 0 },
            new LgrsGroupAction { Id = 2, Name = "LIGHTMAP SYSTEM ON", Description = "Turn on the lighting system", MasterId = 0 });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("LgrsGroupAction");
        });
        #endregion

        #region LgrsDeviceAction.edmx
        // No seeds here. The table comes from AddLgrsDeviceAction and its three flags from
        // AddLgrsShlDevActShActAct.
        e.Entity<LgrsDeviceAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("LgrsDeviceAction");
        });
        #endregion LgrsDeviceAction.edmx

        #region LgrsShlDeviceAction.edmx
        // Seeds the same two actions with Ids 1 and 2. Only Id, MasterId, Name and Description are
        // mapped, and only MasterId is indexed.
        e.Entity<LgrsShlDeviceAction>(b =>
        {
            b.HasData(new LgrsShlDeviceAction { Id = 1, Name = "LIGHTING SYSTEM OFF", Description = "Turns off the lighting system" },
            new LgrsShlDeviceAction { Id = 2, Name = "LIGHTMAP SYSTEM ON", Description = "Turn on the lighting system" });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("LgrsShlDeviceAction");
        });
        #endregion LgrsShlDeviceAction.edmx

        #region DiaAction.edmx
        // DiaAction carries the same flags and display lines as LgrsAction, plus group, shelter
        // and device fields. It has fourteen single-column indexes, one for each listed column.
        e.Entity<DiaAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.DiaActionType);
            b.HasIndex(x => x.IsGroup);
            b.HasIndex(x => x.ShelterNumber);
            b.HasIndex(x => x.GroupId);
            b.HasIndex(x => x.DeviceId);
            b.HasIndex(x => x.DeviceCategory);
            b.HasIndex(x => x.DevicePosition);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);
            b.HasIndex(x => x.DisplayMessageLine1);
            b.HasIndex(x => x.DisplayMessageLine2);
            b.HasIndex(x => x.DisplayMessageLine3);

            // Id and the int columns get explicit int types, while the bool-typed ones are stored
            // as tinyint(1).
            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.DiaActionType).HasColumnType("int");
            b.Property(x => x.IsGroup).HasColumnType("bool");
            b.Property(x => x.ShelterNumber).HasColumnType("int");
            b.Property(x => x.GroupId).HasColumnType("int");
            b.Property(x => x.DeviceId).HasColumnType("int");
            b.Property(x => x.DeviceCategory).HasColumnType("int");
            b.Property(x => x.DevicePosition).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.DisplayMessageLine1).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine2).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine3).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaAction");
        });
        #endregion

        #region DiaShlAction.edmx
        // A single seed row, Id 1, with ShelterNumber 0.
        e.Entity<DiaShlAction>(b =>
        {
            b.HasData(new DiaShlAction { Id = 1, Name = "Dia Reset", Description = "Reset of DIA", ShelterNumber = 0 });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.ShelterNumber);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.ShelterNumber).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaShlAction");
        });
        #endregion

        #region DiaGroupAction.edmx
        // A single seed row, Id 1, with MasterId 0. Its Name and Description match the
        // DiaShlAction seed.
        e.Entity<DiaGroupAction>(b =>
        {
            b.HasData(new DiaGroupAction { Id = 1, Name = "Dia Reset", Description = "Reset of DIA", MasterId = 0 });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaGroupAction");
        });
        #endregion

        #region DiaDeviceAction.edmx
        // DiaDeviceAction has no seeds and indexes only MasterId, DiaDeviceActionType and
        // DeviceCategory. The three flags are typed but not indexed, unlike those of the Dia group
        // and shelter actions.
        e.Entity<DiaDeviceAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.DiaDeviceActionType);
            b.HasIndex(x => x.DeviceCategory);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.DiaDeviceActionType).HasColumnType("int");
            b.Property(x => x.DeviceCategory).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaDeviceAction");
        });
        #endregion

        #region WssAction.edmx
        // The WetSpotAction type maps to table WssAction through the ToTable call below, so SQL
        // and migrations use the Wss name. Its fourteen indexes follow the DiaAction pattern.
        e.Entity<WetSpotAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.WetSpotActionType);
            b.HasIndex(x => x.IsGroup);
            b.HasIndex(x => x.ShelterNumber);
            b.HasIndex(x => x.GroupId);
            b.HasIndex(x => x.DeviceId);
            b.HasIndex(x => x.DeviceCategory);
            b.HasIndex(x => x.DevicePosition);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);
            b.HasIndex(x => x.DisplayMessageLine1);
            b.HasIndex(x => x.DisplayMessageLine2);
            b.HasIndex(x => x.DisplayMessageLine3);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.WetSpotActionType).HasColumnType("int");
            b.Property(x => x.IsGroup).HasColumnType("bool");
            b.Property(x => x.ShelterNumber).HasColumnType("int");
            b.Property(x => x.GroupId).HasColumnType("int");
            b.Property(x => x.DeviceId).HasColumnType("int");
            b.Property(x => x.DeviceCategory).HasColumnType("int");
            b.Property(x => x.DevicePosition).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.DisplayMessageLine1).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine2).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.DisplayMessageLine3).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("WssAction");
        });
        #endregion

        #region WssShlAction.edmx
        // Maps to WssShlAction and seeds one row, Id 1, with ShelterNumber 0.
        e.Entity<WetSpotShlAction>(b =>
        {
            b.HasData(new WetSpotShlAction { Id = 1, Name = "Wet Spot Reset", Description = "Reset of Wet Spot", ShelterNumber = 0 });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.ShelterNumber);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.ShelterNumber).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("WssShlAction");
        });
        #endregion

        #region WssGroupAction.edmx
        // Maps to WssGroupAction and seeds one row, Id 1, with MasterId 0. Of the group actions
        // configured here, this is the only one that indexes WetSpotId.
        e.Entity<WetSpotGroupAction>(b =>
        {
            b.HasData(new WetSpotGroupAction { Id = 1, Name = "Dia Reset", Description = "Reset of DIA", MasterId = 0 });

            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.IsAutomatic);
            b.HasIndex(x => x.ExecuteAlerts);
            b.HasIndex(x => x.ExecuteInterventions);
            b.HasIndex(x => x.WetSpotId);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("WssGroupAction");
        });
        #endregion

        #region WssDeviceAction.edmx
        // Maps to WssDeviceAction and indexes MasterId, its action type and WetSpotId. WetSpotId
        // is indexed but has no column type set here, so EF applies its default mapping for the
        // property type.
        e.Entity<WetSpotDeviceAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.WetSpotDeviceActionType);
            b.HasIndex(x => x.WetSpotId);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.WetSpotDeviceActionType).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("WssDeviceAction");
        });
        #endregion

        #region DiaDeviceActionType.edmx
        // Three rows whose Name and Description hold identical strings, keyed by
        // DiaDeviceActionTypeName.
        e.Entity<DiaDeviceActionType>(b =>
        {
            b.HasData(new DiaDeviceActionType { Id = (int)DiaDeviceActionTypeName.ShelterCriticallyChanged, Name = "Shelter Critically Changed", Description = "Shelter Critically Changed" },
            new DiaDeviceActionType { Id = (int)DiaDeviceActionTypeName.ShelterNotCriticallyChanged, Name = "Shelter Not Critically Changed", Description = "Shelter Not Critically Changed" },
            new DiaDeviceActionType { Id = (int)DiaDeviceActionTypeName.ShowGenericNotification, Name = "Show Generic Notification", Description = "Show Generic Notification" });
            b.HasKey(x => x.Id);
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaDeviceActionType");
        });
        #endregion

        #region SssAction.edmx
        // This matches the table that AddSssDeviceAction creates, including the WetSpotId index.
        // WssDeviceActionType is a plain int, and no relationship to the WssDeviceActionType
        // lookup is configured in this block.
        e.Entity<SssDeviceAction>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.WetSpotId);

            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.WetSpotId).HasColumnType("int");
            b.Property(x => x.WssDeviceActionType).HasColumnType("int");
            b.Property(x => x.IsAutomatic).HasColumnType("bool");
            b.Property(x => x.Intensity).HasColumnType("int");
            b.Property(x => x.ExecuteAlerts).HasColumnType("bool");
            b.Property(x => x.ExecuteInterventions).HasColumnType("bool");
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("SssDeviceAction");
        });
        #endregion

        #region DiaCategoryActionType.edmx
        // Two rows keyed by DiaCategoryActionTypeName members.
        e.Entity<DiaCategoryActionType>(b =>
        {
            b.HasData(new DiaCategoryActionType { Id = (int)DiaCategoryActionTypeName.plumSeedActions, Name = "Plum Seed Actions", Description = "Plum Seed Actions" },
                new DiaCategoryActionType { Id = (int)DiaCategoryActionTypeName.analogSeedActions, Name = "Analog Seed Actions", Description = "Analog Seed Actions" }
                );
            b.HasKey(x => x.Id);
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);

            b.ToTable("DiaCategoryActionType");
        });
        #endregion

        #region Snapshot
        // The snapshot entities set only a key and indexes, with no ToTable call or column types,
        // so their table names and column types come from EF conventions.
        e.Entity<MasterSnapshot>(b =>
        {
            // MasterSnapshot's only index is on MasterId.
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
        });

        // Each listed status and version column is indexed on its own. A query filtering on one of
        // them can use that index, but none of these indexes is composite.
        e.Entity<ShlSnapshot>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.NetworkId);
            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.Number);
            b.HasIndex(x => x.Position);
            b.HasIndex(x => x.HvacMasterStatus);
            b.HasIndex(x => x.HvacStatus);
            b.HasIndex(x => x.HvacStbyStatus);
            b.HasIndex(x => x.HvacSpecificPacket);
            b.HasIndex(x => x.HvacTransferPacket);
            b.HasIndex(x => x.HvacSatPacket);
            b.HasIndex(x => x.LgrsStatus);
            b.HasIndex(x => x.SsSensor);
            b.HasIndex(x => x.State);
            b.HasIndex(x => x.SsCloseMode);
            b.HasIndex(x => x.PassivGas);
            b.HasIndex(x => x.SerialNumber);
            b.HasIndex(x => x.FirmwareVer);
            b.HasIndex(x => x.PolytronVersion);
            b.HasIndex(x => x.UvWordsVer);
            b.HasIndex(x => x.UvWordsAge);
            b.HasIndex(x => x.UvWordsPositionClearStatus);
            b.HasIndex(x => x.UvWordsPositionWoundStatus);
            b.HasIndex(x => x.UvWordsErrorStatus);
            b.HasIndex(x => x.HeatingDeviceStatus);
            b.HasIndex(x => x.PassivGas);
            b.HasIndex(x => x.EvacAlrm);
            b.HasIndex(x => x.FireAlrt);
            b.HasIndex(x => x.SrsStatus);
            b.HasIndex(x => x.SsCloseCommMerge);
            b.HasIndex(x => x.GsmCommError);
            b.HasIndex(x => x.IoCommError);
            b.HasIndex(x => x.UpsStatus);
            b.HasIndex(x => x.BackupUpsStatus);
            b.HasIndex(x => x.BypassPlcFunc);
            b.HasIndex(x => x.SatAccessPosition);
            b.HasIndex(x => x.VimMerge);
        });

        // ScssSnapshot indexes nine columns, among them Coupled.
        e.Entity<ScssSnapshot>(b =>
        {
            b.HasKey(x => x.Id);

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.ScssNumber);
            b.HasIndex(x => x.Type);
            b.HasIndex(x => x.SsHvacStatus);
            b.HasIndex(x => x.HvacModel);
            b.HasIndex(x => x.HvacReheat);
            b.HasIndex(x => x.SerialNumber);
            b.HasIndex(x => x.FirmwareVer);
            b.HasIndex(x => x.Coupled);
        });
        #endregion

        #region Vehicle reports
        // IsVehicleAvailable is the column added by AddVehicleAvailabilityFieldToVehicleReport. It
        // is indexed along with MasterId and ShlId.
        e.Entity<VehicleReport>(b =>
        {
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.MasterId).HasColumnType("int");
            b.Property(x => x.ShlId).HasColumnType("int");
            // LONGTEXT lifts the length limit on report text, and no maximum length is set.
            b.Property(x => x.ReportDescription).HasColumnType("LONGTEXT");
            b.Property(x => x.IsVehicleAvailable).HasColumnType("bool");

            b.HasIndex(x => x.MasterId);
            b.HasIndex(x => x.ShlId);
            b.HasIndex(x => x.IsVehicleAvailable);

            b.ToTable("VehicleReport");
        });
        #endregion

        #region Device History
        // Only the key, the key's type and the table name are set here; every other column follows
        // conventions.
        e.Entity<DeviceValueChange>(b =>
        {
            b.HasKey(x => x.Id);

            b.Property(x => x.Id).HasColumnType("int");

            b.ToTable("DeviceValueChange");
        });
        #endregion

        #region Channel Configuration
        // Three configuration rows keyed by ChannelConfigurationEnum, each with a required
        // Configuration string typed nvarchar(64).
        e.Entity<ChannelConfigurationName>(b =>
        {
            b.HasData(
                new ChannelConfigurationName { Id = (int)ChannelConfigurationEnum.Coord, Configuration = "Coord" },
                new ChannelConfigurationName { Id = (int)ChannelConfigurationEnum.Server, Configuration = "Server" },
                new ChannelConfigurationName { Id = (int)ChannelConfigurationEnum.Client, Configuration = "Client" });
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.Configuration).IsRequired().HasMaxLength(ModelLength.NAME_MAX_LENGTH).HasColumnType("nvarchar(64)");

            b.ToTable("ChannelConfigurationName");
        });
        #endregion

        #region importLog
        // The import result is stored as LONGTEXT and UploadDate as datetime, a MySQL type that
        // keeps no time zone.
        e.Entity<ImportLog>(b =>
        {
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.ImportResult).HasColumnType("LONGTEXT");
            b.Property(x => x.UploadDate).HasColumnType("datetime");

            b.ToTable("ImportLog");
        });
        #endregion

        #region e-mail

        e.Entity<EmailAccount>(b =>
        {
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            // Email is required and capped at ACCOUNT_EMAIL_LENGTH. No unique index is declared,
            // so the database accepts repeated addresses.
            b.Property(x => x.Email).IsRequired().HasMaxLength(ModelLength.ACCOUNT_EMAIL_LENGTH);
            b.ToTable("EmailAccount");
        });

        // EmailMessage maps to table EmailSender. Carbon, Subject and Message are all required,
        // and Message is capped at NORMAL_TEXT_LENGTH.
        e.Entity<EmailMessage>(b =>
        {
            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            b.Property(x => x.Carbon).IsRequired().HasMaxLength(ModelLength.NAME_MAX_LENGTH);
            b.Property(x => x.Subject).IsRequired().HasMaxLength(ModelLength.TINY_TEXT_LENGTH);
            b.Property(x => x.Message).IsRequired().HasMaxLength(ModelLength.NORMAL_TEXT_LENGTH);

            b.ToTable("EmailSender");
        });

        #endregion

        #region CouplingType
        // Four CouplingType rows. The ScssNotCoupled and ScssCoupled rows carry the texts that
        // AddCouplingType inserts as rows 10 and 11, and the NotCoupled description is the text
        // that migration writes into row 1. There is no ToTable call; the migrations address the
        // table as CouplingType.
        e.Entity<CouplingType>(b =>
        {
            // For example, the row keyed by (int)CouplingTypeName.ScssCoupled holds Name "Coupled"
            // and Description "Scss coupled".
            b.HasData(
                new CouplingType { Id = (int)CouplingTypeName.NotCoupled, Name = "Not Coupled", Description = "Master not coupled" },
                new CouplingType { Id = (int)CouplingTypeName.Coupled, Name = "Coupled", Description = "Master coupled" },
                new CouplingType { Id = (int)CouplingTypeName.ScssNotCoupled, Name = "Not coupled", Description = "Scss not coupled" },
                new CouplingType { Id = (int)CouplingTypeName.ScssCoupled, Name = "Coupled", Description = "Scss coupled" });

            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            // The explicit types nvarchar(128) for Name and nvarchar(256) for Description decide
            // the column sizes.
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.NORMAL_TEXT_LENGTH).HasColumnType("nvarchar(128)");
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH).HasColumnType("nvarchar(256)");
        });
        #endregion

        #region hvacMasterType
        // Each master type stores a PacketSizeReduce value: B3 uses the literal 0, B3E, B4 and B6
        // use ReduceBy12, and B4E and B6E use ReduceBy24, each cast from
        // HvacMasterPacketSizeReduce to int.
        e.Entity<HvacMasterType>(b =>
        {
            b.HasData(
                new HvacMasterType { Id = (int)HvacMasterTypeName.B3, Name = "B3", Description = "B3", PacketSizeReduce = 0 },
                new HvacMasterType { Id = (int)HvacMasterTypeName.B3E, Name = "B3E", Description = "B3E", PacketSizeReduce = (int)HvacMasterPacketSizeReduce.ReduceBy12 },
                new HvacMasterType { Id = (int)HvacMasterTypeName.B4, Name = "B4", Description = "B4", PacketSizeReduce = (int)HvacMasterPacketSizeReduce.ReduceBy12 },
                new HvacMasterType { Id = (int)HvacMasterTypeName.B4E, Name = "B4E", Description = "B4E", PacketSizeReduce = (int)HvacMasterPacketSizeReduce.ReduceBy24 },
                new HvacMasterType { Id = (int)HvacMasterTypeName.B6, Name = "B6", Description = "B6", PacketSizeReduce = (int)HvacMasterPacketSizeReduce.ReduceBy12 },
                new HvacMasterType { Id = (int)HvacMasterTypeName.B6E, Name = "B6E", Description = "B6E", PacketSizeReduce = (int)HvacMasterPacketSizeReduce.ReduceBy24 });

            b.HasKey(x => x.Id);
            b.Property(x => x.Id).HasColumnType("int");
            // Name and Description both have the explicit type nvarchar(70), which sets the column
            // size whatever the length constants are.
            b.Property(x => x.Name).IsRequired().HasMaxLength(ModelLength.NAME_MAX_LENGTH).HasColumnType("nvarchar(70)");
            b.Property(x => x.Description).IsRequired().HasMaxLength(ModelLength.DESCRIPTION_MAX_LENGTH).HasColumnType("nvarchar(70)");
        });
        #endregion
    }
}
