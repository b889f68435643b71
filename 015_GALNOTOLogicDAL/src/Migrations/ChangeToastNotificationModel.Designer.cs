using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20201019110905_ChangeToastNotificationModel")]
    partial class ChangeToastNotificationModel
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.MemberAvatar", b =>
                {
                    b.Property<int>("MemberAvatarId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description");

                    b.Property<int>("FileId");

                    b.HasKey("MemberAvatarId");

                    b.HasIndex("FileId");

                    b.ToTable("MemberAvatar");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Activity", b =>
                {
                    b.Property<int>("ActivityId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CategoryId");

                    b.Property<System.TimeSpan>("IsAccessibleFrom");

                    b.Property<int>("MemberId");

                    b.Property<int>("Version");

                    b.HasKey("ActivityId");

                    b.HasIndex("MemberId");

                    b.ToTable("Activity");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityCategory", b =>
                {
                    b.Property<int>("ActivityCategoryId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<string>("Description");

                    b.Property<string>("Icon");

                    b.Property<string>("Name");

                    b.HasKey("ActivityCategoryId");

                    b.HasIndex("ActivityId")
                        .IsUnique();

                    b.ToTable("ActivityCategory");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityPlugin", b =>
                {
                    b.Property<int>("ActivityPluginId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<string>("AssemblyName");

                    b.Property<string>("DisplayName");

                    b.Property<int>("MaxValue");

                    b.HasKey("ActivityPluginId");

                    b.HasIndex("ActivityId")
                        .IsUnique();

                    b.ToTable("ActivityPlugin");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityDescription", b =>
                {
                    b.Property<int>("ActivityId");

                    b.Property<string>("Description");

                    b.Property<string>("Language");

                    b.Property<string>("Title");

                    b.HasKey("ActivityId");

                    b.ToTable("ActivityDescription");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityState", b =>
                {
                    b.Property<int>("ActivityStateId")
                        .ValueGeneratedOnAdd();

                    b.Property<System.Guid>("ActivityGuid");

                    b.Property<int>("ActivityId");

                    b.Property<string>("Description");

                    b.Property<int>("MemberId");

                    b.HasKey("ActivityStateId");

                    b.HasIndex("ActivityId")
                        .IsUnique();

                    b.ToTable("ActivityState");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.ActivityFile", b =>
                {
                    b.Property<int>("ActivityFileId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<int>("FileId");

                    b.Property<bool>("IsDefault");

                    b.HasKey("ActivityFileId");

                    b.HasIndex("ActivityId")
                        .IsUnique();

                    b.ToTable("ActivityFile");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.BaseStateCommand", b =>
                {
                    b.Property<int>("BaseStateCommandId");

                    b.Property<string>("AssemblyName");

                    b.Property<string>("CommandXml");

                    b.Property<bool>("IsEnabled");

                    b.Property<string>("TypeName");

                    b.HasKey("BaseStateCommandId");

                    b.ToTable("BaseStateCommand");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.StateCommandType", b =>
                {
                    b.Property<int>("StateCommandTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BaseStateCommandId");

                    b.Property<int>("Order");

                    b.Property<string>("TypeName");

                    b.HasKey("StateCommandTypeId");

                    b.HasIndex("BaseStateCommandId")
                        .IsUnique();

                    b.ToTable("StateCommandType");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Routine", b =>
                {
                    b.Property<int>("RoutineId")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Organisation_latitude");

                    b.Property<double>("Organisation_longitude");

                    b.Property<int>("OriginalRoutineId");

                    b.Property<int>("Version");

                    b.HasKey("RoutineId");

                    b.HasIndex("OriginalRoutineId");

                    b.ToTable("Routine");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Content.File", b =>
                {
                    b.Property<int>("FileId")
                        .ValueGeneratedOnAdd();

                    b.Property<System.Guid>("ContentGuid");

                    b.Property<string>("ContentSHA1");

                    b.Property<int>("ContentTypeId");

                    b.Property<int>("Headerstamp");

                    b.Property<string>("Name");

                    b.Property<byte[]>("Timestamp");

                    b.HasKey("FileId");

                    b.HasIndex("ContentTypeId");

                    b.ToTable("File");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityValuesToValues", b =>
                {
                    b.Property<int>("ActivityValuesToValuesId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityValueId");

                    b.Property<int>("OrderIndex");

                    b.HasKey("ActivityValuesToValuesId");

                    b.HasIndex("ActivityValueId");

                    b.ToTable("ActivityValuesToValues");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotificationInSequence", b =>
                {
                    b.Property<int>("ToastNotificationInSequenceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("HintActivityId");

                    b.Property<bool>("IsActive");

                    b.Property<int>("ToastNotificationId");

                    b.HasKey("ToastNotificationInSequenceId");

                    b.HasIndex("HintActivityId");

                    b.HasIndex("ToastNotificationId");

                    b.ToTable("ToastNotificationInSequence");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineHistoryItem", b =>
                {
                    b.Property<int>("RoutineHistoryItemId")
                        .ValueGeneratedOnAdd();

                    b.Property<System.TimeSpan>("EventOccourenceEndTime");

                    b.Property<System.TimeSpan>("EventOccourenceStartTime");

                    b.Property<int>("RoutineHistoryId");

                    b.HasKey("RoutineHistoryItemId");

                    b.HasIndex("RoutineHistoryId");

                    b.ToTable("RoutineHistoryItem");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityBlock", b =>
                {
                    b.Property<int>("ActivityBlockId")
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>("Concurrency")
                        .IsRequired()
                        .HasMaxLength(68);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(66);

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(67);

                    b.HasKey("ActivityBlockId");

                    b.HasAlternateKey("Description")
                        .HasName("ActivityBlock_IX_Description");

                    b.ToTable("ActivityBlock");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityType", b =>
                {
                    b.Property<int>("ActivityTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("SortOrder");

                    b.HasKey("ActivityTypeId");

                    b.HasData(
                        new { ActivityTypeId = 1, SortOrder = 1, Name = "Type1" },
                        new { ActivityTypeId = 2, SortOrder = 2, Name = "Type2" },
                        new { ActivityTypeId = 3, SortOrder = 3, Name = "Type3" });

                    b.ToTable("ActivityType");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItemToMenus", b =>
                {
                    b.Property<int>("MenuItemId");

                    b.Property<int>("MenuId");

                    b.HasKey("MenuItemId", "MenuId");

                    b.HasIndex("MenuId");

                    b.ToTable("MenuItemToMenus");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Member", b =>
                {
                    b.Property<int>("MemberId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("Order");

                    b.Property<bool>("SystemAdmin");

                    b.HasKey("MemberId");

                    b.ToTable("Member");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItem", b =>
                {
                    b.Property<int>("MenuItemId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<int>("MemberId");

                    b.Property<string>("ToggleProperty");

                    b.HasKey("MenuItemId");

                    b.HasIndex("MemberId");

                    b.ToTable("MenuItem");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotification", b =>
                {
                    b.Property<int>("ToastNotificationId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<int>("FileId");

                    b.Property<int?>("HintActivityId");

                    b.Property<int>("MemberId");

                    b.Property<bool>("SoundSet");

                    b.Property<string>("Texts");

                    b.HasKey("ToastNotificationId");

                    b.HasIndex("ActivityId");

                    b.HasIndex("FileId");

                    b.HasIndex("HintActivityId");

                    b.HasIndex("MemberId");

                    b.ToTable("ToastNotification");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineHistory", b =>
                {
                    b.Property<int>("RoutineHistoryId")
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>("Date");

                    b.Property<int>("MemberId");

                    b.Property<int>("RoutineId");

                    b.HasKey("RoutineHistoryId");

                    b.HasIndex("MemberId");

                    b.ToTable("RoutineHistory");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityValue", b =>
                {
                    b.Property<int>("ActivityValueId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityPluginId");

                    b.Property<string>("Description");

                    b.Property<bool>("IsAccessible");

                    b.Property<string>("Title");

                    b.Property<string>("Value");

                    b.HasKey("ActivityValueId");

                    b.HasIndex("ActivityPluginId");

                    b.ToTable("ActivityValue");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RFIDScan", b =>
                {
                    b.Property<int>("ActivityStateId");

                    b.Property<double>("ThumbnailZoomPanFactor");

                    b.Property<double>("ZoomPanFactor");

                    b.HasKey("ActivityStateId");

                    b.ToTable("RFIDScan");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.MemberDetails", b =>
                {
                    b.Property<int>("MemberId");

                    b.Property<System.Guid>("Guid");

                    b.Property<string>("LastName");

                    b.Property<string>("OerId");

                    b.Property<byte[]>("Timestamp");

                    b.Property<int>("Version");

                    b.HasKey("MemberId");

                    b.ToTable("MemberDetails");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotificationText", b =>
                {
                    b.Property<int>("ToastNotificationId");

                    b.Property<string>("ContentXML");

                    b.Property<string>("Text");

                    b.Property<string>("Title");

                    b.HasKey("ToastNotificationId");

                    b.ToTable("ToastNotificationText");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItemToggle", b =>
                {
                    b.Property<int>("MenuItemId");

                    b.Property<int>("ActivityId");

                    b.Property<bool>("IsToggled");

                    b.HasKey("MenuItemId");

                    b.HasIndex("ActivityId");

                    b.ToTable("MenuItemToggle");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineState", b =>
                {
                    b.Property<int>("RoutineStateId");

                    b.Property<string>("Description");

                    b.Property<System.DateTime>("LastChangedUTC");

                    b.Property<int>("MemberId");

                    b.Property<int>("RoutineId");

                    b.Property<System.TimeSpan>("StartTime")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'00:00:00'");

                    b.HasKey("RoutineStateId");

                    b.ToTable("RoutineState");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineStateEvent", b =>
                {
                    b.Property<int>("RoutineStateEventId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityId");

                    b.Property<string>("Description");

                    b.Property<int>("RoutineStateId");

                    b.HasKey("RoutineStateEventId");

                    b.HasIndex("RoutineStateId");

                    b.ToTable("RoutineStateEvent");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ProgramOptions", b =>
                {
                    b.Property<int>("ProgramOptionsId")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("CoordinateTolerance");

                    b.Property<double>("MaxCoordinateInPanorama");

                    b.Property<string>("UploadURL");

                    b.HasKey("ProgramOptionsId");

                    b.ToTable("ProgramOptions");
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.MemberAvatar", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Content.File")
                        .WithMany("MemberAvatars")
                        .HasForeignKey("FileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Activity", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Member", "Member")
                        .WithMany("Activities")
                        .HasForeignKey("MemberId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityCategory", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("Category")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.ActivityCategory", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityPlugin", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("ActivityPlugin")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.ActivityPlugin", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityDescription", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("ActivityDescription")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.ActivityDescription", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityState", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("ActivityState")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.ActivityState", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.ActivityFile", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("ActivityFile")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.Common.ActivityFile", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.BaseStateCommand", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithOne("StateCommand")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.Common.BaseStateCommand", "BaseStateCommandId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.Common.StateCommandType", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Common.BaseStateCommand", "BaseStateCommand")
                        .WithOne("StateCommandType")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Activities.Common.StateCommandType", "BaseStateCommandId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Routine", "OriginalRoutine")
                        .WithMany("Versions")
                        .HasForeignKey("OriginalRoutineId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Content.File", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.ActivityType", "ContentType")
                        .WithMany("Files")
                        .HasForeignKey("ContentTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityValuesToValues", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.ActivityValue", "ActivityValue")
                        .WithMany("ActivityValues")
                        .HasForeignKey("ActivityValueId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotificationInSequence", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.ToastNotification", "ToastNotification")
                        .WithMany("Sequences")
                        .HasForeignKey("ToastNotificationId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "HintActivity")
                        .WithMany()
                        .HasForeignKey("HintActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineHistoryItem", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.RoutineHistory", "RoutineHistory")
                        .WithMany("Items")
                        .HasForeignKey("RoutineHistoryId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItemToMenus", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Menu.MenuItem", "Menu")
                        .WithMany("Menus")
                        .HasForeignKey("MenuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.Domain.Models.Menu.MenuItem", "MenuItem")
                        .WithMany("Menus")
                        .HasForeignKey("MenuItemId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItem", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Member", "Member")
                        .WithMany("MenuItems")
                        .HasForeignKey("MemberId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotification", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.Domain.Models.Content.File", "File")
                        .WithMany("ToastNotifications")
                        .HasForeignKey("FileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "HintActivity")
                        .WithMany()
                        .HasForeignKey("HintActivityId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Logic.Domain.Models.Member", "Member")
                        .WithMany("ToastNotifications")
                        .HasForeignKey("MemberId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineHistory", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Member", "Member")
                        .WithMany()
                        .HasForeignKey("MemberId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Activities.ActivityValue", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.ActivityPlugin", "ActivityPlugin")
                        .WithMany()
                        .HasForeignKey("ActivityPluginId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RFIDScan", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.ActivityState", "ActivityState")
                        .WithOne("RFIDScan")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.RFIDScan", "ActivityStateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.MemberDetails", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Member", "Member")
                        .WithOne("Details")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.MemberDetails", "MemberId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.ToastNotificationText", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.ToastNotification", "ToastNotification")
                        .WithOne("Text")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.ToastNotificationText", "ToastNotificationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.Menu.MenuItemToggle", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Logic.Domain.Models.Menu.MenuItem", "MenuItem")
                        .WithOne("Toggle")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.Menu.MenuItemToggle", "MenuItemId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineState", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.Routine", "Routine")
                        .WithOne("RoutineState")
                        .HasForeignKey("YOUVI.Logic.Domain.Models.RoutineState", "RoutineStateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Logic.Domain.Models.RoutineStateEvent", b =>
                {
                    b.HasOne("YOUVI.Logic.Domain.Models.RoutineState", "RoutineState")
                        .WithMany("RoutineStateEvents")
                        .HasForeignKey("RoutineStateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
