/*
 * Configures the Entity Framework Core model for a set of energy-device tables. The nested
 * helper's methods each take an EntityTypeBuilder and record on it table names, column types and
 * lengths, keys, indexes, a seed row, or relationships. They keep no state of their own and return
 * nothing, so all configuration lands on the builder passed in. Columns are named by string, while
 * relationships name their principal types through nameof on model classes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyDevice : Migration
    {
        private sealed partial class mn
        {
            /// <summary>
            /// Maps device_error_energy with integer key _id and a name column capped at 178
            /// characters.
            /// </summary>
            internal void vbj(EntityTypeBuilder b)
            {
                _ = b.Property<int>("_id");
                _ = b.ToTable("device_error_energy");
                _ = b.Property<string>("name").HasMaxLength(178);
                _ = b.HasKey("_id");
            }

            /// <summary>
            /// Maps devicetype_energy keyed on _id; code is a plain int and so cannot hold null,
            /// while message and name carry no IsRequired.
            /// </summary>
            internal void vbk(EntityTypeBuilder b)
            {
                _ = b.Property<int>("_id");
                _ = b.Property<string>("message");
                _ = b.Property<int>("code");
                _ = b.ToTable("devicetype_energy");
                _ = b.HasKey("_id");
                _ = b.Property<string>("name").HasMaxLength(178);
            }

            /// <summary>
            /// Maps user keyed on user_id; username and password are sized to 178 characters and
            /// the name columns to 177, which sets their database column lengths.
            /// </summary>
            internal void vbl(EntityTypeBuilder b)
            {
                _ = b.Property<int>("user_id");
                _ = b.ToTable("user");
                _ = b.Property<string>("password").HasMaxLength(178);
                _ = b.Property<string>("username").HasMaxLength(178);
                _ = b.HasKey("user_id");
                _ = b.Property<int>("created_by");
                _ = b.Property<string>("first_name").HasMaxLength(177);
                _ = b.Property<string>("last_name").HasMaxLength(177);
                _ = b.Property<int>("role");
                // Flags are shorts stored as SMALLINT, as the seed row in vbn shows with (short)0.
                _ = b.Property<short>("is_active").HasColumnType("SMALLINT");
            }

            internal void vbm(EntityTypeBuilder b)
            {
                // Generated on add, so the database assigns the key on insert and new entities can
                // leave it at its default.
                _ = b.Property<int>("storage_journal_id").ValueGeneratedOnAdd();
                _ = b.HasKey("storage_journal_id");
                _ = b.Property<string>("charge_discharge_state").IsRequired().HasMaxLength(142);
                _ = b.Property<string>("caller_method").HasMaxLength(21);
                _ = b.HasIndex("storage_id");
                _ = b.Property<int>("device_id");
                _ = b.HasIndex("device_id");
                _ = b.Property<short>("is_active").HasColumnType("SMALLINT");
                _ = b.ToTable("storage_journal_energy_device");
                _ = b.Property<short>("is_deleted").HasColumnType("SMALLINT");
                _ = b.Property<string>("caller").HasMaxLength(141);
                // storage_id is int? while device_id is int, so a journal row may lack a storage
                // but always carries a device id.
                _ = b.Property<int?>("storage_id");
                _ = b.Property<string>("created_by").HasMaxLength(177);
                _ = b.Property<DateTime>("created_at");
            }

            internal void vbn(EntityTypeBuilder b)
            {
                _ = b.Property<int>("device_error_id").ValueGeneratedOnAdd();
                _ = b.HasKey("device_error_id");
                _ = b.Property<string>("name").IsRequired();
                _ = b.Property<string>("message").IsRequired();
                _ = b.Property<short>("is_active").HasColumnType("SMALLINT");
                // Seeds one row with key 1 and name NONE. EF requires seed data to state the key
                // even when it is generated on add, and it matches the anonymous object's members
                // to properties by name, including is_deleted and last_change declared below.
                _ = b.HasData(new { device_error_id = 1, message = "", name = "NONE", is_active = (short)0, is_deleted = (short)0, last_change = "" });
                _ = b.Property<string>("description");
                _ = b.Property<short>("is_deleted").HasColumnType("SMALLINT");
                // The SQL type is given literally as VARCHAR(142) instead of through HasMaxLength,
                // so the column type is fixed as written.
                _ = b.Property<string>("last_change").HasColumnType("VARCHAR(142)");
                _ = b.ToTable("device_error_energy");
            }

            internal void vbo(EntityTypeBuilder b)
            {
                _ = b.Property<int>("device_energy_data_schnellecker2_id").ValueGeneratedOnAdd();
                _ = b.Property<short>("is_deleted").HasColumnType("SMALLINT");
                _ = b.ToTable("device_energy_data_schnellecker2");
                _ = b.Property<int>("device_energy_id").ValueGeneratedOnAdd();
                _ = b.Property<string>("messagetype").IsRequired().HasMaxLength(142);
                // The key is device_energy_id, the same column vbu names as the foreign key to its
                // one-to-one principal.
                _ = b.HasKey("device_energy_id");
                _ = b.Property<short>("is_active").HasColumnType("SMALLINT");
                _ = b.Property<string>("message").IsRequired().HasMaxLength(220);
                _ = b.Property<string>("availablestate").IsRequired().HasMaxLength(142);
            }

            internal void vbp(EntityTypeBuilder b)
            {
                _ = b.Property<int>("device_energy_data_mobilos_dmg_id").ValueGeneratedOnAdd();
                _ = b.ToTable("device_energy_data_mobilos_dmg");
                _ = b.HasKey("device_energy_data_mobilos_dmg_id");
                _ = b.Property<int>("device_energy_id").ValueGeneratedOnAdd();
                // Indexes device_id, a column that has no Property call of its own in this method.
                _ = b.HasIndex("device_id");
                _ = b.Property<int?>("device_energy_id");
                _ = b.Property<string>("availablestate").HasMaxLength(142);
            }

            internal void vbq(EntityTypeBuilder b)
            {
                _ = b.Property<int>("device_energy_energy_storage_id").ValueGeneratedOnAdd();
                _ = b.Property<string>("last_change").IsRequired().HasMaxLength(177);
                _ = b.ToTable("device_energy_storage");
                _ = b.Property<string>("energy_device_name").IsRequired().HasMaxLength(178);
                _ = b.HasKey("device_energy_energy_storage_id");
                // Adds a unique constraint named UQ_Device_Energy_Storage_Name on
                // energy_device_name. EF treats alternate key values as non-null and does not
                // allow changing them once saved.
                _ = b.HasAlternateKey("energy_device_name").HasName("UQ_Device_Energy_Storage_Name");
                // The image is required and limited to 172 bytes.
                _ = b.Property<byte[]>("image").IsRequired().HasMaxLength(172);
            }

            internal void vbr(EntityTypeBuilder b)
            {
                // Both relationships point at the type named StorageJournalEnergyDevice through
                // the collection Energy_Storage, one via device_id and one via storage_id. Cascade
                // delete removes the rows holding these keys when the referenced row is deleted.
                _ = b.HasOne(nameof(StorageJournalEnergyDevice), "Device").WithMany("Energy_Storage").HasForeignKey("device_id").HasConstraintName("FK_Storage_Journal_Energy_Device_Device_Id").OnDelete(DeleteBehavior.Cascade);
                _ = b.HasOne(nameof(StorageJournalEnergyDevice), "Storage").WithMany("Energy_Storage").HasForeignKey("storage_id").HasConstraintName("FK_Storage_Journal_Energy_Device_Storage_Id").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// No constraint name is given here, so EF derives the foreign key name by convention.
            /// </summary>
            internal void vbt(EntityTypeBuilder b) => b.HasOne(nameof(DeviceEnergy), "DeviceErrorEnergy").WithMany("Devices_Energy").HasForeignKey("_id").OnDelete(DeleteBehavior.Cascade);

            /// <summary>
            /// For a one-to-one link, passing the type name to HasForeignKey marks
            /// DeviceEnergySchnellecker2 as the dependent side, which EF cannot infer from WithOne
            /// alone.
            /// </summary>
            internal void vbu(EntityTypeBuilder b) => b.HasOne(nameof(DeviceEnergySchnellecker2), "Energy").WithOne("Schnellecker2").HasForeignKey(nameof(DeviceEnergySchnellecker2), "device_energy_id").HasConstraintName("FK_Device_Energy_Data_Schnellecker2_Storage_Journal_Energy_Device_Energ~").OnDelete(DeleteBehavior.Cascade);

            internal void vbv(EntityTypeBuilder b)
            {
                // Same one-to-one pattern as vbu for DeviceEnergyMobilosDmg, with device_energy_id
                // as the key on the dependent side.
                _ = b.HasOne(nameof(DeviceEnergyMobilosDmg), "Energy").WithOne("MobilosDmg").HasForeignKey(nameof(DeviceEnergyMobilosDmg), "device_energy_id").HasConstraintName("FK_Device_Energy_Data_Mobilos_Dmg_Storage_Journal_Energy_Device_~").OnDelete(DeleteBehavior.Cascade);
                _ = b.HasOne(nameof(StorageJournalEnergyDevice), "Device").WithMany("Energy_Storage").HasForeignKey("device_id").HasConstraintName("FK_Storage_Journal_Energy_Device_Device_Id").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Links _id to the principal type named DeviceTypeEnergy through the collection
            /// Device_Type_Energy, with cascade delete.
            /// </summary>
            internal void vbx(EntityTypeBuilder b) => b.HasOne(nameof(DeviceTypeEnergy), "DeviceTypeEnergy").WithMany("Device_Type_Energy").HasForeignKey("_id").HasConstraintName("FK_Device_Energy_Device_Type_Energy_Id").OnDelete(DeleteBehavior.Cascade);

            /// <summary>
            /// Uses the collection Energy_Devices on the principal, where vbr and vbv use
            /// Energy_Storage for the same device_id key.
            /// </summary>
            internal void vbz(EntityTypeBuilder b) => b.HasOne(nameof(StorageJournalEnergyDevice), "Device").WithMany("Energy_Devices").HasForeignKey("device_id").HasConstraintName("FK_Storage_Journal_Energy_Device_Device_Id").OnDelete(DeleteBehavior.Cascade);
        }
    }
}
