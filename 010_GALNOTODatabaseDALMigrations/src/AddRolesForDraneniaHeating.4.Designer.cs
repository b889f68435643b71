using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.ComponentModel.DataAnnotations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRolesForDraneniaHeating : Migration
    {
#pragma warning disable 612, 618
        private static void ConfigureShlHeatingValuesRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DevicePorts", null)
                .WithOne("ShlHeatingValues")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceShlHeatingValues", "REF_PortId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureDualioStateRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DevicePf", "DevicePf")
                .WithMany("DeviceDualioState")
                .HasForeignKey("REF_DeviceId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureValueChangeEntryRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", null)
                .WithMany("DeviceValueChangeEntries")
                .HasForeignKey("REF_AddedIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", null)
                .WithMany()
                .HasForeignKey("REF_RemovedIds")
                .HasConstraintName("REF_RemovedIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureAssociationDeviceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceAssociation", null)
                .WithMany("DeviceAssociationDevices")
                .HasForeignKey("REF_AddedIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DeviceAssociation", null)
                .WithMany()
                .HasForeignKey("REF_RemovedIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureShlPumpTypeRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceShl", "DeviceShl")
                .WithMany("DeviceShlPumpTypes")
                .HasForeignKey("REF_DeviceId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureShlValueRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceShl", "DeviceShl")
                .WithMany("DeviceShlValues")
                .HasForeignKey("REF_DeviceId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureShlHeatingModeRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceShl", "DeviceShl")
                .WithMany("ShlHeatingModes")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureSoiWriteHistoryRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceSoiHistory", "DeviceSoiHistory")
                .WithMany("DeviceSoiWriteHistory")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DevicePorts", null)
                .WithMany("SoiHistory")
                .HasForeignKey("REF_PortId")
                .HasConstraintName("REF_PortIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigurePortRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", null)
                .WithOne("DeviceInterface")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DevicePorts", "REF_InterfaceDevTypeId")
                .HasConstraintName("REF_InterfaceDevTypeIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                .WithMany("Ports")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureValueChangeReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                .WithMany()
                .HasForeignKey("REF_DeviceValueChangeId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureDeviceValueRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                .WithMany("DeviceValues")
                .HasForeignKey("REF_DeviceId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DevicePf", "DevicePf")
                .WithMany("DeviceValues")
                .HasForeignKey("REF_DevicePfId");
        }

        private static void ConfigurePfErrorRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DevicePf", "DevicePf")
                .WithMany("PfError")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DevicePf", null)
                .WithMany("DevicePfErrors")
                .HasForeignKey("REF_DevicePfId")
                .HasConstraintName("REF_DevicePfIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureSystemHistoryRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                .WithOne("DeviceHistory")
                .HasForeignKey("GALNOTO.Database.DAL.Models.SystemHistory", "REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureBdSbrsRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                .WithOne("BdSbrs")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceBdSbrs", "REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureGdSbrsRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                .WithOne("GdSbrs")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceGdSbrs", "REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureInterfaceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", null)
                .WithOne("Interface")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceInterface", "REF_InterfaceDevTypeId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureLogDataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                .WithMany("LogData")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.DevicePf", "DevicePf")
                .WithMany("LogData")
                .HasForeignKey("REF_DevicePfId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureProjectDeviceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceProject", "DeviceProject")
                .WithMany("ProjectDevices")
                .HasForeignKey("REF_DeviceId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        private static void ConfigureDetectedDeviceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("GALNOTO.Database.DAL.Models.DeviceProject", "DetectedDevices")
                .WithMany("ProjectDetectedDevices")
                .HasForeignKey("REF_DeviceId")
                .HasConstraintName("REF_DeviceIds")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                .WithOne("DetectedIn")
                .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceProject", "REF_DetectedInId")
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
