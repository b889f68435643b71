using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterSetTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.UiMenu", "UiMenu")
                        .WithMany("ParameterSetTemplates")
                        .HasPrincipalKey("Name")
                        .HasForeignKey("UiMenuName")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("UiMenu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueGroupCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupCFG", "Group")
                        .WithMany("Devicevalues")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("Group");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Parameter", "ParameterParent")
                        .WithMany()
                        .HasForeignKey("ParameterParentId");

                    b.Navigation("ParameterParent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPointParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MeasuredPoint", "MeasuredPoint")
                        .WithMany("MeasuredPointParameters")
                        .HasForeignKey("MeasuredPointId1");

                    b.Navigation("MeasuredPoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssignedParameterSets", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SchedulableActionGuarded", "SchedulableActionGuarded")
                        .WithMany()
                        .HasForeignKey("SchedulableActionGuardedId");

                    b.Navigation("SchedulableActionGuarded");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceToDataLogger", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataLogger", "DataLogger")
                        .WithMany("DeviceToDataLoggerEntries")
                        .HasForeignKey("DataLoggerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHostTemplate", "DeviceHostTemplate")
                        .WithMany()
                        .HasForeignKey("DeviceHostTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Image", "Image")
                        .WithMany()
                        .HasForeignKey("ImageId");

                    b.Navigation("DataLogger");

                    b.Navigation("DeviceHostTemplate");

                    b.Navigation("Image");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplatedParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateHeader", "AssetTemplateHeader")
                        .WithMany("AssetTemplates")
                        .HasForeignKey("AssetTemplateHeaderId");

                    b.HasOne("YOUVI.Database.DAL.Models.Image", "Image")
                        .WithMany()
                        .HasForeignKey("ImageId");

                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("AssetTemplateHeader");

                    b.Navigation("Image");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateHeader", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.RoleToUiMenu", "UserRoleAccess")
                        .WithMany()
                        .HasPrincipalKey("UiMenuName")
                        .HasForeignKey("UserRoleUiMenuName")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("UserRoleAccess");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateParameterCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateParameterHeaderCFG", "ParameterHeader")
                        .WithMany("Parameters")
                        .HasForeignKey("AssetTemplateParameterHeaderCFGid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateParameter", "Parameter")
                        .WithMany()
                        .HasForeignKey("ParameterSetId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parameter");

                    b.Navigation("ParameterHeader");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateParameterSetCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateParameterHeaderCFG", "ParameterHeader")
                        .WithMany("Parametersets")
                        .HasForeignKey("AssetTemplateParameterHeaderCFGid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplatedParameter", "ParameterSet")
                        .WithMany()
                        .HasForeignKey("ParameterSetId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ParameterHeader");

                    b.Navigation("ParameterSet");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateDataLoggerCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataLoggerTemplate", "DataLoggerTemplate")
                        .WithMany()
                        .HasForeignKey("DataLoggerTemplateId");

                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateHeader", "Header")
                        .WithMany("ExtensionAssetTypes")
                        .HasForeignKey("AssetTemplateHeaderId");

                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("DataLoggerTemplate");

                    b.Navigation("Header");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionConditon", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Function", "Function")
                        .WithMany("FunctionConditions")
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Function");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPointParameterSets", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MeasuredPoint", "SchedulableAction")
                        .WithMany("MeasuredPointParameterSets")
                        .HasForeignKey("SchedulableActionId");

                    b.Navigation("SchedulableAction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleDeviceValueWriteAccess", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ScheduleDeviceValueChange", "ScheduleDeviceValueChange")
                        .WithMany("LoadScheduleDeviceValueWriteAccesses")
                        .HasForeignKey("ScheduleDeviceValueChangeId");

                    b.HasOne("YOUVI.Database.DAL.Models.SchedulableActionGuarded", "SchedulableActionGuarded")
                        .WithMany()
                        .HasForeignKey("SchedulableActionGuardedId");

                    b.Navigation("ScheduleDeviceValueChange");

                    b.Navigation("SchedulableActionGuarded");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActorGroupConfiguration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateParameterHeaderCFG", "SetGrouplings")
                        .WithMany("ActorGroupConfigurations")
                        .HasForeignKey("SetGroupingsId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("SetGrouplings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPoint", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateHeader", "AssetTemplateHeader")
                        .WithMany("MeasuredPoints")
                        .HasForeignKey("AssetTemplateHeaderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AssetTemplateHeader");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Image", "Image")
                        .WithMany()
                        .HasForeignKey("ImageId");

                    b.HasOne("YOUVI.Database.DAL.Models.ScheduleMaster", "ScheduleMaster")
                        .WithMany("ScheduleEntries")
                        .HasForeignKey("ScheduleMasterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Image");

                    b.Navigation("ScheduleMaster");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateFunctions", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssetTemplateHeader", "AssetTemplateHeader")
                        .WithMany("Functions")
                        .HasForeignKey("AssetTemplateHeaderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Function", "Function")
                        .WithMany()
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AssetTemplateHeader");

                    b.Navigation("Function");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHostValueTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHostTemplate", "DeviceHostTemplate")
                        .WithMany("DeviceHostValueTemplates")
                        .HasForeignKey("DeviceHostTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("DeviceHostTemplate");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataLogger", "DataLogger")
                        .WithMany("DeviceLists")
                        .HasForeignKey("DataLoggerId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHostTemplate", "DeviceHostTemplate")
                        .WithMany()
                        .HasForeignKey("DeviceHostTemplateId");

                    b.HasOne("YOUVI.Database.DAL.Models.Image", "Image")
                        .WithMany()
                        .HasForeignKey("ImageId");

                    b.Navigation("DataLogger");

                    b.Navigation("DeviceHostTemplate");

                    b.Navigation("Image");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHostValueTemplate", "DeviceHostValueTemplate")
                        .WithMany()
                        .HasForeignKey("DeviceHostValueTemplateId");

                    b.HasOne("YOUVI.Database.DAL.Models.ScheduleMaster", "ScheduleMaster")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("ScheduleMasterId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceHostValueTemplate");

                    b.Navigation("ScheduleMaster");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupCFG", "Group")
                        .WithMany("DeviceValues")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHostValueTemplate", "DeviceHostValueTemplate")
                        .WithMany("DeviceValuesCFG")
                        .HasForeignKey("DeviceHostValueTemplateId");

                    b.HasOne("YOUVI.Database.DAL.Models.GroupCFG", "GroupNavigation")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceHostValueTemplate");

                    b.Navigation("Group");

                    b.Navigation("GroupNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPointParameterSetCFG", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupCFG", "Group")
                        .WithMany("MeasuredPointParameterSetCFGs")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MeasuredPointParameter", "MeasuredPointParameter")
                        .WithMany("GroupCFGs")
                        .HasForeignKey("MeasuredPointParameterId");

                    b.HasOne("YOUVI.Database.DAL.Models.ParameterSetTemplate", "ParameterSetTemplate")
                        .WithMany()
                        .HasForeignKey("ParameterSetTemplateId");

                    b.Navigation("Group");

                    b.Navigation("MeasuredPointParameter");

                    b.Navigation("ParameterSetTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterCollection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("ParameterCollections")
                        .HasForeignKey("DeviceValueChangeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueGroupCFG", b =>
                {
                    b.Navigation("Devicevalues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterSetTemplate", b =>
                {
                    b.Navigation("LowerTypeParameterSets");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataLogger", b =>
                {
                    b.Navigation("DeviceLists");

                    b.Navigation("DeviceToDataLoggerEntries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplatedParameter", b =>
                {
                    b.Navigation("Actors");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplate", b =>
                {
                    b.Navigation("DeviceLists");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateHeader", b =>
                {
                    b.Navigation("AssetTemplates");

                    b.Navigation("ExtensionAssetTypes");

                    b.Navigation("Functions");

                    b.Navigation("MeasuredPoints");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssetTemplateParameterHeaderCFG", b =>
                {
                    b.Navigation("ActorGroupConfigurations");

                    b.Navigation("Parametersets");

                    b.Navigation("Parameters");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Function", b =>
                {
                    b.Navigation("FunctionConditions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHostTemplate", b =>
                {
                    b.Navigation("DeviceHostValueTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupCFG", b =>
                {
                    b.Navigation("DeviceValues");

                    b.Navigation("Devicevalues");

                    b.Navigation("MeasuredPointParameterSetCFGs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPointParameter", b =>
                {
                    b.Navigation("GroupCFGs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MeasuredPoint", b =>
                {
                    b.Navigation("MeasuredPointParameterSets");

                    b.Navigation("MeasuredPointParameters");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHostValueTemplate", b =>
                {
                    b.Navigation("DeviceValuesCFG");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiMenu", b =>
                {
                    b.Navigation("ParameterSetTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("LoadControlValues");

                    b.Navigation("LoadScheduleDeviceValueWriteAccesses");

                    b.Navigation("ParameterCollections");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleDeviceValueChange", b =>
                {
                    b.Navigation("LoadScheduleDeviceValueWriteAccesses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleMaster", b =>
                {
                    b.Navigation("DeviceValueChanges");

                    b.Navigation("ScheduleEntries");
                });
#pragma warning restore 612, 618
        }
    }
}
