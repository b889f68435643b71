#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ReturnBPCommentField : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.7");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BPCReturn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment")
                        .HasMaxLength(259);

                    b.HasKey("Id");

                    b.ToTable("BPCReturnTable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ButtonOwner")
                        .HasColumnType("int(11)");

                    b.Property<int>("ButtonSet")
                        .HasColumnType("int(11)");

                    b.Property<string>("ButtonSymbol")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<bool>("ButtonType")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeviceValueID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("FLCommandID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsLocked")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Keylock")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SetValue")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<string>("SetValueTwo")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<string>("ValueText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<string>("ValueTextTwo")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<int>("ValueUpdatedID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueUpdatedID_FkTwo")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueID_Fk");

                    b.HasIndex("FLCommandID_Fk");

                    b.HasIndex("ValueUpdatedID_Fk");

                    b.HasIndex("ValueUpdatedID_FkTwo");

                    b.ToTable("Button");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ButtonId_Fk")
                        .HasColumnType("int(11) unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Group")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<string>("Parent")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.HasKey("Id");

                    b.HasIndex("ButtonId_Fk");

                    b.ToTable("Button_Group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfiguratorModel", b =>
                {
                    b.Property<int>("ConfiguratorModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11) unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte[]>("ConfiguratorContent")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<DateTime>("ConfiguratorDate")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("ConfiguratorFileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ConfiguratorType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ConfiguratorVersion")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.HasKey("ConfiguratorModelId");

                    b.HasIndex("ConfiguratorFileName");

                    b.ToTable("Configurator_Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ConfiguratorModelId_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceTypeID");

                    b.HasIndex("ConfiguratorModelId_Fk")
                        .IsUnique();

                    b.ToTable("AddHasError");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Alias")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Icon")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<int>("IconID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsEnabledOnSD")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LangDesDevID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueId");

                    b.HasIndex("IconID_Fk");

                    b.HasIndex("LangDesDevID_Fk");

                    b.ToTable("AddPeriodicDateTimeTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FirstValue")
                        .HasColumnType("int(11)")
                        .HasDefaultValueSql("8");

                    b.Property<int>("OrderNumber")
                        .HasColumnType("int(11)");

                    b.Property<short>("RemoteCommandIndex")
                        .HasColumnType("smallint(5)");

                    b.Property<int>("RevisionId_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("OrderNumber");

                    b.ToTable("AddSerFunDefValGrp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueGroup", b =>
                {
                    b.Property<int>("DeviceValueGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("RevisionId_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueDefinitionGroupId_FK")
                        .HasColumnType("int(11) unsigned");

                    b.HasKey("DeviceValueGroupId");

                    b.ToTable("AddForDefValGr");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FLCommand", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Command")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("HexCommand")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<bool>("IsSystemCommand")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("FLCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("AlwaysForThisDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte[]>("AlwaysOnConfiguratorOfCompany")
                        .HasColumnType("varbinary(100)");

                    b.Property<int>("Group_ID")
                        .HasColumnType("int(11)");

                    b.Property<int>("LanguageID_Fk")
                        .HasColumnType("int(11) unsigned");

                    b.Property<string>("StringText")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.HasKey("Id");

                    b.HasIndex("LanguageID_Fk");

                    b.ToTable("AddSerScale");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupValue", b =>
                {
                    b.Property<int>("GroupValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupValueDescription")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<int>("GroupValueOrderNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupValueOwnerID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueDefinitionGroupId_FK_Fk")
                        .HasColumnType("int(11) unsigned");

                    b.HasKey("GroupValueID");

                    b.HasIndex("GroupValueOwnerID");

                    b.HasIndex("ValueDefinitionGroupId_FK_Fk");

                    b.ToTable("AddSysFltBitVal");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeaderField", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Field")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.Property<short>("FieldID")
                        .HasColumnType("smallint(6)");

                    b.Property<bool>("ForGroupManagement")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LanguageID")
                        .HasColumnType("int(11) unsigned");

                    b.Property<byte[]>("LockedLicense")
                        .HasColumnType("varbinary(100)");

                    b.HasKey("ID");

                    b.HasIndex("Field");

                    b.HasIndex("LanguageID");

                    b.ToTable("Addd_valueCategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconModel", b =>
                {
                    b.Property<int>("IconModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11) unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte[]>("AlwaysOnConfiguratorOfCompany")
                        .HasColumnType("varbinary(256)");

                    b.Property<byte[]>("IconContent")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<DateTime>("IconDate")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("IconFileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("IconType")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.HasKey("IconModelId");

                    b.HasIndex("IconFileName");

                    b.ToTable("Icon_Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11) unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("LanguageName")
                        .HasMaxLength(43)
                        .HasColumnType("varchar(43)");

                    b.HasKey("LanguageId");

                    b.HasIndex("LanguageName")
                        .IsUnique();

                    b.ToTable("Language");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageDefinitionDevice", b =>
                {
                    b.Property<int>("LDDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("LanguageId_Fk")
                        .HasColumnType("int(11) unsigned");

                    b.Property<int>("ValueDefinitionID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("LDDeviceId");

                    b.HasIndex("LanguageId_Fk");

                    b.ToTable("AddDufString");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Owning", b =>
                {
                    b.Property<int>("OwningID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("OwningDeviceName")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4")
                        .HasAnnotation("Relational:IsFixedLength", true);

                    b.HasKey("OwningID");

                    b.ToTable("Owning");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RBDates", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("RBDate1")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RBDate2")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("AddRelBlock");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RBElement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AddRelBlockId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("AeaDevValueID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int?>("AnaDigAngle")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Direction")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DisTrfAddRelBlId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DisTrfDevValueId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DisTrfRevFinDisId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("GasChange")
                        .HasColumnType("double");

                    b.Property<double?>("GasLimit")
                        .HasColumnType("double");

                    b.Property<bool?>("GreaterThan")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LastCalOn")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("AddRelBlockId");

                    b.HasIndex("AeaDevValueID_Fk");

                    b.ToTable("AddRelBlockElem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RBMgmt", b =>
                {
                    b.Property<int>("RBMgmtId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Comparison")
                        .HasColumnType("int(11)");

                    b.Property<int>("FirstValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("RevisionId_Fk")
                        .HasColumnType("int(11)");

                    b.Property<short>("RowNumber")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("SecondValue")
                        .HasColumnType("int(11)");

                    b.HasKey("RBMgmtId");

                    b.ToTable("AddRelBlockMan");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelevantFlags", b =>
                {
                    b.Property<int>("RelFlagsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("RelevantBitFieldID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("RelevantValueID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("RelFlagsId");

                    b.HasIndex("RelevantBitFieldID_Fk");

                    b.HasIndex("RelevantValueID_Fk");

                    b.ToTable("AddRelFlg");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAnaElem", b =>
                {
                    b.Property<int>("ShlAnaElemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ColBlinkFrequency")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColBlinkValueC1")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColBlinkValueC2")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColBlinkValueC3")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColBlinkValueC4")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColValueC1")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColValueC2")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColValueC3")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColValueC4")
                        .HasColumnType("int(11)");

                    b.Property<string>("DecimalPoint")
                        .IsRequired()
                        .HasMaxLength(9)
                        .HasColumnType("varchar(9)");

                    b.Property<string>("FirstValue")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<int?>("Frequency")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Orientation")
                        .HasColumnType("int(11)");

                    b.Property<string>("SecondValue")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<float?>("Tau")
                        .HasColumnType("float");

                    b.Property<float?>("TimeConst")
                        .HasColumnType("float");

                    b.HasKey("ShlAnaElemID");

                    b.ToTable("AddShlAnaElem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAnaParam", b =>
                {
                    b.Property<int>("ShlAnaParamID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Density")
                        .HasColumnType("int(11)");

                    b.Property<int>("SummeFlowS1")
                        .HasColumnType("int(11)");

                    b.Property<int>("SummeFlowS2")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlAnaParamID");

                    b.ToTable("AddShlAnaPara");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Idle")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LangDesDevID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("State")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlDeviceID");

                    b.HasIndex("LangDesDevID_Fk");

                    b.ToTable("AddShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDigElem", b =>
                {
                    b.Property<int>("ShlDigElemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BitAssignmentName")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColoursValue0")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColoursValue1")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlDigElemID");

                    b.ToTable("AddShlDigElem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlElem", b =>
                {
                    b.Property<int>("ShlElemID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("ShlAnalID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ShlDigID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlElemID");

                    b.HasIndex("ShlAnalID_Fk");

                    b.HasIndex("ShlDigID_Fk");

                    b.ToTable("AddShlElem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlValue", b =>
                {
                    b.Property<int>("ShlValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("OwnerID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ShlDeviceID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValueDevID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("ShlValueID");

                    b.HasIndex("ShlDeviceID_Fk");

                    b.HasIndex("ValueDevID_Fk");

                    b.ToTable("AddShlValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TransferringList", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Activation")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("AddDevValID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("ControllerID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("DevValID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceValueGroupId_FK")
                        .HasColumnType("int(11)");

                    b.Property<int>("OrderNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("RevisionId_Fk")
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("Type")
                        .HasColumnType("tinyint(4)");

                    b.HasKey("ID");

                    b.HasIndex("AddDevValID_Fk");

                    b.HasIndex("ControllerID_Fk");

                    b.HasIndex("DeviceValueGroupId_FK");

                    b.ToTable("AddTranLis");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueDefinition", b =>
                {
                    b.Property<int>("ValueDefinitionID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("AlwaysForThisDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte[]>("AlwaysOnConfiguratorOfCompany")
                        .HasColumnType("varbinary(100)");

                    b.Property<string>("Information")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("MessageID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RelevanceFlag")
                        .HasColumnType("int(11)");

                    b.Property<int>("RelevanceRuleSet")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RelevantField_ID_Fk")
                        .HasColumnType("int(11) unsigned");

                    b.Property<int?>("RelevantFlag_ID_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("RevisionId_Fk")
                        .HasColumnType("int(11)");

                    b.Property<int>("Type_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("ValueDefinitionID");

                    b.HasIndex("RelevantField_ID_Fk");

                    b.HasIndex("RelevantFlag_ID_Fk");

                    b.ToTable("AddValDef");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueDefinitionGroup", b =>
                {
                    b.Property<int>("ValueDefinitionGroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11) unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("AddHasError")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("AlwaysOnConfiguratorOfCompany")
                        .HasColumnType("varbinary(100)");

                    b.Property<int>("DeviceValueGAIndex")
                        .HasColumnType("int(11) unsigned");

                    b.Property<short>("ValueDefinitionGAIndex")
                        .HasColumnType("smallint(6)");

                    b.HasKey("ValueDefinitionGroupID");

                    b.HasIndex("DeviceValueGAIndex");

                    b.HasIndex("ValueDefinitionGAIndex");

                    b.ToTable("AddValDefGrp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueInformation", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("CommandString")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("FieldName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VirtualDeviceName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("ID");

                    b.ToTable("AddValInf");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationMgmt", b =>
                {
                    b.Property<int>("VisualizationMgmtID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceValueGroupId_FK")
                        .HasColumnType("int(11)");

                    b.Property<string>("DigitTemplate")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("ElementValueID_Fk")
                        .HasColumnType("int(11)");

                    b.HasKey("VisualizationMgmtID");

                    b.HasIndex("DeviceValueGroupId_FK");

                    b.HasIndex("ElementValueID_Fk");

                    b.ToTable("AddVisMan");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Button", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValueFk")
                        .WithMany("Button")
                        .HasForeignKey("DeviceValueID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ButtonDevValueCtrl");

                    b.HasOne("YOUVI.Database.DAL.Models.FLCommand", "FLCommandFk")
                        .WithMany("Button")
                        .HasForeignKey("FLCommandID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ButtonFLCommand");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValueUpdatedUpFk")
                        .WithMany("ButtonUp")
                        .HasForeignKey("ValueUpdatedID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ButtonDevValUd");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValueUpdatedDownFk")
                        .WithMany("ButtonDown")
                        .HasForeignKey("ValueUpdatedID_FkTwo")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ButtonDevValUdDown");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ButtonGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Button", "Button")
                        .WithMany("ButtgrpOf")
                        .HasForeignKey("ButtonId_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ButtonGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfiguratorModel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithOne("Configurator")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ConfiguratorModel", "ConfiguratorFileName")
                        .HasConstraintName("FK_ConfiguratorFileNameDeviceID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ConfiguratorModel", "ConfiguratorModel")
                        .WithOne("DeviceType")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceType", "DeviceTypeID")
                        .HasConstraintName("FK_DeviceTypeConfigID")
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IconModel", "IconModel")
                        .WithMany("DeviceValue")
                        .HasForeignKey("IconID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_DeviceValueIconModelID");

                    b.HasOne("YOUVI.Database.DAL.Models.GroupEntry", "GroupEntry")
                        .WithMany("DeviceValue")
                        .HasForeignKey("LangDesDevID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_DeviceValueGroupEntryID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FLCommand", "FLCommand")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("RemoteCommandIndex")
                        .HasPrincipalKey("HexCommand")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_DevChangeFLCommandID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupEntry", "GroupEntry")
                        .WithMany("DeviceValueGroup1")
                        .HasForeignKey("DeviceValueGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_DeviceValueGroupID");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueDefinitionGroup", "ValueDefinitionGroup")
                        .WithMany("DeviceValueGroup")
                        .HasForeignKey("ValueDefinitionGroupId_FK")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_DeviceValueDefGroupID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Language", "Language")
                        .WithMany("GroupEntry")
                        .HasForeignKey("LanguageID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_GroupLanguageID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupEntry", "GroupEntry")
                        .WithMany("GroupValue")
                        .HasForeignKey("GroupValueOwnerID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_GroupValueEntry");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueDefinitionGroup", "ValueDefinitionGroup")
                        .WithMany("GroupValue")
                        .HasForeignKey("ValueDefinitionGroupId_FK_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_GroupValueDefinitionGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeaderField", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Language", "Language")
                        .WithMany("HeaderField")
                        .HasForeignKey("LanguageID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_LanguageID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconModel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.IconModel", "IconFileName")
                        .HasPrincipalKey("YOUVI.Database.DAL.Models.DeviceValue", "Icon")
                        .HasConstraintName("FK_IconDevValueID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageDefinitionDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Language", "Language")
                        .WithMany("LanguageDefinitionDevice")
                        .HasForeignKey("LanguageId_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_LangFileLanguageID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RBDates", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HeaderField", "HeaderField")
                        .WithMany("RBDates")
                        .HasForeignKey("RBDate1")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_Date1Headers")
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.RBElement", "RBDate")
                        .WithMany("RBDates")
                        .HasForeignKey("RBDate2")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_Date2Elems")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RBElement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RBDates", "AddRelBlockFk")
                        .WithMany("RBElements")
                        .HasForeignKey("AddRelBlockId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_RBDateElems");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "AeaDevValueFk")
                        .WithMany("RBElemCtrInLis")
                        .HasForeignKey("AeaDevValueID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_RBElemCtrInLisDevValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelevantFlags", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HeaderField", "RelevantBitField")
                        .WithMany("RelevantFlags")
                        .HasForeignKey("RelevantBitFieldID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_RelFlagHeaderID");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueDefinition", "RelevantValue")
                        .WithMany("RelevantFlags")
                        .HasForeignKey("RelevantValueID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_RelFlagValDef");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupEntry", "GroupEntry")
                        .WithMany("ShlDevice")
                        .HasForeignKey("LangDesDevID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ShlDeviceGroupEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlElem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlAnaParam", "ShlAnal")
                        .WithMany("ShlElem")
                        .HasForeignKey("ShlAnalID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ShlAnalogParam");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDigElem", "ShlDigADigElem")
                        .WithMany("ShlElem")
                        .HasForeignKey("ShlDigID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ShlDigitalElem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlValue")
                        .HasForeignKey("ShlDeviceID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ShlValueDeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("ShlValue")
                        .HasForeignKey("ValueDevID_Fk")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_ShlValueDevValueID");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TransferringList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("TransferringList")
                        .HasForeignKey("AddDevValID_Fk")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_TransFerringListDevValue");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueGroup", "DeviceValueGroup")
                        .WithMany("TransferringList")
                        .HasForeignKey("DeviceValueGroupId_FK")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_TransFerringListDevValGr");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueDefinition", "ValueDefinition")
                        .WithMany("TransferringList")
                        .HasForeignKey("ControllerID_Fk")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_TransFerringListValDef");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueDefinition", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HeaderField", "RelevantField")
                        .WithMany("ValueDefinition")
                        .HasForeignKey("RelevantField_ID_Fk")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_ValDefHeaderID");

                    b.HasOne("YOUVI.Database.DAL.Models.RelevantFlags", "RelevantFlag_ID_Fk_Navigation")
                        .WithMany("ValueDefinition")
                        .HasForeignKey("RelevantFlag_ID_Fk")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_ValDefRelFlag");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualizationMgmt", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupEntry", "GroupEntry")
                        .WithMany("VisualizationMgmt1")
                        .HasForeignKey("DeviceValueGroupId_FK")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_VisManGroupEntry");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueDefinition", "ValueDefinition")
                        .WithMany("VisualizationMgmt")
                        .HasForeignKey("ElementValueID_Fk")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_VisManValDef");
                });

#pragma warning restore 219
        }
    }
}
