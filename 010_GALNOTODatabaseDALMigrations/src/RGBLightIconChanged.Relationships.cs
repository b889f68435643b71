/*
 * Maps relationships for the RGBLightIconChanged migration's model, using entity and property
 * names as strings rather than CLR types. Each method of the nested class pj takes an
 * EntityTypeBuilder for one entity and declares that entity's foreign-key relationships. It then
 * registers the navigation properties those relationships use. The methods keep no state and work
 * only on the builder they are given. Every relationship here is required with cascade delete, so
 * deleting a principal row deletes the dependent rows that reference it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RGBLightIconChanged : Migration
    {
        private sealed partial class pj
        {
            internal void beyc(EntityTypeBuilder b)
            {
                var a = b.HasOne("TelegramDevicePropertyBase", "Telegram").WithOne("SetTemperatureGetTelegram");
                // In a one-to-one relationship EF Core cannot infer which side holds the key. So
                // the first argument names the dependent entity, SetTemperatureGetTelegram, and
                // the second names its key column, TelegramId.
                a.HasForeignKey("SetTemperatureGetTelegram", "TelegramId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // Declares Telegram as a navigation of this entity. The name must match the one
                // passed to HasOne above.
                b.Navigation("Telegram");
            }
            internal void beyd(EntityTypeBuilder b)
            {
                var a = b.HasOne("API_Service", "API_Service").WithMany("API");
                // Fixes the database constraint name as FK_API_API_Service1. The Service_Data
                // relationship below has no HasConstraintName, so it keeps EF Core's conventional
                // name.
                a.HasForeignKey("ServiceID").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("FK_API_API_Service1");
                var a3 = b.HasOne("API_Service_Data", "Service_Data").WithMany("API");
                a3.HasForeignKey("Service_DataID").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("API_Service");
                b.Navigation("Service_Data");
            }
            internal void beye(EntityTypeBuilder b)
            {
                var a = b.HasOne("API", "Parent").WithMany("Children");
                // Cascade here removes every row whose ParentId points at a deleted Parent. The
                // Children collection is the inverse side of the same relationship.
                a.HasForeignKey("ParentId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Parent");
            }
            internal void beyf(EntityTypeBuilder b)
            {
                var a = b.HasOne("API_Service", "API_Service").WithMany("Service_Data");
                a.HasForeignKey("ServiceID").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("FK_API_Service_Data_API_Service1");
                var a3 = b.HasOne("API_Service_Data", "Service_Data");
                var a5 = a3.WithOne("API");
                // The key lives on API_Service_Data as Service_DataID, not on the entity being
                // built. That is the reverse direction from the ServiceID relationship above.
                var a6 = a5.HasForeignKey("API_Service_Data", "Service_DataID");
                var a7 = a6.OnDelete(DeleteBehavior.Cascade);
                a7.IsRequired(true);
                b.Navigation("API_Service");
                b.Navigation("Service_Data");
            }
            /// <summary>
            /// A row configured here cannot exist without a ReturnVal, a Parameter and an API_Call.
            /// Each of the three is required, and the inverse collection on each principal is named
            /// APICall_Parameters.
            /// </summary>
            internal void beyg(EntityTypeBuilder b)
            {
                var a = b.HasOne("ReturnVal", "ReturnVal").WithMany("APICall_Parameters");
                a.HasForeignKey("Return_val").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a3 = b.HasOne("Parameter", "Parameters").WithMany("APICall_Parameters");
                a3.HasForeignKey("Parameter_ID").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a5 = b.HasOne("API_Call", "API_Call").WithMany("APICall_Parameters");
                var a6 = a5.HasForeignKey("API_Call_ID").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // Only the API_Call link gets a fixed constraint name; the other two keep the
                // conventional names.
                a6.HasConstraintName("FK_Parameters_API_Call");
                b.Navigation("API_Call");
                b.Navigation("Parameters");
                b.Navigation("ReturnVal");
            }
            internal void beyh(EntityTypeBuilder b)
            {
                var a = b.HasOne("ReturnVal", "ReturnVal").WithMany("Devices");
                var a5 = a.HasForeignKey("ReturnVal").OnDelete(DeleteBehavior.Cascade);
                var a6 = a5.IsRequired(true);
                a6.HasConstraintName("FK_Device_ReturnVal");
                var a3 = b.HasOne("TelegramDevicePropertyBase", "TelegramDevicePropertyBase");
                // The dependent side is SetTemperatureGetTelegram, which is keyed by
                // TelegramDevicePropertyBaseId, unlike the TelegramId key used in beyc.
                var a4 = a3.WithOne("SetTemperatureGetTelegram");
                a4.HasForeignKey("SetTemperatureGetTelegram", "TelegramDevicePropertyBaseId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("ReturnVal");
                b.Navigation("TelegramDevicePropertyBase");
            }
            internal void beyi(EntityTypeBuilder b)
            {
                var a = b.HasOne("Device", "Device").WithOne("Status");
                // Status is the dependent of Device through DeviceId, so deleting a Device deletes
                // its Status row.
                a.HasForeignKey("Status", "DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a5 = b.HasOne("Value", "Value").WithMany("Devices");
                // The foreign key column is ValueValue, and its constraint name is fixed below.
                var a6 = a5.HasForeignKey("ValueValue").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                a6.HasConstraintName("FK_Device_Device_Values_Value1");
                b.Navigation("Device");
                b.Navigation("Value");
            }
            internal void beyj(EntityTypeBuilder b)
            {
                var a = b.HasOne("Gateway", "Gateway").WithOne("Secure_Auth");
                // Secure_Auth holds GatewayId and depends one-to-one on Gateway. The hash
                // algorithm link that follows is many-to-one, so many Secure_Auth rows can share
                // one algorithm.
                a.HasForeignKey("Secure_Auth", "GatewayId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a3 = b.HasOne("Secure_HashAlgorithm", "HashAlgorithm").WithMany("Secure_Auth");
                a3.HasForeignKey("Secure_HashAlgorithm_Gateway").OnDelete(DeleteBehavior.Cascade).IsRequired(true).HasConstraintName("FK_Secure_Auth_Secure_HashAlgorithm");
                b.Navigation("Gateway");
                b.Navigation("HashAlgorithm");
            }
            internal void beyk(EntityTypeBuilder b)
            {
                var a = b.HasOne("Gateway", "Gateway").WithMany("Gateway_Settings");
                a.HasForeignKey("Gateway_Setting_Gateway").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a3 = b.HasOne("Setting", "Setting").WithMany("Gateway_Settings");
                a3.HasForeignKey("Gateway_Setting_Setting").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // A second relationship to the same Gateway type, reached through the Device
                // navigation. It uses its own key, Gateway_Setting_Device, and its own inverse
                // collection, Device_Settings, so EF Core keeps it apart from the Gateway link
                // above.
                var a6 = b.HasOne("Gateway", "Device").WithMany("Device_Settings");
                a6.HasForeignKey("Gateway_Setting_Device").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Gateway");
                b.Navigation("Setting");
                b.Navigation("Device");
            }
            internal void beyl(EntityTypeBuilder b)
            {
                var a = b.HasOne("DeviceCategories", "DeviceCategory").WithOne("Required_Setting");
                // Required_Setting is the dependent here, holding CategoryId, so each
                // DeviceCategories row has at most one Required_Setting through this link.
                a.HasForeignKey("Required_Setting", "CategoryId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("DeviceCategory");
            }
            internal void beym(EntityTypeBuilder b)
            {
                var a = b.HasOne("Setting", "Setting").WithOne("Required_Setting");
                a.HasForeignKey("Required_Setting", "SettingId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a3 = b.HasOne("DeviceCategories", "DeviceCategory").WithMany("Required_Settings");
                // Alongside the one-to-one Setting link, DeviceCategory is many-to-one through
                // Required_Setting_Device_Categorie. Deleting a category cascades to all its
                // Required_Settings.
                a3.HasForeignKey("Required_Setting_Device_Categorie").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation("Setting");
                b.Navigation("DeviceCategory");
            }
            internal void beyn(EntityTypeBuilder b)
            {
                var a = b.HasOne("Device", "Device").WithOne("Transferable_Data");
                // Transferable_Data is the one-to-one dependent of Device through DeviceId.
                // Setting below is many-to-one, with the constraint name
                // FK_Transferable_Data_Setting.
                a.HasForeignKey("Transferable_Data", "DeviceId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                var a3 = b.HasOne("Setting", "Setting").WithMany("Transferable_Data");
                var a5 = a3.HasForeignKey("SettingId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                a5.HasConstraintName("FK_Transferable_Data_Setting");
                b.Navigation("Device");
                b.Navigation("Setting");
            }
        }
    }
}
