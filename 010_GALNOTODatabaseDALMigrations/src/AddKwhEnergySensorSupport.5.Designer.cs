using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GalnotoEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20210610082238_AddKwhEnergySensorSupport")]
    public partial class AddKwhEnergySensorSupport : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
            protected override void BuildTargetModel(ModelBuilder modelBuilder)
            {
                modelBuilder
                    .HasAnnotation("Pomelo:MaxIdentifierLength", 64)
                    .HasAnnotation("Relational:MaxIdentifierLength", 64)
                    .HasAnnotation("Relational:HistoryRepository/ExcludedTableNames", new[] {"OBJ_\\d{8}_.*$" })
                    .HasAnnotation("ProductVersion", "3.1.2");
                modelBuilder.UseCollation("latin1_swedish_ci");
                modelBuilder.UseCharSet("latin1");

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Channel", b =>
                {
                    b.Property<int>("Chn_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Channel object ID");

                    b.Property<int?>("Chn_ArcChn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Archive channel, referenced. Can be empty.");

                    b.Property<int?>("Chn_ArcDat_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Archive data, referenced. Can be empty.");

                    b.Property<DateTimeOffset?>("Chn_ArcEnd");

                    b.Property<string>("Chn_ArcMode")
                        .HasColumnType("varchar(25)")
                        .HasMaxLength(25)
                        .HasComment("Archivieren mode for channel.");

                    b.Property<DateTimeOffset?>("Chn_ArcStart");

                    b.Property<int>("Chn_ArcState")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Zyklusbasierte Archivierung");

                    b.Property<string>("Chn_DesElec")
                        .HasColumnType("varchar(25)")
                        .HasMaxLength(25);

                    b.Property<float?>("Chn_DesFac");

                    b.Property<string>("Chn_DesUnit")
                        .HasColumnType("varchar(25)")
                        .HasMaxLength(25);

                    b.Property<int>("Chn_DlsRowID")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int>("Chn_Flags")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<float?>("Chn_ModFac")
                        .HasComment("Factor mul. correction");

                    b.Property<int?>("Chn_ModPat_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Modification pattern");

                    b.Property<DateTimeOffset>("Chn_ModTs")
                        .HasColumnType("datetime(3)")
                        .HasComment("Last modification timestamp");

                    b.Property<string>("Chn_Name")
                        .IsRequired()
                        .HasColumnType("varchar(250)")
                        .HasMaxLength(250)
                        .HasComment("Logical name of channel");

                    b.Property<int?>("Chn_NxtChn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Next channel, referenced (Virtual channel processing)");

                    b.Property<int>("Chn_Primary")
                        .HasColumnType("int")
                        .HasMaxLength(2);

                    b.Property<string>("Chn_RefElec")
                        .HasColumnType("varchar(25)")
                        .HasMaxLength(25);

                    b.Property<float?>("Chn_RefFac");

                    b.Property<string>("Chn_RefUnit")
                        .HasColumnType("varchar(25)")
                        .HasMaxLength(25);

                    b.Property<string>("Chn_ScaMode")
                        .HasColumnType("varchar(250)")
                        .HasMaxLength(250)
                        .HasComment("Scaling Mode force lin 0 auto");

                    b.Property<int>("Chn_ScaReset")
                        .HasColumnType("int")
                        .HasMaxLength(2);

                    b.Property<int?>("Chn_ShlDea_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Device association reference, Oid Shelly Device");

                    b.Property<string>("Chn_Short")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasComment("Shortname of channel");

                    b.Property<float?>("Chn_SpanHigh")
                        .HasComment("Span high");

                    b.Property<float?>("Chn_SpanLow")
                        .HasComment("Span low");

                    b.Property<float?>("Chn_ValHigh")
                        .HasComment("Value high");

                    b.Property<float?>("Chn_ValLow")
                        .HasComment("Low");

                    b.HasKey("Chn_oid");

                    b.HasIndex("Chn_ArcChn_oid_ref");

                    b.HasIndex("Chn_ArcDat_oid_ref");

                    b.HasIndex("Chn_ModPat_oid_ref");

                    b.HasIndex("Chn_NxtChn_oid_ref");

                    b.HasIndex("Chn_ShlDea_oid_ref");

                    b.ToTable("channel");

                    b.HasComment("Channel definitions, var chars");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChannelMapFlat", b =>
                {
                    b.Property<int>("CMF_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Channel map flat object ID");

                    b.Property<int?>("CMF_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Channel object ID");

                    b.Property<int?>("CMF_Df1Dfi_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Data field item, referenced");

                    b.Property<int>("CMF_FgfSeq")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Sequence number inside fg frame, referenced");

                    b.Property<string>("CMF_FlipBitSeq")
                        .HasColumnType("varchar(32)")
                        .HasMaxLength(32)
                        .HasComment("Flip bit sequence to apply inside frame, i.e. <2,5> - Bit 2 and 5 are flipped");

                    b.Property<int?>("CMF_Fty_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Frame type, referenced");

                    b.Property<int>("CMF_Index")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Zero based channel index, referenced");

                    b.Property<int>("CMF_MetWdh")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Number of read metric bits. Use 0 for even data width");

                    b.Property<int>("CMF_MetWdl")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Number of skipped metric bits");

                    b.Property<int?>("CMF_Mtr_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Metric, referenced");

                    b.Property<int>("CMF_PatWdh")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Number of read pattern bits");

                    b.Property<int>("CMF_PatWdl")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Number of skipped pattern bits. A value of -127 references a channel by offset");

                    b.Property<int>("CMF_Primary")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int>("CMF_Raw2PhyShl_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Old Reference to Shelly Equation");

                    b.Property<int?>("CMF_Raw2phy_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to Pattern Equation");

                    b.Property<int?>("CMF_ReceptionEtyOid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reception equation, referenced");

                    b.Property<int?>("CMF_ReceptionSlotId")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Slot id in transmission slot definition");

                    b.Property<int?>("CMF_TimeslotEtyOid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Slot equation, referenced");

                    b.Property<int?>("CMF_TimeslotSlotId")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasComment("Slot id in transmission slot definition");

                    b.HasKey("CMF_oid");

                    b.HasIndex("CMF_Chn_oid_ref");

                    b.HasIndex("CMF_Df1Dfi_oid_ref");

                    b.HasIndex("CMF_Fty_oid_ref");

                    b.HasIndex("CMF_Mtr_oid_ref");

                    b.HasIndex("CMF_Raw2PhyShl_oid_ref");

                    b.HasIndex("CMF_Raw2phy_oid_ref");

                    b.HasIndex("CMF_ReceptionEtyOid");

                    b.HasIndex("CMF_TimeslotEtyOid");

                    b.ToTable("channelmapflat");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataArcCycBase", b =>
                {
                    b.Property<int>("Dac_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dac_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to Channel");

                    b.Property<float?>("Dac_Quali")
                        .HasComment("Quality");

                    b.Property<int?>("Dac_Sde_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<DateTimeOffset>("Dac_Ts")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Dac_oid");

                    b.HasIndex("Dac_Chn_oid_ref");

                    b.ToTable("dataarccycbase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataArcCycI4", b =>
                {
                    b.Property<int>("Dac_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dac_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to Channel");

                    b.Property<float?>("Dac_Quali")
                        .HasComment("Quality");

                    b.Property<int?>("Dac_Sde_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Dac_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int>("Dvc_Value")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.HasKey("Dac_oid");

                    b.HasIndex("Dac_Chn_oid_ref");

                    b.ToTable("dataarccycbase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataArcCycS", b =>
                {
                    b.Property<int>("Dac_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dac_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to Channel");

                    b.Property<float?>("Dac_Quali")
                        .HasComment("Quality");

                    b.Property<int?>("Dac_Sde_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Dac_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<string>("Dvc_Value")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.HasKey("Dac_oid");

                    b.HasIndex("Dac_Chn_oid_ref");

                    b.ToTable("dataarccycbase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataArcCycU4", b =>
                {
                    b.Property<int>("Dac_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dac_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to Channel");

                    b.Property<float?>("Dac_Quali")
                        .HasComment("Quality");

                    b.Property<int?>("Dac_Sde_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Dac_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<long>("Dvc_Value")
                        .HasColumnType("bigint(20) unsigned")
                        .HasMaxLength(20);

                    b.HasKey("Dac_oid");

                    b.HasIndex("Dac_Chn_oid_ref");

                    b.ToTable("dataarccycbase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFrameBase", b =>
                {
                    b.Property<int>("Dfb_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dfb_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dfb_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<DateTimeOffset>("Dfb_Ts")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Dfb_oid");

                    b.HasIndex("Dfb_Chn_oid_ref");

                    b.HasIndex("Dfb_Fms_oid_ref");

                    b.ToTable("dataframebase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFrameI4", b =>
                {
                    b.Property<int>("Dfb_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dfb_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dfb_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<int>("Dfb_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int>("Dfv_Value")
                        .HasColumnType("int");

                    b.HasKey("Dfb_oid");

                    b.HasIndex("Dfb_Chn_oid_ref");

                    b.HasIndex("Dfb_Fms_oid_ref");

                    b.ToTable("dataframebase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFrameS", b =>
                {
                    b.Property<int>("Dfb_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dfb_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dfb_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<int>("Dfb_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<string>("Dvc_Value")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.HasKey("Dfb_oid");

                    b.HasIndex("Dfb_Chn_oid_ref");

                    b.HasIndex("Dfb_Fms_oid_ref");

                    b.ToTable("dataframebase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataFrameU4", b =>
                {
                    b.Property<int>("Dfb_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dfb_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dfb_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<int>("Dfb_Ts")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<long>("Dfv_Value")
                        .HasColumnType("bigint(20)");

                    b.HasKey("Dfb_oid");

                    b.HasIndex("Dfb_Chn_oid_ref");

                    b.HasIndex("Dfb_Fms_oid_ref");

                    b.ToTable("dataframebase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSecCycBase", b =>
                {
                    b.Property<int>("Dse_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dse_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dse_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<float>("Dse_Quali")
                        .HasColumnType("float")
                        .HasMaxLength(10)
                        .HasComment("Determine correctness of telegram");

                    b.Property<DateTimeOffset>("Dse_Tsys")
                        .HasColumnType("datetime(3)")
                        .HasComment("Origin global system time in");

                    b.HasKey("Dse_oid");

                    b.HasIndex("Dse_Chn_oid_ref");

                    b.HasIndex("Dse_Fms_oid_ref");

                    b.ToTable("datasecbase");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSecI4", b =>
                {
                    b.Property<int>("Dse_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dse_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dse_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<float>("Dse_Quali")
                        .HasColumnType("float")
                        .HasMaxLength(10)
                        .HasComment("Determine correctness of telegram");

                    b.Property<DateTimeOffset>("Dse_Tsys")
                        .HasColumnType("datetime(3)")
                        .HasComment("Origin global system time in");

                    b.Property<int>("Dsv_Value")
                        .HasColumnType("int");

                    b.HasKey("Dse_oid");

                    b.HasIndex("Dse_Chn_oid_ref");

                    b.HasIndex("Dse_Fms_oid_ref");

                    b.ToTable("datasecbase");

                    b.HasComment("Diagnostic, Data secondary, scalare format data types");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSecS", b =>
                {
                    b.Property<int>("Dse_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dse_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dse_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<float>("Dse_Quali")
                        .HasColumnType("float")
                        .HasMaxLength(10)
                        .HasComment("Determine correctness of telegram");

                    b.Property<DateTimeOffset>("Dse_Tsys")
                        .HasColumnType("datetime(3)")
                        .HasComment("Origin global system time in");

                    b.Property<string>("Dvc_Value")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.HasKey("Dse_oid");

                    b.HasIndex("Dse_Chn_oid_ref");

                    b.HasIndex("Dse_Fms_oid_ref");

                    b.ToTable("datasecbase");

                    b.HasComment("Diagnostic, Data secondary, scalare format data types");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSecU4", b =>
                {
                    b.Property<int>("Dse_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Dse_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Referrenced channel");

                    b.Property<int?>("Dse_Fms_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Reference to sender");

                    b.Property<float>("Dse_Quali")
                        .HasColumnType("float")
                        .HasMaxLength(10)
                        .HasComment("Determine correctness of telegram");

                    b.Property<DateTimeOffset>("Dse_Tsys")
                        .HasColumnType("datetime(3)")
                        .HasComment("Origin global system time in");

                    b.Property<long>("Dsv_Value")
                        .HasColumnType("bigint(20)");

                    b.HasKey("Dse_oid");

                    b.HasIndex("Dse_Chn_oid_ref");

                    b.HasIndex("Dse_Fms_oid_ref");

                    b.ToTable("datasecbase");

                    b.HasComment("Diagnostic, Data secondary, scalare format data types");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Dvc_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Oid, object id");

                    b.Property<string>("Dvc_Dsc")
                        .HasColumnType("varchar(80)")
                        .HasMaxLength(80)
                        .HasComment("Description");

                    b.Property<DateTimeOffset>("Dvc_ModifTS")
                        .HasColumnType("datetime(3)");

                    b.Property<string>("Dvc_Name")
                        .HasColumnType("varchar(250)")
                        .HasMaxLength(50)
                        .HasComment("Name of device");

                    b.HasKey("Dvc_oid");

                    b.ToTable("device");

                    b.HasComment("Device description");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Equation", b =>
                {
                    b.Property<int>("Ety_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<string>("Ety_Definition")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.Property<int>("Ety_Flags")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int?>("Ety_Raw2Phy_oid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Ety_Type")
                        .HasColumnType("int")
                        .HasMaxLength(10)
                        .HasAnnotation("Relational:Collation", "latin1_general_ci");

                    b.Property<int>("Ety_Usage")
                        .HasColumnType("int")
                        .HasMaxLength(1)
                        .HasAnnotation("Relational:Collation", "latin1_general_ci");

                    b.HasKey("Ety_oid");

                    b.HasIndex("Ety_Raw2Phy_oid");

                    b.ToTable("equation");

                    b.HasComment("Equation object");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Limit", b =>
                {
                    b.Property<int>("Lmt_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTimeOffset>("Lmt_Ts")
                        .HasColumnType("datetime(3)");

                    b.Property<int?>("Lmt_cmp_oid_ref")
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("Lmt_mmaxb_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Lmt_mminb_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Lmt_modb_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Lmt_mxinb_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.HasKey("Lmt_oid");

                    b.HasIndex("Lmt_cmp_oid_ref");

                    b.HasIndex("Lmt_mmaxb_oid_ref");

                    b.HasIndex("Lmt_mminb_oid_ref");

                    b.HasIndex("Lmt_modb_oid_ref");

                    b.HasIndex("Lmt_mxinb_oid_ref");

                    b.ToTable("limit");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.LimitCompare", b =>
                {
                    b.Property<int>("Lmc_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned");

                    b.Property<int>("Lmc_Flags")
                        .HasColumnType("int");

                    b.Property<string>("Lmc_Name")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<DateTimeOffset>("Lmc_Ts")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Lmc_oid");

                    b.ToTable("limitcompare");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Message", b =>
                {
                    b.Property<int>("Msg_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned");

                    b.Property<DateTimeOffset>("Msg_Ts")
                        .HasColumnType("datetime(3)");

                    b.Property<DateTimeOffset?>("Msg_TsAct")
                        .HasColumnType("datetime(3)");

                    b.Property<DateTimeOffset?>("Msg_TsClrMn")
                        .HasColumnType("datetime(3)");

                    b.Property<DateTimeOffset?>("Msg_TsRef")
                        .HasColumnType("datetime(3)");

                    b.Property<DateTimeOffset?>("Msg_TsSpt")
                        .HasColumnType("datetime(3)");

                    b.Property<bool>("Msg_blocked")
                        .HasColumnType("tinyint(4)");

                    b.Property<bool>("Msg_cleared")
                        .HasColumnType("tinyint(4)");

                    b.Property<bool>("Msg_ignored")
                        .HasColumnType("tinyint(4)");

                    b.HasKey("Msg_oid");

                    b.ToTable("message");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageChannel", b =>
                {
                    b.Property<int>("Mch_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("Mch_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("Mch_Msg_oid_ref")
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("Mch_addmsg_oid_ref")
                        .HasColumnType("int(10) unsigned");

                    b.HasKey("Mch_oid");

                    b.HasIndex("Mch_Chn_oid_ref");

                    b.HasIndex("Mch_Msg_oid_ref");

                    b.HasIndex("Mch_addmsg_oid_ref");

                    b.ToTable("messagechannel");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Metric", b =>
                {
                    b.Property<int>("Mtr_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Mtr_Cdbt_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10)
                        .HasComment("Ref เข้ากันกับ cmdbase");

                    b.Property<string>("Mtr_Desc")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasAnnotation("Relational:Collation", "latin1_swedish_ci");

                    b.Property<int>("Mtr_Direction")
                        .HasColumnType("int")
                        .HasMaxLength(2);

                    b.Property<int>("Mtr_Flags")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int?>("Mtr_Limit_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<string>("Mtr_Name")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .HasAnnotation("Relational:Collation", "latin1_swedish_ci");

                    b.Property<string>("Mtr_Short")
                        .HasColumnType("varchar(15)")
                        .HasMaxLength(15)
                        .HasAnnotation("Relational:Collation", "latin1_swedish_ci");

                    b.HasKey("Mtr_oid");

                    b.ToTable("metric");

                    b.HasComment("Description of metric");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.MetricEvent", b =>
                {
                    b.Property<int>("Met_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned");

                    b.Property<int?>("Met_Msg_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<DateTimeOffset>("Met_Ts")
                        .HasColumnType("datetime(3)");

                    b.HasKey("Met_oid");

                    b.HasIndex("Met_Msg_oid_ref");

                    b.ToTable("metricevent");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.Pattern", b =>
                {
                    b.Property<int>("Pat_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Pat_Mtr_oid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Pat_Pattern")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.HasKey("Pat_oid");

                    b.HasIndex("Pat_Mtr_oid");

                    b.ToTable("pattern");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.PatternEqu", b =>
                {
                    b.Property<int>("Pte_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Pte_Ety_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Pte_Pat_oid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.HasKey("Pte_oid");

                    b.HasIndex("Pte_Ety_oid_ref");

                    b.HasIndex("Pte_Pat_oid");

                    b.ToTable("patternequation");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.PatternMap", b =>
                {
                    b.Property<int>("Ptm_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Ptm_Chn_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int>("Ptm_FlipBits")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<string>("Ptm_List_PDO")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.Property<int?>("Ptm_Pat_oid")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.HasKey("Ptm_oid");

                    b.HasIndex("Ptm_Chn_oid_ref");

                    b.HasIndex("Ptm_Pat_oid");

                    b.ToTable("patternmap");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDatablock", b =>
                {
                    b.Property<int>("Shdb_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<string>("Shdb_Dsc")
                        .HasColumnType("varchar(80)")
                        .HasMaxLength(80)
                        .HasComment("Description");

                    b.Property<string>("Shdb_Format")
                        .HasColumnType("varchar(2048)")
                        .HasMaxLength(2048);

                    b.Property<int>("Shdb_Id")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<DateTimeOffset>("Shdb_ModTS")
                        .HasColumnType("datetime(3)");

                    b.Property<int?>("Shdb_Shd_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.HasKey("Shdb_oid");

                    b.HasIndex("Shdb_Shd_oid_ref");

                    b.ToTable("shldatablock");

                    b.HasComment("Description");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDatablockEntry", b =>
                {
                    b.Property<int>("Shdbe_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<int?>("Shdbe_Cmf_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<string>("Shdbe_Desc")
                        .HasColumnType("varchar(80)")
                        .HasMaxLength(80);

                    b.Property<int>("Shdbe_Index")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int?>("Shdbe_Shdb_oid_ref")
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.HasKey("Shdbe_oid");

                    b.HasIndex("Shdbe_Cmf_oid_ref");

                    b.HasIndex("Shdbe_Shdb_oid_ref");

                    b.ToTable("shldatablockentry");

                    b.HasComment("Map Cmf to shl struct data format");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Shd_oid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(10) unsigned")
                        .HasMaxLength(10);

                    b.Property<DateTimeOffset?>("Shd_LastCfgPull");

                    b.Property<DateTimeOffset?>("Shd_LastCfgPush");

                    b.Property<DateTimeOffset?>("Shd_LastContact");

                    b.Property<string>("Shd_Macaddr")
                        .IsRequired()
                        .HasColumnType("varchar(17)")
                        .HasMaxLength(17);

                    b.Property<int?>("Shd_MaxConfigVersion")
                        .IsRequired()
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<int?>("Shd_MinConfigVersion")
                        .IsRequired()
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.Property<string>("Shd_Swversion")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20);

                    b.Property<int>("Shd_Type")
                        .HasColumnType("int")
                        .HasMaxLength(10);

                    b.HasKey("Shd_oid");

                    b.HasIndex("Shd_MaxConfigVersion");

                    b.HasIndex("Shd_MinConfigVersion");

                    b.ToTable("shldevice");
                });

                modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlConfigDBVersion", "MaxConfigVersionNavigation")
                        .WithMany("ShlDeviceMaxConfigVersionNavigation")
                        .HasPrincipalKey("Shcd_DbVersion")
                        .HasForeignKey("Shd_MaxConfigVersion")
                        .IsRequired()
                        .HasConstraintName("FK_ShlDevice_ShlConfigDBVersion");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlConfigDBVersion", "MinConfigVersionNavigation")
                        .WithMany("ShlDeviceMinConfigVersionNavigation")
                        .HasPrincipalKey("Shcd_DbVersion")
                        .HasForeignKey("Shd_MinConfigVersion")
                        .IsRequired()
                        .HasConstraintName("FK_ShlDevice_ShlConfigDBVersion1");
                });
            }
    }
}
