using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ExtendPanelClientInformation : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Announcement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("SystemGuid")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("System_GUID");

                    b.HasKey("Id");

                    b.HasIndex("SystemGuid", "InstallationId");

                    b.HasIndex("InstallationId", "SystemGuid");

                    b.ToTable("announcements");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Community", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("BlockUnknowns")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Block_Unknowns");

                    b.Property<string>("CaptionMessages")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasColumnName("Caption_Command");

                    b.Property<string>("CaptionSpecialCommands")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasColumnName("Caption_Special_Commands");

                    b.Property<int>("CommunityType")
                        .HasColumnType("int")
                        .HasColumnName("Community_Type");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("SystemGuid")
                        .IsRequired()
                        .HasColumnType("char(36)")
                        .HasColumnName("System_GUID")
                        .IsFixedLength(true);

                    b.HasKey("Id", "SystemGuid", "InstallationId");

                    b.HasIndex("SystemGuid", "InstallationId");

                    b.HasIndex("InstallationId", "SystemGuid");

                    b.HasIndex("CommunityType", "SystemGuid", "InstallationId");

                    b.ToTable("community");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunityType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("community_types");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CommunityId")
                        .HasColumnType("int")
                        .HasColumnName("Community_ID");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int")
                        .HasColumnName("Device_Type");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.Property<int>("PhysicsAddress")
                        .HasColumnType("int")
                        .HasColumnName("Physics_Address");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<string>("Serialnumber")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.HasKey("Id", "ProjectId", "InstallationId");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.HasIndex("DeviceType", "ProjectId", "InstallationId");

                    b.HasIndex("CommunityId");

                    b.ToTable("device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataPoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("Device_ID");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int")
                        .HasColumnName("Device_Type");

                    b.Property<int>("DpNumber")
                        .HasColumnType("int")
                        .HasColumnName("DP_Number");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.HasKey("Id", "ProjectId", "InstallationId");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.HasIndex("DeviceId", "ProjectId", "InstallationId");

                    b.HasIndex("DeviceType", "ProjectId", "InstallationId");

                    b.ToTable("device_data_point");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("State")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Telegram")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("device_state");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("Device_ID");

                    b.Property<int>("Systemstate")
                        .IsConcurrencyToken()
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.ToTable("device_status");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Installation", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("AutomaticUpdate")
                        .HasColumnType("int")
                        .HasColumnName("Automatic_Update");

                    b.Property<string>("BaseUnitAddress")
                        .HasColumnType("varchar(27)")
                        .HasMaxLength(27)
                        .HasColumnName("Base_Unit_Address");

                    b.Property<string>("BusConnection")
                        .HasColumnType("varchar(2)")
                        .HasMaxLength(2)
                        .HasColumnName("Bus_Connection");

                    b.Property<int>("ClockSynchronisation")
                        .HasColumnType("int")
                        .HasColumnName("Clock_Synchronisation");

                    b.Property<int>("CommuncationMode")
                        .HasColumnType("int")
                        .HasColumnName("Communcation_Mode");

                    b.Property<string>("CommunicationModuleId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Communication_Module_ID");

                    b.Property<int>("HmiType")
                        .HasColumnType("int")
                        .HasColumnName("HMI_Type");

                    b.Property<int>("ModusSwitch")
                        .HasColumnType("int")
                        .HasColumnName("Modus_Switch");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("ProtocolId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Protocol_ID");

                    b.Property<string>("ProtocolTcpIpId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Protocol_TCP_IP_ID");

                    b.Property<string>("ResidentAppId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Resident_App_ID");

                    b.Property<string>("RootPwe")
                        .IsRequired()
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasColumnName("Root_PWE");

                    b.Property<string>("RootPwo")
                        .IsRequired()
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasColumnName("Root_PWO");

                    b.Property<int>("SecureBootloader")
                        .HasColumnType("int")
                        .HasColumnName("Secure_Bootloader");

                    b.Property<int>("Sendwaiting")
                        .HasColumnType("int");

                    b.Property<int>("SilentModus")
                        .HasColumnType("int")
                        .HasColumnName("Silent_Modus");

                    b.Property<int>("Sitecount")
                        .HasColumnType("int");

                    b.Property<string>("Sitecounts")
                        .HasColumnType("varchar(66)")
                        .HasMaxLength(66);

                    b.Property<int>("Siteslave")
                        .HasColumnType("int");

                    b.Property<int>("SlotNumberMaster")
                        .HasColumnType("int")
                        .HasColumnName("Slot_Number_Master");

                    b.Property<int>("SlotNumberSlave1")
                        .HasColumnType("int")
                        .HasColumnName("Slot_Number_Slave1");

                    b.Property<int>("SlotNumberSlave2")
                        .HasColumnType("int")
                        .HasColumnName("Slot_Number_Slave2");

                    b.Property<int>("StatusSendLoc")
                        .HasColumnType("int");

                    b.Property<int>("StatusSendRem")
                        .HasColumnType("int");

                    b.Property<int>("TranslationMode")
                        .HasColumnType("int")
                        .HasColumnName("Translation_Mode");

                    b.Property<string>("UpdateManual")
                        .HasColumnType("varchar(60)")
                        .HasMaxLength(60)
                        .HasColumnName("Update_Manual");

                    b.HasKey("Id");

                    b.ToTable("installation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdBasic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("DaylightsaveState")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Daylightsave_State");

                    b.Property<int>("DefaultDevice")
                        .HasColumnType("int")
                        .HasColumnName("Default_Device");

                    b.Property<int>("FolderAtr")
                        .HasColumnType("int")
                        .HasColumnName("Folder_ATR");

                    b.Property<int>("FormatDate")
                        .HasColumnType("int")
                        .HasColumnName("Format_Date");

                    b.Property<int>("FormatTime")
                        .HasColumnType("int")
                        .HasColumnName("Format_Time");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<int>("Language")
                        .HasColumnType("int");

                    b.Property<int>("LicenceModus")
                        .HasColumnType("int")
                        .HasColumnName("Licence_Modus");

                    b.Property<int>("LicenceStatus")
                        .HasColumnType("int")
                        .HasColumnName("Licence_Status");

                    b.Property<int>("Priority")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("TimezoneMinutes")
                        .HasColumnType("int")
                        .HasColumnName("Timezone_Minutes");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_basic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdEmail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.Property<int>("Attempts")
                        .HasColumnType("int");

                    b.Property<int>("Authentification")
                        .HasColumnType("int");

                    b.Property<int>("EmailEncrypt")
                        .HasColumnType("int")
                        .HasColumnName("Email_Encrypt");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<int>("MessageOverall")
                        .HasColumnType("int")
                        .HasColumnName("Message_Overall");

                    b.Property<int>("Nextserverpos")
                        .HasColumnType("int")
                        .HasColumnName("NEXTSERVERPOS");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("ReceiverFault")
                        .HasColumnType("int")
                        .HasColumnName("Receiver_Fault");

                    b.Property<int>("ReceiverTest")
                        .HasColumnType("int")
                        .HasColumnName("Receiver_Test");

                    b.Property<string>("ReportAddress")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("Report_Address");

                    b.Property<string>("SenderAddresse")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.Property<int>("ServerPort")
                        .HasColumnType("int");

                    b.Property<int>("SmtpAutentificationType")
                        .HasColumnType("int")
                        .HasColumnName("SMTP_Autentification_Type");

                    b.Property<string>("SmtpServer")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("SMTP_Server");

                    b.Property<string>("SmtpTlsCa")
                        .HasColumnType("varchar(512)")
                        .HasMaxLength(512)
                        .HasColumnName("SMTP_TLS_CA");

                    b.Property<string>("SmtpTlsCert")
                        .HasColumnType("varchar(512)")
                        .HasMaxLength(512)
                        .HasColumnName("SMTP_TLS_Cert");

                    b.Property<string>("SmtpTlsPassword")
                        .HasColumnType("varchar(56)")
                        .HasMaxLength(56)
                        .HasColumnName("SMTP_TLS_Password");

                    b.Property<int>("Timeout");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_email");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdSecurity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AdminisAttempts")
                        .HasColumnType("int")
                        .HasColumnName("Adminis_Attempts");

                    b.Property<int>("AuswertOrt")
                        .HasColumnType("int")
                        .HasColumnName("Auswert_Ort");

                    b.Property<int>("DisableVisu")
                        .HasColumnType("int")
                        .HasColumnName("Disable_Visu");

                    b.Property<int>("FreigabeSw")
                        .HasColumnType("int")
                        .HasColumnName("Freigabe_SW");

                    b.Property<int>("FtpBusy")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Busy");

                    b.Property<int>("FtpDownload")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Download");

                    b.Property<int>("FtpDownloadSw")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Download_SW");

                    b.Property<int>("FtpEncryption")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Encryption");

                    b.Property<int>("FtpLogfileDownload")
                        .HasColumnType("int")
                        .HasColumnName("FTP_LOGFILE_Download");

                    b.Property<int>("FtpPort")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Port");

                    b.Property<int>("FtpServerport")
                        .HasColumnType("int")
                        .HasColumnName("FTP_SERVERPORT");

                    b.Property<int>("FtpUpload")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Upload");

                    b.Property<int>("FtpUploadSw")
                        .HasColumnType("int")
                        .HasColumnName("FTP_Upload_SW");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<int>("LocalTcp")
                        .HasColumnType("int")
                        .HasColumnName("Local_TCP");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("VisuVerbindungsschutz");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_security");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdSystem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("SmsCenterFormat")
                        .HasColumnType("int")
                        .HasColumnName("SMS_Center_Format");

                    b.Property<int>("SmsDeliveryReport")
                        .HasColumnType("int")
                        .HasColumnName("SMS_Delivery_Report");

                    b.Property<int>("SmsReplyPath")
                        .HasColumnType("int")
                        .HasColumnName("SMS_Reply_Path");

                    b.Property<int>("SmsServiceCenter")
                        .HasColumnType("int")
                        .HasColumnName("SMS_Service_Center");

                    b.Property<int>("SmsValidityPeriod")
                        .HasColumnType("int")
                        .HasColumnName("SMS_Validity_Period");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_system");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdTermOp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AbsolutePos")
                        .HasColumnType("int")
                        .HasColumnName("AbsolutePOS");

                    b.Property<string>("Address")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.Property<int>("Attempts")
                        .HasColumnType("int");

                    b.Property<int>("ComSpeed2Byte")
                        .HasColumnType("int")
                        .HasColumnName("Com_Speed_2Byte");

                    b.Property<bool>("EmailRecipientpos")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Email_Recipientpos");

                    b.Property<int>("FamilyMsgEnabled")
                        .HasColumnType("int")
                        .HasColumnName("Family_MSG_Enabled");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("NameServer")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("Name_Server");

                    b.Property<int>("Nextpos");

                    b.Property<int>("ProfileServers")
                        .HasColumnType("int")
                        .HasColumnName("Profile_Servers");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("RufGuard")
                        .HasColumnType("int")
                        .HasColumnName("Ruf_Guard");

                    b.Property<int>("ServerPort")
                        .HasColumnType("int")
                        .HasColumnName("Server_Port");

                    b.Property<string>("SpecialCommands")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("Special_Commands");

                    b.Property<int>("TermopSecurity")
                        .HasColumnType("int")
                        .HasColumnName("Termop_Security");

                    b.Property<int>("Timeout");

                    b.Property<int>("Timeout2")
                        .HasColumnType("int");

                    b.Property<int>("Timeout3")
                        .HasColumnType("int");

                    b.Property<int>("TypeOfDialing")
                        .HasColumnType("int")
                        .HasColumnName("Type_of_Dialing");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_termop");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OdToggle", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<int>("ToggleState")
                        .HasColumnType("int")
                        .HasColumnName("Toggle_State");

                    b.Property<string>("TogglePassword")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .HasColumnName("Toggle_Password");

                    b.Property<string>("ToggleUsername")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .HasColumnName("Toggle_Username");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("od_toggle");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelClients", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Ip")
                        .HasColumnType("varchar(39)")
                        .HasMaxLength(39);

                    b.Property<string>("Mac")
                        .HasColumnType("varchar(17)")
                        .HasMaxLength(17);

                    b.Property<string>("PanelClient")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasColumnName("Panel_Client");

                    b.Property<string>("Serialnumber")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.ToTable("panelClients");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Projects", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Autoflash");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<string>("MasterServerAddress")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("Master_ServerAddress");

                    b.Property<int>("MasterServerState")
                        .HasColumnType("int")
                        .HasColumnName("Master_Server_State");

                    b.Property<int>("MemoryType")
                        .HasColumnType("int")
                        .HasColumnName("Memory_Type");

                    b.Property<string>("ProjectId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Project_ID");

                    b.Property<string>("VisuPassword")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasColumnName("Visu_Password");

                    b.HasKey("Id", "ProjectId", "InstallationId");

                    b.HasIndex("InstallationId", "ProjectId")
                        .IsUnique();

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("projects");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("Begleittext")
                        .HasColumnType("varchar(50)");

                    b.Property<int>("DivA")
                        .HasColumnType("int")
                        .HasColumnName("div_a");

                    b.Property<int>("DivB")
                        .HasColumnType("int")
                        .HasColumnName("div_b");

                    b.Property<string>("DtServer")
                        .IsRequired()
                        .HasColumnType("varchar(254)");

                    b.Property<int>("DtServerPinternet")
                        .HasColumnType("int");

                    b.Property<string>("HasError")
                        .HasColumnType("varchar(64)")
                        .HasMaxLength(64);

                    b.Property<int>("HwServerSerAllow")
                        .HasColumnType("int");

                    b.Property<int>("HwServerTime")
                        .HasColumnType("int");

                    b.Property<int>("HwServerTimeVerz")
                        .HasColumnType("int");

                    b.Property<int>("KsHmiSerAllow")
                        .HasColumnType("int");

                    b.Property<int>("KsHmiTime")
                        .HasColumnType("int");

                    b.Property<int>("KsHmiTimeVerz")
                        .HasColumnType("int");

                    b.Property<string>("Lastupdate")
                        .HasColumnType("varchar(60)");

                    b.Property<string>("Route")
                        .IsRequired()
                        .HasColumnType("VARCHAR(702)");

                    b.Property<int>("SendPeriMsg");

                    b.Property<int>("SendPeriMsgVisusw");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDatabaseServerChannel", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("ChannelNumber")
                        .HasColumnType("int")
                        .HasColumnName("channel_number");

                    b.Property<int?>("DtServerIdx")
                        .HasColumnType("int");

                    b.Property<int>("Ds")
                        .HasColumnType("int");

                    b.Property<int>("Dtlen")
                        .HasColumnType("int");

                    b.Property<int>("Dtstart")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.HasIndex("DtServerIdx");

                    b.ToTable("shl_device_database_server_channel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceMessage", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("AlarmType")
                        .HasColumnType("int")
                        .HasColumnName("Alarm_Type");

                    b.Property<int>("DpNumber")
                        .HasColumnType("int")
                        .HasColumnName("DP_Number");

                    b.Property<int>("MsgClass")
                        .HasColumnType("int")
                        .HasColumnName("Msg_Class");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_device_message");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceMessageSettings", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("MaxHistoryData")
                        .HasColumnType("int")
                        .HasColumnName("Max_History_Data");

                    b.Property<int>("MaxHistoryView")
                        .HasColumnType("int")
                        .HasColumnName("Max_History_View");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_device_message_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceServerChannel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("ProjectId")
                        .HasColumnType("int");

                    b.Property<int>("SchlDeviceParentId")
                        .HasColumnType("int");

                    b.Property<int>("Active")
                        .HasColumnType("int");

                    b.Property<int>("ChannelNumber")
                        .HasColumnType("int")
                        .HasColumnName("channel_number");

                    b.Property<string>("CommentHints")
                        .HasColumnType("varchar(140)")
                        .HasMaxLength(140)
                        .HasColumnName("Comment_Hints");

                    b.Property<int>("ConnectionType")
                        .HasColumnType("int")
                        .HasColumnName("Connection_Type");

                    b.Property<string>("Event")
                        .HasColumnType("varchar(32)")
                        .HasMaxLength(32);

                    b.Property<int>("EventCount")
                        .HasColumnType("int")
                        .HasColumnName("Event_Count");

                    b.Property<int>("EventNumber")
                        .HasColumnType("int")
                        .HasColumnName("Event_Number");

                    b.Property<string>("InfoText")
                        .HasColumnType("varchar(128)")
                        .HasMaxLength(128)
                        .HasColumnName("Info_Text");

                    b.Property<int>("LoggerInput")
                        .HasColumnType("int")
                        .HasColumnName("Logger_input");

                    b.Property<string>("LoggerInputType")
                        .HasColumnType("varchar(16)")
                        .HasMaxLength(16)
                        .HasColumnName("Logger_input_type");

                    b.Property<int>("NumberState");

                    b.Property<int>("OperateLevelVisu")
                        .HasColumnType("int")
                        .HasColumnName("Operate_Level_Visu");

                    b.Property<string>("PlausibilityAttribute")
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255)
                        .HasColumnName("Plausibility_Attribute");

                    b.Property<int>("PlausibilityType")
                        .HasColumnType("int")
                        .HasColumnName("Plausibility_Type");

                    b.Property<int>("PlausivilityTimeout")
                        .HasColumnType("int")
                        .HasColumnName("Plausivility_Timeout");

                    b.Property<int>("ScheduleId")
                        .HasColumnType("int")
                        .HasColumnName("Schedule_id");

                    b.Property<int>("SmoothingFactor")
                        .HasColumnType("int")
                        .HasColumnName("Smoothing_Factor");

                    b.Property<int>("SwitchonDelay")
                        .HasColumnType("int")
                        .HasColumnName("Switchon_Delay");

                    b.Property<int>("SwitchoffDelay")
                        .HasColumnType("int")
                        .HasColumnName("Switchoff_Delay");

                    b.HasKey("Id", "SchlDeviceParentId", "ProjectId", "InstallationId");

                    b.HasIndex("SchlDeviceParentId", "ProjectId", "InstallationId");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_device_server_channel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDialingSequences", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("SeqAlarmTest")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Alarm_Test");

                    b.Property<int>("SeqLanConnAlarm")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Lan_Conn_Alarm");

                    b.Property<int>("SeqLocalKs")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Local_KS");

                    b.Property<int>("SeqRareRufpos")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Rare_Rufpos");

                    b.Property<int>("SeqRxFault")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Rx_Fault");

                    b.Property<int>("SeqRxTest")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Rx_Test");

                    b.Property<int>("SeqSwitchOffConf")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Switch_Off_Conf");

                    b.Property<int>("SeqSwitchOnConf")
                        .HasColumnType("int")
                        .HasColumnName("Seq_Switch_On_Conf");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_dialing_sequences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDialingterminal", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("CbootTermOp")
                        .HasColumnType("varchar(254)");

                    b.Property<int>("ComSpeed2byte")
                        .HasColumnType("int")
                        .HasColumnName("com_speed_2byte");

                    b.Property<string>("ComportTermOp")
                        .HasColumnType("varchar(254)");

                    b.Property<string>("Later")
                        .HasColumnType("varchar(27)");

                    b.Property<int>("LiveTermOp");

                    b.Property<string>("ModemaddrTermOp")
                        .HasColumnType("varchar(254)");

                    b.Property<int>("MsToWatchTermop");

                    b.Property<int>("Msgenabled")
                        .HasColumnType("int");

                    b.Property<string>("NserverTermOp")
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Pinternet")
                        .HasColumnType("int");

                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<int>("RuGuPrioTermOp")
                        .HasColumnType("int");

                    b.Property<int>("RuGuTOTermOp")
                        .HasColumnType("int");

                    b.Property<int>("RufguardTermOp")
                        .HasColumnType("int");

                    b.Property<int>("Sdsite")
                        .HasColumnType("int");

                    b.Property<int>("SerAllow")
                        .HasColumnType("int");

                    b.Property<string>("SpcommandsTermOp")
                        .HasColumnType("varchar(254)");

                    b.Property<int>("TermonpSecurity")
                        .HasColumnType("int");

                    b.Property<int>("TypeOfDialing")
                        .HasColumnType("int")
                        .HasColumnName("type_of_dialing");

                    b.Property<int>("VisuVerbSchutz");

                    b.Property<int>("VisuVerbzeit")
                        .HasColumnType("int")
                        .HasColumnName("visu_verbzeit");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_dialingterminal");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlExtensionSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<int>("ProjectId")
                        .HasColumnType("int");

                    b.Property<int>("ShowAlarmMessages")
                        .HasColumnType("int");

                    b.Property<int>("ShowAlarmType")
                        .HasColumnType("int");

                    b.Property<int>("ShowDeviceType")
                        .HasColumnType("int");

                    b.Property<int>("ShowMessageSource")
                        .HasColumnType("int");

                    b.Property<int>("ShowState")
                        .HasColumnType("int");

                    b.HasKey("Id", "ProjectId", "InstallationId");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_extension_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGeneral", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("BaseunitState")
                        .HasColumnType("int")
                        .HasColumnName("Baseunit_State");

                    b.Property<int>("Interval");

                    b.Property<int>("LocSerAllow")
                        .HasColumnType("int");

                    b.Property<int>("LocalDisable")
                        .HasColumnType("int")
                        .HasColumnName("Local_Disable");

                    b.Property<int>("LocalTime")
                        .HasColumnType("int");

                    b.Property<int>("LocalTimeVerz")
                        .HasColumnType("int");

                    b.Property<int>("MultirufMax")
                        .HasColumnType("int")
                        .HasColumnName("Multiruf_Max");

                    b.Property<int>("RemoteUplad")
                        .HasColumnType("int")
                        .HasColumnName("Remote_Uplad");

                    b.Property<int>("SendPeriMessage");

                    b.Property<int>("SendPeriMessageVisusw");

                    b.Property<int>("SmtpTime")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_general");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMessageClass", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("BlockKs")
                        .HasColumnType("int");

                    b.Property<int>("BlockTimer")
                        .HasColumnType("int");

                    b.Property<int>("Classnumber")
                        .HasColumnType("int");

                    b.Property<string>("Classtext")
                        .IsRequired()
                        .HasColumnType("varchar(80)");

                    b.Property<int>("ForceEqFalse")
                        .IsConcurrencyToken()
                        .HasColumnType("int");

                    b.Property<int>("Gudir7")
                        .HasColumnType("int");

                    b.Property<int>("MultirufEnbl")
                        .HasColumnType("int");

                    b.Property<int>("MultirufGrp1psbl")
                        .HasColumnType("int");

                    b.Property<int>("MultirufGrp2psbl")
                        .HasColumnType("int");

                    b.Property<int>("MultirufGrp3psbl")
                        .HasColumnType("int");

                    b.Property<int>("MultirufGrp4psbl")
                        .HasColumnType("int");

                    b.Property<int>("OdEnbl")
                        .HasColumnType("int");

                    b.Property<int>("RareRufEnbl")
                        .HasColumnType("int");

                    b.Property<int>("RcuEnbl")
                        .HasColumnType("int");

                    b.Property<int>("RufguardEnbl")
                        .HasColumnType("int");

                    b.Property<int>("StepsCounter")
                        .HasColumnType("int");

                    b.Property<int>("StepsPool")
                        .HasColumnType("int");

                    b.Property<int>("StepsUnQuitted")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_message_class");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMessageClassUiLogic", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("AckRequired")
                        .HasColumnType("int");

                    b.Property<int>("AddLabel")
                        .HasColumnType("int");

                    b.Property<int>("ArrivalOld")
                        .HasColumnType("int");

                    b.Property<int>("AutoArchive")
                        .HasColumnType("int");

                    b.Property<int>("FullAckOnColor")
                        .HasColumnType("int");

                    b.Property<int>("IncomingOld")
                        .HasColumnType("int");

                    b.Property<string>("LabelClass")
                        .HasColumnType("varchar(80)");

                    b.Property<int>("OutgoingOld")
                        .HasColumnType("int");

                    b.Property<int>("PartAlarms")
                        .HasColumnType("int");

                    b.Property<int>("PartAlarmsColor")
                        .HasColumnType("int");

                    b.Property<int>("PartAlarmsOnColor")
                        .HasColumnType("int");

                    b.Property<int>("SignalTimer")
                        .HasColumnType("int");

                    b.Property<int>("UnAckColor")
                        .HasColumnType("int");

                    b.Property<int>("UnackRequired")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_message_class_ui_logic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMessageUserTexts", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("Ackdetailstext")
                        .IsRequired()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Activeunacktext")
                        .IsRequired()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Arrivaltext")
                        .IsRequired()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Groupalarmacktext")
                        .IsRequired()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Partalarmacktext")
                        .IsRequired()
                        .HasColumnType("varchar(32)");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_message_user_texts");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlParameterChannel", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("CommentHints")
                        .IsRequired()
                        .HasColumnType("varchar(102)");

                    b.Property<int>("ConnectionType")
                        .HasColumnType("int");

                    b.Property<string>("Event")
                        .IsRequired()
                        .HasColumnType("varchar(50)");

                    b.Property<int>("EventCount")
                        .HasColumnType("int");

                    b.Property<int>("EventNumber")
                        .HasColumnType("int");

                    b.Property<string>("InfoText")
                        .IsRequired()
                        .HasColumnType("varchar(136)");

                    b.Property<int>("LoggerInput")
                        .HasColumnType("int")
                        .HasColumnName("Logger_input");

                    b.Property<string>("LoggerInputType")
                        .IsRequired()
                        .HasColumnType("varchar(11)")
                        .HasColumnName("Logger_input_type");

                    b.Property<int>("NumberState");

                    b.Property<int>("OperateLevelVisu")
                        .HasColumnType("int");

                    b.Property<string>("PlausibilityAttribute")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("PlausibilityType")
                        .HasColumnType("int");

                    b.Property<int>("PlausivilityTimeout")
                        .HasColumnType("int");

                    b.Property<int>("Reserved1")
                        .HasColumnType("int");

                    b.Property<int>("Reserved2")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleId")
                        .HasColumnType("int");

                    b.Property<int>("SmoothingFactor")
                        .HasColumnType("int");

                    b.Property<string>("SrvNameCharacterSet")
                        .HasColumnType("varchar(1)");

                    b.Property<int>("SwitchonDelay")
                        .HasColumnType("int");

                    b.Property<int>("SwitchoffDelay")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_parameter_channel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRcuSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InstallationId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasColumnName("Installation_ID");

                    b.Property<int>("ProjectId")
                        .HasColumnType("int");

                    b.Property<int>("RcuCount")
                        .HasColumnType("int")
                        .HasColumnName("RCU_Count");

                    b.Property<int>("RcuState")
                        .HasColumnType("int")
                        .HasColumnName("RCU_State");

                    b.Property<int>("Timeout");

                    b.HasKey("Id", "ProjectId", "InstallationId");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_rcu_settings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRelationsGroupSetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("DelayOff")
                        .HasColumnType("int")
                        .HasColumnName("Delay_off");

                    b.Property<int>("DelayOn")
                        .HasColumnType("int")
                        .HasColumnName("Delay_on");

                    b.Property<int>("DkGroup")
                        .HasColumnType("int")
                        .HasColumnName("DK_Group");

                    b.Property<int>("GroupOrRelationConfiguration")
                        .HasColumnType("int")
                        .HasColumnName("Group_or_relation_configuration");

                    b.Property<int>("GroupOrRelationNumber")
                        .HasColumnType("int")
                        .HasColumnName("Group_or_relation_number");

                    b.Property<int>("GroupOrRelationState")
                        .HasColumnType("int")
                        .HasColumnName("Group_or_relation_state");

                    b.Property<int>("InverseOutput")
                        .HasColumnType("int")
                        .HasColumnName("Inverse_output");

                    b.Property<int>("MsgClassGroup")
                        .HasColumnType("int")
                        .HasColumnName("MSG_class_group");

                    b.Property<int>("OperateLevel")
                        .HasColumnType("int")
                        .HasColumnName("Operate_Level");

                    b.Property<int>("OutputTypeGroup")
                        .HasColumnType("int")
                        .HasColumnName("Output_Type_group");

                    b.Property<int>("SilentMute")
                        .HasColumnType("int")
                        .HasColumnName("Silent_mute");

                    b.Property<int>("TangentoneGroup")
                        .HasColumnType("int")
                        .HasColumnName("Tangentone_group");

                    b.Property<string>("TextShortened")
                        .HasColumnType("varchar(32)")
                        .HasColumnName("Text_shortened");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_relations_group_setting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRsVisu", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<string>("InstallationId")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int>("Anzversuch");

                    b.Property<int>("Busy");

                    b.Property<string>("Ctrl")
                        .HasColumnType("varchar(2)");

                    b.Property<int>("Loop");

                    b.Property<int>("Status");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("varchar(39)");

                    b.Property<int>("Timeout");

                    b.HasKey("Id");

                    b.HasIndex("ProjectId", "InstallationId");

                    b.ToTable("shl_rs_visu");
                });
#pragma warning restore 612, 618
        }
    }
}
