/*
 * Configures the foreign-key relationships between the data model's entity types, one entity
 * builder at a time, for the database migration `RemoveNetatmoConnectData`. Each method in the
 * nested class `ns` takes an `EntityTypeBuilder`. It names the related types and navigations as
 * strings rather than CLR types, and sets `DeleteBehavior.Restrict` on every relationship it
 * declares. The methods share no state and do not call one another, so they can run in any order.
 * Within one method, the `HasOne` chains are applied to the same builder in the order written.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RemoveNetatmoConnectData : Migration
    {

        private sealed partial class ns
        {
            /// <summary>
            /// Declares the two relationships held by `RuleAction`: one to `UserMessageType` and
            /// one to `UserType`.
            /// </summary>
            internal void aifj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // For a one-to-one relationship, `HasForeignKey` must name the dependent type,
                // because either end could hold the key. Here `RuleAction` holds
                // `fkRuleActionUserMessageTypeId`. EF Core makes a one-to-one foreign key unique,
                // so two `RuleAction` rows that point at the same message type id would be
                // rejected.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("RuleAction").HasForeignKey("GALNOTO.Database.DAL.Models.RuleAction", "fkRuleActionUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // With `WithMany`, the builder's own entity is the dependent, so only the column
                // is given. The constraint name is set explicitly instead of being left to EF
                // Core's generated default.
                b.HasOne("GALNOTO.Database.DAL.Models.UserType", "User").WithMany("RuleAction").HasForeignKey("fkRuleActionUserId").HasConstraintName("fkRuleActionUserId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares three many-to-one relationships. Two of them point at `ExportType`.
            /// </summary>
            internal void aifk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `Restrict` means deleting an `ExportType` that a device still references fails,
                // instead of cascading to the device.
                b.HasOne("GALNOTO.Database.DAL.Models.ExportType", "Export").WithMany("ShlDevice").HasForeignKey("fkExportId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UnitType", "Unit").WithMany("ShlDevice").HasForeignKey("fkUnitId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // The second `ExportType` link uses its own navigation `ExportSecondary` and its
                // own inverse collection `ShlDeviceSecondary`. This keeps EF Core from pairing
                // both foreign keys with the single `ShlDevice` collection.
                b.HasOne("GALNOTO.Database.DAL.Models.ExportType", "ExportSecondary").WithMany("ShlDeviceSecondary").HasForeignKey("fkExportSecondaryId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares only the `UserMessageType` one-to-one side of `RuleAction`, with the same
            /// arguments as the first call in `aifj`.
            /// </summary>
            internal void aifl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("RuleAction").HasForeignKey("GALNOTO.Database.DAL.Models.RuleAction", "fkRuleActionUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares the relationships held by `Rule`: it is the dependent of a one-to-one with
            /// `UserMessageType` and one of many rules per `UserType`.
            /// </summary>
            internal void aifm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("Rule").HasForeignKey("GALNOTO.Database.DAL.Models.Rule", "fkRuleUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UserType", "User").WithMany("Rule").HasForeignKey("fkRuleUserId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aifn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("RuleCondition").HasForeignKey("GALNOTO.Database.DAL.Models.RuleCondition", "fkRuleConditionUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // The constraint name passed here, `fkRuleConditionUserTypeId`, differs from the
                // column name `fkRuleConditionUserId`.
                b.HasOne("GALNOTO.Database.DAL.Models.UserType", "User").WithMany("RuleCondition").HasForeignKey("fkRuleConditionUserId").HasConstraintName("fkRuleConditionUserTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares two separate many-to-one links to `UserMessageType` on the builder's
            /// entity, each with its own navigation, inverse collection and foreign-key column.
            /// </summary>
            internal void aifo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "UserMessageType").WithMany("UserLanguageTextQueue").HasForeignKey("fkUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // The `UserMessageTypeLng` link is stored in `fkUserLanguageMappingId` and appears
                // on the principal as `UserLanguageTextQueueLng`.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "UserMessageTypeLng").WithMany("UserLanguageTextQueueLng").HasForeignKey("fkUserLanguageMappingId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares the dependent side of `UserLanguageText`: one-to-one with `UserMessageType`
            /// and many-to-one with `UserType`.
            /// </summary>
            internal void aifp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserLanguageText").HasForeignKey("GALNOTO.Database.DAL.Models.UserLanguageText", "fkUserLanguageTextUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UserType", "User").WithMany("UserLanguageText").HasForeignKey("fkUserLanguageTextUserId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aifq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `UserMessageQueueParameter` holds the key for this one-to-one, so each message
                // type id can appear in at most one parameter row.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "MessageType").WithOne("UserMessageQueueParameter").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessageQueueParameter", "fkUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aifr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single many-to-one link through `MessageIn`, stored in
                // `fkUserMessageInMessageId`, with the inverse collection `UserMessage` on the
                // principal.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessage", "MessageIn").WithMany("UserMessage").HasForeignKey("fkUserMessageInMessageId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aifs(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `UserMessageSchema` is named as the dependent and holds
                // `fkUserMessageSchemaUserMessageType`.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserMessageSchema").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessageSchema", "fkUserMessageSchemaUserMessageType").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // Links each schema to one `UserType`, under the explicit constraint name
                // `fkUserMessageSchema`.
                b.HasOne("GALNOTO.Database.DAL.Models.UserType", "User").WithMany("UserMessageSchema").HasForeignKey("fkUserMessageSchemaUserId").HasConstraintName("fkUserMessageSchemaUser").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aift(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `UserMessage` is the dependent of a one-to-one with `UserMessageType` through
                // `fkUserMessageTypeId`.
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserMessage").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessage", "fkUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both calls configure the same `Type` navigation and the same
            /// `fkUserMessageSchemaUserMessageType` column. The first declares it as one-to-one;
            /// the second declares it as one-to-many under the constraint name
            /// `fkUserMessageSchema`.
            /// </summary>
            internal void aifu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserMessageSchema").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessageSchema", "fkUserMessageSchemaUserMessageType").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithMany("UserMessageSchema").HasForeignKey("fkUserMessageSchemaUserMessageType").HasConstraintName("fkUserMessageSchema").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Applies the same pair of `Type` configurations as `aifu`, with identical arguments.
            /// </summary>
            internal void aifv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserMessageSchema").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessageSchema", "fkUserMessageSchemaUserMessageType").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithMany("UserMessageSchema").HasForeignKey("fkUserMessageSchemaUserMessageType").HasConstraintName("fkUserMessageSchema").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// `UserMessageQueue` is the dependent of a one-to-one with `UserMessageType` through
            /// `fkUserMessageTypeId`.
            /// </summary>
            internal void aifw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithOne("UserMessageQueue").HasForeignKey("GALNOTO.Database.DAL.Models.UserMessageQueue", "fkUserMessageTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both calls target the same `Type` navigation, inverse collection and
            /// `fkUserMessageTypeId` column. They differ only in the constraint name passed.
            /// </summary>
            internal void aifx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithMany("UserMessageQueueParameter").HasForeignKey("fkUserMessageTypeId").HasConstraintName("fkUserMessageType").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.UserMessageType", "Type").WithMany("UserMessageQueueParameter").HasForeignKey("fkUserMessageTypeId").HasConstraintName("fkUserMessageQueueParameterMessageType").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares `InverterBluTimerChargeSequence` as the dependent of a one-to-one with
            /// `Inverter`, using the explicit constraint name `fkInverterBluTimerChargeSeqInver`.
            /// </summary>
            internal void aify(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithOne("InverterBluTimerChargeSequence").HasForeignKey("GALNOTO.Database.DAL.Models.InverterBluTimerChargeSequence", "fkInverterId").HasConstraintName("fkInverterBluTimerChargeSeqInver").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// The device entity hangs off two principals. It is one of many rows per `Inverter`,
            /// and the sole dependent of one charge sequence.
            /// </summary>
            internal void aifz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithMany("InverterBluTimerChargeSequenceDevice").HasForeignKey("fkInverterId").HasConstraintName("fkInverterBluTimerChargeSeqDevInv").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // Naming `InverterBluTimerChargeSequenceDevice` in `HasForeignKey` puts
                // `fkInverterBluTimerChargeSeqId` on the device side, so each sequence can be
                // referenced by at most one device row.
                b.HasOne("GALNOTO.Database.DAL.Models.InverterBluTimerChargeSequence", "TimerChargeSequence").WithOne("InverterBluTimerChargeSequenceDevice").HasForeignKey("GALNOTO.Database.DAL.Models.InverterBluTimerChargeSequenceDevice", "fkInverterBluTimerChargeSeqId").HasConstraintName("fkInverterBluTimerChargeSeqDevSeqId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            internal void aiga(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `InverterBluErrorTable` is the dependent of a one-to-one with `Inverter` and
                // keeps EF Core's default constraint name.
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithOne("InverterBluErrorTable").HasForeignKey("GALNOTO.Database.DAL.Models.InverterBluErrorTable", "fkInverterId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares one error row per link, many per `Inverter`, under the constraint name
            /// `fkInverterErrorInv`.
            /// </summary>
            internal void aigb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithMany("InverterErrorTable").HasForeignKey("fkInverterId").HasConstraintName("fkInverterErrorInv").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Declares the same `Inverter` inverse collection `InverterErrorTable` as `aigb`,
            /// under the constraint name `fkInverterErrorInverter`, and also links each row to one
            /// `InverterErrorType`.
            /// </summary>
            internal void aigc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithMany("InverterErrorTable").HasForeignKey("fkInverterId").HasConstraintName("fkInverterErrorInverter").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.InverterErrorType", "InverterErrorType").WithMany("InverterErrorTable").HasForeignKey("fkInverterErrorTypeId").HasConstraintName("fkInverterErrorTypeId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both calls pass the same arguments: a many-to-one from the builder's entity to
            /// `Inverter` through `fkInverterId`.
            /// </summary>
            internal void aigd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithMany("InverterHistoryHeater").HasForeignKey("fkInverterId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.Inverter", "Inverter").WithMany("InverterHistoryHeater").HasForeignKey("fkInverterId").OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
            }
        }
    }
}
