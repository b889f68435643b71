using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeYouviUser : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.0-preview4.19216.3");

            modelBuilder.Entity("DAL.Models.NetForceArchiv", b =>
                {
                    b.Property<int>("IdExtVal")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FkIdDevvalcor");

                    b.Property<DateTime>("NfArchDatetime");

                    b.Property<string>("NfArchDevStat")
                        .HasMaxLength(45);

                    b.Property<int>("NfArchDevid");

                    b.Property<string>("NfArchLyaout")
                        .HasMaxLength(45);

                    b.Property<int>("NfArchvalCatid");

                    b.HasKey("IdExtVal");

                    b.HasIndex("NfArchDevid");

                    b.HasIndex("FkIdDevvalcor");

                    b.ToTable("net_force_archiv");
                });

            modelBuilder.Entity("DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("IdDevvalcor")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DwcDevvaltype");

                    b.Property<string>("DwcDeviceCor")
                        .HasMaxLength(45);

                    b.Property<DateTime>("DwcDtmEvFin");

                    b.Property<DateTime>("DwcDtmEvIni");

                    b.Property<int>("DwcIdDev");

                    b.Property<int?>("DwcValCorrv");

                    b.Property<int?>("DwcValCorvf");

                    b.Property<int?>("DwcValCorvto");

                    b.Property<int?>("DwcValCorvtou");

                    b.Property<int?>("DwcValOrigvf");

                    b.Property<int?>("DwcValOrigvto");

                    b.HasKey("IdDevvalcor");

                    b.HasIndex("DwcIdDev");

                    b.HasIndex("DwcDevvaltype");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("DAL.Models.Telegrams", b =>
                {
                    b.Property<int>("IdTeleg")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Count");

                    b.Property<string>("Description")
                        .HasMaxLength(45);

                    b.Property<string>("TelegramType")
                        .HasMaxLength(45);

                    b.HasKey("IdTeleg");

                    b.ToTable("telegrams");
                });

            modelBuilder.Entity("DAL.Models.Establishing", b =>
                {
                    b.Property<int>("FkIdAppUser");

                    b.Property<int>("FkEstbIdLic");

                    b.HasKey("FkIdAppUser", "FkEstbIdLic");

                    b.HasIndex("FkEstbIdLic");

                    b.ToTable("establishing");
                });

            modelBuilder.Entity("DAL.Models.Dpt", b =>
                {
                    b.Property<int>("IdDpt")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<string>("DptName")
                        .HasMaxLength(45);

                    b.Property<int?>("DptParent");

                    b.HasKey("IdDpt");

                    b.HasIndex("FkIdAppUser");

                    b.HasIndex("DptParent");

                    b.ToTable("dpt");
                });

            modelBuilder.Entity("DAL.Models.SecLev", b =>
                {
                    b.Property<int>("IdLev")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<string>("LevName")
                        .HasMaxLength(45);

                    b.HasKey("IdLev");

                    b.HasIndex("FkIdAppUser");

                    b.ToTable("sec_lev");
                });

            modelBuilder.Entity("DAL.Models.AppUser", b =>
                {
                    b.Property<int>("IdAppUser")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("AppLastInsert");

                    b.Property<string>("AppLoginName")
                        .HasMaxLength(180);

                    b.Property<string>("AppLoginPass")
                        .HasMaxLength(178);

                    b.Property<int?>("FkIdConfigNav");

                    b.HasKey("IdAppUser");

                    b.HasIndex("FkIdConfigNav");

                    b.ToTable("app_user");
                });

            modelBuilder.Entity("DAL.Models.DwValplugin", b =>
                {
                    b.Property<int>("IdDwvalplu")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DwpFkDwvaltyp");

                    b.Property<int>("DwpGroup");

                    b.Property<string>("DwpMaxval")
                        .HasMaxLength(179);

                    b.Property<string>("DwpMinval")
                        .HasMaxLength(179);

                    b.Property<string>("DwpPluginName")
                        .HasMaxLength(178);

                    b.Property<string>("DwpUnit")
                        .HasMaxLength(177);

                    b.Property<int>("DwpValueCount");

                    b.HasKey("IdDwvalplu");

                    b.HasIndex("DwpGroup");

                    b.HasIndex("DwpFkDwvaltyp");

                    b.ToTable("dw_valplugin");
                });

            modelBuilder.Entity("DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("IdDev")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<int>("FkIdDpt");

                    b.Property<int?>("FkIdPlg");

                    b.Property<int>("FkIdPln");

                    b.Property<int>("FkIdPly");

                    b.Property<string>("ShlDevComment")
                        .HasMaxLength(45);

                    b.Property<string>("ShlDevDesc")
                        .HasMaxLength(45);

                    b.Property<int>("ShlDevGrp");

                    b.Property<string>("ShlDevGrpName")
                        .HasMaxLength(45);

                    b.Property<string>("ShlDevName")
                        .HasMaxLength(45);

                    b.Property<int>("ShlDevPrimary");

                    b.Property<int>("ShlDevPrio");

                    b.Property<string>("ShlDevUnit")
                        .HasMaxLength(45);

                    b.HasKey("IdDev");

                    b.HasIndex("ShlDevGrp");

                    b.HasIndex("FkIdAppUser");

                    b.HasIndex("FkIdDpt");

                    b.HasIndex("FkIdPly");

                    b.HasIndex("FkIdPlg");

                    b.HasIndex("FkIdPln");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("DAL.Models.ShlPanel", b =>
                {
                    b.Property<int>("IdPln")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<string>("PlnApplic")
                        .HasMaxLength(178);

                    b.Property<int?>("PlnBaudrate");

                    b.Property<string>("PlnDatmap")
                        .HasMaxLength(177);

                    b.Property<string>("PlnDefTranstype")
                        .HasMaxLength(178);

                    b.Property<string>("PlnDeviceId")
                        .HasMaxLength(179);

                    b.Property<string>("PlnGateaddr")
                        .HasMaxLength(177);

                    b.Property<string>("PlnGateway")
                        .HasMaxLength(177);

                    b.Property<int?>("PlnGroupId")
                        .HasMaxLength(179);

                    b.Property<string>("PlnIpaddr")
                        .HasMaxLength(177);

                    b.Property<string>("PlnIpclientaddr")
                        .HasMaxLength(177);

                    b.Property<int?>("PlnMaxbright");

                    b.Property<string>("PlnMobile")
                        .HasMaxLength(178);

                    b.Property<string>("PlnName")
                        .HasMaxLength(177);

                    b.Property<int?>("PlnNotifyPollTime");

                    b.Property<bool?>("PlnNotifyReconEnabled");

                    b.Property<int?>("PlnNotifyReconTime");

                    b.Property<bool?>("PlnNotifyRedundEnabled");

                    b.Property<int?>("PlnNotifyRedundTime");

                    b.Property<string>("PlnPort")
                        .HasMaxLength(177);

                    b.Property<int?>("PlnPriority");

                    b.Property<string>("PlnSubnet")
                        .HasMaxLength(179);

                    b.Property<string>("PlnTid")
                        .HasMaxLength(178);

                    b.Property<int?>("PlnTimeout");

                    b.Property<int?>("PlnType");

                    b.Property<bool?>("PlnUsehdlc");

                    b.HasKey("IdPln");

                    b.HasIndex("FkIdAppUser");

                    b.ToTable("shl_panel");
                });

            modelBuilder.Entity("DAL.Models.NetLog", b =>
                {
                    b.Property<int>("IdNlo")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FkIdDwvalplu");

                    b.Property<int>("NloGroup");

                    b.Property<int>("NloIdAct");

                    b.Property<DateTime>("NloTimestamp");

                    b.HasKey("IdNlo");

                    b.HasIndex("NloGroup");

                    b.HasIndex("FkIdDwvalplu");

                    b.ToTable("net_log");
                });

            modelBuilder.Entity("DAL.Models.ShlUserModule", b =>
                {
                    b.Property<int>("IdLdg")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkLdgIdLdm");

                    b.Property<int>("FkLdgIdUsr");

                    b.Property<string>("LdgPermLvl")
                        .HasMaxLength(178);

                    b.HasKey("IdLdg");

                    b.HasIndex("FkLdgIdLdm");

                    b.HasIndex("FkLdgIdUsr");

                    b.ToTable("shl_user_module");
                });

            modelBuilder.Entity("DAL.Models.ShlPlugin", b =>
                {
                    b.Property<int>("IdPlg")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<string>("PlgApplic")
                        .HasMaxLength(178);

                    b.Property<string>("PlgFile")
                        .HasMaxLength(179);

                    b.Property<string>("PlgName")
                        .HasMaxLength(178);

                    b.Property<int?>("PlgPerm");

                    b.Property<int?>("PlgPermDw");

                    b.Property<int?>("PlgPermIo");

                    b.Property<int?>("PlgPermShl");

                    b.HasKey("IdPlg");

                    b.HasIndex("FkIdAppUser");

                    b.ToTable("shl_plugin");
                });

            modelBuilder.Entity("DAL.Models.Visualisation", b =>
                {
                    b.Property<int>("IdVisua")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUserOwner");

                    b.Property<string>("VisuAddress")
                        .HasMaxLength(179);

                    b.Property<int>("VisuDevType");

                    b.Property<string>("VisuDevice")
                        .HasMaxLength(179);

                    b.Property<int>("VisuDpt");

                    b.Property<string>("VisuGraphical")
                        .HasMaxLength(179);

                    b.Property<string>("VisuName")
                        .HasMaxLength(179);

                    b.Property<int>("VisuPanel");

                    b.HasKey("IdVisua");

                    b.HasIndex("FkIdAppUserOwner");

                    b.ToTable("visualisation");
                });

            modelBuilder.Entity("PersonData.Models.PeDwOpMo", b =>
                {
                    b.Property<int>("IdOpMo")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("TimeBeg");

                    b.Property<bool>("ValOn");

                    b.HasKey("IdOpMo");

                    b.ToTable("pe_dw_op_mo");
                });

            modelBuilder.Entity("DAL.Models.ShlUserTmpl", b =>
                {
                    b.Property<int>("IdLdt")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkLdtIdLev");

                    b.Property<int>("FkLdtIdLtm");

                    b.Property<string>("LdtPermLvl")
                        .HasMaxLength(45);

                    b.HasKey("IdLdt");

                    b.HasIndex("FkLdtIdLev");

                    b.HasIndex("FkLdtIdLtm");

                    b.ToTable("shl_user_tmpl");
                });

            modelBuilder.Entity("DAL.Models.ShlModule", b =>
                {
                    b.Property<int>("IdShlm")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<string>("ShlmApplic")
                        .HasMaxLength(178);

                    b.Property<string>("ShlmFile")
                        .HasMaxLength(179);

                    b.Property<string>("ShlmName")
                        .HasMaxLength(178);

                    b.HasKey("IdShlm");

                    b.HasIndex("FkIdAppUser");

                    b.ToTable("shl_module");
                });

            modelBuilder.Entity("DAL.Models.NetSysmess", b =>
                {
                    b.Property<int>("IdSysmes")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkSysmesIdExtval");

                    b.Property<string>("SysmesText")
                        .HasMaxLength(180);

                    b.HasKey("IdSysmes");

                    b.HasIndex("FkSysmesIdExtval");

                    b.ToTable("net_sysmess");
                });

            modelBuilder.Entity("DAL.Models.Telegram", b =>
                {
                    b.Property<int>("IdTlg")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdDev");

                    b.Property<int>("FkIdPly");

                    b.Property<string>("HwcDeviceCor")
                        .HasMaxLength(45);

                    b.Property<string>("HwcMessage")
                        .HasMaxLength(250);

                    b.Property<string>("HwcSep170Type")
                        .HasMaxLength(45);

                    b.Property<DateTime>("HwcTime");

                    b.Property<string>("HwcType")
                        .HasMaxLength(45);

                    b.Property<string>("MessageType")
                        .HasMaxLength(45);

                    b.Property<string>("ValueType")
                        .HasMaxLength(45);

                    b.HasKey("IdTlg");

                    b.HasIndex("FkIdDev");

                    b.HasIndex("FkIdPly");

                    b.ToTable("telegram");
                });

            modelBuilder.Entity("DAL.Models.AuthToken", b =>
                {
                    b.Property<int>("IdTok")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("TokAccess");

                    b.Property<string>("TokAccessToken");

                    b.Property<int?>("TokAppId");

                    b.Property<string>("TokAppName");

                    b.Property<string>("TokAppVersion");

                    b.Property<int?>("TokCultureId");

                    b.Property<string>("TokCultureName");

                    b.Property<string>("TokCultureShort");

                    b.Property<string>("TokDeviceId");

                    b.Property<string>("TokDeviceName");

                    b.Property<string>("TokDeviceType");

                    b.Property<DateTime>("TokExpires");

                    b.Property<int>("TokIdAppUser");

                    b.Property<int?>("TokLicense");

                    b.Property<int?>("TokLicId");

                    b.Property<string>("TokLicMac");

                    b.Property<string>("TokLicMacs");

                    b.Property<string>("TokLicName");

                    b.Property<DateTime?>("TokLicValidTo");

                    b.Property<string>("TokRefreshToken");

                    b.Property<DateTime>("TokRefresh");

                    b.HasKey("IdTok");

                    b.HasIndex("TokIdAppUser");

                    b.ToTable("auth_token");
                });

            modelBuilder.Entity("DAL.Models.DigitalOutput", b =>
                {
                    b.Property<int>("IdYout")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdAppUser");

                    b.Property<int?>("FkIdConfig");

                    b.Property<int?>("FkIdShlp");

                    b.Property<string>("YoutName")
                        .HasMaxLength(179);

                    b.Property<int?>("YoutProp");

                    b.Property<int?>("YoutVal");

                    b.HasKey("IdYout");

                    b.HasIndex("YoutProp");

                    b.HasIndex("FkIdAppUser");

                    b.HasIndex("FkIdConfig");

                    b.HasIndex("FkIdShlp");

                    b.HasIndex("YoutVal");

                    b.ToTable("digital_output");
                });

            modelBuilder.Entity("DAL.Models.NetConfigNav", b =>
                {
                    b.Property<int>("IdConfigNav")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ConfignavBot");

                    b.Property<int>("ConfignavLeft");

                    b.Property<int>("ConfignavLenx");

                    b.Property<int>("ConfignavLeny");

                    b.Property<int>("ConfignavRge");

                    b.Property<int>("ConfignavRight");

                    b.Property<int>("ConfignavSbe");

                    b.Property<int>("ConfignavSbx");

                    b.Property<int>("ConfignavSby");

                    b.Property<int?>("FkIdShldev");

                    b.Property<int>("MhVertLinkerLena");

                    b.Property<int>("MhVertLinkerLenb");

                    b.Property<int>("MhVertLinkerPosa");

                    b.Property<int>("MhVertLinkerPosb");

                    b.Property<int>("MhWidth");

                    b.HasKey("IdConfigNav");

                    b.HasIndex("FkIdShldev");

                    b.ToTable("net_config_nav");
                });

            modelBuilder.Entity("DAL.Models.AnAtefroPerson", b =>
                {
                    b.Property<int>("IdAtePer")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkAtDwvaIddev");

                    b.Property<string>("FkAtDwValPluPluginName");

                    b.Property<DateTime>("AtDwPlTimeBeg");

                    b.Property<DateTime>("AtDwPlTimeEnd");

                    b.Property<int>("Matched");

                    b.Property<double>("TimeRange");

                    b.HasKey("IdAtePer");

                    b.HasIndex("FkAtDwvaIddev", "FkAtDwValPluPluginName");

                    b.ToTable("an_atefro_person");
                });

            modelBuilder.Entity("DAL.Models.NetBalance", b =>
                {
                    b.Property<int>("IdNtb")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkIdShldev");

                    b.Property<int>("NtbCount");

                    b.Property<int>("NtbExtCount");

                    b.Property<DateTime>("NtbTimestamp");

                    b.HasKey("IdNtb");

                    b.HasIndex("FkIdShldev");

                    b.ToTable("net_balance");
                });

            modelBuilder.Entity("PersonData.Models.Person", b =>
                {
                    b.Property<int>("IdPerson")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("FkDevId");

                    b.Property<string>("FkPlgInst")
                        .HasMaxLength(179);

                    b.Property<DateTime>("PerAbsentEnd");

                    b.Property<DateTime>("PerAbsentStart");

                    b.Property<double?>("PerCorrVa");

                    b.Property<double?>("PerDMaxVa");

                    b.Property<double?>("PerDMinVa");

                    b.Property<int>("PerEvent");

                    b.Property<int>("PerPersId");

                    b.Property<int>("PerProcType");

                    b.Property<DateTime>("PerTmEnd");

                    b.Property<DateTime>("PerTmStart");

                    b.HasKey("IdPerson");

                    b.HasIndex("FkDevId", "FkPlgInst");

                    b.ToTable("person");
                });

            modelBuilder.Entity("DAL.Models.NetExtval", b =>
                {
                    b.Property<int>("IdExtVal")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FkExtvalIdDevvalcor");

                    b.Property<int?>("FkExtvalIdDevvalcorA");

                    b.Property<int?>("FkExtvalIdDevvalcorB");

                    b.Property<int?>("FkNtId");

                    b.Property<int?>("FkValId");

                    b.Property<DateTime>("NloTimestamp");

                    b.Property<int>("NppExecAct0");

                    b.Property<int>("NppExecAct1");

                    b.Property<int>("NppExecAct2");

                    b.Property<int>("NppExecAct3");

                    b.Property<int>("NppExecAct4");

                    b.Property<int>("NppExecAct5");

                    b.Property<int>("NppExecAct6");

                    b.Property<int>("NppExecAct7");

                    b.Property<int?>("NppIdDev");

                    b.Property<int?>("NppIdGrp");

                    b.Property<int?>("NppIdPly");

                    b.Property<int?>("NppIos1Inp");

                    b.Property<int?>("NppIos2Inp");

                    b.Property<int?>("NppIos3Inp");

                    b.Property<int?>("NppIos4Inp");

                    b.Property<int?>("NppIos5Inp");

                    b.Property<int?>("NppIos6Inp");

                    b.Property<int?>("NppIos7Inp");

                    b.Property<int?>("NppIos8Inp");

                    b.Property<int?>("NppLiriseDiTime");

                    b.Property<int?>("NppUpcFadetim");

                    b.Property<int?>("NppValClock");

                    b.Property<int?>("NppValCntr");

                    b.Property<int?>("NppValEcoAlrm");

                    b.Property<int?>("NppValEcoAvd");

                    b.Property<int?>("NppValEcoClark");

                    b.Property<int?>("NppValEcoErg");

                    b.Property<int?>("NppValEcoEs");

                    b.Property<int?>("NppValEcoFfunc");

                    b.Property<int?>("NppValEcoFvon");

                    b.Property<int?>("NppValEcoLpfilt");

                    b.Property<int?>("NppValEcoMess");

                    b.Property<int?>("NppValEcoMv");

                    b.Property<int?>("NppValEcoReakt");

                    b.Property<int?>("NppValEcoRfilter");

                    b.Property<int?>("NppValEcoRlf");

                    b.Property<int?>("NppValEcoRrf");

                    b.Property<int?>("NppValEcoSgdauer");

                    b.Property<int?>("NppValEcoSgw");

                    b.Property<int?>("NppValEcoSgwdw");

                    b.Property<int?>("NppValEcoSgwi");

                    b.Property<int?>("NppValEcoSgwp");

                    b.Property<int?>("NppValEcoTld");

                    b.Property<int?>("NppValEcoTlf");

                    b.Property<int?>("NppValEcoTrf");

                    b.Property<int?>("NppValEcoVmax");

                    b.Property<int?>("NppValEcoVmin");

                    b.Property<int?>("NppValEcoWert");

                    b.Property<int?>("NppValFateh");

                    b.Property<int?>("NppValFatt");

                    b.Property<int?>("NppValFetf");

                    b.Property<int?>("NppValFett");

                    b.Property<int?>("NppValFfhi");

                    b.Property<int?>("NppValFflo");

                    b.Property<int?>("NppValFpvd");

                    b.Property<int?>("NppValFpvh");

                    b.Property<int?>("NppValFpvn");

                    b.Property<int?>("NppValFs");

                    b.Property<int?>("NppValIos1Outp");

                    b.Property<int?>("NppValIos2Outp");

                    b.Property<int?>("NppValIos3Outp");

                    b.Property<int?>("NppValIos4Outp");

                    b.Property<int?>("NppValLdr");

                    b.Property<int?>("NppValLirise");

                    b.Property<int?>("NppValLumen");

                    b.Property<int?>("NppValLumenm");

                    b.Property<int?>("NppValLumpct");

                    b.Property<int?>("NppValMask");

                    b.Property<int?>("NppValMax");

                    b.Property<int?>("NppValMin");

                    b.Property<int?>("NppValOfunc");

                    b.Property<int?>("NppValOnoff");

                    b.Property<int?>("NppValPanelms");

                    b.Property<int?>("NppValPi");

                    b.Property<int?>("NppValPr");

                    b.Property<int?>("NppValPv");

                    b.Property<int?>("NppValSetmcs1");

                    b.Property<int?>("NppValSetmcs2");

                    b.Property<int?>("NppValSetmcs3");

                    b.Property<int?>("NppValSetmcs4");

                    b.Property<int?>("NppValSetmcs5");

                    b.Property<int?>("NppValSetmcs6");

                    b.Property<int?>("NppValSetmcs7");

                    b.Property<int?>("NppValSgs1Count");

                    b.Property<int?>("NppValSgs2Count");

                    b.Property<int?>("NppValSgs3Count");

                    b.Property<int?>("NppValSgs4Count");

                    b.Property<int?>("NppValSup1Rst");

                    b.Property<int?>("NppValSup2Rst");

                    b.Property<int?>("NppValSup3Rst");

                    b.Property<int?>("NppValSup4Rst");

                    b.Property<int?>("NppValSup5Rst");

                    b.Property<int?>("NppValSup6Rst");

                    b.Property<int?>("NppValSup7Rst");

                    b.Property<int?>("NppValSup8Rst");

                    b.Property<int?>("NppValTouch");

                    b.Property<int?>("NppValUcoklin");

                    b.Property<int?>("NppValUei");

                    b.Property<int?>("NppValUer");

                    b.Property<bool?>("NppValWindow");

                    b.Property<int>("NrpIdExtVal");

                    b.Property<int>("NrpIdExtVal1");

                    b.Property<int?>("NtzStatZsBl");

                    b.Property<int?>("NtzStatZsBr");

                    b.Property<int?>("NtzStatZsGn");

                    b.Property<int?>("NtzStatZsYe");

                    b.Property<int?>("ValAdClock");

                    b.Property<int?>("ValAdCntr");

                    b.Property<int?>("ValAdDisplay");

                    b.Property<int?>("ValAdIo1");

                    b.Property<int?>("ValAdIo2");

                    b.Property<int?>("ValAdIo3");

                    b.Property<int?>("ValAdIo4");

                    b.Property<int?>("ValAdIo5");

                    b.Property<int?>("ValAdIo6");

                    b.Property<int?>("ValAdIo7");

                    b.Property<int?>("ValAdIo8");

                    b.Property<int?>("ValAdOps");

                    b.Property<int?>("ValAdTouch");

                    b.Property<int?>("ValAdUc");

                    b.Property<string>("ValCfmwFpvVer")
                        .HasMaxLength(178);

                    b.Property<int?>("ValLclock");

                    b.Property<int?>("ValLcntr");

                    b.Property<int?>("ValLdimirway");

                    b.Property<int?>("ValLuxacccoef");

                    b.Property<int?>("ValLuxsrc");

                    b.Property<int?>("ValLuxsun");

                    b.Property<string>("ValNppStatus")
                        .HasMaxLength(179);

                    b.Property<string>("ValNppStatusHex2Bin")
                        .HasMaxLength(180);

                    b.Property<int?>("ValOps");

                    b.Property<string>("ValStbPluginSwVer")
                        .HasMaxLength(178);

                    b.HasKey("IdExtVal");

                    b.HasIndex("NppIdGrp");

                    b.HasIndex("ValCfmwFpvVer");

                    b.HasIndex("FkExtvalIdDevvalcor");

                    b.HasIndex("FkNtId");

                    b.ToTable("net_extval");
                });

            modelBuilder.Entity("DAL.Models.Archiv", b =>
                {
                    b.Property<int>("IdExtVal")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FkIdDevvalcor");

                    b.Property<DateTime>("NloTimestamp");

                    b.Property<int>("NppExecAct0");

                    b.Property<int>("NppExecAct1");

                    b.Property<int>("NppExecAct2");

                    b.Property<int>("NppExecAct3");

                    b.Property<int>("NppExecAct4");

                    b.Property<int>("NppExecAct5");

                    b.Property<int>("NppExecAct6");

                    b.Property<int>("NppExecAct7");

                    b.Property<int>("NppIdDev");

                    b.Property<int>("NppIdGrp");

                    b.Property<int>("NppIdPly");

                    b.Property<int>("NppIos1Inp");

                    b.Property<int>("NppIos2Inp");

                    b.Property<int>("NppIos3Inp");

                    b.Property<int>("NppIos4Inp");

                    b.Property<int>("NppIos5Inp");

                    b.Property<int>("NppIos6Inp");

                    b.Property<int>("NppIos7Inp");

                    b.Property<int>("NppIos8Inp");

                    b.Property<int>("NppLiriseDiTime");

                    b.Property<int>("NppRetryCount");

                    b.Property<int>("NppUpcFadetim");

                    b.Property<int>("NppValClock");

                    b.Property<int>("NppValCntr");

                    b.Property<int>("NppValEcoAlrm");

                    b.Property<int>("NppValEcoAvd");

                    b.Property<int>("NppValEcoClark");

                    b.Property<int>("NppValEcoErg");

                    b.Property<int>("NppValEcoEs");

                    b.Property<int>("NppValEcoFfunc");

                    b.Property<int>("NppValEcoFvon");

                    b.Property<int>("NppValEcoLpfilt");

                    b.Property<int>("NppValEcoMess");

                    b.Property<int>("NppValEcoMv");

                    b.Property<int>("NppValEcoReakt");

                    b.Property<int>("NppValEcoRfilter");

                    b.Property<int>("NppValEcoRlf");

                    b.Property<int>("NppValEcoRrf");

                    b.Property<int>("NppValEcoSgdauer");

                    b.Property<int>("NppValEcoSgw");

                    b.Property<int>("NppValEcoSgwdw");

                    b.Property<int>("NppValEcoSgwi");

                    b.Property<int>("NppValEcoSgwp");

                    b.Property<int>("NppValEcoTld");

                    b.Property<int>("NppValEcoTlf");

                    b.Property<int>("NppValEcoTrf");

                    b.Property<int>("NppValEcoVmax");

                    b.Property<int>("NppValEcoVmin");

                    b.Property<int>("NppValEcoWert");

                    b.Property<int>("NppValFateh");

                    b.Property<int>("NppValFatt");

                    b.Property<int>("NppValFetf");

                    b.Property<int>("NppValFett");

                    b.Property<int>("NppValFfhi");

                    b.Property<int>("NppValFflo");

                    b.Property<int>("NppValFpvd");

                    b.Property<int>("NppValFpvh");

                    b.Property<int>("NppValFpvn");

                    b.Property<int>("NppValFs");

                    b.Property<int>("NppValHwRetryCount");

                    b.Property<int>("NppValIos1Outp");

                    b.Property<int>("NppValIos2Outp");

                    b.Property<int>("NppValIos3Outp");

                    b.Property<int>("NppValIos4Outp");

                    b.Property<int>("NppValLdr");

                    b.Property<int>("NppValLirise");

                    b.Property<int>("NppValLumen");

                    b.Property<int>("NppValLumenm");

                    b.Property<int>("NppValLumpct");

                    b.Property<int>("NppValMask");

                    b.Property<int>("NppValMax");

                    b.Property<int>("NppValMin");

                    b.Property<int>("NppValOfunc");

                    b.Property<int>("NppValOnoff");

                    b.Property<bool>("NppValOnoffState");

                    b.Property<int>("NppValPanelms");

                    b.Property<int>("NppValPi");

                    b.Property<int>("NppValPr");

                    b.Property<int>("NppValPv");

                    b.Property<int>("NppValSetmcs1");

                    b.Property<int>("NppValSetmcs2");

                    b.Property<int>("NppValSetmcs3");

                    b.Property<int>("NppValSetmcs4");

                    b.Property<int>("NppValSetmcs5");

                    b.Property<int>("NppValSetmcs6");

                    b.Property<int>("NppValSetmcs7");

                    b.Property<int>("NppValSgs1Count");

                    b.Property<int>("NppValSgs2Count");

                    b.Property<int>("NppValSgs3Count");

                    b.Property<int>("NppValSgs4Count");

                    b.Property<int>("NppValSup1Rst");

                    b.Property<int>("NppValSup2Rst");

                    b.Property<int>("NppValSup3Rst");

                    b.Property<int>("NppValSup4Rst");

                    b.Property<int>("NppValSup5Rst");

                    b.Property<int>("NppValSup6Rst");

                    b.Property<int>("NppValSup7Rst");

                    b.Property<int>("NppValSup8Rst");

                    b.Property<int>("NppValTouch");

                    b.Property<int>("NppValUcoklin");

                    b.Property<int>("NppValUei");

                    b.Property<int>("NppValUer");

                    b.Property<bool>("NppValWindow");

                    b.Property<int>("NrpIdExtVal");

                    b.Property<int>("NrpIdExtVal1");

                    b.Property<int>("NtzStatZsBl");

                    b.Property<int>("NtzStatZsBr");

                    b.Property<int>("NtzStatZsGn");

                    b.Property<int>("NtzStatZsYe");

                    b.Property<int>("ValAdClock");

                    b.Property<int>("ValAdCntr");

                    b.Property<int>("ValAdDisplay");

                    b.Property<int>("ValAdIo1");

                    b.Property<int>("ValAdIo2");

                    b.Property<int>("ValAdIo3");

                    b.Property<int>("ValAdIo4");

                    b.Property<int>("ValAdIo5");

                    b.Property<int>("ValAdIo6");

                    b.Property<int>("ValAdIo7");

                    b.Property<int>("ValAdIo8");

                    b.Property<int>("ValAdOps");

                    b.Property<int>("ValAdTouch");

                    b.Property<int>("ValAdUc");

                    b.Property<string>("ValCfmwFpvVer")
                        .HasMaxLength(45);

                    b.Property<int>("ValLclock");

                    b.Property<int>("ValLcntr");

                    b.Property<int>("ValLdimirway");

                    b.Property<int>("ValLuxacccoef");

                    b.Property<int>("ValLuxsrc");

                    b.Property<int>("ValLuxsun");

                    b.Property<string>("ValNppStatus")
                        .HasMaxLength(45);

                    b.Property<string>("ValNppStatusHex2Bin")
                        .HasMaxLength(45);

                    b.Property<int>("ValOps");

                    b.Property<string>("ValStbPluginSwVer")
                        .HasMaxLength(45);

                    b.HasKey("IdExtVal");

                    b.HasIndex("FkIdDevvalcor");

                    b.ToTable("archiv");
                });

            modelBuilder.Entity("DAL.Models.NetForceArchiv", b =>
                {
                    b.HasOne("DAL.Models.ShlDevice", "NfArchDev")
                        .WithOne("NetForceArchiv")
                        .HasForeignKey("DAL.Models.NetForceArchiv", "NfArchDevid")
                        .HasConstraintName("FK_net_force_archiv_shl_device_NfArchDevid")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("DAL.Models.ShlDevice", "DwcIdDevNavigation")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DwcIdDev")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.DwValplugin", "DwcDwvaltypeNavigation")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DwcDevvaltype");
                });

            modelBuilder.Entity("DAL.Models.Establishing", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("Establishing")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlPanel", "FkEstbIdLicNavigation")
                        .WithMany("Establishing")
                        .HasForeignKey("FkEstbIdLic")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.Dpt", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("Dpt")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.Dpt", "DptParentNavigation")
                        .WithMany("InverseDptParentNavigation")
                        .HasForeignKey("DptParent");
                });

            modelBuilder.Entity("DAL.Models.SecLev", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("SecLev")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.AppUser", b =>
                {
                    b.HasOne("DAL.Models.NetConfigNav", "FkIdConfigNavNavigation")
                        .WithMany("AppUser")
                        .HasForeignKey("FkIdConfigNav");
                });

            modelBuilder.Entity("DAL.Models.DwValplugin", b =>
                {
                    b.HasOne("DAL.Models.DwValplugin", "DwpFkDwvaltypNavigation")
                        .WithMany("InverseDwpFkDwvaltypNavigation")
                        .HasForeignKey("DwpFkDwvaltyp");

                    b.HasOne("DAL.Models.ShlModule", "DwpGroupNavigation")
                        .WithMany("DwValplugin")
                        .HasForeignKey("DwpGroup")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("DAL.Models.ShlModule", "ShlDevGrpNavigation")
                        .WithMany("ShlDevice")
                        .HasForeignKey("ShlDevGrp")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("ShlDevice")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.Dpt", "FkIdDptNavigation")
                        .WithMany("ShlDevice")
                        .HasForeignKey("FkIdDpt")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlPlugin", "FkIdPlgNavigation")
                        .WithMany("ShlDevice")
                        .HasForeignKey("FkIdPlg");

                    b.HasOne("DAL.Models.ShlPanel", "FkIdPlnNavigation")
                        .WithMany("ShlDevice")
                        .HasForeignKey("FkIdPln")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlPlugin", "FkIdPlyNavigation")
                        .WithMany("ShlDeviceNavigation")
                        .HasForeignKey("FkIdPly")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.ShlPanel", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("ShlPanel")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.NetLog", b =>
                {
                    b.HasOne("DAL.Models.DwValplugin", "FkIdDwvaluNavigation")
                        .WithMany("NetLog")
                        .HasForeignKey("FkIdDwvalplu")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlModule", "NloGroupNavigation")
                        .WithMany("NetLog")
                        .HasForeignKey("NloGroup")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.ShlUserModule", b =>
                {
                    b.HasOne("DAL.Models.ShlModule", "FkLdgIdLdmNavigation")
                        .WithMany("ShlUserModule")
                        .HasForeignKey("FkLdgIdLdm")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.AppUser", "FkLdgIdUsrNavigation")
                        .WithMany("ShlUserModule")
                        .HasForeignKey("FkLdgIdUsr")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.ShlPlugin", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("ShlPlugin")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.Visualisation", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserOwnerNavigation")
                        .WithMany("Visualisation")
                        .HasForeignKey("FkIdAppUserOwner");
                });

            modelBuilder.Entity("DAL.Models.ShlUserTmpl", b =>
                {
                    b.HasOne("DAL.Models.SecLev", "FkLdtIdLevNavigation")
                        .WithMany("ShlUserTmpl")
                        .HasForeignKey("FkLdtIdLev")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlModule", "FkLdtIdLtmNavigation")
                        .WithMany("ShlUserTmpl")
                        .HasForeignKey("FkLdtIdLtm")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.ShlModule", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("ShlModule")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.NetSysmess", b =>
                {
                    b.HasOne("DAL.Models.NetExtval", "FkSysmesIdExtvalNavigation")
                        .WithMany("NetSysmess")
                        .HasForeignKey("FkSysmesIdExtval")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.Telegram", b =>
                {
                    b.HasOne("DAL.Models.ShlDevice", "FkIdDevNavigation")
                        .WithMany("Telegram")
                        .HasForeignKey("FkIdDev")
                        .HasConstraintName("FK_telegram_shl_device_FkIdDev")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlPlugin", "FkIdPlyNavigation")
                        .WithMany("Telegram")
                        .HasForeignKey("FkIdPly")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.AuthToken", b =>
                {
                    b.HasOne("DAL.Models.AppUser", "TokIdAppUserNavigation")
                        .WithMany("AuthToken")
                        .HasForeignKey("TokIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.DigitalOutput", b =>
                {
                    b.HasOne("DAL.Models.ShlPlugin", "FkIdConfigNavigation")
                        .WithMany()
                        .HasForeignKey("FkIdConfig");

                    b.HasOne("DAL.Models.AppUser", "FkIdAppUserNavigation")
                        .WithMany("DigitalOutput")
                        .HasForeignKey("FkIdAppUser")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DAL.Models.ShlPlugin", "FkIdShlpNavigation")
                        .WithMany()
                        .HasForeignKey("FkIdShlp");

                    b.HasOne("DAL.Models.NetExtval", "YoutValNavigation")
                        .WithMany("DigitalOutput")
                        .HasForeignKey("YoutVal");

                    b.HasOne("DAL.Models.ShlDevice", "YoutPropNavigation")
                        .WithMany("DigitalOutput")
                        .HasForeignKey("YoutProp");
                });

            modelBuilder.Entity("DAL.Models.NetConfigNav", b =>
                {
                    b.HasOne("DAL.Models.ShlDevice", "FkIdShldevNavigation")
                        .WithMany("NetConfigNav")
                        .HasForeignKey("FkIdShldev");
                });

            modelBuilder.Entity("DAL.Models.AnAtefroPerson", b =>
                {
                    b.HasOne("DAL.Models.DwValplugin", "FkAtDwva")
                        .WithMany("AtDwVal")
                        .HasForeignKey("FkAtDwvaIddev", "FkAtDwValPluPluginName")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.NetBalance", b =>
                {
                    b.HasOne("DAL.Models.ShlDevice", "FkIdShldevNavigation")
                        .WithMany("NetBalance")
                        .HasForeignKey("FkIdShldev")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("PersonData.Models.Person", b =>
                {
                    b.HasOne("DAL.Models.DwValplugin", "DwValplugin")
                        .WithMany()
                        .HasForeignKey("FkDevId", "FkPlgInst")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DAL.Models.NetExtval", b =>
                {
                    b.HasOne("DAL.Models.ShlModule", "Fk_ValCfmwFpvVerNavigation")
                        .WithMany()
                        .HasForeignKey("ValCfmwFpvVer");

                    b.HasOne("DAL.Models.ShlModule", "NppIdGrpNavigation")
                        .WithMany("NetExtval1")
                        .HasForeignKey("NppIdGrp");

                    b.HasOne("DAL.Models.DeviceValueChange", "FkExtvalIdDevvalcorNavigation")
                        .WithMany()
                        .HasForeignKey("FkExtvalIdDevvalcor");

                    b.HasOne("DAL.Models.NetBalance", "FkNtNavigation")
                        .WithMany("NetExtval")
                        .HasForeignKey("FkNtId");
                });

            modelBuilder.Entity("DAL.Models.Archiv", b =>
                {
                    b.HasOne("DAL.Models.DeviceValueChange", "FkIdDevvalcorNavigation")
                        .WithMany("Archiv")
                        .HasForeignKey("FkIdDevvalcor");
                });
#pragma warning restore 612, 618
        }
    }
}
