using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    partial class AddHvacContrModeDeviceAction
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessDurationLog", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<DateTime?>("AccessEndTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(8)
                        .HasColumnName("AccessEndTime");

                    b.Property<DateTime>("AccessStartedTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(4)
                        .HasColumnName("AccessStartedTime");

                    b.Property<decimal?>("AccessedBytes")
                        .HasPrecision(18, 6)
                        .HasColumnType("decimal(18,6)")
                        .HasColumnOrder(5)
                        .HasColumnName("AccessedBytes");

                    b.Property<int>("AccessedCount")
                        .HasColumnType("int")
                        .HasColumnOrder(6)
                        .HasColumnName("AccessedCount");

                    b.Property<TimeSpan?>("AccessedTime")
                        .HasColumnType("time(6)")
                        .HasColumnOrder(7)
                        .HasColumnName("AccessedTime");

                    b.Property<int>("AccessorAccountId")
                        .HasColumnType("int")
                        .HasColumnOrder(3)
                        .HasColumnName("AccessorAccountId");

                    b.Property<int>("AccessorExecutionPlanId")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("AccessorExecutionPlanId");

                    b.Property<byte>("AccessorType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnOrder(1)
                        .HasColumnName("AccessorType");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("access_duration_log", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessPermission", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AccountId")
                        .HasColumnType("int");

                    b.Property<int?>("AccountIdSource")
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("ModificationTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AccountId");

                    b.HasIndex("AccountIdSource");

                    b.HasIndex("AreaId");

                    b.ToTable("AccessPermission", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessPermissionTemplate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AccountId")
                        .HasColumnType("int");

                    b.Property<int?>("AccountIdSource")
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("ModificationTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AccountId");

                    b.HasIndex("AccountIdSource");

                    b.HasIndex("AreaId");

                    b.ToTable("AccessPermissionTemplate", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Account", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int?>("AccessDurationLogControl")
                        .HasColumnType("int");

                    b.Property<string>("AccessToken")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Address1")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Address2")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("AdminAccountControl")
                        .HasColumnType("int");

                    b.Property<int?>("AuditTrailControl")
                        .HasColumnType("int");

                    b.Property<string>("City")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Country")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Department")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("EmailAddress")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("FirstName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("HashIterationCount")
                        .HasColumnType("int");

                    b.Property<byte[]>("HashPassword")
                        .IsConcurrencyToken()
                        .HasMaxLength(64)
                        .HasColumnType("varbinary(64)");

                    b.Property<byte[]>("HashSalt")
                        .IsRequired()
                        .IsConcurrencyToken()
                        .HasMaxLength(8)
                        .HasColumnType("varbinary(8)");

                    b.Property<int>("InvalidAttemptCount")
                        .HasColumnType("int");

                    b.Property<bool>("IsDeactive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEnableLastLoginCheck")
                        .HasColumnType("bit");

                    b.Property<bool>("IsExcludedFromSessionLimit")
                        .HasColumnType("bit");

                    b.Property<bool>("IsMask")
                        .HasColumnType("bit")
                        .HasColumnName("IsMask");

                    b.Property<bool?>("IsPasswordAlwaysChange")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsPasswordAlwaysComplex")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("LastAccessTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastLoginDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime?>("LockedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LoginName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<byte[]>("PasswordKey")
                        .HasMaxLength(64)
                        .HasColumnType("varbinary(64)");

                    b.Property<decimal?>("PasswordLife")
                        .HasPrecision(10, 1)
                        .HasColumnType("decimal(10,1)");

                    b.Property<int?>("PhoneCode")
                        .HasMaxLength(4)
                        .HasColumnType("int");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<DateTime?>("PhoneOTPExpiredTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("PhoneOTPSequence")
                        .HasColumnType("int");

                    b.Property<string>("Province")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("RefreshToken")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("TokenCreatedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TokenExpireTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AccessToken")
                        .IsUnique();

                    b.HasIndex("EmailAddress");

                    b.HasIndex("LoginName")
                        .IsUnique();

                    b.HasIndex("PhoneNumber");

                    b.ToTable("account", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountAccountGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AccountGroupId")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("AccountGroupId");

                    b.Property<int>("AccountId")
                        .HasColumnType("int")
                        .HasColumnOrder(1)
                        .HasColumnName("AccountId");

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(3)
                        .HasColumnName("CreationTime");

                    b.Property<int?>("CreatorId")
                        .HasColumnType("int")
                        .HasColumnOrder(4)
                        .HasColumnName("CreatorId");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AccountGroupId");

                    b.HasIndex("AccountId");

                    b.ToTable("account_account_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountAccountGroupTemplate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AccountGroupId")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("AccountGroupId");

                    b.Property<int>("AccountId")
                        .HasColumnType("int")
                        .HasColumnOrder(1)
                        .HasColumnName("AccountId");

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(3)
                        .HasColumnName("CreationTime");

                    b.Property<int?>("CreatorId")
                        .HasColumnType("int")
                        .HasColumnOrder(4)
                        .HasColumnName("CreatorId");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AccountGroupId");

                    b.HasIndex("AccountId");

                    b.ToTable("account_account_group_template", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit")
                        .HasColumnOrder(3)
                        .HasColumnName("IsDeleted");

                    b.Property<string>("Memo")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)")
                        .HasColumnOrder(4)
                        .HasColumnName("Memo");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasColumnOrder(1)
                        .HasColumnName("Name");

                    b.Property<int>("ParentID")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("ParentID");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("account_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountGroupTemplate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit")
                        .HasColumnOrder(3)
                        .HasColumnName("IsDeleted");

                    b.Property<string>("Memo")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)")
                        .HasColumnOrder(4)
                        .HasColumnName("Memo");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasColumnOrder(1)
                        .HasColumnName("Name");

                    b.Property<int>("ParentID")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("ParentID");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("account_group_template", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountTemplate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int?>("AdminAccountControl")
                        .HasColumnType("int");

                    b.Property<int?>("AuditTrailControl")
                        .HasColumnType("int");

                    b.Property<string>("EmailAddress")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("FirstName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("HashIterationCount")
                        .HasColumnType("int")
                        .HasColumnOrder(8)
                        .HasColumnName("HashIterationCount");

                    b.Property<byte[]>("HashPassword")
                        .IsConcurrencyToken()
                        .HasMaxLength(64)
                        .HasColumnType("varbinary(64)");

                    b.Property<byte[]>("HashSalt")
                        .IsRequired()
                        .IsConcurrencyToken()
                        .HasMaxLength(8)
                        .HasColumnType("varbinary(8)");

                    b.Property<int>("InvalidAttemptCount")
                        .HasColumnType("int")
                        .HasColumnOrder(7)
                        .HasColumnName("InvalidAttemptCount");

                    b.Property<bool>("IsDeactive")
                        .HasColumnType("bit")
                        .HasColumnOrder(11)
                        .HasColumnName("IsDeactive");

                    b.Property<bool?>("IsEnableLastLoginCheck")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("LastAccessTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastLoginDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastName")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("LockedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LoginName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("PhoneCode")
                        .HasMaxLength(4)
                        .HasColumnType("int");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<DateTime?>("PhoneOTPExpiredTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("PhoneOTPSequence")
                        .HasColumnType("int");

                    b.Property<byte[]>("PwdKey")
                        .HasMaxLength(64)
                        .HasColumnType("varbinary(64)")
                        .HasColumnOrder(19)
                        .HasColumnName("PwdKey");

                    b.Property<decimal>("PwdLife")
                        .HasColumnType("decimal(10,1)")
                        .HasColumnOrder(18)
                        .HasColumnName("PwdLife");

                    b.Property<string>("RefreshToken")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("TokenCreatedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("TokenExpireTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("EmailAddress");

                    b.HasIndex("LoginName")
                        .IsUnique();

                    b.HasIndex("PhoneNumber");

                    b.ToTable("account_template", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountWorkAssignment", b =>
                {
                    b.Property<int>("Account_ID")
                        .HasColumnType("int");

                    b.Property<int>("WorkAssignment_ID")
                        .HasColumnType("int");

                    b.HasKey("Account_ID", "WorkAssignment_ID")
                        .HasName("PRIMARY");

                    b.HasIndex("WorkAssignment_ID");

                    b.ToTable("AccountWorkAssignment", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionTaskLog", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<byte?>("ActionResult")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnOrder(6)
                        .HasColumnName("ActionResult");

                    b.Property<string>("ActionType")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)")
                        .HasColumnOrder(3)
                        .HasColumnName("ActionType");

                    b.Property<string>("LogMessage")
                        .HasMaxLength(65535)
                        .HasColumnType("longtext")
                        .HasColumnOrder(7)
                        .HasColumnName("LogMessage");

                    b.Property<DateTime>("LogTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(5)
                        .HasColumnName("LogTime");

                    b.Property<string>("TaskName")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)")
                        .HasColumnOrder(1)
                        .HasColumnName("TaskName");

                    b.Property<string>("TaskType")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)")
                        .HasColumnOrder(2)
                        .HasColumnName("TaskType");

                    b.Property<int>("TelegramID")
                        .HasColumnType("int")
                        .HasColumnOrder(4)
                        .HasColumnName("TelegramID");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("action_task_log", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionTaskSchedule", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<TimeSpan?>("ExecutionTime")
                        .HasColumnType("time(6)")
                        .HasColumnOrder(1)
                        .HasColumnName("ExecutionTime");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("action_task_schedule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdvancedControlGate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int?>("BlockCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("BlockedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("BodyMessage")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatorId")
                        .HasColumnType("int");

                    b.Property<bool>("IsBlockMail")
                        .HasColumnType("bit");

                    b.Property<bool>("IsOverrideMail")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPending")
                        .HasColumnType("bit");

                    b.Property<string>("Title")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("AdvancedControlGate", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Area", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Description")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Area", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroup", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Description")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("ParentID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("AreaGroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroupArea", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AreaGroupId")
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatorId")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AreaGroupId");

                    b.HasIndex("AreaId");

                    b.ToTable("AreaGroupArea", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroupSource", b =>
                {
                    b.Property<int>("Source_ID")
                        .HasColumnType("int");

                    b.Property<int>("AreaGroup_ID")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatorId")
                        .HasColumnType("int");

                    b.HasKey("Source_ID", "AreaGroup_ID")
                        .HasName("PRIMARY");

                    b.HasIndex("AreaGroup_ID");

                    b.ToTable("AreaGroupSource", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaSource", b =>
                {
                    b.Property<int>("Source_ID")
                        .HasColumnType("int");

                    b.Property<int>("Area_ID")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatorId")
                        .HasColumnType("int");

                    b.HasKey("Source_ID", "Area_ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Area_ID");

                    b.ToTable("AreaSource", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CctvCameraPreset", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("PresetId")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("cctv_camera_preset", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Comment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Contents")
                        .HasColumnType("longtext");

                    b.Property<int?>("CreatorAccount_ID")
                        .HasColumnType("int");

                    b.Property<short>("EntityType")
                        .HasColumnType("smallint unsigned");

                    b.Property<int>("Entity_ID")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("UploadTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("CreatorAccount_ID");

                    b.ToTable("Comment", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommentAttachment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int?>("Account_ID")
                        .HasColumnType("int");

                    b.Property<byte>("AddOn")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Comment_ID")
                        .HasColumnType("int");

                    b.Property<string>("Contents")
                        .HasColumnType("longtext");

                    b.Property<int?>("Creator_ID")
                        .HasColumnType("int");

                    b.Property<int?>("DetailType")
                        .HasColumnType("int");

                    b.Property<bool>("HasMediaFile")
                        .HasColumnType("bit");

                    b.Property<int?>("IconType")
                        .HasColumnType("int");

                    b.Property<bool>("IsAlarmView")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsImage")
                        .HasColumnType("bit");

                    b.Property<bool>("IsOption")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModificationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Note")
                        .HasColumnType("longtext");

                    b.Property<byte>("SelectType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<short?>("SequenceNumber")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("UploadTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Comment_ID");

                    b.ToTable("CommentAttachment", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfiguration", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("DataType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Header")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceConfiguration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataUsageMonthly", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DataUsageDayHour")
                        .HasColumnType("int");

                    b.Property<int>("DataUsageDayMinute")
                        .HasColumnType("int");

                    b.Property<int>("DataUsageMonthDay")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceDataUsageMonthly", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataUsageWeekly", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DataUsageDayHour")
                        .HasColumnType("int");

                    b.Property<int>("DataUsageDayMinute")
                        .HasColumnType("int");

                    b.Property<int>("DataUsageWeekDay")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceDataUsageWeekly", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInputOutputPoint", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("Device_ID")
                        .HasColumnType("int");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<string>("Label")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Device_ID");

                    b.ToTable("DeviceInputOutputPoint", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelConfiguration", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DeviceConf_ID")
                        .HasColumnType("int");

                    b.Property<int>("DeviceModelSpecification_ID")
                        .HasColumnType("int");

                    b.Property<int>("SequenceNumber")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceModelConfiguration", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModelSpecification", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<bool?>("AdvancedLock")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsAllowCtrlData")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsAllowMonitLog")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsAllowRecipe")
                        .HasColumnType("bit");

                    b.Property<bool>("IsProjectControl")
                        .HasColumnType("bit");

                    b.Property<string>("Manufacturer")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Model")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<bool?>("UseListenIpPort2")
                        .HasColumnType("bit");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("DeviceModelSpecification", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOutputUnit", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("Dec")
                        .HasColumnType("int");

                    b.Property<string>("Default")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<decimal>("Delta")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("Device_ID")
                        .HasColumnType("int");

                    b.Property<int>("Factor")
                        .HasColumnType("int");

                    b.Property<int>("HighValue")
                        .HasColumnType("int");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<decimal>("Limit")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("LowValue")
                        .HasColumnType("int");

                    b.Property<bool>("Neg")
                        .HasColumnType("bit");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Device_ID");

                    b.ToTable("DeviceOutputUnit", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorCheckTranslation", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<short>("ErrorCheckCode")
                        .HasColumnType("smallint unsigned");

                    b.Property<int>("SelectedLanguage")
                        .HasColumnType("int");

                    b.Property<string>("TranslatedMessage")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("ErrorCheckTranslation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageModel", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Abbreviation")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("language", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Menu", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<bool>("IsMenu")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("ParentID")
                        .HasColumnType("int");

                    b.Property<int>("SequenceNumber")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Menu", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MobileNotificationReceivedUsers", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("MobileNotificationId")
                        .HasColumnType("int");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("MobileNotificationReceivedUsers", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MobileNotificationUser", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("CreateUserId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("RegistTime")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<string>("SystemModel")
                        .IsRequired()
                        .HasMaxLength(99)
                        .HasColumnType("varchar(99)");

                    b.Property<string>("SystemName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("SystemType")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("SystemVersion")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("MobileNotificationUser", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonthlyErrorCheckStats", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DayCount")
                        .HasColumnType("int");

                    b.Property<int>("ErrorChkCode")
                        .HasColumnType("int");

                    b.Property<decimal>("ErrorChkCodeAvgNum")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("MonthlyErrorCheckStats", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonthlyErrorDeviceLastStats", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DayCount")
                        .HasColumnType("int");

                    b.Property<decimal>("DeviceErrorAvgNum")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("MonthlyErrorDeviceLastStats", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MonthlyErrorDeviceStats", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("DayCount")
                        .HasColumnType("int");

                    b.Property<decimal>("DeviceCountAvgNum")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("MonthlyErrorDeviceStats", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OutputUnitRange", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Default")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)");

                    b.Property<int>("HighValue")
                        .HasColumnType("int");

                    b.Property<int>("LowValue")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("OutputUnitRange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoamingDevicePermission", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("AccountId")
                        .HasColumnType("int");

                    b.Property<int>("CanMonitor")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool?>("EnableMonitor")
                        .HasColumnType("bit");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("RoamingDevicePermission", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblBootingCheck", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("SblChangeHistory_ID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("SblChangeHistory_ID");

                    b.ToTable("sblbootingcheck", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblCheckHashValue", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("FileCheckHashValue")
                        .HasColumnType("longtext");

                    b.Property<string>("FileName")
                        .HasColumnType("longtext");

                    b.Property<int>("FilePath_ID")
                        .HasColumnType("int");

                    b.Property<int?>("SblBootingCheck_ID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("FilePath_ID");

                    b.HasIndex("SblBootingCheck_ID");

                    b.ToTable("sblcheckhashvalue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblFile", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("SblChangeHistory_ID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("SblChangeHistory_ID");

                    b.ToTable("sblfile", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Work", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Condition")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("DispName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Info")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<bool>("IsWorkStaticSql")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("Work", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkAssignment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<bool>("Book")
                        .HasColumnType("bit");

                    b.Property<int>("Role_ID")
                        .HasColumnType("int");

                    b.Property<int?>("Work_ID")
                        .HasColumnType("int");

                    b.Property<string>("WorkNames")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Work_ID");

                    b.ToTable("WorkAssignment", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkDetail", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Condition")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("DispName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Info")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("MethodName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime?>("ModificationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("RegistrationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("RequestType_ID")
                        .HasColumnType("int");

                    b.Property<string>("WorkDetailType")
                        .HasMaxLength(8)
                        .HasColumnType("varchar(8)")
                        .HasColumnOrder(-10)
                        .HasColumnName("_WorkDetailType");

                    b.Property<int>("Work_ID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Work_ID");

                    b.ToTable("WorkDetail");

                    b.HasDiscriminator<string>("WorkDetailType").HasValue("WorkDetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkPeriodicSchedule", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Condition")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("IsRepeat")
                        .HasColumnType("bit");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int>("Work_ID")
                        .HasColumnType("int");

                    b.Property<string>("WorkPeriodicScheduleType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnOrder(-10)
                        .HasColumnName("_WorkPeriodicScheduleType");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator<string>("WorkPeriodicScheduleType").HasValue("WorkPeriodicSchedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkPriority", b =>
                {
                    b.Property<int>("Sequence_ID")
                        .HasColumnType("int");

                    b.Property<int>("SequenceOf_ID")
                        .HasColumnType("int");

                    b.HasKey("Sequence_ID", "SequenceOf_ID")
                        .HasName("PRIMARY");

                    b.HasIndex("SequenceOf_ID");

                    b.ToTable("WorkPriority", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkScheduleDetail", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<string>("Condition")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("IsRepeat")
                        .HasColumnType("bit");

                    b.Property<bool>("IsRepeatable")
                        .HasColumnType("bit");

                    b.Property<string>("MethodName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int>("RequestType_ID")
                        .HasColumnType("int");

                    b.Property<string>("WorkPeriodicScheduleType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnOrder(-10)
                        .HasColumnName("_WorkPeriodicScheduleType");

                    b.Property<int>("Work_ID")
                        .HasColumnType("int");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Work_ID");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator<string>("WorkPeriodicScheduleType").HasValue("WorkScheduleDetail");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YMDevice", b =>
                {
                    b.Property<int>("Area_ID")
                        .HasColumnType("int");

                    b.Property<int>("Device_ID")
                        .HasColumnType("int");

                    b.HasKey("Area_ID", "Device_ID")
                        .HasName("PRIMARY");

                    b.HasIndex("Device_ID");

                    b.ToTable("ymdevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviOptionValue", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("ID");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<short>("Key")
                        .HasColumnType("smallint");

                    b.Property<long>("Value")
                        .HasColumnType("bigint");

                    b.HasKey("ID")
                        .HasName("PRIMARY");

                    b.ToTable("YouviOptionValue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YyyMmDdHhMmLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("Id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("Count")
                        .HasColumnType("int")
                        .HasColumnOrder(2)
                        .HasColumnName("Count");

                    b.Property<DateTime>("LogDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasColumnName("LogDate");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnOrder(3)
                        .HasColumnName("Type");

                    b.HasKey("Id")
                        .HasName("PRIMARY");

                    b.ToTable("YyyyMmDdHhMmLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessPeriodicSchedule", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkScheduleDetail");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.Property<byte>("IntervalType")
                        .HasColumnType("tinyint unsigned");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator().HasValue("AccessPeriodicSchedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PlayWavePeriodicSchedule", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkPeriodicSchedule");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator().HasValue("PlayWavePeriodicSchedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeDiffDevicePeriodicSchedule", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkScheduleDetail");

                    b.Property<int?>("HourOfDay")
                        .HasColumnType("int");

                    b.Property<int?>("MinuteOfHour")
                        .HasColumnType("int");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator().HasValue("TimeDiffDevicePeriodicSchedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkDetailHVACMode", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkDetail");

                    b.Property<int>("TargetId")
                        .HasMaxLength(32)
                        .HasColumnType("int");

                    b.Property<string>("TargetTemp")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.HasDiscriminator().HasValue("WDHM");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkDetailWOLSend", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkDetail");

                    b.Property<int>("Sequence")
                        .HasColumnType("int");

                    b.HasDiscriminator().HasValue("WDWS");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkLightControlSchedule", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkPeriodicSchedule");

                    b.Property<TimeSpan?>("End")
                        .HasColumnType("time(6)");

                    b.Property<DayOfWeek?>("FixedDayOfWeek")
                        .HasColumnType("int")
                        .HasColumnOrder(-3)
                        .HasColumnName("FixedDayOfWeek");

                    b.Property<DateTime?>("FixedDayOfYear")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(-4)
                        .HasColumnName("FixedDayOfYear");

                    b.Property<int?>("LightWeeklyDaysId")
                        .HasColumnType("int");

                    b.Property<TimeSpan?>("Start")
                        .HasColumnType("time(6)");

                    b.ToTable("WorkPeriodicSchedule");

                    b.HasDiscriminator().HasValue("WorkLightControlSchedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusRequestType", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkDetail");

                    b.Property<int?>("CoilAndRegisterId")
                        .HasColumnType("int");

                    b.Property<string>("CoilAndRegisterValue")
                        .HasColumnType("longtext");

                    b.Property<int?>("FunctionCode")
                        .HasColumnType("int");

                    b.HasDiscriminator().HasValue("ModbusRequestType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YDRequestType", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.WorkDetail");

                    b.Property<int?>("Commnad")
                        .HasColumnType("int");

                    b.Property<bool?>("IsPortFixed")
                        .HasColumnType("bit");

                    b.Property<int?>("Value")
                        .HasColumnType("int");

                    b.HasDiscriminator().HasValue("YDRequestType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenDevice", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.YouviOptionValue");

                    b.ToTable("YouviOptionValue");

                    b.HasDiscriminator().HasValue((short)2);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessPermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Account", "Account")
                        .WithMany("AccessPermissions")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Area", "Area")
                        .WithMany()
                        .HasForeignKey("AreaId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Account");

                    b.Navigation("Area");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessPermissionTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccountTemplate", "Account")
                        .WithMany("AccessPermissions")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Area", "Area")
                        .WithMany()
                        .HasForeignKey("AreaId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Account");

                    b.Navigation("Area");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountAccountGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccountGroup", "AccountGroup")
                        .WithMany("AccountAccountGroups")
                        .HasForeignKey("AccountGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Account", "Account")
                        .WithMany("AccountAccountGroups")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Account");

                    b.Navigation("AccountGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountAccountGroupTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccountGroupTemplate", "AccountGroup")
                        .WithMany("AccountAccountGroupTemplates")
                        .HasForeignKey("AccountGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AccountTemplate", "Account")
                        .WithMany("AccountAccountGroupTemplates")
                        .HasForeignKey("AccountId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Account");

                    b.Navigation("AccountGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountWorkAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Account", null)
                        .WithMany()
                        .HasForeignKey("Account_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.WorkAssignment", null)
                        .WithMany()
                        .HasForeignKey("WorkAssignment_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroupArea", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AreaGroup", "AreaGroup")
                        .WithMany("AreaGroupAreas")
                        .HasForeignKey("AreaGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Area", "Area")
                        .WithMany("AreaGroupAreas")
                        .HasForeignKey("AreaId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Area");

                    b.Navigation("AreaGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroupSource", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AreaGroup", "AreaGroup")
                        .WithMany()
                        .HasForeignKey("AreaGroup_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YMDevice", "Source")
                        .WithMany()
                        .HasForeignKey("Source_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("AreaGroup");

                    b.Navigation("Source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaSource", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Area", "Area")
                        .WithMany()
                        .HasForeignKey("Area_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YMDevice", "Source")
                        .WithMany()
                        .HasForeignKey("Source_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Area");

                    b.Navigation("Source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Comment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Account", "CreatorAccount")
                        .WithMany()
                        .HasForeignKey("CreatorAccount_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.Navigation("CreatorAccount");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommentAttachment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Comment", "Comment")
                        .WithMany("CommentAttachments")
                        .HasForeignKey("Comment_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Comment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInputOutputPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ModbusRequestType", "Device")
                        .WithMany("InputOutputPoints")
                        .HasForeignKey("Device_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOutputUnit", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ModbusRequestType", "Device")
                        .WithMany("OutputUnits")
                        .HasForeignKey("Device_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblBootingCheck", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SblFile", "SblChangeHistory")
                        .WithMany()
                        .HasForeignKey("SblChangeHistory_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SblChangeHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblCheckHashValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SblFile", "FilePath")
                        .WithMany()
                        .HasForeignKey("FilePath_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SblBootingCheck", null)
                        .WithMany("FileCheckHashValue")
                        .HasForeignKey("SblBootingCheck_ID");

                    b.Navigation("FilePath");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SblFile", "SblChangeHistory")
                        .WithMany()
                        .HasForeignKey("SblChangeHistory_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("SblChangeHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkAssignment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Work", "Work")
                        .WithMany("WorkAssignments")
                        .HasForeignKey("Work_ID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Work");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Work", "Work")
                        .WithMany("WorkDetails")
                        .HasForeignKey("Work_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Work");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkPeriodicSchedule", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Work", "Work")
                        .WithMany("WorkPeriodicSchedules")
                        .HasForeignKey("Work_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Work");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkPriority", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.WorkAssignment", "Sequence")
                        .WithMany()
                        .HasForeignKey("Sequence_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.WorkAssignment", "SequenceOf")
                        .WithMany()
                        .HasForeignKey("SequenceOf_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Sequence");

                    b.Navigation("SequenceOf");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkScheduleDetail", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Work", "Work")
                        .WithMany()
                        .HasForeignKey("Work_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Work");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YMDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Area", "Area")
                        .WithMany()
                        .HasForeignKey("Area_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ModbusRequestType", "Device")
                        .WithMany()
                        .HasForeignKey("Device_ID")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();

                    b.Navigation("Area");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkLightControlSchedule", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AccessPeriodicSchedule", "LightWeeklyDays")
                        .WithMany()
                        .HasForeignKey("LightWeeklyDaysId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("LightWeeklyDays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Area", b =>
                {
                    b.Navigation("AreaGroupAreas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AreaGroup", b =>
                {
                    b.Navigation("AreaGroupAreas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Account", b =>
                {
                    b.Navigation("AccessPermissions");

                    b.Navigation("AccountAccountGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountGroup", b =>
                {
                    b.Navigation("AccountAccountGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountTemplate", b =>
                {
                    b.Navigation("AccessPermissions");

                    b.Navigation("AccountAccountGroupTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccountGroupTemplate", b =>
                {
                    b.Navigation("AccountAccountGroupTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Comment", b =>
                {
                    b.Navigation("CommentAttachments");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModbusRequestType", b =>
                {
                    b.Navigation("InputOutputPoints");

                    b.Navigation("OutputUnits");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SblBootingCheck", b =>
                {
                    b.Navigation("FileCheckHashValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Work", b =>
                {
                    b.Navigation("WorkAssignments");

                    b.Navigation("WorkDetails");

                    b.Navigation("WorkPeriodicSchedules");
                });
#pragma warning restore 612, 618
        }
    }
}
