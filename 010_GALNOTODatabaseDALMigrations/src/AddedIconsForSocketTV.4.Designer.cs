using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForSocketTV : Migration
    {
        private sealed partial class qt
        {
            internal void cdmk(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice_shl_Device_actTransp_new", "ShlDeviceActivity").WithMany("BcPoints")
                    .HasForeignKey("ActivityId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_Management_BC");
                b.HasOne("GALNOTO.Database.DAL.Models.BcSystem", "BcSystem").WithOne("BcPoint")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcPoint", "SystemId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("ShlDeviceActivity");
                b.Navigation("BcSystem");
            }

            internal void cdml(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcConfiguration").WithMany("BcMaintenance_Management_BC")
                    .HasForeignKey("ConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcMaintenance", "BcMaintenance").WithMany("BcMaintenance_Management_BC")
                    .HasForeignKey("MaintenanceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcSystem", "BcSystem").WithMany("BcMaintenance_Management_BC")
                    .HasForeignKey("SystemId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_Management_BC_System");
                b.Navigation("BcConfiguration");
                b.Navigation("BcMaintenance");
                b.Navigation("BcSystem");
            }

            internal void cdmm(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration_bc_Configuration", "BcConfiguration").WithMany("BcMaintenance_Management_BC")
                    .HasForeignKey("ConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_Management_BC_Configuration");
                b.HasOne("GALNOTO.Database.DAL.Models.BcMaintenance_bc_Maintenance", "BcMaintenance").WithOne("BcManagement")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcMaintenance_Management_BC", "MaintenanceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcConfiguration");
                b.Navigation("BcMaintenance");
            }

            internal void cdmn(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcMaintenance_bc_Maintenance", "BcMaintenance").WithOne("BcSystem")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDevice_shl_Device_actTransp_new", "BcId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceActivity_shl_Device_actTransps_new", "ShlDeviceActivity_shl_Device_actTransps_new").WithMany("BcSystems")
                    .HasForeignKey("ActivityId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_System_Activity");
                b.Navigation("BcMaintenance");
                b.Navigation("ShlDeviceActivity_shl_Device_actTransps_new");
            }

            internal void cdmo(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcSystem", "BcSystem").WithOne("BcMaintenance")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcMaintenance", "BcId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcConfiguration").WithMany("BcMaintenance")
                    .HasForeignKey("ConfigurationId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_Maintenance_BC_Configuration");
                b.Navigation("BcSystem");
                b.Navigation("BcConfiguration");
            }

            internal void cdmp(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcConfiguration").WithMany("DeviceDetails_Device_Details")
                    .HasForeignKey("ConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcScanningConfiguration").WithMany("DeviceDetails_Scanning")
                    .HasForeignKey("ScanningConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcSystem", "BcSystem").WithMany("DeviceDetails_Device_Details")
                    .HasForeignKey("SystemId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcConfiguration");
                b.Navigation("BcScanningConfiguration");
                b.Navigation("BcSystem");
            }

            internal void cdmq(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration_bc_Configuration", "BcConfiguration").WithOne("DeviceDetails_Device_Details")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcConfiguration", "ConfigurationId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcConfiguration");
            }

            internal void cdmr(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcConfiguration").WithOne("ShedulingDetails_bc_Scheduling_Details")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcConfiguration_bc_Configuration", "SchedulingId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration_bc_Configuration", "BcConfiguration_bc_Configuration").WithMany("ShedulingDetails")
                    .HasForeignKey("ConfigurationId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcConfiguration");
                b.Navigation("BcConfiguration_bc_Configuration");
            }

            internal void cdms(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration_bc_Configuration", "BcConfiguration").WithOne("ShedulingDetails_bc_Scheduling_Details")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcConfiguration", "ScanningId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcProjectConfig", "BcProjectConfig").WithMany("ScanningDetails")
                    .HasForeignKey("ProjectConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_reference_3");
                b.Navigation("BcConfiguration");
                b.Navigation("BcProjectConfig");
            }

            internal void cdmt(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcProjectConfig", "BcProjectConfig").WithOne("ShedulingDetails_bc_Scheduling_Details")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.BcConfiguration", "SchedulingDetailsId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcProjectConfig");
            }

            internal void cdmu(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcConfiguration", "BcConfiguration").WithMany("BcSystem")
                    .HasForeignKey("ConfigurationId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_System_BC");
                b.HasOne("GALNOTO.Database.DAL.Models.BcProjectConfig", "BcProjectConfig").WithMany("BcSystems")
                    .HasForeignKey("ProjectConfigId").OnDelete(DeleteBehavior.Cascade).IsRequired()
                    .HasConstraintName("FK_System_ProjectConfig");
                b.Navigation("BcConfiguration");
                b.Navigation("BcProjectConfig");
            }

            internal void cdmv(EntityTypeBuilder b)
            {
                var builder = b.HasOne("GALNOTO.Database.DAL.Models.BcMaintenance_bc_Maintenance", "BcMaintenance").WithMany("BcMaintenance_Management_BC")
                    .HasForeignKey("UniqueMaintenanceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("GALNOTO.Database.DAL.Models.BcMaintenance_bc_Maintenance", "BcPreviousMaintenance").WithMany("BcMaintenance_Management_BC_Previous")
                    .HasForeignKey("PreviousMaintenanceId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BcMaintenance");
                b.Navigation("BcPreviousMaintenance");
            }
        }
    }
}
