using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        private void ConfigureDataPoint(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(145);

            b.Property<short?>("Channel")
                .HasColumnType("smallint");

            b.Property<int>("DeviceId");

            b.HasIndex("DeviceId");

            b.Property<string>("Unit")
                .HasMaxLength(20);

            b.HasIndex("TelegramId");

            b.Property<int?>("TelegramId");

            b.ToTable("ShlDataPoints");

            b.Property<short>("PhysicalChannel")
                .HasColumnType("smallint");

            b.Property<string>("Type")
                .HasMaxLength(180);

            b.Property<short>("Status")
                .HasColumnType("smallint");

            b.HasKey("Id");
        }

        private void ConfigureShlDevice(EntityTypeBuilder b)
        {
            b.Property<int>("DeviceId")
                .ValueGeneratedOnAdd();

            b.Property<short>("Channel")
                .HasColumnType("smallint");

            b.ToTable("ShlDevices");

            b.Property<string>("IndicationUrl");

            b.Property<string>("Name")
                .IsRequired();

            b.Property<short>("PhysicalChannel")
                .HasColumnType("smallint");

            b.HasKey("DeviceId");

            b.HasData(new
            {
                DeviceId = 1,
                IndicationUrl = "",
                Name = "",
                Channel = (short)0,
                PhysicalChannel = (short)0,
                Type = ""
            });

            b.Property<string>("Type");
        }

        private void ConfigureDeviceValueChange(EntityTypeBuilder b)
        {
            b.Property<int>("DeviceId")
                .ValueGeneratedOnAdd();

            b.ToTable("DeviceValueChanges");

            b.Property<short>("Channel")
                .HasColumnType("smallint");

            b.Property<short>("Status")
                .HasColumnType("smallint");

            b.HasKey("DeviceId");

            b.HasIndex("ValueChangeDateTime");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(145);

            b.Property<int?>("ValueChangeDateTime");

            b.Property<string>("ValueChangeJobs")
                .IsRequired()
                .HasMaxLength(180);

            b.Property<short>("PhysicalChannel")
                .HasColumnType("smallint");

            b.Property<int>("TelegramId");

            b.HasIndex("TelegramId");

            b.Property<string>("Type")
                .HasMaxLength(180);
        }

        private void ConfigureShlSensor1(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<string>("Actual")
                .HasMaxLength(220);

            b.Property<string>("ExecutedType")
                .HasMaxLength(180);

            b.Property<string>("Fax")
                .HasMaxLength(145);

            b.Property<double>("Hasp1Unrequested");

            b.Property<double>("Hasps1");

            b.Property<double>("Hasps2");

            b.Property<double>("Hasps2Unrequested");

            b.Property<byte[]>("Hfcs")
                .IsRequired()
                .HasMaxLength(180);

            b.Property<string>("Mail")
                .HasMaxLength(180);

            b.Property<string>("Telephone")
                .HasMaxLength(145);

            b.ToTable("ShlSensor1s");

            b.HasKey("Id");

            b.Property<string>("Website")
                .HasMaxLength(145);
        }

        private void ConfigureShlTelegram(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();

            b.Property<string>("Checksum")
                .IsRequired()
                .HasMaxLength(178);

            b.HasKey("Id");

            b.Property<byte[]>("Data")
                .IsRequired()
                .HasMaxLength(174);

            b.ToTable("ShlTelegrams");

            b.HasAlternateKey("Checksum")
                .HasName("IDX_ShlTelegram_SHA256");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(177);
        }

        private void ConfigureStepStateRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Step", "Step")
                .WithMany("State")
                .HasForeignKey("StepId")
                .HasConstraintName("FK_StepState_Step")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureDependencyGradeFunctionRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.DependencyGradeFunction", "DependencyGradeFunction")
                .WithMany("LogicModuleXDependencyGradeFunction")
                .HasForeignKey("DependencyGradeFunctionId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureStepObjectRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Step", "Step")
                .WithOne("Object")
                .HasForeignKey("TaldaLor.Interface.Models.Object", "ObjectId")
                .HasConstraintName("FK_StepObject_Step")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureStepStructureRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Step", "Step")
                .WithOne("Structure")
                .HasForeignKey("TaldaLor.Interface.Models.StepStructure", "StepStructureId")
                .HasConstraintName("FK_StepStructureStep_Step")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.Structure", "Structure")
                .WithMany("State")
                .HasForeignKey("StructureId")
                .HasConstraintName("FK_StepStructureStructure_Structure1")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureStepTriggerRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Step", "Step")
                .WithOne("Trigger")
                .HasForeignKey("TaldaLor.Interface.Models.StepTrigger", "StepTriggerId")
                .HasConstraintName("FK_StepTriggerStep_Step")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.Trigger", "Trigger")
                .WithMany("State")
                .HasForeignKey("TriggerId")
                .HasConstraintName("FK_StepTriggerTrigger_Trigger")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureAsciiFormatRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Technology", "Technology")
                .WithMany("AsciiFormat")
                .HasForeignKey("TechnologyId")
                .HasConstraintName("FK_AsciiFormat_Technology")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureKnxImportRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Technologies.Customer", "Customer")
                .WithMany("KnxImport")
                .HasForeignKey("CustomerId")
                .HasConstraintName("FK_KnxImport_Customer")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureBilledStepRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.CustomerStatus", "CustomerStatus")
                .WithMany("BilledSteps")
                .HasForeignKey("CustomerStatusId")
                .HasConstraintName("FK_BilledSteps_CustomerStatus")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureCustomerCalcRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Customer", "Customer")
                .WithMany("CustomerCalc")
                .HasForeignKey("CustomerId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureCustomerStatusRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Customer", "Customer")
                .WithMany("CustomerStatus")
                .HasForeignKey("CustomerId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.Customer", "CustomerCalcCustomer")
                .WithMany("CustomerStatusCustomerCalc")
                .HasForeignKey("CustomerCalcId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureLogicModuleTemplateRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.LicenseDescription", "LicenseDescription")
                .WithMany("LogicModuleTemplates")
                .HasForeignKey("LicenseDescriptionId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.LicenseDescription", "RequireLicenseDescription")
                .WithMany("LogicModuleTemplates")
                .HasForeignKey("RequireLicenseDescriptionId")
                .HasConstraintName("FK_LogicModuleTemplates_RequireLicenseDescription")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private void ConfigureDeviceVariableRelations(EntityTypeBuilder b)
        {
            b.HasOne("TaldaLor.Interface.Models.Device", "Device")
                .WithMany("DeviceVariableFrom")
                .HasForeignKey("DeviceFrom")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.Variable", "Variable")
                .WithMany("DeviceVariableFrom")
                .HasForeignKey("VariableId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("TaldaLor.Interface.Models.Function", "Function")
                .WithMany("DeviceVariableFrom")
                .HasForeignKey("FunctionId")
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
