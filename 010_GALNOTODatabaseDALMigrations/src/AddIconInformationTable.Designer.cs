using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {
        /// <summary>
        /// Constructs the Target Model
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            modelBuilder.Entity("AccountKonaktTyp",
                b =>
                {
                });

            modelBuilder.Entity("BuildingFunction",
                b =>
                {
                });

            modelBuilder.Entity("CommunicationInterfaceStatus",
                b =>
                {
                });

            modelBuilder.Entity("CommunicationInterfaceType",
                b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommunicationInterfaceStatusId");

                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.HasIndex("CommunicationInterfaceStatusId")
                        .HasName("IX_communication_interface_type_CommunicationInterfaceStatusId");

                    b.ToTable("communication_interface_type");
                });

            modelBuilder.Entity("DataBaz1",
                b =>
                {
                    b.Property<int>("PCID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BifTyp")
                        .HasMaxLength(32);

                    b.Property<string>("Bulk_20005_2")
                        .HasMaxLength(32);

                    b.Property<string>("Bulk_23003_3")
                        .HasMaxLength(32);

                    b.Property<int>("CID");

                    b.Property<string>("CommunicationInterfaceConfig")
                        .HasMaxLength(256);

                    b.Property<long>("CommunicationInterfaceTypeBitmapAnalog");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_10022");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_10023");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_13006");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_13016");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_13017");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_13018");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_13020");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20001");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20002");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20003");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20004");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20005");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20006");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20007");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20008");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20009");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_20010");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_22004");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23001");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23002");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23003");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23004");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23005");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23006");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23007");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23008");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_23009");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_7001");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_7002");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_7003");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_7004");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_8007");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9001");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9002");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9004");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9006");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9007");

                    b.Property<long>("CommunicationInterfaceTypeBitmap_9007_2");

                    b.Property<string>("File")
                        .HasMaxLength(255);

                    b.HasKey("PCID");

                    b.ToTable("data_baz1");
                });

            modelBuilder.Entity("DataBuild2",
                b =>
                {
                    b.Property<int>("BuildId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BuildName")
                        .HasMaxLength(255);

                    b.Property<int>("CID");

                    b.Property<int>("CommentFileId");

                    b.Property<int>("FolderCommentId");

                    b.Property<int>("FolderId");

                    b.Property<int>("FormularId");

                    b.Property<int>("GraphicFileId");

                    b.Property<string>("GraphicFileName");

                    b.Property<int>("OrderNr");

                    b.Property<int>("ParentIdWindow");

                    b.Property<short?>("Rating")
                        .HasDefaultValueSql("0");

                    b.Property<int>("Status");

                    b.HasKey("BuildId");

                    b.HasAlternateKey("CID", "BuildId");

                    b.HasIndex("Status");

                    b.ToTable("data_build2");
                });

            modelBuilder.Entity("DataCategory",
                b =>
                {
                    b.Property<int>("CID");

                    b.Property<int>("PCID");

                    b.Property<int>("id");

                    b.HasKey("CID", "PCID", "id");

                    b.HasIndex("id");

                    b.ToTable("data_category");
                });

            modelBuilder.Entity("DataCategory2",
                b =>
                {
                    b.Property<long>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<DateTime>("ChangeDate")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int>("ChangeUserId");

                    b.HasKey("id");

                    b.ToTable("data_category2");
                });

            modelBuilder.Entity("DataCharts",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ChartParentId");

                    b.Property<int>("CID");

                    b.Property<string>("ChartChannelIndices");

                    b.Property<string>("ChartDateFormat");

                    b.Property<bool?>("ChartHideAxisX")
                        .HasDefaultValueSql("0");

                    b.Property<bool?>("ChartHideAxisY")
                        .HasDefaultValueSql("0");

                    b.Property<string>("ChartIndexing");

                    b.Property<string>("ChartJsonTemplate");

                    b.Property<string>("ChartLabels");

                    b.Property<bool>("ChartMarkDefaultColors");

                    b.Property<string>("ChartOperands2");

                    b.Property<bool?>("ChartShowErrors")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("ChartTimeSpan");

                    b.Property<string>("ChartTitle");

                    b.Property<int?>("ChartType");

                    b.Property<string>("ChartUnits");

                    b.Property<string>("ChartValueIndices");

                    b.Property<bool?>("ChartValuesForced");

                    b.Property<int>("DataChartsGroupId");

                    b.Property<int>("Index");

                    b.HasKey("id");

                    b.HasIndex("DataChartsGroupId");

                    b.ToTable("data_charts");
                });

            modelBuilder.Entity("DataChartsGroup",
                b =>
                {
                    b.Property<int>("ChartGroupId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<int?>("ChartGroupHighInfluence");

                    b.Property<int?>("ChartGroupLowInfluence");

                    b.Property<bool?>("ChartGroupNormalWindowSize");

                    b.Property<string>("ChartGroupScale");

                    b.Property<int>("ChartGroupTimeSpan");

                    b.Property<string>("ChartGroupTitle")
                        .HasMaxLength(256);

                    b.Property<int?>("ChartGroupType")
                        .HasDefaultValueSql("0");

                    b.HasKey("ChartGroupId");

                    b.HasAlternateKey("CID", "ChartGroupId");

                    b.ToTable("data_charts_group");
                });

            modelBuilder.Entity("DataDesigns",
                b =>
                {
                    b.Property<int>("DesignId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("AccessLimitedTo")
                        .HasDefaultValueSql("0");

                    b.Property<short?>("AutoRefreshInterval")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("CID");

                    b.Property<int?>("CommentFileId");

                    b.Property<byte[]>("CustomDesignData1");

                    b.Property<byte[]>("CustomDesignData2");

                    b.Property<int?>("CustomDesignPropertyOffset");

                    b.Property<int?>("CustomDesignPropertySize");

                    b.Property<int?>("DeletedBy");

                    b.Property<byte[]>("Description");

                    b.Property<bool?>("DesignEditable")
                        .IsRequired()
                        .HasDefaultValueSql("0");

                    b.Property<bool?>("DesignReadOnly")
                        .IsRequired()
                        .HasDefaultValueSql("0");

                    b.Property<bool?>("DesignVisible")
                        .HasDefaultValueSql("1");

                    b.Property<int?>("DisplaySequence")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("DisplayTime")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("FolderId");

                    b.Property<int?>("FormularId");

                    b.Property<int?>("GraphicFileId");

                    b.Property<bool?>("HasChanged")
                        .IsRequired()
                        .HasDefaultValueSql("0");

                    b.Property<bool?>("IsDesignLocked")
                        .HasDefaultValueSql("0");

                    b.Property<bool?>("IsDisabled")
                        .HasDefaultValueSql("0");

                    b.Property<string>("LastDisplayed")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0000-00-00 00:00:00'");

                    b.Property<int?>("LoadedFromClusterId");

                    b.Property<int?>("LocalOrderNr");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<int?>("OrderNr")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("ParentIdWindow");

                    b.Property<short?>("Rating")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Remark")
                        .HasMaxLength(2048);

                    b.Property<int?>("Status")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("Type")
                        .IsRequired()
                        .HasDefaultValueSql("0");

                    b.Property<string>("UnityResource")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<string>("ZoomScale")
                        .HasMaxLength(1024);

                    b.HasKey("DesignId");

                    b.HasAlternateKey("CID", "DesignId");

                    b.HasIndex("FolderId");

                    b.HasIndex("FormularId");

                    b.HasIndex("GraphicFileId");

                    b.HasIndex("ParentIdWindow");

                    b.HasIndex("Status");

                    b.HasIndex("Type");

                    b.ToTable("data_designs");
                });

            modelBuilder.Entity("DataDesignsHistory",
                b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CID");

                    b.Property<int?>("DesignId");

                    b.Property<DateTime?>("Saved");

                    b.HasKey("Id");

                    b.ToTable("data_designs_history");
                });

            modelBuilder.Entity("DataDictionary",
                b =>
                {
                    b.Property<long>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CID")
                        .HasDefaultValueSql("1");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<int>("ChangeUserId");

                    b.Property<string>("DictionaryEntry")
                        .HasMaxLength(50);

                    b.Property<int?>("DictionaryEntryCodepage")
                        .HasDefaultValueSql("0");

                    b.Property<string>("LanguageKey")
                        .HasMaxLength(64);

                    b.HasKey("id");

                    b.HasIndex("CID", "LanguageKey", "DictionaryEntry")
                        .IsUnique();

                    b.ToTable("data_dictionary");
                });

            modelBuilder.Entity("DataDictionaryLanguage",
                b =>
                {
                    b.Property<int>("DictionaryLanguageId");

                    b.Property<int>("CID");

                    b.Property<int>("DictionaryId");

                    b.Property<string>("DictionaryLaguage")
                        .HasMaxLength(50);

                    b.HasKey("DictionaryLanguageId");

                    b.HasIndex("DictionaryId");

                    b.ToTable("data_dictionary_language");
                });

            modelBuilder.Entity("DataError",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(50);

                    b.Property<string>("ErrorMessageConst")
                        .HasMaxLength(50);

                    b.Property<int>("ErrorMessageDisplaySecs");

                    b.Property<string>("Prefix")
                        .HasMaxLength(50);

                    b.HasKey("id");

                    b.ToTable("data_error");
                });

            modelBuilder.Entity("DataErrorWindow",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ErrorId");

                    b.Property<int>("WindowId");

                    b.HasKey("id");

                    b.HasIndex("ErrorId");

                    b.HasIndex("WindowId");

                    b.ToTable("data_error_window");
                });

            modelBuilder.Entity("DataEventList",
                b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AreaIndex");

                    b.Property<int>("CID");

                    b.Property<string>("Description")
                        .HasMaxLength(255);

                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    b.Property<string>("TelegramIDs")
                        .HasMaxLength(50);

                    b.HasKey("Id");

                    b.HasIndex("CID");

                    b.ToTable("data_event_list");
                });

            modelBuilder.Entity("DataFiles",
                b =>
                {
                    b.Property<int>("FileId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<string>("ContentType")
                        .HasMaxLength(50);

                    b.Property<DateTime?>("ExpireDate");

                    b.Property<byte[]>("FileContent");

                    b.Property<string>("FileDescription");

                    b.Property<string>("FileName")
                        .HasMaxLength(260);

                    b.Property<DateTime>("LastChanged");

                    b.Property<int>("Type");

                    b.HasKey("FileId");

                    b.HasAlternateKey("CID", "FileId");

                    b.HasIndex("ExpireDate");

                    b.ToTable("data_files");
                });

            modelBuilder.Entity("DataFilterCategory",
                b =>
                {
                    b.Property<int>("CID");

                    b.Property<int>("id");

                    b.Property<int>("PFCID");

                    b.HasKey("CID", "id", "PFCID");

                    b.HasIndex("id");

                    b.ToTable("data_filter_category");
                });

            modelBuilder.Entity("DataFoldersClassic",
                b =>
                {
                    b.Property<int>("CID");

                    b.Property<int>("FolderId");

                    b.HasKey("CID", "FolderId");

                    b.HasIndex("FolderId");

                    b.ToTable("data_folders_classic");
                });

            modelBuilder.Entity("DataFormula",
                b =>
                {
                    b.Property<int>("FormularId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<string>("CalculationValue");

                    b.Property<byte[]>("Formula");

                    b.Property<int>("OrderNr");

                    b.Property<string>("ValidationValue");

                    b.HasKey("FormularId");

                    b.HasAlternateKey("CID", "FormularId");

                    b.ToTable("data_formula");
                });

            modelBuilder.Entity("DataIcons",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BackgroundResource");

                    b.Property<int>("CID");

                    b.Property<int?>("CategoryIconInfo");

                    b.Property<int?>("CategoryIconProblem");

                    b.Property<string>("FavouriteResource");

                    b.Property<int>("Height");

                    b.Property<string>("MultistateResource_2_Off");

                    b.Property<string>("MultistateResource_2_On");

                    b.Property<string>("MultistateResource_2_On_Off");

                    b.Property<string>("MultistateResource_3_high");

                    b.Property<string>("MultistateResource_3_low");

                    b.Property<string>("MultistateResource_3_middle");

                    b.Property<string>("OffResource");

                    b.Property<string>("ProblemResource");

                    b.Property<int>("StateOfBuildingFunction")
                        .HasColumnType("int(9)");

                    b.Property<int>("StateOfCIDevice")
                        .HasColumnType("int(9)");

                    b.Property<int>("StateOfPointCode")
                        .HasColumnType("int(9)");

                    b.Property<string>("UnknownResource");

                    b.Property<int>("Width");

                    b.HasKey("id");

                    b.HasIndex("CID");

                    b.HasIndex("CategoryIconInfo");

                    b.HasIndex("CategoryIconProblem");

                    b.HasIndex("StateOfBuildingFunction");

                    b.HasIndex("StateOfCIDevice");

                    b.HasIndex("StateOfPointCode");

                    b.ToTable("data_icons");
                });

            modelBuilder.Entity("DataIconsCategory",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("1");

                    b.HasKey("id");

                    b.HasIndex("CID");

                    b.ToTable("data_icons_category");
                });

            modelBuilder.Entity("DataIconsCategoryError",
                b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("1");

                    b.HasKey("id");

                    b.HasIndex("CID");

                    b.ToTable("data_icons_category_error");
                });

            modelBuilder.Entity("DataOperations",
                b =>
                {
                    b.Property<string>("OperationIdentifier");

                    b.Property<int>("CID");

                    b.Property<int>("BaudRateId");

                    b.Property<string>("ClientIpAddress");

                    b.Property<int?>("DataBits")
                        .HasDefaultValueSql("8");

                    b.Property<int?>("FieldConvert")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("FieldStart");

                    b.Property<int?>("FieldStop");

                    b.Property<int>("FieldType");

                    b.Property<int>("Function");

                    b.Property<string>("Group");

                    b.Property<int?>("HandShakeMethod")
                        .HasDefaultValueSql("0");

                    b.Property<int>("ObjectType");

                    b.Property<int>("OpId");

                    b.Property<int>("OpIdTemplate");

                    b.Property<int>("OpOffset");

                    b.Property<int>("OpOffsetTemplate");

                    b.Property<int>("OpRetryDelay");

                    b.Property<int>("OpRetryTimes");

                    b.Property<int>("OpTimeOut");

                    b.Property<int?>("Options")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Parity");

                    b.Property<int>("PcId");

                    b.Property<int>("PortTCP");

                    b.Property<string>("Port_COM");

                    b.Property<bool>("ReadWrite");

                    b.Property<bool>("RemoteServer");

                    b.Property<int>("ServerType");

                    b.Property<int>("SlaveId");

                    b.Property<int?>("Status")
                        .HasDefaultValueSql("0");

                    b.Property<int>("StopBitsId");

                    b.Property<int>("TelegramSpecificId");

                    b.Property<int>("Transport");

                    b.Property<int?>("Type")
                        .HasDefaultValueSql("0");

                    b.HasKey("OperationIdentifier");

                    b.ToTable("data_operations");
                });

            modelBuilder.Entity("DataOperationsPoll",
                b =>
                {
                    b.Property<int>("OpId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<short?>("ConvertFactor")
                        .HasDefaultValueSql("100");

                    b.Property<int?>("Direction_10013")
                        .HasDefaultValueSql("0");

                    b.Property<int>("FieldStart");

                    b.Property<int?>("FieldStop");

                    b.Property<int>("FieldType");

                    b.Property<int>("Function");

                    b.Property<string>("Group");

                    b.Property<int?>("GroupId");

                    b.Property<int>("ObjectId");

                    b.Property<int>("OpRetryDelay");

                    b.Property<int>("OpRetryTimes");

                    b.Property<int>("OpTimeOut");

                    b.Property<int?>("PollGroup");

                    b.Property<int>("PointCodeOpId");

                    b.Property<int>("PointCodeType");

                    b.Property<int?>("Priority");

                    b.Property<int>("ScalingConversion");

                    b.Property<int?>("SendCycle");

                    b.Property<int?>("Status");

                    b.Property<string>("TelegramSpecificId");

                    b.Property<int>("TelegramType");

                    b.Property<int?>("Type");

                    b.HasKey("OpId");

                    b.HasAlternateKey("CID", "OpId");

                    b.ToTable("data_operations_poll");
                });

            modelBuilder.Entity("DataOperationsPrimary",
                b =>
                {
                    b.Property<int>("OpId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CID");

                    b.Property<int>("FieldStart");

                    b.Property<int?>("FieldStop");

                    b.Property<int?>("FieldType");

                    b.Property<int>("Function");

                    b.Property<string>("Group");

                    b.Property<int>("ObjectId");

                    b.Property<int>("OpRetryDelay");

                    b.Property<int>("OpRetryTimes");

                    b.Property<int>("OpTimeOut");

                    b.Property<int?>("PointCode");

                    b.Property<int?>("PriorityId");

                    b.Property<int>("ScalingConversion");

                    b.Property<string>("TelegramSpecificId");

                    b.Property<int?>("TelegramType");

                    b.Property<int?>("Type");

                    b.HasKey("OpId");

                    b.HasAlternateKey("CID", "OpId");

                    b.ToTable("data_operations_primary");
                });

            modelBuilder.Entity("DataParameter",
                b =>
                {
                    b.Property<int>("ParameterId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("AccessBlocked")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Caption")
                        .HasMaxLength(255);

                    b.Property<int?>("CaptionConstId")
                        .HasDefaultValueSql("-1");

                    b.Property<int>("CID");

                    b.Property<long?>("DIn0_1");

                    b.Property<long?>("DInOut483_1");

                    b.Property<long?>("DInOut483_111");

                    b.Property<long?>("DOut1_1");

                    b.Property<int?>("DeletedBy");

                    b.Property<string>("DescriptionText");

                    b.Property<int?>("ErrorClass");

                    b.Property<int?>("FkDataBit2148");

                    b.Property<int?>("GroupId");

                    b.Property<byte[]>("Icon");

                    b.Property<string>("IconName")
                        .HasMaxLength(255);

                    b.Property<int>("Id");

                    b.Property<int?>("MinCyclIndex")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("MinIntervalSeconds")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("ModbusIndex")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("ModbusParamType")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Name");

                    b.Property<int?>("OccuranceCounter")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("OpId");

                    b.Property<int?>("Order3");

                    b.Property<int?>("Rating")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("Status")
                        .HasDefaultValueSql("0");

                    b.Property<string>("W1")
                        .HasMaxLength(512);

                    b.Property<int?>("W1CodepageId")
                        .HasDefaultValueSql("0");

                    b.Property<string>("W2")
                        .HasMaxLength(512);

                    b.Property<int?>("W2CodepageId")
                        .HasDefaultValueSql("0");

                    b.HasKey("ParameterId");

                    b.HasAlternateKey("CID", "ParameterId");

                    b.ToTable("data_parameter");
                });

            modelBuilder.Entity("DataParIdx",
                b =>
                {
                    b.Property<int>("PID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CID");

                    b.Property<int?>("CIDX");

                    b.Property<int?>("Idx0");

                    b.Property<int?>("Idx1");

                    b.Property<int?>("Idx10");

                    b.Property<int?>("Idx11");

                    b.Property<int?>("Idx12");

                    b.Property<int?>("Idx13");

                    b.Property<int?>("Idx14");

                    b.Property<int?>("Idx15");

                    b.Property<int?>("Idx16");

                    b.Property<int?>("Idx17");

                    b.Property<int?>("Idx18");

                    b.Property<int?>("Idx19");

                    b.Property<int?>("Idx2");

                    b.Property<int?>("Idx3");

                    b.Property<int?>("Idx4");

                    b.Property<int?>("Idx5");

                    b.Property<int?>("Idx6");

                    b.Property<int?>("Idx7");

                    b.Property<int?>("Idx8");

                    b.Property<int?>("Idx9");

                    b.HasKey("PID");

                    b.HasIndex("CIDX");

                    b.ToTable("data_par_idx");
                });

            modelBuilder.Entity("DataPointCodes",
                b =>
                {
                    b.Property<int>("PointCodeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AlarmGroupId");

                    b.Property<string>("ApplicationIdentification");

                    b.Property<bool>("ApplyFormatRules");

                    b.Property<int>("BaudRateId");

                    b.Property<int>("BuildingFunctionFkPointCode");

                    b.Property<int>("BuildingFunctionParameterId");

                    b.Property<int?>("CID");

                    b.Property<int>("CommunicationInterfaceType");

                    b.Property<int>("ControllerCategory");

                    b.Property<string>("DefaultOperationIdPollMessage");

                    b.Property<string>("Designation")
                        .IsRequired()
                        .HasMaxLength(512);

                    b.Property<int?>("DetailsMask")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DetailsMaskUpperMask")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceType");

                    b.Property<string>("DriverName");

                    b.Property<int>("DriverStateCode");

                    b.Property<int?>("FormularId");

                    b.Property<short>("InfluenceSelectedDevice");

                    b.Property<int?>("Input12");

                    b.Property<int?>("InterfaceFkPointCode");

                    b.Property<string>("InterfaceName");

                    b.Property<int?>("IsAddOn");

                    b.Property<int?>("IsOrigin");

                    b.Property<int?>("LatestDateTime");

                    b.Property<int?>("OccuranceCounter");

                    b.Property<int>("OperationIdCommandCounterValue");

                    b.Property<int>("OperationIdCommandParameter");

                    b.Property<string>("OperationIdCommandTime");

                    b.Property<string>("OperationIdCommandTimeDate");

                    b.Property<int>("OperationIdCommandTimeHour");

                    b.Property<int>("OperationIdCommandTimeHourMinute");

                    b.Property<int>("OperationIdCommandTimeMinute");

                    b.Property<string>("OperationIdErrorTelegram");

                    b.Property<int?>("OperationIdErrorTelegramInt");

                    b.Property<string>("OperationIdPoll");

                    b.Property<int?>("OperationIdPollInt");

                    b.Property<string>("OperationIdPollMessage");

                    b.Property<int?>("OperationIdPollMessageInt");

                    b.Property<int>("Order3");

                    b.Property<int>("ParameterSetAssignment");

                    b.Property<byte[]>("ParentDevice");

                    b.Property<int>("ParentIdDevice");

                    b.Property<int>("PortIp");

                    b.Property<int>("Priority");

                    b.Property<string>("ProductName");

                    b.Property<string>("ProductTypeId");

                    b.Property<int?>("Profile_313")
                        .HasDefaultValueSql("0");

                    b.Property<int?>("Profile_border_control")
                        .HasDefaultValueSql("NULL");

                    b.Property<bool>("RebootDevice");

                    b.Property<int>("RecordingEvents");

                    b.Property<bool?>("ReverseScalingConversion");

                    b.Property<int>("RevisionCode");

                    b.Property<int>("Rmode");

                    b.Property<string>("Sbux20023_telegram_retry_counter");

                    b.Property<int>("StateOfPointCode");

                    b.Property<int>("SubGroup1");

                    b.Property<int>("SubGroup2");

                    b.Property<short?>("SubNetAddress");

                    b.Property<int?>("TelegramRetryCounter")
                        .HasDefaultValueSql("100");

                    b.Property<bool>("UseFormatRules");

                    b.HasKey("PointCodeId");

                    b.HasAlternateKey("CID", "PointCodeId");

                    b.HasIndex("StateOfPointCode");

                    b.ToTable("data_point_codes");
                });

            modelBuilder.Entity("Entity31",
                b =>
                {
                });

            modelBuilder.Entity("Entity32",
                b =>
                {
                });

            modelBuilder.Entity("Entity33",
                b =>
                {
                });

            modelBuilder.Entity("Entity34",
                b =>
                {
                });

            modelBuilder.Entity("Entity35",
                b =>
                {
                });

            modelBuilder.Entity("Entity36",
                b =>
                {
                });

            modelBuilder.Entity("Entity37",
                b =>
                {
                });

            modelBuilder.Entity("Entity38",
                b =>
                {
                });

            modelBuilder.Entity("Entity39",
                b =>
                {
                });

            modelBuilder.Entity("Entity40",
                b =>
                {
                });

            modelBuilder.Entity("Entity41",
                b =>
                {
                });

            modelBuilder.Entity("Entity42",
                b =>
                {
                });

            modelBuilder.Entity("Entity43",
                b =>
                {
                });

            modelBuilder.Entity("Entity44",
                b =>
                {
                });

            modelBuilder.Entity("Entity45",
                b =>
                {
                });

            modelBuilder.Entity("Entity46",
                b =>
                {
                });

            modelBuilder.Entity("Entity47",
                b =>
                {
                });

            modelBuilder.Entity("Entity48",
                b =>
                {
                });

            modelBuilder.Entity("Entity49",
                b =>
                {
                    b.Property<int>("CID");

                    b.Property<int>("Id");

                    b.Property<int>("ParentId");

                    b.HasKey("CID", "Id");

                    b.HasAlternateKey("Id", "CID");

                    b.HasIndex("ParentId");

                    b.ToTable("entity_49");
                });

            modelBuilder.Entity("Entity50",
                b =>
                {
                });

            modelBuilder.Entity("Entity51",
                b =>
                {
                });

            modelBuilder.Entity("Entity52",
                b =>
                {
                });

            modelBuilder.Entity("Entity53",
                b =>
                {
                });

            modelBuilder.Entity("Entity54",
                b =>
                {
                });

            modelBuilder.Entity("Entity55",
                b =>
                {
                });

            modelBuilder.Entity("Entity56",
                b =>
                {
                });

            modelBuilder.Entity("Entity57",
                b =>
                {
                });

            modelBuilder.Entity("Entity58",
                b =>
                {
                });

            modelBuilder.Entity("Entity59",
                b =>
                {
                });

            modelBuilder.Entity("Entity60",
                b =>
                {
                });

            modelBuilder.Entity("Entity61",
                b =>
                {
                });

            modelBuilder.Entity("Entity62",
                b =>
                {
                });

            modelBuilder.Entity("Entity63",
                b =>
                {
                });

            modelBuilder.Entity("Entity64",
                b =>
                {
                });

            modelBuilder.Entity("Entity65",
                b =>
                {
                });

            modelBuilder.Entity("Entity66",
                b =>
                {
                });

            modelBuilder.Entity("Entity67",
                b =>
                {
                });

            modelBuilder.Entity("CommunicationInterfaceStatus",
                b =>
                {
                });

            modelBuilder.Entity("CommunicationInterfaceType",
                b =>
                {
                });

            modelBuilder.Entity("DataBaz1",
                b =>
                {
                });

            modelBuilder.Entity("DataBuild2",
                b =>
                {
                    b.HasOne("DataFiles", "GraphicFile")
                        .WithOne("DataBuild2")
                        .HasForeignKey("DataBuild2", "GraphicFileId")
                        .HasConstraintName("FK_data_build2_data_files_GraphicFileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DataCategory",
                b =>
                {
                });

            modelBuilder.Entity("DataChartsGroup",
                b =>
                {
                });

            modelBuilder.Entity("DataDictionary",
                b =>
                {
                });

            modelBuilder.Entity("DataDictionaryLanguage",
                b =>
                {
                });

            modelBuilder.Entity("DataError",
                b =>
                {
                });

            modelBuilder.Entity("DataEventList",
                b =>
                {
                });

            modelBuilder.Entity("DataFiles",
                b =>
                {
                });

            modelBuilder.Entity("DataFilterCategory",
                b =>
                {
                });

            modelBuilder.Entity("DataFoldersClassic",
                b =>
                {
                });

            modelBuilder.Entity("DataIcons",
                b =>
                {
                });

            modelBuilder.Entity("DataIconsCategory",
                b =>
                {
                });

            modelBuilder.Entity("DataIconsCategoryError",
                b =>
                {
                });

            modelBuilder.Entity("DataOperations",
                b =>
                {
                    b.HasOne("DataOperationsPoll", "OperationPoll")
                        .WithMany("DataOperations")
                        .HasForeignKey("OpId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DataBaz1", "Baz")
                        .WithMany("DataOperations")
                        .HasForeignKey("PcId")
                        .HasConstraintName("FK_data_operations_data_baz1_PcId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DataOperationsPoll",
                b =>
                {
                });

            modelBuilder.Entity("DataOperationsPrimary",
                b =>
                {
                    b.HasOne("DataParameter", "Parameter")
                        .WithMany("DataOperationsPrimary")
                        .HasForeignKey("ObjectId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("DataPointCodes", "PointCodeNavigation")
                        .WithMany("DataOperationsPrimary")
                        .HasForeignKey("PointCode")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("DataParameter",
                b =>
                {
                });

            modelBuilder.Entity("DataPointCodes",
                b =>
                {
                });

            modelBuilder.Entity("Entity31",
                b =>
                {
                });

            modelBuilder.Entity("Entity32",
                b =>
                {
                });

            modelBuilder.Entity("Entity33",
                b =>
                {
                });

            modelBuilder.Entity("Entity35",
                b =>
                {
                    b.HasOne("Entity31", "Entity31Navigation")
                        .WithMany("Entity35")
                        .HasForeignKey("Entity31Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Entity32", "Entity32Navigation")
                        .WithMany("Entity35")
                        .HasForeignKey("Entity32Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Entity33", "Entity33Navigation")
                        .WithMany("Entity35Items")
                        .HasForeignKey("Entity33Id");
                });

            modelBuilder.Entity("Entity36",
                b =>
                {
                });

            modelBuilder.Entity("Entity39",
                b =>
                {
                });

            modelBuilder.Entity("Entity41",
                b =>
                {
                });

            modelBuilder.Entity("Entity42",
                b =>
                {
                    b.HasOne("Entity41", "Entity41Navigation")
                        .WithMany("Entity42")
                        .HasForeignKey("Entity41Id")
                        .HasConstraintName("FK_entity_42_entity_41_Entity41Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Entity43", "Entity43Navigation")
                        .WithMany("Entity42")
                        .HasForeignKey("Entity43Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity43",
                b =>
                {
                });

            modelBuilder.Entity("Entity44",
                b =>
                {
                });

            modelBuilder.Entity("Entity46",
                b =>
                {
                });

            modelBuilder.Entity("Entity47",
                b =>
                {
                });

            modelBuilder.Entity("Entity48",
                b =>
                {
                    b.HasOne("Entity47", "Entity47Navigation")
                        .WithOne("Entity48")
                        .HasForeignKey("Entity48", "Entity47Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity49",
                b =>
                {
                });

            modelBuilder.Entity("Entity50",
                b =>
                {
                    b.HasOne("Entity51", "Entity51Navigation")
                        .WithOne("Entity50")
                        .HasForeignKey("Entity50", "Entity51Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity51",
                b =>
                {
                });

            modelBuilder.Entity("Entity52",
                b =>
                {
                });

            modelBuilder.Entity("Entity54",
                b =>
                {
                });

            modelBuilder.Entity("Entity55",
                b =>
                {
                });

            modelBuilder.Entity("Entity60",
                b =>
                {
                });

            modelBuilder.Entity("Entity61",
                b =>
                {
                });

            modelBuilder.Entity("Entity63",
                b =>
                {
                });

            modelBuilder.Entity("Entity64",
                b =>
                {
                });

            modelBuilder.Entity("Entity65",
                b =>
                {
                });
        }
    }
}
