using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.0-preview1-30890-6");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmDefinition", b =>
                {
                    b.Property<int>("IdAlarmDefinition")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(128);

                    b.HasKey("IdAlarmDefinition");

                    b.ToTable("AlarmDefinition");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmEventType", b =>
                {
                    b.Property<int>("IdAlarmEventType")
                        .ValueGeneratedOnAdd();

                    b.HasKey("IdAlarmEventType");

                    b.ToTable("AlarmEventType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmSeverity", b =>
                {
                    b.Property<int>("IdAlarmSeverity")
                        .ValueGeneratedOnAdd();

                    b.HasKey("IdAlarmSeverity");

                    b.ToTable("AlarmSeverity");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BubbleInformation", b =>
                {
                    b.Property<int>("BubbleInformationId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("BubbleInformationId");

                    b.ToTable("BubbleInformation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BubbleMessageResource", b =>
                {
                    b.Property<int>("BubbleMessageResourceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Resourcetext")
                        .HasColumnName("resourcetext")
                        .HasMaxLength(450);

                    b.HasKey("BubbleMessageResourceId");

                    b.ToTable("bubble_message_resource");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationModule", b =>
                {
                    b.Property<int>("CommunicationModuleId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("CommunicationModuleId");

                    b.ToTable("CommunicationModule");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationParameter", b =>
                {
                    b.Property<int>("CommunicationParameterId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("CommunicationParameterId");

                    b.ToTable("CommunicationParameter");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCategory", b =>
                {
                    b.Property<int>("DeviceCategoryId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("DeviceCategoryId");

                    b.ToTable("DeviceCategory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDefinition", b =>
                {
                    b.Property<int>("IdDeviceDefinition")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NumberOfInputRegister");

                    b.Property<int>("NumberOfOutputRegisters");

                    b.HasKey("IdDeviceDefinition");

                    b.ToTable("DeviceDefinition");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDescription", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceDefinition", "DeviceDefinitionNavigation")
                        .WithOne("DeviceDescriptionNavigation")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceDescription", "IdDeviceDefinition")
                        .HasConstraintName("FK_DeviceDefinition_DeviceDescription")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInformation", b =>
                {
                    b.Property<int>("IdDeviceType")
                        .HasColumnName("Id_DeviceType");

                    b.Property<int>("IdDeviceDescription")
                        .HasColumnName("Id_DeviceDescription");

                    b.Property<byte[]>("Picture")
                        .HasColumnType("BLOB");

                    b.HasKey("IdDeviceType", "IdDeviceDescription");

                    b.ToTable("DeviceInformation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("DeviceTypeId");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTypeDependency", b =>
                {
                    b.Property<int>("IdDependencyDeviceType")
                        .HasColumnName("Id_DependencyDeviceType");

                    b.Property<int>("IdDeviceType")
                        .HasColumnName("Id_DeviceType");

                    b.HasKey("IdDependencyDeviceType", "IdDeviceType");

                    b.ToTable("DeviceTypeDependency");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Interface", b =>
                {
                    b.Property<int>("InterfaceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(128);

                    b.HasKey("InterfaceId");

                    b.ToTable("Interface");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguageResource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID_Language_Resource");

                    b.Property<string>("LanguageName")
                        .HasColumnName("Language_Name")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("Language_Resource");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguageResourceDefinition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID_Language_Resource_Definition");

                    b.Property<int>("IdLanguageResource")
                        .HasColumnName("ID_Language_Resource");

                    b.Property<int?>("IdResourceDefinitionId")
                        .HasColumnName("ID_ResourceDefinitionId");

                    b.Property<string>("Value")
                        .HasColumnName("value")
                        .HasMaxLength(128);

                    b.HasKey("Id");

                    b.ToTable("Language_Resource_Definition");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputRegisterValueMask", b =>
                {
                    b.Property<int>("OutputRegisterValueMaskId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("OutputRegisterValueMaskIndex");

                    b.HasKey("OutputRegisterValueMaskId");

                    b.ToTable("OutputRegisterValueMask");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputRegisterValueResource", b =>
                {
                    b.Property<int>("OutputRegisterValueResourceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Resourcename")
                        .HasColumnName("resourcename")
                        .HasMaxLength(128);

                    b.HasKey("OutputRegisterValueResourceId");

                    b.ToTable("output_register_value_resource");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("HourUTC");

                    b.Property<int>("IntervalDays");

                    b.Property<int?>("LastUTCDayNumber");

                    b.Property<int?>("LastUTCMonthNumber");

                    b.Property<int?>("LastUTCYear");

                    b.Property<int>("MinuteUTC");

                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.ToTable("PeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoleId", b =>
                {
                    b.Property<int>("RoleId1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CreatedBy")
                        .HasMaxLength(128);

                    b.HasKey("RoleId1");

                    b.ToTable("RoleID");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TypeAlarmEvent", b =>
                {
                    b.Property<int>("TypeAlarmEventId")
                        .ValueGeneratedOnAdd();

                    b.HasKey("TypeAlarmEventId");

                    b.ToTable("TypeAlarmEvent");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserRole", b =>
                {
                    b.Property<byte[]>("Salt")
                        .HasColumnType("BLOB");

                    b.Property<string>("Password")
                        .HasMaxLength(128);

                    b.HasKey("Salt");

                    b.ToTable("UserRole");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmEventType", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AlarmEventType", "AlarmDefinition")
                        .WithMany("InverseAlarmDefinition")
                        .HasForeignKey("IdAlarmEventType")
                        .HasConstraintName("AlarmDefinition_ibfk_2");

                    b.HasOne("GALNOTO.Database.DAL.Models.AlarmEventType", "AlarmDefinitionNavigation")
                        .WithMany("InverseAlarmDefinitionNavigation")
                        .HasForeignKey("IdSubEventType")
                        .HasConstraintName("AlarmDefinition_ibfk_1");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BubbleMessageResource", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BubbleMessageResource", "BubbleMessageLanguageResource")
                        .WithOne("InverseBubbleMessageLanguageResource")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.BubbleMessageResource", "BubbleMessageResourceId")
                        .HasConstraintName("FK_LanguageResource_BubbleMessageResource")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationModule", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CommunicationParameter", "CommunicationParameterNavigation")
                        .WithMany("CommunicationModuleNavigation")
                        .HasForeignKey("IdType")
                        .HasConstraintName("FK_CommunicationModule_CommunicationParameter")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceDefinition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceDefinition", "DeviceDescription")
                        .WithMany("InverseDeviceDescription")
                        .HasForeignKey("IdDeviceDefinition")
                        .HasConstraintName("FK_DeviceDefinition_DeviceDescription")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInformation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceDescription", "IdDeviceDescriptionNavigation")
                        .WithMany("DeviceInformation")
                        .HasForeignKey("IdDeviceDescription")
                        .HasConstraintName("FK_DeviceInformation_DeviceDescription")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "IdDeviceTypeNavigation")
                        .WithMany("DeviceInformation")
                        .HasForeignKey("IdDeviceType")
                        .HasConstraintName("FK_DeviceInformation_DeviceType")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTypeDependency", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "IdDependencyDeviceTypeNavigation")
                        .WithMany("DeviceTypeDependencyIdDependencyDeviceTypeNavigation")
                        .HasForeignKey("IdDependencyDeviceType")
                        .HasConstraintName("FK_DeviceType_Dependency_1")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "IdDeviceTypeNavigation")
                        .WithMany("DeviceTypeDependencyIdDeviceTypeNavigation")
                        .HasForeignKey("IdDeviceType")
                        .HasConstraintName("FK_DeviceType_Dependency_2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguageResourceDefinition", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.LanguageResource", "IdLanguageResourceNavigation")
                        .WithMany("LanguageResourceDefinition")
                        .HasForeignKey("IdLanguageResource")
                        .HasConstraintName("FK_Language_Resource_Definition_Language_Resource")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.BubbleMessageResource", "IdResourceDefinition")
                        .WithMany("LanguageResourceDefinition")
                        .HasForeignKey("IdResourceDefinitionId")
                        .HasConstraintName("FK_Language_Resource_Definition_ToResourceDefinition")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputRegisterValueMask", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.OutputRegisterValueMask", "OutputRegisterValueMaskNavigation")
                        .WithMany("InverseOutputRegisterValueMaskNavigation")
                        .HasForeignKey("IdOutputRegisterValueMask")
                        .HasConstraintName("FK_OutputRegisterValueMask_OutputRegister")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OutputRegisterValueResource", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.OutputRegisterValueResource", "OutputRegisterValueMask")
                        .WithOne("InverseOutputRegisterValueMask")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.OutputRegisterValueResource", "OutputRegisterValueResourceId")
                        .HasConstraintName("fk_register_value_resource")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TypeAlarmEvent", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AlarmSeverity", "IdSeverityNavigation")
                        .WithMany("TypeAlarmEvent")
                        .HasForeignKey("IdSeverity")
                        .HasConstraintName("TypeAlarmEvent_AlarmSeverity")
                        .OnDelete(DeleteBehavior.Restrict);
                });
        }
    }
}
