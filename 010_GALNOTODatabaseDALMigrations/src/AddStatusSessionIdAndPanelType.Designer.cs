using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddStatusSessionIdAndPanelType : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.9");
            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.AddPeriodicDateTimeTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.ToTable("add_periodic_date_time_telegrams");

                    b.HasKey("Id");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.AddPeriodicDateTimeTelegramsExclude", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment")
                        .HasMaxLength(177);

                    b.Property<int?>("DeviceId");

                    b.Property<int>("SortIndex");

                    b.Property<int?>("UniqueDeviceId");

                    b.ToTable("add_periodic_date_time_telegrams_exclude");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("UniqueDeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.AppSetting", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.ToTable("app_setting");

                    b.HasKey("Id");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Device", b =>
                {
                    b.Property<int>("Id");

                    b.Property<DateTime?>("FirstUseDate")
                        .HasColumnType("datetime");

                    b.Property<short?>("FraDeviceAddress")
                        .HasColumnType("smallint");

                    b.Property<int>("Lid");

                    b.Property<int>("LinId");

                    b.Property<TimeSpan>("ResponseTimeout");

                    b.Property<short?>("ShlDevicelid")
                        .HasColumnType("smallint");

                    b.Property<short?>("ShlEnvelopeVersion")
                        .HasColumnType("smallint");

                    b.Property<short?>("ShlHardwareRevision")
                        .HasColumnType("smallint");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint");

                    b.Property<short?>("Type")
                        .HasColumnType("smallint");

                    b.Property<int?>("UniqueShlIdId");

                    b.Property<short?>("Version")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("Lid");

                    b.ToTable("device");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<int?>("PanelId");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("PanelId");

                    b.ToTable("device_group");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceGroupAssignment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("DeviceGroupId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceGroupId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_group_assignment");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("FieldDif");

                    b.Property<long>("FieldMax");

                    b.Property<long>("FieldMin");

                    b.Property<short>("FieldNo");

                    b.Property<long>("FieldStep");

                    b.Property<byte>("FieldType");

                    b.Property<string>("FieldValue")
                        .HasMaxLength(179);

                    b.Property<short>("GroupNo");

                    b.Property<int?>("SessionId");

                    b.Property<int>("UnqiueDeviceId");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("FieldNo");

                    b.HasIndex("GroupNo");

                    b.HasIndex("SessionId");

                    b.HasIndex("UnqiueDeviceId");

                    b.ToTable("device_parameter");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceRouteStep", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<short>("FraDeviceAddress")
                        .HasColumnType("smallint");

                    b.Property<short?>("LiaLinId")
                        .HasColumnType("smallint");

                    b.Property<short>("Number")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("device_route_step");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceSession", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Activity");

                    b.Property<DateTime?>("BeginEnvelopedTime")
                        .HasColumnType("datetime");

                    b.Property<byte>("ConfirmationFlag")
                        .HasColumnType("tinyint");

                    b.Property<byte>("EnvelopeType");

                    b.Property<DateTime?>("EnvelopedTime")
                        .HasColumnType("datetime");

                    b.Property<string>("ErrorMessageCompact")
                        .HasMaxLength(177);

                    b.Property<string>("ErrorMessageExtended")
                        .HasMaxLength(177);

                    b.Property<string>("ErrorMessageLongest")
                        .HasMaxLength(177);

                    b.Property<short>("ErrorNumber")
                        .HasColumnType("smallint");

                    b.Property<short>("ErrorType")
                        .HasColumnType("smallint");

                    b.Property<byte>("EvaFlag")
                        .HasColumnType("tinyint");

                    b.Property<byte>("RangeNumber");

                    b.Property<int?>("UnqiueDeviceId");

                    b.HasKey("Id");

                    b.HasIndex("RangeNumber");

                    b.HasIndex("UnqiueDeviceId");

                    b.ToTable("device_session");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(179);

                    b.Property<short>("FieldNo");

                    b.Property<long>("FieldValueNew");

                    b.Property<long>("FieldValueOld");

                    b.Property<byte>("State");

                    b.Property<int?>("UniqueDeviceId");

                    b.HasKey("Id");

                    b.HasIndex("UniqueDeviceId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceValueMode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("FieldType");

                    b.Property<byte>("Mode");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("device_value_mode");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceValueState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Code");

                    b.Property<string>("Description")
                        .HasMaxLength(179);

                    b.Property<byte>("Priority");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("device_value_state");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceValueType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Code");

                    b.Property<string>("Description")
                        .HasMaxLength(179);

                    b.Property<byte>("Priority");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("device_value_type");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Error", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CodeText")
                        .HasMaxLength(179);

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("Type")
                        .HasMaxLength(179);

                    b.Property<string>("UseCase")
                        .HasMaxLength(179);

                    b.Property<string>("Value")
                        .HasMaxLength(179);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("errors");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.EventAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Active");

                    b.Property<int?>("FieldConditionId");

                    b.Property<int?>("SeverityId");

                    b.Property<byte>("Type");

                    b.Property<int?>("UniqueDeviceId");

                    b.Property<string>("Value")
                        .HasMaxLength(179);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("FieldConditionId");

                    b.HasIndex("SeverityId");

                    b.HasIndex("UniqueDeviceId");

                    b.ToTable("eventaction");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.FieldCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("FieldNo");

                    b.Property<byte>("Mode")
                        .HasMaxLength(173);

                    b.Property<byte>("Operator");

                    b.Property<byte>("Type");

                    b.Property<long>("Value");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("fieldCondition");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.FraDestinationAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DFDestinationAddress")
                        .HasColumnType("smallint");

                    b.Property<short>("FraStackDepth")
                        .HasColumnType("smallint");

                    b.Property<int>("UniqueDeviceId");

                    b.HasKey("Id");

                    b.ToTable("fra_destination_address");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.FraRouteStep", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("FraStackDepth")
                        .HasColumnType("smallint");

                    b.Property<int>("FraStepNumber")
                        .HasColumnType("smallint");

                    b.Property<int>("UniqueDeviceId");

                    b.HasKey("Id");

                    b.ToTable("fra_route_step");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ImportDevice", b =>
                {
                    b.Property<int>("Id");

                    b.Property<short>("GroupNo");

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("importdevice");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ImportMeasure", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("GroupPosition");

                    b.Property<short>("Number");

                    b.Property<string>("Text1")
                        .HasMaxLength(179);

                    b.Property<string>("Text2")
                        .HasMaxLength(179);

                    b.Property<byte>("Type");

                    b.Property<string>("Unit")
                        .HasMaxLength(179);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("import_measure");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.License", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Data")
                        .HasMaxLength(65535);

                    b.Property<string>("ProductKey")
                        .HasMaxLength(179);

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasMaxLength(16777215);

                    b.HasKey("Id");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Panel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Column");

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<short>("Row");

                    b.Property<string>("Title")
                        .HasMaxLength(179);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("panel");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Page", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Column");

                    b.Property<string>("FirstPageName")
                        .HasMaxLength(179);

                    b.Property<string>("JsonInject")
                        .HasMaxLength(179);

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<short>("Row");

                    b.Property<string>("Title")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    b.ToTable("page");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.PageField", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("PageId");

                    b.Property<short>("SortIndex");

                    b.Property<int>("Visibility");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("PageId");

                    b.HasIndex("Visibility");

                    b.ToTable("page_field");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Range", b =>
                {
                    b.Property<int>("Id");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    b.Property<int>("NumberOfEnvelops");

                    b.Property<short>("SoftwareVersionMax");

                    b.Property<short>("SoftwareVersionMin");

                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("range");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.RangeDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AbsoluteNumber");

                    b.Property<byte>("Alarmed");

                    b.Property<short>("ConsecutiveNumber");

                    b.Property<short>("expectedEnv7");

                    b.Property<short>("SoftwareVersion");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("range_device");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Severity", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<short>("SortIndex");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("severity");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Sstem.Setting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ErrorClassName")
                        .HasMaxLength(179);

                    b.Property<string>("ErrorMethodName")
                        .HasMaxLength(179);

                    b.Property<string>("ErrorMethodSignature")
                        .HasMaxLength(179);

                    b.Property<string>("ErrorStackTrace")
                        .HasMaxLength(179);

                    b.Property<string>("Exception")
                        .HasMaxLength(179);

                    b.Property<string>("ExceptionMessage")
                        .HasMaxLength(179);

                    b.Property<string>("UseCase")
                        .HasMaxLength(179);

                    b.HasKey("Id");

                    b.ToTable("sstem_error");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Systempara", b =>
                {
                    b.Property<string>("ItemName");

                    b.Property<string>("_")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ItemValue");

                    b.HasKey("ItemName");

                    b.ToTable("systempara");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Target", b =>
                {
                    b.Property<int>("Id");

                    b.Property<short>("CounterTelegram");

                    b.Property<byte>("Enable");

                    b.Property<short>("FraDeviceAddress");

                    b.Property<int>("Lid");

                    b.Property<string>("Name")
                        .HasMaxLength(179);

                    b.Property<TimeSpan>("ResponseTimeout");

                    b.Property<int>("ShlDevicelid");

                    b.Property<short>("ShlEnvelopeVersion");

                    b.Property<int>("ShlHardwareRevision");

                    b.Property<byte>("Status")
                        .HasMaxLength(172);

                    b.Property<byte>("Type")
                        .HasMaxLength(172);

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("targets");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(179);

                    b.Property<short>("FieldNo");

                    b.Property<long>("FieldValueNew");

                    b.Property<long>("FieldValueOld");

                    b.Property<byte>("State");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("value_change");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.View", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("GroupType");

                    b.Property<int>("PageId");

                    b.Property<short>("SortIndex");

                    b.Property<int>("StyleId");

                    b.Property<int>("ViewTypeId");

                    b.Property<int>("VisibilityAndSettings");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("PageId");

                    b.HasIndex("StyleId");

                    b.HasIndex("ViewTypeId");

                    b.HasIndex("VisibilityAndSettings");

                    b.ToTable("viewfield");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("ExtentionType");

                    b.Property<byte>("Horizontal");

                    b.Property<byte>("HorizontalOffset");

                    b.Property<byte>("Size");

                    b.Property<byte>("Vertical");

                    b.Property<byte>("VerticalOffset");

                    b.Property<int>("ViewFieldId");

                    b.Property<int>("ViewId");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.HasIndex("ViewFieldId");

                    b.HasIndex("ViewId");

                    b.ToTable("viewgroup");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Horizontal");

                    b.Property<byte>("HorizontalOffset");

                    b.Property<byte>("ReferenceType");

                    b.Property<byte>("Score");

                    b.Property<byte>("Type");

                    b.Property<byte>("Vertical");

                    b.Property<byte>("VerticalOffset");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("viewsetting");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewStyle", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImageName")
                        .HasMaxLength(179);

                    b.Property<byte>("IsHTML");

                    b.Property<short>("TextBold");

                    b.Property<byte>("TextHorizontal");

                    b.Property<byte>("TextItalic");

                    b.Property<short>("TextSize");

                    b.Property<byte>("TextVertical");

                    b.HasKey("Id");

                    b.ToTable("viewstyle");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewTextPart", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Data")
                        .HasMaxLength(179);

                    b.Property<short>("FieldFormatNo");

                    b.Property<byte>("FieldType");

                    b.Property<int>("GroupId");

                    b.Property<byte>("Mode");

                    b.Property<short>("PartNo");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.ToTable("viewtextpart");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Command")
                        .HasMaxLength(179);

                    b.Property<string>("CommandProject")
                        .HasMaxLength(179);

                    b.Property<byte>("SimulateClick");

                    b.Property<short>("Type");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("viewtype");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.AddPeriodicDateTimeTelegramsExclude", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "Device")
                        .WithMany("AddPeriodicDateTimeTelegramsExclude")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("UniqueDeviceId")
                        .HasConstraintName("FK_AddPeriodicDateTimeTelegramsExcludeUniqueDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.Device", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueShlId")
                        .WithMany()
                        .HasForeignKey("UniqueShlIdId")
                        .HasConstraintName("FK_DeviceUniqueId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceGroup", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Panel", "Panel")
                        .WithMany("DeviceGroups")
                        .HasForeignKey("PanelId")
                        .HasConstraintName("FK_DeviceGroup_Panel");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceGroupAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.DeviceGroup", "DeviceGroup")
                        .WithMany("DeviceGroupAssignments")
                        .HasForeignKey("DeviceGroupId")
                        .HasConstraintName("FK_DeviceGroupAssignment_Device");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_DeviceGroupAssignment_Unique");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceParameter", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewField", "FieldFormat")
                        .WithMany()
                        .HasForeignKey("FieldNo")
                        .HasConstraintName("FK_FieldFormat");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewField", "Group")
                        .WithMany()
                        .HasForeignKey("GroupNo")
                        .HasConstraintName("FK_DeviceGroup");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.DeviceSession", "Session")
                        .WithMany()
                        .HasForeignKey("SessionId")
                        .HasConstraintName("FK_DeviceSeession")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("UnqiueDeviceId")
                        .HasConstraintName("FK_DeviceParameterUnqiueDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceRouteStep", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "Device")
                        .WithMany("Steps")
                        .HasForeignKey("DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceSession", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Range", "Range")
                        .WithMany()
                        .HasForeignKey("RangeNumber")
                        .HasConstraintName("FK_DeviceSession_Range")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("UnqiueDeviceId")
                        .HasConstraintName("FK_DeviceSessionUniqueDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany("ValueChanges")
                        .HasForeignKey("UniqueDeviceId")
                        .HasConstraintName("FK_DeviceValueChangen_Device")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.EventAction", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.FieldCondition", "FieldCondition")
                        .WithMany()
                        .HasForeignKey("FieldConditionId")
                        .HasConstraintName("FK_EventActionFieldCondition");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Severity", "Severity")
                        .WithMany()
                        .HasForeignKey("SeverityId")
                        .HasConstraintName("FK_EventActionSeverity");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("UniqueDeviceId")
                        .HasConstraintName("FK_EventActionDevice")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.FraDestinationAddress", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany("FraDestinationAddresses")
                        .HasForeignKey("UniqueDeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.FraRouteStep", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Device", "UniqueDevice")
                        .WithMany()
                        .HasForeignKey("UniqueDeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.PageField", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Page", "Page")
                        .WithMany()
                        .HasForeignKey("PageId")
                        .HasConstraintName("FK_PageField_View");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewField", "ViewField")
                        .WithMany("PageFields")
                        .HasForeignKey("Visibility")
                        .HasConstraintName("FK_PageField_ViewField");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.View", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.Page", "Page")
                        .WithMany("Views")
                        .HasForeignKey("PageId");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewStyle", "ViewStyle")
                        .WithMany()
                        .HasForeignKey("StyleId");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewType", "ViewType")
                        .WithMany()
                        .HasForeignKey("ViewTypeId")
                        .HasConstraintName("FK_Type");

                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewSetting", "ViewSetting")
                        .WithMany()
                        .HasForeignKey("VisibilityAndSettings")
                        .HasConstraintName("FK_ViewSetting");
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewGroup", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewField", "ViewField")
                        .WithOne("ViewGroup")
                        .HasForeignKey("YOUVI.Database.Model.YouviEntities.ViewGroup", "ViewFieldId")
                        .HasConstraintName("FK_ViewGroup_ViewField")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.Model.YouviEntities.View", "View")
                        .WithOne("ViewGroup")
                        .HasForeignKey("YOUVI.Database.Model.YouviEntities.ViewGroup", "ViewId")
                        .HasConstraintName("FK_ViewGroup_View")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.Model.YouviEntities.ViewTextPart", b =>
                {
                    b.HasOne("YOUVI.Database.Model.YouviEntities.ViewField", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .HasConstraintName("FK_ViewTextPart_Group")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
