using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b => b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ParentGroup").WithOne("DeviceValueChange").HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "ShlGroup_ID").OnDelete(DeleteBehavior.Cascade).IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b => b.Navigation("ParentGroup"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FatAction", b => b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceFunction", "DeviceFunction").WithOne("FatAction").HasForeignKey("YOUVI.Database.DAL.Models.FatAction", "ShlDeviceFunctionID").OnDelete(DeleteBehavior.Cascade).IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.FatAction", b => b.Navigation("DeviceFunction"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b => b.HasOne("YOUVI.Database.DAL.Models.ShlFloor", "Floor").WithMany("Devices").HasForeignKey("ShlFloor_ID").OnDelete(DeleteBehavior.Cascade).IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b => b.Navigation("Floor"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFunction", b => b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device").WithMany("DeviceFunctions").HasForeignKey("ShlDevice_ID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_ShlDeviceFunction_Device"));
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFunction", b => b.Navigation("Device"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFunction", b => b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ShlGroup").WithMany("ShlDeviceFunctions").HasForeignKey("ShlGroupGA_ID").OnDelete(DeleteBehavior.Cascade).IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceFunction", b => b.Navigation("ShlGroup"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceParameter", b => b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device").WithOne("Logger").HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceParameter", "ShlDevice_ID").HasConstraintName("FK_ShlDeviceParameter_Device").IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceParameter", b => b.Navigation("Device"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b => b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceFunction", "DeviceFunction").WithMany("FunctionValues").HasForeignKey("ShlDeviceFunction_ID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("fk_ShlDevice_InitGroup"));
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b => b.Navigation("DeviceFunction"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDisplayGroup", b => b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ActualGroup").WithOne("DisplayGroup").HasForeignKey("YOUVI.Database.DAL.Models.ShlDisplayGroup", "ActualGroup_ID").OnDelete(DeleteBehavior.Cascade).HasConstraintName("FK_ShlDisplayGroup_ShlGroup"));
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDisplayGroup", b => b.Navigation("ActualGroup"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDisplayGroup", b => b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "Group").WithMany("DisplayGroups").HasForeignKey("Parent_ID").OnDelete(DeleteBehavior.Cascade));
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDisplayGroup", b => b.Navigation("Group"));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGroup", b => b.HasOne("YOUVI.Database.DAL.Models.ShlFloor", "Floor").WithMany("Groups").HasForeignKey("ShlCommunicationObject_Id").OnDelete(DeleteBehavior.Cascade).IsRequired());
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGroup", b => b.Navigation("Floor"));
        }
    }
}
