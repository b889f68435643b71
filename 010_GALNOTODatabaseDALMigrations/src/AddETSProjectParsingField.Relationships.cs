/*
 * Declares the foreign-key relationships of a migration's model, one dependent entity per method.
 * Each method receives the EntityTypeBuilder of an entity and links it to principal entities named
 * by full type-name strings. Because the string-based overloads are used, a type, navigation or
 * key name that does not match the model fails only when the model is built, not at compile time.
 * The methods share no state beyond the builder they are given. Most links use cascade delete, so
 * removing a principal row also removes the rows that refer to it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddETSProjectParsingField : Migration
    {
        private sealed partial class mm
        {
            internal void uqs(EntityTypeBuilder b)
            {
                // Both keys point at DeviceValueChange; only the current state uses the inverse collection
                // DeviceValueChangeStateEntryExit. A row is removed when either the current or
                // the next state record is deleted. Cascades from two paths into one table can be
                // rejected by some databases; MySQL accepts them.
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "ValueState").WithMany("DeviceValueChangeStateEntryExit").HasForeignKey("ValueState_PK").HasConstraintName("ValueState").OnDelete(DeleteBehavior.Cascade);
                // WithMany() with no argument leaves DeviceValueChange without a collection for
                // this link, so a next-state relationship can only be followed from this entity's
                // ValueStateNext navigation.
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "ValueStateNext").WithMany().HasForeignKey("ValueState_PK_Next").HasConstraintName("ValueStateNext").OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqt(EntityTypeBuilder b)
            {
                // Deleting a BrighteningValue deletes every row in its LightGroupBynessBlocker
                // collection, matched through the BrightnessBlockedObject_PK column.
                b.HasOne("GALNOTO.Database.DAL.Models.BrighteningValue", "BrightnessBlockedObject").WithMany("LightGroupBynessBlocker").HasForeignKey("BrightnessBlockedObject_PK")
                        .HasConstraintName("BrightnessBlockedObject").OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqu(EntityTypeBuilder b)
            {
                // No HasConstraintName is given, so EF Core's naming convention supplies the
                // constraint name for DeviceModeValue_PK, unlike most links here, which set an
                // explicit name.
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceModeValue", "DeviceModeValue").WithMany("DeviceValueChangeMode").HasForeignKey("DeviceModeValue_PK")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqv(EntityTypeBuilder b)
            {
                // WithOne, together with the dependent type passed to HasForeignKey, puts
                // GmParametersT1_PK on StaticDeviceComponentT1. Each GmParametersT1 then has at
                // most one component, and deleting it removes that component.
                b.HasOne("GALNOTO.Database.DAL.Models.GmParametersT1", "GmParametersT1").WithOne("ComponentT1").HasForeignKey("GALNOTO.Database.DAL.Models.StaticDeviceComponentT1", "GmParametersT1_PK")
                    .HasConstraintName("StaticDeviceComponentT1_ibfk_1").OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqw(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.GmParametersT2", "GmParametersT2").WithOne("ComponentT2").HasForeignKey("GALNOTO.Database.DAL.Models.StaticDeviceComponentT2", "GmParametersT2_PK")
                    .HasConstraintName("StaticDeviceComponentT2_ibfk_1").OnDelete(DeleteBehavior.Cascade);
                // The first link makes StaticDeviceComponentT2 the entity built here. That entity
                // therefore carries both a one-to-one key to GmParametersT2 and a many-to-one key
                // to AcControlTempT3, and a row is deleted when either principal is deleted.
                b.HasOne("GALNOTO.Database.DAL.Models.AcControlTempT3", "AcControlTempT3").WithMany("AcOperationModeT3").HasForeignKey("AcControlTempT3_PK").HasConstraintName("AcControlTempT3").OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqx(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.GmParametersT3", "GmParametersT3").WithOne("ComponentT3").HasForeignKey("GALNOTO.Database.DAL.Models.StaticDeviceComponentT3", "GmParametersT3_PK")
                               .HasConstraintName("StaticDeviceComponentT3_ibfk_1").OnDelete(DeleteBehavior.Cascade);
                // As in uqw, the builder is StaticDeviceComponentT3. Deleting an OperatingTexts
                // row removes each component whose Text_PK refers to it, reached through the
                // FaultText navigation.
                b.HasOne("GALNOTO.Database.DAL.Models.OperatingTexts", "FaultText").WithMany("HvacSubsystem").HasForeignKey("Text_PK").HasConstraintName("HvacSubsystem")
                                .OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqy(EntityTypeBuilder b)
            {
                // Deleting a DeviceFaults row removes each row in its Hvac_Subsystem collection
                // that refers to it through HvacSubsystemFault_PK.
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceFaults", "T3Faults").WithMany("Hvac_Subsystem").HasForeignKey("HvacSubsystemFault_PK").HasConstraintName("T3Faults")
                           .OnDelete(DeleteBehavior.Cascade);
            }

            internal void uqz(EntityTypeBuilder b)
            {
                // Here the string ClimateControlDeviceComponent names the inverse collection on
                // MinMaxClimateControlRuleT3. In ura the same string names the principal entity
                // type, so the two uses refer to different things.
                b.HasOne("GALNOTO.Database.DAL.Models.MinMaxClimateControlRuleT3", "T3ClimateControlDeviceComponent")
                           .WithMany("ClimateControlDeviceComponent").HasForeignKey("ClimateControlDeviceComponent_PK")
                           .HasConstraintName("ClimateControlDeviceComponent")
                           .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ura(EntityTypeBuilder b)
            {
                // Deleting a ClimateControlDeviceComponent removes the rows in its
                // T3_ControlElement collection that are keyed by ControlElement_PK.
                b.HasOne("GALNOTO.Database.DAL.Models.ClimateControlDeviceComponent", "T3ClimateControlElement").WithMany("T3_ControlElement").HasForeignKey("ControlElement_PK").HasConstraintName("T3_ControlElement")
                           .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urc(EntityTypeBuilder b)
            {
                // Both links target Err2Fault but use different navigations and inverse
                // collections. A row can therefore refer to two different Err2Fault rows, and it
                // is removed when either of them is deleted.
                b.HasOne("GALNOTO.Database.DAL.Models.Err2Fault", "AbsentReminder_Err2").WithMany("DevicesBurglarRelatedError").HasForeignKey("AbsentReminder_Err2")
                 .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.Err2Fault", "BurglarAlarm_Err2").WithMany("BurglarAlarmSystemError").HasForeignKey("BurglarAlarm_Err2")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urd(EntityTypeBuilder b)
            {
                // No OnDelete is set for this link, so EF Core's default delete behavior applies,
                // and that default depends on whether the CallBack key is required. The error link
                // below cascades explicitly. Both principals expose a collection named
                // CallbackList, which is allowed because the name only has to be unique within
                // each type.
                b.HasOne("GALNOTO.Database.DAL.Models.Callback", "CallBack").WithMany("CallbackList").HasForeignKey("CallBack");
                b.HasOne("GALNOTO.Database.DAL.Models.ErrorMessage", "CallBack_Error").WithMany("CallbackList").HasForeignKey("CallBack_Error")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ure(EntityTypeBuilder b)
            {
                // Description and Performer each expose a collection named
                // TelegramDescriptionList. Deleting either principal removes the rows that refer
                // to it.
                b.HasOne("GALNOTO.Database.DAL.Models.Description", "Description").WithMany("TelegramDescriptionList").HasForeignKey("Description")
                           .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.Performer", "Performer").WithMany("TelegramDescriptionList").HasForeignKey("Performer")
                    .HasConstraintName("performer_ibfk_1").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// The one-to-one key ExtendedParameter_PK also means that deleting an
            /// ExtendedParameter deletes its dimming value.
            /// </summary>
            internal void urg(EntityTypeBuilder b)
            {
                // One-to-one with the key on GalnotoSceneCatalogGlobalGroupDimmingValue, so each
                // ExtendedParameter owns at most one dimming value.
                b.HasOne("GALNOTO.Database.DAL.Models.ExtendedParameter", "ExtendedParameter").WithOne("GalnotoSceneCatalogGlobalGroupDimmingValue")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.GalnotoSceneCatalogGlobalGroupDimmingValue", "ExtendedParameter_PK").OnDelete(DeleteBehavior.Cascade);
            }

            internal void urh(EntityTypeBuilder b)
            {
                // Deleting a GalnotoFunctionGlobalGroup removes each row in its
                // GalnotoSceneCatalogGlobalGroup collection.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoFunctionGlobalGroup", "GalnotoFunctionGlobalGroup").WithMany("GalnotoSceneCatalogGlobalGroup").HasForeignKey("GalnotoFunctionGlobalGroup_PK")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void uri(EntityTypeBuilder b)
            {
                // Both links use the inverse collection name DetailContents21, but on different
                // principals, DetailContents3 and DetailContents2, so the names do not clash.
                // Deleting either principal deletes the row.
                b.HasOne("GALNOTO.Database.DAL.Models.DetailContents3", "Details2").WithMany("DetailContents21").HasForeignKey("Details2_PK")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.DetailContents2", "Details21").WithMany("DetailContents21").HasForeignKey("Details21_PK").HasConstraintName("Details21")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urj(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "DetailsGalnotoDeviceObj2").WithMany("DetailContents2").HasForeignKey("DetailsGalnotoDeviceObj2_PK")
                    .OnDelete(DeleteBehavior.Cascade);
                // A DetailContents2 row cascades from both its GalnotoDevice and its selected
                // DetailContents3 row, so deleting a device removes it directly and also through
                // its DetailContents3 rows.
                b.HasOne("GALNOTO.Database.DAL.Models.DetailContents3", "DetailRow3Selected").WithMany("DetailContents2").HasForeignKey("DetailRow3Selected_PK")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urk(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "DetailsGalnotoDeviceObj3").WithMany("DetailContents3").HasForeignKey("DetailsGalnotoDeviceObj3_PK")
                    .OnDelete(DeleteBehavior.Cascade);
                // As in urj, the entity built here cascades from a GalnotoDevice and from a second
                // principal, here GalnotoSpecialDevice through DetailRow4Selected_PK. Deleting
                // either principal removes the row.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoSpecialDevice", "DetailRow4Selected").WithMany("DetailContents3").HasForeignKey("DetailRow4Selected_PK")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void url(EntityTypeBuilder b)
            {
                // The navigation on this entity and the inverse collection on GalnotoDevice are
                // both named DetailGalnotoDevice. The HasOne string names this side, and the
                // WithMany string names the GalnotoDevice side.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "DetailGalnotoDevice").WithMany("DetailGalnotoDevice")
                    .HasForeignKey("DetailGalnotoDevice_PK").OnDelete(DeleteBehavior.Cascade);
            }

            internal void urm(EntityTypeBuilder b)
            {
                // Deleting a GalnotoCategory deletes each row in its SubCategory collection, keyed
                // by GalnotoCategory_PK.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoCategory", "GalnotoCategory").WithMany("SubCategory").HasForeignKey("GalnotoCategory_PK")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urn(EntityTypeBuilder b)
            {
                // The DetailRow3Selected key here targets GalnotoSpecialDevice, while the key with
                // the same name in urj targets DetailContents3; they are separate configurations
                // on different entity builders.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoSpecialDevice", "DetailRow3Selected").WithMany("GalnotoSceneBlind").HasForeignKey("DetailRow3Selected_PK").HasConstraintName("DetailRow3Selected")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void uro(EntityTypeBuilder b)
            {
                // The entity built here cascades from both a DetailContents2 row and a
                // GalnotoDevice, and each of them exposes a GalnotoSceneBlind collection. urn uses
                // the same collection name on GalnotoSpecialDevice.
                b.HasOne("GALNOTO.Database.DAL.Models.DetailContents2", "DetailRow2Selected").WithMany("GalnotoSceneBlind").HasForeignKey("DetailRow2Selected_PK").HasConstraintName("DetailRow2Selected")
                    .OnDelete(DeleteBehavior.Cascade);
                // The constraint name DetailsGalnotoDeviceObj differs from the key column
                // DetailGalnotoDeviceOBJ_PK; the name must match the existing database constraint,
                // so it cannot be changed to follow the property.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "DetailGalnotoDeviceOBJ").WithMany("GalnotoSceneBlind").HasForeignKey("DetailGalnotoDeviceOBJ_PK").HasConstraintName("DetailsGalnotoDeviceObj")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urp(EntityTypeBuilder b)
            {
                // WithOne makes this link one-to-one, so each Err2Fault has at most one
                // GalnotoSceneBlindErr2, and the dependent type is named explicitly because the
                // key sits on GalnotoSceneBlindErr2.
                b.HasOne("GALNOTO.Database.DAL.Models.Err2Fault", "DetailErr2").WithOne("GalnotoSceneBlindErr2").HasForeignKey("GALNOTO.Database.DAL.Models.GalnotoSceneBlindErr2", "DetailErr2").HasConstraintName("Detail_Err2")
                    .OnDelete(DeleteBehavior.Cascade);
                // The first link makes GalnotoSceneBlindErr2 the entity built here. Its
                // DetailRow4Selected_PK points at DetailContents3, whereas urk's
                // DetailRow4Selected targets GalnotoSpecialDevice; each setting applies only to
                // its own builder.
                b.HasOne("GALNOTO.Database.DAL.Models.DetailContents3", "DetailRow4Selected").WithMany("GalnotoSceneBlindErr2").HasForeignKey("DetailRow4Selected_PK").HasConstraintName("DetailRow4Selected_Err2")
                               .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urq(EntityTypeBuilder b)
            {
                // Deleting a GalnotoSceneBlind removes the rows in its GalnotoSceneBlindTyp
                // collection that are keyed by GalnotoSceneBlind_PK.
                b.HasOne("GALNOTO.Database.DAL.Models.GalnotoSceneBlind", "GalnotoSceneBlind").WithMany("GalnotoSceneBlindTyp").HasForeignKey("GalnotoSceneBlind_PK")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void urt(EntityTypeBuilder b)
            {
                b.HasOne("", "").WithMany("").HasForeignKey("")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("", "").WithMany("").HasForeignKey("");
            }
        }
    }
}
