using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedNumericHistoryData : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.0").HasAnnotation("Relational:MaxIdentifierLength", 64);
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmAction", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmActionId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("AlarmConditionsId").HasColumnType("int");
                b.Property<int>("Index").HasColumnType("int");
                b.HasIndex("AlarmConditionsId");
                b.HasIndex("AlarmActionId", "AlarmConditionsId", "Index").IsUnique();
                b.ToTable("AlarmAction");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActionsGroup", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmActionsGroupId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<ulong>("ClosedAlarm").HasColumnType("bit(1)");
                b.Property<int>("DefaultAlarmActionsGroup").HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<int?>("OperationDayId").HasColumnType("int");
                b.Property<int>("Priority").HasColumnType("int");
                b.Property<ulong>("RespectsWorkingTime").HasColumnType("bit(1)");
                b.HasKey("AlarmActionsGroupId");
                b.HasIndex("OperationDayId");
                b.ToTable("AlarmActionsGroup");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategory", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmCategoryId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<ulong>("ClosedAlarm").HasColumnType("bit(1)");
                b.Property<string>("Code").HasColumnType("longtext");
                b.Property<string>("Color").HasColumnType("longtext");
                b.Property<int>("DefaultArchiveId").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<int>("Priority").HasColumnType("int");
                b.Property<int?>("TranslationIndex").HasColumnType("int");
                b.HasKey("AlarmCategoryId");
                b.HasIndex("DefaultArchiveId");
                b.HasIndex("TranslationIndex");
                b.ToTable("AlarmCategory");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategoryRule", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmCategoryRuleId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("AlarmActionsGroupId").HasColumnType("int");
                b.Property<ulong>("Enable").HasColumnType("bit(1)");
                b.Property<int>("FailureInReset").HasColumnType("int");
                b.Property<int>("FailureInSet").HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.HasKey("AlarmCategoryRuleId");
                b.HasIndex("AlarmActionsGroupId");
                b.ToTable("AlarmCategoryRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategoryToRule", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmCategoryToRuleId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("AlarmCategoryId").HasColumnType("int");
                b.Property<int?>("AlarmCategoryRuleId").HasColumnType("int");
                b.HasIndex("AlarmCategoryId");
                b.HasIndex("AlarmCategoryRuleId");
                b.ToTable("AlarmCategoryToRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCondition", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmConditionsId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("IOStationCardBitId").HasColumnType("int");
                b.Property<int?>("OperationDayId").HasColumnType("int");
                b.Property<int>("Priority").HasColumnType("int");
                b.Property<int?>("TimerId").HasColumnType("int");
                b.HasKey("AlarmConditionsId");
                b.HasIndex("IOStationCardBitId");
                b.HasIndex("OperationDayId");
                b.HasIndex("TimerId");
                b.ToTable("AlarmCondition");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDeviceValueLimitation", delegate(EntityTypeBuilder b)
            {
                b.Property<bool?>("BoolMaxValue").HasColumnType("tinyint(1)");
                b.Property<bool?>("BoolMinValue").HasColumnType("tinyint(1)");
                b.Property<int>("DeviceAlarmValueLimitationId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<int?>("Digits").HasColumnType("int");
                b.Property<int?>("EnumerationId").HasColumnType("int");
                b.Property<int?>("EnumerationItemMaxValue").HasColumnType("int");
                b.Property<int?>("EnumerationItemMinValue").HasColumnType("int");
                b.Property<double?>("MaxValueDouble").HasColumnType("double");
                b.Property<int?>("MaxValueInteger").HasColumnType("int");
                b.Property<double?>("MinValueDouble").HasColumnType("double");
                b.Property<int?>("MinValueInteger").HasColumnType("int");
                b.HasKey("DeviceAlarmValueLimitationId");
                b.ToTable("DeviceAlarmValueLimitation");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedure", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmDisplayProcedureId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmEntryAll").HasColumnType("int");
                b.Property<int?>("DetectorId").HasColumnType("int");
                b.Property<int>("Highest").HasColumnType("int");
                b.Property<int>("Lowest").HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.HasKey("AlarmDisplayProcedureId");
                b.HasIndex("DetectorId");
                b.ToTable("AlarmDisplayProcedure");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedureSetting", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmDisplayProcedureSettingId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmDisplayProcedureId").HasColumnType("int");
                b.Property<int?>("BitDetectorMessageBit").HasColumnType("int");
                b.Property<int?>("IONode").HasColumnType("int");
                b.Property<int?>("IOSlot").HasColumnType("int");
                b.Property<int?>("MessageDetectorMessageCode").HasColumnType("int");
                b.Property<sbyte>("Type").HasColumnType("tinyint");
                b.HasKey("AlarmDisplayProcedureSettingId");
                b.HasIndex("BitDetectorMessageBit");
                b.HasIndex("AlarmDisplayProcedureId", "Type");
                b.HasIndex("MessageDetectorMessageCode");
                b.ToTable("AlarmDisplayProcedureSetting");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedureToDevice", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmDisplayProcedureToDeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmDisplayProcedureId").HasColumnType("int");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.HasIndex("AlarmDisplayProcedureId");
                b.HasIndex("DeviceId");
                b.ToTable("AlarmDisplayProcedureToDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmException", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmExceptionsId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmCategoryId").HasColumnType("int");
                b.Property<int>("AlarmEptTypesId").HasColumnType("int");
                b.Property<string>("Bitnumber").HasColumnType("longtext");
                b.HasKey("AlarmExceptionsId");
                b.ToTable("AlarmException");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroup", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmGroupId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<ulong>("ClosedAlarm").HasColumnType("bit(1)");
                b.Property<int>("DefaultAlarmGroup").HasColumnType("int");
                b.Property<int>("DefaultArchiveId").HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<int>("Priority").HasColumnType("int");
                b.Property<ulong>("RespectsWorkingTime").HasColumnType("bit(1)");
                b.HasKey("AlarmGroupId");
                b.ToTable("AlarmGroup");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroupRule", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmGroupRuleId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("AlarmActionsGroupId").HasColumnType("int");
                b.Property<ulong>("Enable").HasColumnType("bit(1)");
                b.Property<int>("FailureInReset").HasColumnType("int");
                b.Property<int>("FailureInSet").HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.HasKey("AlarmGroupRuleId");
                b.HasIndex("AlarmActionsGroupId");
                b.ToTable("AlarmGroupRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroupToRule", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmGroupToRuleId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("AlarmGroupId").HasColumnType("int");
                b.Property<int?>("AlarmGroupRuleId").HasColumnType("int");
                b.HasIndex("AlarmGroupId");
                b.HasIndex("AlarmGroupRuleId");
                b.ToTable("AlarmGroupToRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHelpDevice", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmHelpDeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmId").HasColumnType("int");
                b.Property<int>("Dev1").HasColumnType("int");
                b.Property<int>("Dev2").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<string>("Name").HasColumnType("longtext");
                b.HasKey("AlarmHelpDeviceId");
                b.HasIndex("AlarmId");
                b.ToTable("AlarmHelpDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHelpTime", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmHelpTimeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmId").HasColumnType("int");
                b.Property<int>("Dev1").HasColumnType("int");
                b.Property<int>("Dev2").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<string>("Time").HasColumnType("longtext");
                b.HasKey("AlarmHelpTimeId");
                b.HasIndex("AlarmId");
                b.ToTable("AlarmHelpTime");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHierarchy", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmHierarchyId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<int>("Hierarchy").HasColumnType("int");
                b.Property<int>("Used").HasColumnType("int");
                b.HasKey("AlarmHierarchyId");
                b.HasIndex("DeviceId");
                b.ToTable("AlarmHierarchy");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmLimitation", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmLimitationId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmMsgID").HasColumnType("int");
                b.Property<long>("Area").HasColumnType("bigint");
                b.Property<long?>("Class").HasColumnType("bigint");
                b.Property<string>("ConfirmGroupMask").HasColumnType("longtext");
                b.Property<int>("ConfirmSingle").HasColumnType("int");
                b.Property<int>("ConsiderPriorities").HasColumnType("int");
                b.Property<int>("Count").HasColumnType("int");
                b.Property<long>("Device").HasColumnType("bigint");
                b.Property<int>("DisplayAllocationNumberRemaining").HasColumnType("int");
                b.Property<int?>("DisplayGroupBy").HasColumnType("int");
                b.Property<string>("DisplayGroupMask").HasColumnType("longtext");
                b.Property<int>("DisplayGroupNumberRemaining").HasColumnType("int");
                b.Property<int>("DisplayGroupSortGet").HasColumnType("int");
                b.Property<int>("DisplayGroupSortSet").HasColumnType("int");
                b.Property<int>("DisplayPrio1").HasColumnType("int");
                b.Property<int>("DisplayPrio2").HasColumnType("int");
                b.Property<int>("DisplayRestoreIndicationsGet").HasColumnType("int");
                b.Property<int>("DisplayRestoreIndicationsSet").HasColumnType("int");
                b.Property<int>("DisplaySortGet").HasColumnType("int");
                b.Property<int>("DisplaySortSet").HasColumnType("int");
                b.Property<int>("Error").HasColumnType("int");
                b.Property<string>("ExtendGroupMask").HasColumnType("longtext");
                b.Property<int>("IgnoreNewEvent").HasColumnType("int");
                b.Property<int>("IncomingMode").HasColumnType("int");
                b.Property<string>("LimitationDescription").HasColumnType("longtext");
                b.Property<string>("LimitationName").HasColumnType("longtext");
                b.Property<long>("LocalBuilding").HasColumnType("bigint");
                b.Property<long>("LocalFloor").HasColumnType("bigint");
                b.Property<long>("LocalRoom").HasColumnType("bigint");
                b.Property<long>("LocalSite").HasColumnType("bigint");
                b.Property<string>("LogMask").HasColumnType("longtext");
                b.Property<int>("LogMessageGetID").HasColumnType("int");
                b.Property<int>("LogMessageSetID").HasColumnType("int");
                b.Property<int>("LogModeGet").HasColumnType("int");
                b.Property<int>("LogModeSet").HasColumnType("int");
                b.Property<int>("LogSortGet").HasColumnType("int");
                b.Property<int>("LogSortSet").HasColumnType("int");
                b.Property<int>("Orderpriority").HasColumnType("int");
                b.Property<int>("OverflowMode").HasColumnType("int");
                b.Property<int>("ReassessmentGet").HasColumnType("int");
                b.Property<int>("ReassessmentSet").HasColumnType("int");
                b.Property<int>("Sort").HasColumnType("int");
                b.Property<string>("SystemMask").HasColumnType("longtext");
                b.HasKey("AlarmLimitationId");
                b.ToTable("AlarmLimitation");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmParamFunc", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("AlarmParamFuncId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmParamFunctionUsed").HasColumnType("int");
                b.Property<int>("AlarmParamParameter").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<string>("FunctionName").HasColumnType("longtext");
                b.Property<int>("NumOfParams").HasColumnType("int");
                b.HasKey("AlarmParamFuncId");
                b.ToTable("AlarmParamFunc");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchITabe01", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("SpeTypConstId").HasColumnType("int");
                b.Property<string>("CheckSumComplet").HasColumnName("checkSumComplet").HasColumnType("varchar(255)");
                b.Property<string>("CheckSumHeader").HasColumnName("checkSumHeader").HasColumnType("varchar(255)");
                b.Property<int>("IndicySpecialKind").HasColumnName("indicySpecialKind").HasColumnType("int");
                b.Property<int>("NumberHeader").HasColumnName("numberHeader").HasColumnType("int");
                b.Property<int>("NumberRows").HasColumnName("numberRows").HasColumnType("int");
                b.Property<int>("NumberUsedRows").HasColumnName("numberUsedRows").HasColumnType("int");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnName("shortName")
                    .HasColumnType("varchar(8)");
                b.HasKey("SpeTypConstId");
                b.ToTable("archITabe01");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchITabe04", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("RecordNumber").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Data00").HasColumnName("data00").HasColumnType("varchar(255)");
                b.Property<string>("Data01").HasColumnName("data01").HasColumnType("varchar(255)");
                b.Property<string>("Data02").HasColumnName("data02").HasColumnType("varchar(255)");
                b.Property<string>("Data03").HasColumnName("data03").HasColumnType("varchar(255)");
                b.Property<string>("Data04").HasColumnName("data04").HasColumnType("varchar(255)");
                b.Property<string>("Data05").HasColumnName("data05").HasColumnType("varchar(255)");
                b.Property<int>("IndicyDensity").HasColumnName("indicyDensity").HasColumnType("int");
                b.Property<int>("IndicyEvaluationKind").HasColumnName("indicyEvaluationKind").HasColumnType("int");
                b.Property<int>("IndicyEventCounting").HasColumnName("indicyEventCounting").HasColumnType("int");
                b.Property<int>("IndicyUsageReduction").HasColumnName("indicyUsageReduction").HasColumnType("int");
                b.HasKey("RecordNumber");
                b.ToTable("archITabe04");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchTTabe02", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DataStructureTypeConstId").HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnName("comment")
                    .HasColumnType("varchar(255)");
                b.Property<int>("ConstVal").HasColumnName("const_val").HasColumnType("int");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnName("shortName")
                    .HasColumnType("varchar(8)");
                b.Property<int?>("SpeTypConstId").HasColumnType("int");
                b.HasKey("DataStructureTypeConstId");
                b.HasIndex("SpeTypConstId");
                b.ToTable("archTTabe02", (string)null);
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchirtTabe03", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DataStructureTypeConstId").HasColumnType("int");
                b.Property<int>("Index").HasColumnType("int");
                b.Property<int>("ArchiveId").HasColumnType("int");
                b.Property<int>("DataStructureTypeConstId1").HasColumnType("int");
                b.Property<int?>("SpeTypConstId").HasColumnType("int");
                b.HasKey("DataStructureTypeConstId", "Index");
                b.HasIndex("SpeTypConstId");
                b.HasIndex("DataStructureTypeConstId", "Index");
                b.ToTable("archirtTabe03");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<byte[]>("Class").IsRequired().ValueGeneratedOnAddOrUpdate().HasColumnType("binary(8)");
                b.Property<int>("Detector").HasColumnType("int");
                b.Property<string>("DeviceAddress").IsRequired().HasColumnType("longtext");
                b.Property<string>("DeviceDescription").HasColumnType("longtext");
                b.Property<string>("DeviceName").IsRequired().HasColumnType("longtext");
                b.Property<string>("DeviceNotice").HasColumnType("longtext");
                b.Property<int>("DeviceType").HasColumnType("int");
                b.HasKey("DeviceId");
                b.ToTable("Device");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryArchiv", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("PriZaznamu").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<uint?>("CisloSkupiny").HasColumnType("int unsigned");
                b.Property<int?>("DeviceItem").IsRequired().HasColumnType("int");
                b.Property<string>("EventCounters").HasColumnType("varchar(10)");
                b.Property<int>("GroupDevice").HasColumnType("int");
                b.Property<uint?>("IndexMezi").HasColumnType("int unsigned");
                b.Property<int>("IndikacePrace").HasColumnType("int");
                b.Property<int>("Location").HasColumnType("int");
                b.Property<int>("PronedenoDo").HasColumnType("int");
                b.Property<DateTime?>("Time").HasColumnType("datetime(6)");
                b.Property<byte?>("UsageIncr").HasColumnType("tinyint unsigned");
                b.HasKey("PriZaznamu");
                b.ToTable("historyArchiv", (string)null);
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNode", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<sbyte>("Address").HasColumnType("tinyint");
                b.Property<int>("BusId").HasColumnType("int");
                b.Property<string>("ProtocolName").HasColumnType("longtext");
                b.HasKey("IOAddressBusNodeId");
                b.HasIndex("BusId");
                b.ToTable("IOAddressBusNode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeCard", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeCardId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("CardName").HasColumnType("longtext");
                b.Property<int>("CardType").HasColumnType("int");
                b.Property<int>("IOAddressBusNodeId").HasColumnType("int");
                b.Property<sbyte>("Slot").HasColumnType("tinyint");
                b.HasKey("IOAddressBusNodeCardId");
                b.HasIndex("IOAddressBusNodeId");
                b.ToTable("IOAddressBusNodeCard");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeCardBitId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<sbyte>("Bit").HasColumnType("tinyint");
                b.Property<string>("BitGroup").HasColumnType("longtext");
                b.Property<string>("BitName").HasColumnType("longtext");
                b.Property<int?>("DeviceId").HasColumnType("int");
                b.Property<int>("IOAddressBusNodeCardId").HasColumnType("int");
                b.Property<bool>("IsError").HasColumnType("tinyint(1)");
                b.HasKey("IOAddressBusNodeCardBitId");
                b.HasIndex("DeviceId");
                b.HasIndex("IOAddressBusNodeCardId");
                b.ToTable("IOAddressBusNodeCardBit");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeInput", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeInputId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("BitAddr").HasColumnType("int");
                b.Property<int>("IOAddressBusNodeId").HasColumnType("int");
                b.Property<string>("MsgIO").HasColumnType("longtext");
                b.Property<int>("ProtocolAddr").HasColumnType("int");
                b.Property<string>("ProtocolName").HasColumnType("longtext");
                b.HasKey("IOAddressBusNodeInputId");
                b.HasIndex("IOAddressBusNodeId");
                b.ToTable("IOAddressBusNodeInput");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeModbus", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeModbusId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("BytePosition").HasColumnType("longtext");
                b.Property<bool>("Byte_Output").HasColumnType("tinyint(1)");
                b.Property<string>("Function").HasColumnType("longtext");
                b.Property<int>("IOAddressBusNodeId").HasColumnType("int");
                b.Property<sbyte>("LenghtInBits").HasColumnType("tinyint");
                b.Property<sbyte>("RegisterType").HasColumnType("tinyint");
                b.Property<sbyte>("StartBit").HasColumnType("tinyint");
                b.Property<int>("StartRegister").HasColumnType("int");
                b.HasKey("IOAddressBusNodeModbusId");
                b.HasIndex("IOAddressBusNodeId");
                b.ToTable("IOAddressBusNodeModbus");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeOutput", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("IOAddressBusNodeOutputId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("BitAddr").HasColumnType("int");
                b.Property<int>("IOAddressBusNodeId").HasColumnType("int");
                b.Property<string>("MsgIO").HasColumnType("longtext");
                b.Property<int>("ProtocolAddr").HasColumnType("int");
                b.Property<string>("ProtocolName").HasColumnType("longtext");
                b.HasKey("IOAddressBusNodeOutputId");
                b.HasIndex("IOAddressBusNodeId");
                b.ToTable("IOAddressBusNodeOutput");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageQueue", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("MessageQueueId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<uint>("CreationTime").HasColumnType("int unsigned");
                b.Property<int>("MessageLength").HasColumnType("int");
                b.HasKey("MessageQueueId");
                b.ToTable("MessageQueue");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageQueueInfo", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("MessageQueueInfoId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("CntReaders").HasColumnType("int");
                b.Property<uint>("DelOrPos").HasColumnType("int unsigned");
                b.Property<bool>("DeletingFlag").HasColumnType("tinyint(1)");
                b.Property<int>("IndexInfo").HasColumnType("int");
                b.Property<int>("MessageQueueId").HasColumnType("int");
                b.Property<uint?>("NextPos").HasColumnType("int unsigned");
                b.Property<uint>("WritingPos").HasColumnType("int unsigned");
                b.HasKey("MessageQueueInfoId");
                b.HasIndex("MessageQueueId");
                b.ToTable("MessageQueueInfo");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusRegister", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ModbusRegisterId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("DeviceId").HasColumnType("int");
                b.Property<int>("ModbusHardwareConfigurationId").HasColumnType("int");
                b.Property<int>("RegType").HasColumnType("int");
                b.Property<ushort>("StartAddress").HasColumnType("smallint unsigned");
                b.HasKey("ModbusRegisterId");
                b.HasIndex("DeviceId");
                b.HasIndex("ModbusHardwareConfigurationId");
                b.ToTable("ModbusRegister");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MsgConst", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ConstIndex").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("ConstName").HasColumnType("longtext");
                b.Property<int>("ConstVal").HasColumnType("int");
                b.HasKey("ConstIndex");
                b.ToTable("MsgConst");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MsgType", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("MsgTypeConstId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnType("varchar(8)");
                b.Property<int?>("SpeTypConstId").HasColumnType("int");
                b.HasKey("MsgTypeConstId");
                b.HasIndex("SpeTypConstId");
                b.ToTable("MsgType");
                b.HasData(new object[1] { new
                    {
                        MsgTypeConstId = 1,
                        Comment = (string)null,
                        ShortName = (string)null,
                        SpeTypConstId = (int?)null
                    } });
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MsgTypeFix", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("MsgTypeFixConstId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnType("varchar(8)");
                b.HasKey("MsgTypeFixConstId");
                b.ToTable("MsgTypeFix");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MsgTypeUser", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("MsgTypeUserConstId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("ShortName").HasMaxLength(1).HasColumnType("varchar(1)");
                b.HasKey("MsgTypeUserConstId");
                b.ToTable("MsgTypeUser");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Operation", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("OperId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("ControlRoomDeviceId").HasColumnType("int");
                b.Property<int>("FirstVisibleWinProcId").HasColumnType("int");
                b.Property<string>("FirstVisibleWinProcName").HasColumnType("longtext");
                b.Property<int>("HomeGroupId").HasColumnType("int");
                b.Property<string>("HomeGroupName").HasColumnType("longtext");
                b.Property<int>("HomeNodeId").HasColumnType("int");
                b.Property<int>("HomeVisuId").HasColumnType("int");
                b.Property<string>("HomeVisuName").HasColumnType("longtext");
                b.Property<int>("KlassDefInt").HasColumnType("int");
                b.Property<string>("KlassDefStr").HasColumnType("longtext");
                b.Property<string>("Name").IsRequired().HasColumnType("longtext");
                b.Property<int?>("NodeId").HasColumnType("int");
                b.HasKey("OperId");
                b.HasIndex("ControlRoomDeviceId");
                b.HasIndex("NodeId");
                b.ToTable("Operation");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationDay", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("OperationDayId").ValueGeneratedOnAdd().HasColumnType("int");
                b.HasKey("OperationDayId");
                b.ToTable("OperationDay");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationHelpTime", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("OperationHelpTimeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("Dev1").HasColumnType("int");
                b.Property<int>("Dev2").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<string>("Time").HasColumnType("longtext");
                b.HasKey("OperationHelpTimeId");
                b.ToTable("OperationHelpTime");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PersonsLockReason", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("PersonLockReasonConstId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnType("varchar(8)");
                b.HasKey("PersonLockReasonConstId");
                b.ToTable("PersonsLockReason");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PersonsValidityReason", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("PersonValidityReasonConstId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Comment").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("ShortName").HasMaxLength(8).HasColumnType("varchar(8)");
                b.HasKey("PersonValidityReasonConstId");
                b.ToTable("PersonsValidityReason");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchlDevice", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("SchlDeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("DeviceIdList").HasColumnType("mediumblob");
                b.Property<ulong>("HasError").HasColumnType("bit(1)");
                b.HasKey("SchlDeviceId");
                b.ToTable("SchlDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("ShlDeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("DeviceIdList").HasColumnType("varchar(2500)");
                b.Property<ulong>("HasError").HasColumnType("bit(1)");
                b.HasKey("ShlDeviceId");
                b.ToTable("ShlDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeZone", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("TimeZoneId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("Diff").HasColumnType("int");
                b.Property<string>("TimeZoneName").HasColumnType("longtext");
                b.HasKey("TimeZoneId");
                b.ToTable("TimeZone");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Timer", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("TimerId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("Hours").HasColumnType("int");
                b.Property<int>("Hundredths").HasColumnType("int");
                b.Property<int>("Minutes").HasColumnType("int");
                b.Property<int>("Seconds").HasColumnType("int");
                b.Property<int>("Thousandths").HasColumnType("int");
                b.HasKey("TimerId");
                b.ToTable("Timer");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationTable", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("TranslationTableId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("Name").HasColumnType("longtext");
                b.HasKey("TranslationTableId");
                b.ToTable("TranslationTable");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClass", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UserClassId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("DefaultArchiveId").HasColumnType("int");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<int?>("ESystemConstId").HasColumnType("int");
                b.Property<int?>("Language").HasColumnType("int");
                b.Property<string>("LocalityCategory").IsRequired().HasMaxLength(255)
                    .HasColumnType("varchar(255)");
                b.Property<string>("Macro").HasColumnType("longtext");
                b.Property<string>("Name").HasColumnType("longtext");
                b.Property<int?>("OperationDayId").HasColumnType("int");
                b.Property<byte[]>("Qualifiers").IsRequired().ValueGeneratedOnAddOrUpdate().HasColumnType("binary(8)");
                b.Property<string>("Text").HasColumnType("longtext");
                b.HasKey("UserClassId");
                b.HasIndex("ESystemConstId");
                b.HasIndex("OperationDayId");
                b.ToTable("UserClass");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClassToDevice", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UserClassToDeviceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("DeviceId").HasColumnType("int");
                b.Property<int?>("UserClassId").HasColumnType("int");
                b.HasIndex("DeviceId");
                b.HasIndex("UserClassId");
                b.ToTable("UserClassToDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClassToUser", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UserClassToUserId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("UserClassId").HasColumnType("int");
                b.Property<int>("UserId").HasColumnType("int");
                b.HasKey("UserClassToUserId");
                b.ToTable("UserClassToUser");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserDeviceType", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UserDeviceTypeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("DefaultText").IsRequired().HasMaxLength(255)
                    .HasColumnType("varchar(255)");
                b.HasKey("UserDeviceTypeId");
                b.ToTable("UserDeviceType");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("UsersId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("AlarmAutoLogOffDefinition").HasColumnType("int");
                b.Property<int>("AlarmGroupId").HasColumnType("int");
                b.Property<int>("AutoLockDefinition").HasColumnType("int");
                b.Property<string>("Comment").HasColumnType("longtext");
                b.Property<int>("DefaultString").HasColumnType("int");
                b.Property<int>("DefaultValidUntil").HasColumnType("int");
                b.Property<int>("FailedLogin").HasColumnType("int");
                b.Property<string>("FullName").HasColumnType("longtext");
                b.Property<int?>("IMODeviceId").HasColumnType("int");
                b.Property<int>("KeyBoardLockSetting").HasColumnType("int");
                b.Property<int>("KeyBoardLockTimeOut").HasColumnType("int");
                b.Property<ulong>("LastLogin").HasColumnType("bit(1)");
                b.Property<bool>("Locked").HasColumnType("tinyint(1)");
                b.Property<int>("LockedDefault").HasColumnType("int");
                b.Property<string>("LockedReason").HasColumnType("longtext");
                b.Property<string>("Name").IsRequired().HasColumnType("longtext");
                b.Property<int>("OperateOnlyMenu").HasColumnType("int");
                b.Property<int>("OperationDayId").HasColumnType("int");
                b.Property<string>("Password").HasColumnType("longtext");
                b.Property<string>("SpecialUser").HasColumnType("varchar(255)");
                b.Property<int>("TranslationTableId").HasColumnType("int");
                b.Property<string>("UserClass").IsRequired().HasColumnType("longtext");
                b.Property<ulong>("ValidUntil").HasColumnType("bit(1)");
                b.Property<bool>("Visible").HasColumnType("tinyint(1)");
                b.HasKey("UsersId");
                b.HasIndex("IMODeviceId");
                b.HasIndex("TranslationTableId");
                b.ToTable("Users");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableCondition", delegate(EntityTypeBuilder b)
            {
                b.Property<int>("VariableConditionId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int?>("DeviceValueControlId").HasColumnType("int");
                b.Property<int?>("DeviceValueControlMaxId").HasColumnType("int");
                b.Property<int?>("DeviceValueControlMinId").HasColumnType("int");
                b.HasKey("VariableConditionId");
                b.HasIndex("DeviceValueControlId");
                b.HasIndex("DeviceValueControlMaxId");
                b.HasIndex("DeviceValueControlMinId");
                b.ToTable("VariableCondition");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmAction", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmCondition", "AlarmConditions").WithMany("AlarmAction").HasForeignKey("AlarmConditionsId");
                b.Navigation("AlarmConditions");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmActionsGroup", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.OperationDay", "OperationDay").WithMany("AlarmActionsGroups").HasForeignKey("OperationDayId");
                b.Navigation("OperationDay");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategory", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ArchITabe04", "DefaultArchive").WithMany("AlarmCategories").HasForeignKey("DefaultArchiveId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.TranslationTable", "Translation").WithMany("AlarmCategories").HasForeignKey("TranslationIndex");
                b.Navigation("DefaultArchive");
                b.Navigation("Translation");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategoryRule", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmActionsGroup", "AlarmActionsGroup").WithMany("AlarmCategoryRules").HasForeignKey("AlarmActionsGroupId");
                b.Navigation("AlarmActionsGroup");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCategoryToRule", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmCategory", "AlarmCategory").WithMany("AlarmCategoryToRules").HasForeignKey("AlarmCategoryId");
                b.HasOne("YOUVI.Database.DAL.Models.AlarmCategoryRule", "AlarmCategoryRule").WithMany("AlarmCategoryToRules").HasForeignKey("AlarmCategoryRuleId");
                b.Navigation("AlarmCategory");
                b.Navigation("AlarmCategoryRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCondition", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "IOStationCardBit").WithMany("AlarmConditions").HasForeignKey("IOStationCardBitId");
                b.HasOne("YOUVI.Database.DAL.Models.OperationDay", "OperationDay").WithMany("AlarmConditions").HasForeignKey("OperationDayId");
                b.HasOne("YOUVI.Database.DAL.Models.Timer", "Timer").WithMany("AlarmConditions").HasForeignKey("TimerId");
                b.Navigation("IOStationCardBit");
                b.Navigation("OperationDay");
                b.Navigation("Timer");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedure", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Detector").WithMany("AlarmDisplayProcedures").HasForeignKey("DetectorId");
                b.Navigation("Detector");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedureSetting", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "BitDetectorMessageBit").WithMany("AlarmDisplayProcedure").HasForeignKey("BitDetectorMessageBit");
                b.HasOne("YOUVI.Database.DAL.Models.MsgType", "MessageDetectorMessageCode").WithMany("AlarmDisplayProcedureSettings").HasForeignKey("MessageDetectorMessageCode");
                b.Navigation("BitDetectorMessageBit");
                b.Navigation("MessageDetectorMessageCode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmDisplayProcedureToDevice", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmDisplayProcedure", "DAlarmDisplayProcedure").WithMany("AlarmDisplayProcedureToDevice").HasForeignKey("AlarmDisplayProcedureId")
                    .IsRequired();
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DDevice").WithMany("AlarmDisplayProcedureToDevices").HasForeignKey("DeviceId")
                    .IsRequired();
                b.Navigation("DAlarmDisplayProcedure");
                b.Navigation("DDevice");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroupRule", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmActionsGroup", "AlarmActionsGroup").WithMany("AlarmGroupRules").HasForeignKey("AlarmActionsGroupId");
                b.Navigation("AlarmActionsGroup");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmGroupToRule", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmGroup", "AlarmGroup").WithMany("AlarmGroupToRules").HasForeignKey("AlarmGroupId");
                b.HasOne("YOUVI.Database.DAL.Models.AlarmGroupRule", "AlarmGroupRule").WithMany("AlarmGroupToRules").HasForeignKey("AlarmGroupRuleId");
                b.Navigation("AlarmGroup");
                b.Navigation("AlarmGroupRule");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHelpDevice", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmDeviceValueLimitation", "Alarm").WithMany("AlarmHelpDevices").HasForeignKey("AlarmId")
                    .IsRequired();
                b.Navigation("Alarm");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHelpTime", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.AlarmDeviceValueLimitation", "Alarm").WithMany("AlarmHelpTimes").HasForeignKey("AlarmId")
                    .IsRequired();
                b.Navigation("Alarm");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmHierarchy", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("AlarmHierarchies")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("Device");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchITabe01", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "SpeTypConst").WithOne("ArchITabe01").HasForeignKey("YOUVI.Database.DAL.Models.ArchITabe01", "SpeTypConstId")
                    .IsRequired();
                b.Navigation("SpeTypConst");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchTTabe02", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "SpeTypConst").WithMany("ArchTTabe02").HasForeignKey("SpeTypConstId");
                b.Navigation("SpeTypConst");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ArchirtTabe03", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ArchTTabe02", null).WithMany("ArchirtTabe03").HasForeignKey("DataStructureTypeConstId1");
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "SpeTypConst").WithMany("ArchirtTabe03").HasForeignKey("SpeTypConstId");
                b.Navigation("SpeTypConst");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNode", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Bus").WithMany("IOAddressBusNodes").HasForeignKey("BusId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("Bus");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeCard", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNode", "IOAddressBusNode").WithMany("IOAddressBusNodeCards").HasForeignKey("IOAddressBusNodeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("IOAddressBusNode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("IOAddressBusNodeCardBits").HasForeignKey("DeviceId");
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCard", "IOAddressBusNodeCard").WithMany("IOAddressBusNodeCardBits").HasForeignKey("IOAddressBusNodeCardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("Device");
                b.Navigation("IOAddressBusNodeCard");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeInput", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNode", "IOAddressBusNode").WithMany("IOAddressBusNodeInputs").HasForeignKey("IOAddressBusNodeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("IOAddressBusNode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeModbus", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNode", "IOAddressBusNode").WithMany("IOAddressBusNodeModbuses").HasForeignKey("IOAddressBusNodeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("IOAddressBusNode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOAddressBusNodeOutput", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNode", "IOAddressBusNode").WithMany("IOAddressBusNodeOutputs").HasForeignKey("IOAddressBusNodeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("IOAddressBusNode");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageQueueInfo", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.MessageQueue", "MessageQueue").WithMany("MessageQueueInfos").HasForeignKey("MessageQueueId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("MessageQueue");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusRegister", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("ModbusRegisters").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNode", "ModbusHardwareConfiguration").WithMany().HasForeignKey("ModbusHardwareConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("Device");
                b.Navigation("ModbusHardwareConfiguration");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.MsgType", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ArchITabe01", "SpeTypConst").WithMany("MsgTypes").HasForeignKey("SpeTypConstId");
                b.Navigation("SpeTypConst");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Operation", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "ControlRoomDevice").WithMany("Operations").HasForeignKey("ControlRoomDeviceId");
                b.HasOne("YOUVI.Database.DAL.Models.IOAddressBusNodeCardBit", "Node").WithMany("Operations").HasForeignKey("NodeId");
                b.Navigation("ControlRoomDevice");
                b.Navigation("Node");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchlDevice", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", null).WithMany("SchlDevices").HasForeignKey("SchlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", null).WithMany("ShlDevices").HasForeignKey("ShlDeviceId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClass", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.ArchTTabe02", "ESystemConst").WithMany("UserClasses").HasForeignKey("ESystemConstId");
                b.HasOne("YOUVI.Database.DAL.Models.OperationDay", "OperationDay").WithMany("UserClasses").HasForeignKey("OperationDayId");
                b.Navigation("ESystemConst");
                b.Navigation("OperationDay");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserClassToDevice", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("UserClassToDevices").HasForeignKey("DeviceId");
                b.HasOne("YOUVI.Database.DAL.Models.UserClass", "UserClass").WithMany("UserClassToDevices").HasForeignKey("UserClassId");
                b.Navigation("Device");
                b.Navigation("UserClass");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.TranslationTable", "Translation").WithMany("Users").HasForeignKey("TranslationTableId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation("Translation");
            });
            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableCondition", delegate(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceValueControl").WithMany("VariableConditionDeviceValueControls")
                    .HasForeignKey("DeviceValueControlId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceValueControlMax").WithMany("VariableConditionDeviceValueControlMaxes").HasForeignKey("DeviceValueControlMaxId")
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceValueControlMin").WithMany("VariableConditionDeviceValueControlMins").HasForeignKey("DeviceValueControlMinId")
                    .OnDelete(DeleteBehavior.Restrict);
                b.Navigation("DeviceValueControl");
                b.Navigation("DeviceValueControlMax");
                b.Navigation("DeviceValueControlMin");
            });
        }
    }
}
