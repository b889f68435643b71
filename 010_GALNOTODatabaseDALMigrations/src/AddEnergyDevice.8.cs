/*
 * Declares, by entity type and navigation names given as strings, the foreign-key relationships
 * between energy, telegram, plausibility and device entities in the model a migration builds. Each
 * method receives the EntityTypeBuilder of one dependent entity and adds one to four relationships
 * to it. The methods share no state and can run in any order, but each belongs on the builder of
 * the entity that owns the foreign-key properties it names. Most relationships cascade deletes
 * from the referenced Device, Uiface, ShlDevice, EnergyDevice or Shl2Telegram row. The few without
 * OnDelete fall back to EF Core's convention: cascade when the key is required, ClientSetNull when
 * it is nullable.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyDevice : Migration
    {
        private sealed partial class mn
        {
            /// <summary>
            /// Adds two many-to-one links from this entity to EnergyDevice, one through HohesTarif
            /// and one through NiedrigesTarif. Because both point at the same principal type, each
            /// gets its own inverse collection name. Without that, EF Core could not tell which
            /// EnergyDevice collection pairs with which key.
            /// </summary>
            internal void vcb(EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.EnergyDevice", "HohesTarifDevice")
                    .WithMany("ConsumersForHighTarif")
                    .HasForeignKey("HohesTarif")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.EnergyDevice", "NiedrigesTarifDevice")
                    .WithMany("ConsumersForNiedrigesTarif")
                    .HasForeignKey("NiedrigesTarif")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcc(EntityTypeBuilder b)
            {
                // No OnDelete here, so the delete rule for AmSchiebeCounter depends on whether
                // that property is nullable in the model.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "AmSchiebeCounterDevice")
                    .WithMany("EnergyDevices")
                    .HasForeignKey("AmSchiebeCounter");
                // WithMany() with no name gives Device no inverse collection, so this link can
                // only be navigated from the dependent side.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "HorizontLowDevice")
                    .WithMany()
                    .HasForeignKey("HorizontLow")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcd(EntityTypeBuilder b)
            {
                // The dependent's own Id property is the foreign key, so the referenced Device is
                // the one whose key equals this row's Id.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceR8")
                    .WithMany("R8")
                    .HasForeignKey("Id")
                    .OnDelete(DeleteBehavior.Cascade);
                // HasConstraintName replaces the conventional FK_ name, and the database
                // constraint carries this exact string. Any later step that drops or renames the
                // constraint must use the same text.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceR8Counter")
                    .WithMany()
                    .HasForeignKey("R8CounterId")
                    .HasConstraintName("FK_EnergyDevices_Devices_R8CounterId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vce(EntityTypeBuilder b)
            {
                // Three separate references to ShlDevice, one per key RefShl, RefShl2 and RefShl3.
                // Only the first has an inverse collection on ShlDevice. Deleting a ShlDevice
                // cascades through whichever of the three keys point at it.
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                    .WithMany("EnergyDevices")
                    .HasForeignKey("RefShl")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Shl2Device")
                    .WithMany()
                    .HasForeignKey("RefShl2")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Shl3Device")
                    .WithMany()
                    .HasForeignKey("RefShl3")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcf(EntityTypeBuilder b)
            {
                // One-to-one link. WithOne alone does not say which side holds the key, so
                // HasForeignKey names EnergyDevicesShl2MidnightState as the dependent, owning
                // EnergyDeviceId. A one-to-one key gets a unique index by convention, so each
                // EnergyDevice has at most one such row, and it is deleted along with the
                // EnergyDevice.
                b.HasOne("YOUVI.Database.DAL.Models.EnergyDevice", "EnergyShl2Device")
                    .WithOne("LinkedEnergyDevice")
                    .HasForeignKey("YOUVI.Database.DAL.Models.EnergyDevicesShl2MidnightState", "EnergyDeviceId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcg(EntityTypeBuilder b)
            {
                // Unlike the one-to-one in vcf, this EnergyDeviceId key is many-to-one: many rows
                // of this entity can point at one EnergyDevice through the EnergyDevicesShl2
                // collection.
                b.HasOne("YOUVI.Database.DAL.Models.EnergyDevice", "EnergyDevice")
                    .WithMany("EnergyDevicesShl2")
                    .HasForeignKey("EnergyDeviceId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vch(EntityTypeBuilder b)
            {
                // Hour and minute Device references. Only HourId has an inverse collection; the
                // minute link keeps an explicitly named constraint.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "HourDevice")
                    .WithMany("EnergyPeriodicDateTimeTelegramHourDevice")
                    .HasForeignKey("HourId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "MinuteDevice")
                    .WithMany()
                    .HasForeignKey("MinuteId")
                    .HasConstraintName("Fk_EnergyPeriodicDateTimeTelegrams_Devices_MinuteId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vci(EntityTypeBuilder b)
            {
                // Date and day Device references, both cascading. Only the date link is reachable
                // from Device.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DateDevice")
                    .WithMany("PeriodicDateTimeTelegramDateDevice")
                    .HasForeignKey("DateId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DayDevice")
                    .WithMany()
                    .HasForeignKey("DayId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcj(EntityTypeBuilder b)
            {
                // A second pair of tariff references, to Device rather than EnergyDevice, keyed by
                // HohesTarif2Id and NiedrigesTarif2Id.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "HohesTarif2Device")
                    .WithMany("PeriodicDateTimeTelegramHohesTarif2Device")
                    .HasForeignKey("HohesTarif2Id")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "NiedrigesTarif2Device")
                    .WithMany()
                    .HasForeignKey("NiedrigesTarif2Id")
                    .OnDelete(DeleteBehavior.Cascade);

            }
            internal void vcl(EntityTypeBuilder b)
            {
                // Single many-to-one from this entity to the Device it warns, exposed on Device as
                // the PeriodicTelegram collection.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToWarn")
                    .WithMany("PeriodicTelegram")
                    .HasForeignKey("DeviceToWarnId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcm(EntityTypeBuilder b)
            {
                // The explicit constraint name is kept verbatim, including its Fk_ casing, in
                // place of the generated FK_ name.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "HohesTarifDevice")
                    .WithMany("PeriodicTelegramHohesTarifDevice")
                    .HasForeignKey("HohesTarif")
                    .HasConstraintName("Fk_TimeTelegrams_Devices_HohesTarifId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Mixes a one-to-one and a many-to-one on the same builder.
            /// </summary>
            internal void vco(EntityTypeBuilder b)
            {
                // One-to-one with PeriodicTelegram as the dependent. The unique index on
                // DeviceToWarnId allows each Device to be DeviceToWarn for at most one
                // PeriodicTelegram row.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToWarn")
                    .WithOne("PeriodicTelegramDeviceToWarn")
                    .HasForeignKey("YOUVI.Database.DAL.Models.PeriodicTelegram", "DeviceToWarnId")
                    .HasConstraintName("FK_PeriodicTelegram_Devices_DeviceToWarnId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "NiedrigesTarifDevice")
                    .WithMany("PeriodicTelegramNiedrigesTarifDevice")
                    .HasForeignKey("NiedrigesTarif")
                    .HasConstraintName("Fk_TimeTelegrams_Devices_NiedrigesTarifId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcp(EntityTypeBuilder b)
            {
                // Many-to-one to Uiface through the Uiface property. Deleting the Uiface deletes
                // the dependent rows.
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "UifaceNavigation")
                    .WithMany("PeriodicTelegram")
                    .HasForeignKey("Uiface")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcq(EntityTypeBuilder b)
            {
                // Two cascading links, to Uiface and to Device, plus a third to Device without
                // OnDelete. Each has its own inverse collection, so Device can hold both sets
                // without ambiguity.
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "UifaceNavigation")
                    .WithMany("PeriodicTeltelegramTimesTeleResendIntervalms")
                    .HasForeignKey("TeleResendIntervalms")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceNavigation")
                    .WithMany("PeriodicTeltelegramTimesTeleResendIntervalms")
                    .HasForeignKey("Device")
                    .OnDelete(DeleteBehavior.Cascade);
                // No OnDelete, so whether removing the Device deletes these rows or only clears
                // DeviceToWarn follows from that property's nullability.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToWarnNavigation")
                    .WithMany("PeriodicTelegramTimesDeviceToWarn")
                    .HasForeignKey("DeviceToWarn");

            }
            internal void vcr(EntityTypeBuilder b)
            {
                // Three Device references, each with a fixed constraint name. Increase_tDay has no
                // inverse collection on Device.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Day_vONd1_16")
                    .WithMany("PeriodicTelegramVOnd1_16Times")
                    .HasForeignKey("VonDay1-16")
                    .HasConstraintName("Fk_TimeTelegram_vOnDay1_16_Devices_VonDay1_16Id")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DayTimeT28")
                    .WithMany("PeriodicTelegramDayTimeT28")
                    .HasForeignKey("DayTimeT28")
                    .HasConstraintName("Fk_TimeTelegram_DayTimeT28_Devices_DayTimeT28Id")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Increase_tDay")
                    .WithMany()
                    .HasForeignKey("Increase_tDay")
                    .HasConstraintName("Fk_TimeTelegram_Increase_tDay_Devices_Increase_tDayId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void vcs(EntityTypeBuilder b)
            {
                // DeviceToAdjust cascades. DeviceToCheck, which has no OnDelete, uses the
                // convention for its nullability.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToAdjustNavigation")
                    .WithMany("PlausibilityConditionsDeviceToAdjustNavigation")
                    .HasForeignKey("DeviceToAdjust")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToCheckNavigation")
                    .WithMany("PlausibilityConditionsDeviceToCheckNavigation")
                    .HasForeignKey("DeviceToCheck");
            }
            internal void vct(EntityTypeBuilder b)
            {
                // Four relationships on one entity. Three go to Device through DeviceToCheck,
                // DeviceToAdjust and DeviceToWarn, and one goes to Uiface. Only DeviceToWarn lacks
                // an explicit delete rule.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToCheckNavigation")
                    .WithMany()
                    .HasForeignKey("DeviceToCheck")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToAdjustNavigation")
                    .WithMany("PlausibilitycheckDeviceToAdjustNavigation")
                    .HasForeignKey("DeviceToAdjust")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToWarnNavigation")
                    .WithMany()
                    .HasForeignKey("DeviceToWarn");
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "UifaceNavigation")
                    .WithMany("PlausibilitycheckDeviceToAdjustNavigation")
                    .HasForeignKey("Uiface")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void vcw(EntityTypeBuilder b)
            {
                // The Uiface link uses AdjusttimesTimesId as its key, not a property named Uiface
                // as in the other Uiface links.
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "UifaceNavigation")
                	.WithMany("PlausibilityconditionAdjusttimesTimes")
                	.HasForeignKey("AdjusttimesTimesId")
                	.OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcy(EntityTypeBuilder b)
            {
                // Many-to-one to Device through RefShl2, under the named constraint
                // FK_Shl2Telegrams_Devices_RefShl2.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "RefShl2Device")
                    .WithMany("Shl2Telegrams")
                    .HasForeignKey("RefShl2")
                    .HasConstraintName("FK_Shl2Telegrams_Devices_RefShl2")
                    .OnDelete(DeleteBehavior.Cascade);
                // One-to-one in which Shl2TelegramStatusFlag holds Shl2TelegramId, so deleting a
                // Shl2Telegram removes its status-flag row.
                b.HasOne("YOUVI.Database.DAL.Models.Shl2Telegram", "Shl2TelegramNavigation")
                    .WithOne("TeleResendBusyflag")
                    .HasForeignKey(
                        "YOUVI.Database.DAL.Models.Shl2TelegramStatusFlag", "Shl2TelegramId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vcz(EntityTypeBuilder b)
            {
                // Self-referencing one-to-one: a Shl2Telegram points through TeleResendBusyflagId
                // to another Shl2Telegram row. The unique index from the one-to-one allows each
                // target row to be referenced by only one telegram.
                b.HasOne("YOUVI.Database.DAL.Models.Shl2Telegram", "TeleResendBusyflag")
                    .WithOne("Shl2Telegram")
                    .HasForeignKey(
                        "YOUVI.Database.DAL.Models.Shl2Telegram", "TeleResendBusyflagId")
                    .OnDelete(DeleteBehavior.Cascade);
                // Named constraint for the Shl2TelRefShl2 key, reached from Device through its
                // Shl2TelegramShl2TelRefShl2Device collection.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Shl2TelRefShl2Device")
                    .WithMany("Shl2TelegramShl2TelRefShl2Device")
                    .HasForeignKey("Shl2TelRefShl2")
                    .HasConstraintName("FK_Shl2Telegrams_Devices_Shl2TelRefShl2")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vda(EntityTypeBuilder b)
            {
                // One-to-one with StatisticDevices as the dependent. Its DeviceToWarn property is
                // the key, so each Device has at most one StatisticDevices row, and that row is
                // deleted with the Device.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceToWarn")
                    .WithOne("StatisticDevices")
                    .HasForeignKey("YOUVI.Database.DAL.Models.StatisticDevices", "DeviceToWarn")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void vdb(EntityTypeBuilder b)
            {
                // Two Uiface references, Uiface and ResponseUiface, kept apart by distinct inverse
                // collections. A third reference goes to Device. All three cascade, so deleting
                // either Uiface or the Device removes the row.
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "UifaceNavigation")
                    .WithMany("UserTelegram")
                    .HasForeignKey("Uiface")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Uiface", "ResponseUifaceNavigation")
                    .WithMany("UserTelegramResponse")
                    .HasForeignKey("ResponseUiface")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Device", "DeviceNavigation")
                    .WithMany("UserTelegramDevice")
                    .HasForeignKey("Device")
                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
