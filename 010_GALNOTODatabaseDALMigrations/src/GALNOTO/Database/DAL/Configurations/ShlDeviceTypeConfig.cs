/*
 * Seeds the ShlDeviceType table with a fixed list of rows, each an explicit Id paired with a
 * display Name, through Entity Framework Core's HasData. When this configuration is applied to the
 * model, EF Core compares these rows with the last migration's model snapshot. It then emits
 * insert, update or delete operations for any difference. Editing, adding or removing a line here
 * therefore needs a new migration before the database reflects it.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// Internal, so only code in this assembly can apply it to a DbContext model, either directly
    /// or by scanning the assembly for IEntityTypeConfiguration implementations.
    /// </summary>
    internal class ShlDeviceTypeConfig : IEntityTypeConfiguration<ShlDeviceType>
    {
        /// <summary>
        /// Each HasData call adds to the same seed set rather than replacing it, so the call order
        /// does not matter. The Ids are not in ascending order (0, 16, 1, 4, …). EF Core tells seed
        /// rows apart by their key values, so every Id here must be distinct. A repeated key makes
        /// model building fail.
        /// </summary>
        public void Configure(EntityTypeBuilder<ShlDeviceType> builder)
        {
            // Id 0 is seeded as an ordinary row with the name "Unknown". Nothing in this method
            // gives zero any special handling.
            builder.HasData(new ShlDeviceType() { Id = 0, Name = "Unknown" });
            // Thyra Basic
            builder.HasData(new ShlDeviceType() { Id = 16, Name = "Thyra_Basic" });
            // Thyra Basic 2
            builder.HasData(new ShlDeviceType() { Id = 1, Name = "ThyraBasic2" });
            // Thyra Relay
            builder.HasData(new ShlDeviceType() { Id = 4, Name = "Thyra_Relay" });
            // ThyraMP
            builder.HasData(new ShlDeviceType() { Id = 13, Name = "ThyraMP" });
            // DallmeierDome
            builder.HasData(new ShlDeviceType() { Id = 19, Name = "Dallmeier_dome" });
            // Safecase
            builder.HasData(new ShlDeviceType() { Id = 20, Name = "Safecase" });
            // SafeCassette
            builder.HasData(new ShlDeviceType() { Id = 21, Name = "SafeCassette" });
            // DionDisplay2
            builder.HasData(new ShlDeviceType() { Id = 168, Name = "DionDisplay2" });

            // Dias
            builder.HasData(new ShlDeviceType() { Id = 145, Name = "Dias" });
            // Phase Led Switch Actuator
            builder.HasData(new ShlDeviceType() { Id = 175, Name = "Phase Led Switch Actuator" });
            // Phase Led Switch Actuator 8 Ch
            builder.HasData(new ShlDeviceType() { Id = 188, Name = "Phase Led Switch Actuator 8 Ch" }); 
            // This row and the next have no label above them. Their Ids, 187 and 159, are still
            // distinct from every other row, which is all the seed set requires.
            builder.HasData(new ShlDeviceType() { Id = 187, Name = "Phase Led R/S Switch Actuator 8 Ch" });
            // Changing this Id later turns into a delete of row 159 and an insert of the new Id in
            // the next migration, not an in-place update.
            builder.HasData(new ShlDeviceType() { Id = 159, Name = "RFID Scanner" });
            // Phase Shutter Actuator
            builder.HasData(new ShlDeviceType() { Id = 22, Name = "Phase Shutter Actuator" });
            // Phase D Controller
            builder.HasData(new ShlDeviceType() { Id = 23, Name = "Phase D Controller" });
            // Sits with Ids 22 and 23 as a run of consecutive values. Only uniqueness matters
            // here, not adjacency.
            builder.HasData(new ShlDeviceType() { Id = 24, Name = "Phase Shutter 4" });

            // Phase Sensor Hub
            builder.HasData(new ShlDeviceType() { Id = 176, Name = "Phase Sensor Hub" });
            // MRT-1
            builder.HasData(new ShlDeviceType() { Id = 155, Name = "Snap-in MRT modul" });
            // VOXIO
            builder.HasData(new ShlDeviceType() { Id = 154, Name = "VOXIO" });
            // EMAX
            builder.HasData(new ShlDeviceType() { Id = 184, Name = "Pocket Access Module" });
            // Charging Station
            builder.HasData(new ShlDeviceType() { Id = 132, Name = "Charging Station" });
            // Phase Range Box
            builder.HasData(new ShlDeviceType() { Id = 166, Name = "Phase Range Box" });
            // Range Extender New Dev Type
            builder.HasData(new ShlDeviceType() { Id = 141, Name = "Range Extender New Dev Type" });
            // Phase Door Control Unit
            builder.HasData(new ShlDeviceType() { Id = 183, Name = "Phase Door Control Unit" });
            // MRT-NBA
            builder.HasData(new ShlDeviceType() { Id = 157, Name = "MRT-NBA" });
            // EWP
            builder.HasData(new ShlDeviceType() { Id = 173, Name = "EWP" });
            // EWP Quer
            builder.HasData(new ShlDeviceType() { Id = 172, Name = "EWP Quer" });
            // EWP Hoch
            builder.HasData(new ShlDeviceType() { Id = 171, Name = "EWP Hoch" });
            // EWP Update Firmware
            builder.HasData(new ShlDeviceType() { Id = 143, Name = "EWP Update Firmware" });
            // This row and the following one (Id 152) both carry the Name "EWP 3rd Generation".
            // Nothing in this configuration requires names to be unique, only Ids.
            builder.HasData(new ShlDeviceType() { Id = 136, Name = "EWP 3rd Generation" });
            // EWP 3rd Generation
            builder.HasData(new ShlDeviceType() { Id = 152, Name = "EWP 3rd Generation" });
            // EWP Access3
            builder.HasData(new ShlDeviceType() { Id = 137, Name = "EWP Access3" });
            // EWP Access3 Gen4.1
            builder.HasData(new ShlDeviceType() { Id = 142, Name = "EWP Access3 Gen4.1" });
            // EWP Access3 Gen5
            builder.HasData(new ShlDeviceType() { Id = 189, Name = "EWP Access3 Gen5" });
            // AeroChat CFA80
            builder.HasData(new ShlDeviceType() { Id = 144, Name = "AeroChat CFA80" });
            // IMC
            builder.HasData(new ShlDeviceType() { Id = 170, Name = "IMC" });
            // Mini Fitrou
            builder.HasData(new ShlDeviceType() { Id = 169, Name = "Mini Fitrou" });
            // Dardenelle
            builder.HasData(new ShlDeviceType() { Id = 25, Name = "Dardenelle" });
            // Dardenelle Test
            builder.HasData(new ShlDeviceType() { Id = 15, Name = "Dardenelle Test" });
            // SAS 5W4x
            builder.HasData(new ShlDeviceType() { Id = 174, Name = "SAS 5W4x" });
            // Channel Card 3.0
            builder.HasData(new ShlDeviceType() { Id = 190, Name = "Channel Card 3.0" });
            // Phase Led Switch Actuator Gen3
            builder.HasData(new ShlDeviceType() { Id = 186, Name = "Phase Led Switch Actuator Gen3" });
            // Multi Tech
            builder.HasData(new ShlDeviceType() { Id = 165, Name = "Multi Tech" }); 
            // Phase Birte Sensor
            builder.HasData(new ShlDeviceType() { Id = 139, Name = "Phase Birte Sensor" });
            // ECU
            builder.HasData(new ShlDeviceType() { Id = 151, Name = "ECU" });
            // Phase Sun Tracker
            builder.HasData(new ShlDeviceType() { Id = 158, Name = "Phase Sun Tracker" });
            // Anor Proxy
            builder.HasData(new ShlDeviceType() { Id = 178, Name = "Anor Proxy" });
            // Ids 17 and 18 are consecutive "unknown" style entries, each stored as its own row
            // with its own Id.
            builder.HasData(new ShlDeviceType() { Id = 17, Name = "Phased Unknown Dev Type" });
            // Unknown Nin Device Type
            builder.HasData(new ShlDeviceType() { Id = 18, Name = "Unknown Nin Device Type" });
            // Phase Climate Proxy
            builder.HasData(new ShlDeviceType() { Id = 140, Name = "Phase Climate Proxy" });
        }
    }
}
