/*
 * Declares how a set of entity types relate to one another in the Entity Framework Core model
 * built by this migration: foreign-key properties, which side is required, what deleting the
 * principal does, and the database names of several constraints. Each private static helper
 * receives the EntityTypeBuilder of the dependent entity and refers to principal types,
 * navigations and keys only by string names rather than CLR types. The helpers share no state.
 * Within each helper the HasOne calls come before the Navigation calls, because Navigation
 * configures a navigation that must already exist in the model.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        /// <summary>
        /// Each row here needs both a CustomButton and a ShlDeviceCustomButtonPropertyDataType, and
        /// deleting either principal deletes the row. For example, deleting a button that has four
        /// such rows deletes those four rows with it.
        /// </summary>
        private static void ConfigureCustomButtonTypeValueRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.CustomButton", "CustomButton")
                .WithMany("CustomButtonTypeValue")
                .HasForeignKey("CustomButtonGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceCustomButtonPropertyDataType", "CurrentType")
                .WithMany("CustomButtonTypeValue")
                .HasForeignKey("TypeGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("CurrentType");

            b.Navigation("CustomButton");
        }

        private static void ConfigureDeviceCustomButtonRelations(EntityTypeBuilder b)
        {
            // This link has no IsRequired, so DeviceGuid may be null and a row can exist without a
            // Device. It still cascades, so a row that does point to a Device is deleted with it.
            // ShlDeviceGuid below is required.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("CustomButtons")
                .HasForeignKey("DeviceGuid")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                .WithMany("CustomButtons")
                .HasForeignKey("ShlDeviceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Device");

            b.Navigation("ShlDevice");
        }

        private static void ConfigureDeviceModeStateRelations(EntityTypeBuilder b)
        {
            // Every row must point to a DeviceMode through DeviceModeGuid and appears in that
            // mode's States collection. Deleting the mode deletes its states.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceMode", "DeviceMode")
                .WithMany("States")
                .HasForeignKey("DeviceModeGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("DeviceMode");
        }

        private static void ConfigureCustomQuestionaireRelations(EntityTypeBuilder b)
        {
            // The reference to Device is required and cascades, so no row outlives its Device.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("CustomQuestionaires")
                .HasForeignKey("DeviceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Device");
        }

        private static void ConfigureCustomButtonXAssignedDeviceRelations(EntityTypeBuilder b)
        {
            // The fixed constraint name replaces the FK name that EF Core would otherwise derive
            // from the type and property names. For example, deleting a
            // CustomButtonXAssignedQuestionnaire with three rows here deletes all three.
            b.HasOne("YOUVI.Database.DAL.Models.CustomButtonXAssignedQuestionnaire", "CustomButtonXAssignedQuestionnaire")
                .WithMany("CustomButtonXAssignedDevices")
                .HasForeignKey("CustomButtonXAssignedQuestionnaireGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_CustomButtonXAssignedDevices_CustomButtonXAssignedQuestionnaireGuid");

            b.Navigation("CustomButtonXAssignedQuestionnaire");
        }

        /// <summary>
        /// Both principals are required and cascade, so a row is deleted when either its
        /// CustomButton or its Questionnaire is deleted.
        /// </summary>
        private static void ConfigureCustomButtonXAssignedQuestionnaireRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.CustomButton", "CustomButton")
                .WithMany("CustomQuestionnaires")
                .HasForeignKey("CustomButtonGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_CustomButtonXAssignedQuestionnaire_CustomButtonGuid");

            b.HasOne("YOUVI.Database.DAL.Models.Questionnaire", "Questionnaire")
                .WithMany("CustomQuestionnaires")
                .HasForeignKey("QuestionnaireGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_CustomButtonXAssignedQuestionnaire_QuestionnaireGuid");

            b.Navigation("Questionnaire");

            b.Navigation("CustomButton");
        }

        private static void ConfigureShlDeviceCustomButtonPropertyDataTypeResourceRelations(EntityTypeBuilder b)
        {
            // This relationship is one-to-one, so HasForeignKey must name
            // ShlDeviceCustomButtonPropertyDataType as the type that stores DescriptionGuid. With
            // WithOne, either side could otherwise hold the key.
            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "DescriptionGuidNavigation")
                .WithOne("ShlDeviceCustomButtonPropertyDataType")
                .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceCustomButtonPropertyDataType", "DescriptionGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_ShlDeviceCustomButtonPropertyDataTypeXYshnResource_DescriptionGuid");

            // A second, one-to-many reference to the same principal type, kept apart from the
            // first by its own key and navigation name. Deleting the referenced YшnResource
            // deletes the dependent row.
            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "YшnResourceGuidNavigation")
                .WithMany("YшnName")
                .HasForeignKey("YшnResourceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceShlFunction_YшnResourceGuid");

            b.Navigation("YшnResourceGuidNavigation");

            b.Navigation("DescriptionGuidNavigation");
        }

        private static void ConfigureDeviceValueRelations(EntityTypeBuilder b)
        {
            // As with custom buttons, DeviceGuid is optional but cascades, while ShlDeviceGuid is
            // required.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                .WithMany("DeviceValues")
                .HasForeignKey("DeviceGuid")
                .OnDelete(DeleteBehavior.Cascade);

            // This link sets neither IsRequired nor OnDelete, so EF Core's default for an optional
            // relationship (ClientSetNull) applies. When the data type is deleted, tracked
            // dependents get a null key instead of being deleted.
            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceCustomButtonPropertyDataType", "ShlDeviceCustomButtonPropertyDataTypeGuidNavigation")
                .WithMany("DeviceValueChanges")
                .HasForeignKey("ShlDeviceCustomButtonPropertyDataTypeGuid");

            b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                .WithMany("DeviceValues")
                .HasForeignKey("ShlDeviceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("ShlDevice");

            b.Navigation("Device");

            b.Navigation("ShlDeviceCustomButtonPropertyDataTypeGuidNavigation");
        }

        /// <summary>
        /// Three required, cascading references: one to a DeviceModeState and two to YшnResource
        /// rows, told apart by ShortTextGuid and LongTextGuid. The row is deleted when its state or
        /// either of its texts is deleted.
        /// </summary>
        private static void ConfigureDeviceModeStateTextRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.DeviceModeState", "DeviceModeState")
                .WithMany("DeviceStateTexts")
                .HasForeignKey("DeviceModeStateGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceModeYҏnResource_DeviceModeState");

            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "ShortText")
                .WithMany("DeviceModeStateTexts")
                .HasForeignKey("ShortTextGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceModeYҏnResource_DeviceModeStateShort");

            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "LongText")
                .WithMany("DeviceStateTexts")
                .HasForeignKey("LongTextGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceModeYҏnResource_DeviceModeStateLong");

            b.Navigation("LongText");

            b.Navigation("ShortText");

            b.Navigation("DeviceModeState");
        }

        /// <summary>
        /// Four references point to YшnResource, each through its own foreign key and navigation
        /// name. Three of them are required and cascade.
        /// </summary>
        private static void ConfigureCustomButtonTypeResourceRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "YmsBez")
                .WithMany("YшnName")
                .HasForeignKey("YshnResourceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "YmsBez1")
                .WithMany("YшnName")
                .HasForeignKey("CustomButtonTypeGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // DescriptionGuid is the only optional reference in this group and keeps the default
            // delete behavior, so deleting its resource does not cascade to this row.
            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "DescriptionGuidNavigation")
                .WithMany("YшnName")
                .HasForeignKey("DescriptionGuid");

            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "YshnResourceDescription")
                .WithMany("YшnName")
                .HasForeignKey("YshnResourceDescriptionGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("DescriptionGuidNavigation");

            b.Navigation("YmsBez");

            b.Navigation("YshnResourceDescription");

            b.Navigation("YmsBez1");
        }

        private static void ConfigureShlDeviceCustomButtonRelations(EntityTypeBuilder b)
        {
            // Each row links one CustomButton to one ShlDevice. Both keys are required and
            // cascade, so removing either side removes the link row.
            b.HasOne("YOUVI.Database.DAL.Models.CustomButton", "CustomButton")
                .WithMany("CustomButtons")
                .HasForeignKey("CustomButtonGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_ShlDeviceCustomButton_DCustomButton");

            b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                .WithMany("CustomButtons")
                .HasForeignKey("ShlDeviceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_ShlDeviceCustomButton_Device");

            b.Navigation("Device");

            b.Navigation("CustomButton");
        }

        private static void ConfigureCustomButtonTypeRelations(EntityTypeBuilder b)
        {
            // One-to-one: the CustomButtonType stores CustomButtonGuid, so each CustomButton has
            // at most one CustomButtonType. Deleting the button deletes it.
            b.HasOne("YOUVI.Database.DAL.Models.CustomButton", "CustomButton")
                .WithOne("CustomButtonType")
                .HasForeignKey("YOUVI.Database.DAL.Models.CustomButtonType", "CustomButtonGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_CustomButtonType_CustomButton");

            b.Navigation("CustomButton");
        }

        private static void ConfigureDeviceModeRelations(EntityTypeBuilder b)
        {
            // One-to-one with the key on DeviceMode, so each ShlDevice has at most one mode.
            // Deleting the ShlDevice deletes that mode, and the cascade continues to rows that
            // reference the mode through DeviceModeGuid.
            b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "CurrentDevice")
                .WithOne("CurrentDevice")
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceMode", "ShlDeviceGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceMode_ShlDevice_ShlDeviceGuid");

            b.Navigation("CurrentDevice");
        }

        private static void ConfigureDeviceModeStatePropRelations(EntityTypeBuilder b)
        {
            // One-to-one from DeviceModeStateProp to YшnResource through
            // YshnResourceDescriptionGuid. The key is required, and deleting the resource deletes
            // the prop row.
            b.HasOne("YOUVI.Database.DAL.Models.YшnResource", "YshnResourceDescription")
                .WithOne("DeviceModeStatesPropValueDescription")
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceModeStateProp", "YshnResourceDescriptionGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_DeviceModeStateProp_YOUVI_DeviceModeStatesPropValues_Desc");

            b.Navigation("YshnResourceDescription");
        }

        private static void ConfigureDeviceValueChangeRelations(EntityTypeBuilder b)
        {
            // One-to-one with TypeGuid stored on DeviceValueChange. Under EF Core's one-to-one
            // convention the key gets a unique index, so each data type is referenced by at most
            // one DeviceValueChange here, and deleting the data type deletes that row.
            b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceCustomButtonPropertyDataType", "CurrentType")
                .WithOne("CurrentType")
                .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "TypeGuid")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_ShlDeviceCustomButtonPropertyDataType_Type");

            b.Navigation("CurrentType");
        }
    }
}
