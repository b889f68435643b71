/*
 * An Entity Framework Core migration partial class holds a nested helper that declares
 * relationships between GALNOTO entities. Each helper method takes the EntityTypeBuilder for one
 * dependent entity, which must be the entity that holds the foreign key it names. It names the
 * related types by string, then sets the multiplicity, foreign key, delete behavior, whether the
 * link is required and the constraint name, and finally registers the navigations. The methods
 * share no state and act only on the builder passed to them, so they can be called in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240620100639_AddedDeviceValueChangeTable")]
    public partial class AddedDeviceValueChangeTable : Migration
    {
        #region Nested Types

        /// <summary>
        /// The nested class has no fields, so an instance only groups the configuration methods.
        /// </summary>
        [Serializable]
        private sealed class EntityConfigurations
        {
            #region Methods

            /// <summary>
            /// Device to DeviceValueChange is one-to-one, and HasForeignKey names the dependent
            /// type so that DeviceID sits on DeviceValueChange. Deleting a Device also deletes its
            /// DeviceValueChange. Deleting an IndividualFunction is rejected while a value change
            /// still references it.
            /// </summary>
            internal void ConfigureDeviceValueChange(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithOne("DeviceValueChange").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_galnoto_DeviceValueChange_galnoto_Device");
                b.HasOne("GALNOTO.Database.DAL.Models.IndividualFunction", "IndividualFunction").WithMany("DeviceValueChanges").HasForeignKey("IndividualFunctionID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_DeviceValueChange_galnoto_IndividualFunction");
                b.Navigation("Device");
                b.Navigation("IndividualFunction");
            }

            /// <summary>
            /// GroupFunction's ID is both its key and a one-to-one foreign key to ProcessStatus,
            /// while ParentID links many GroupFunctions to one parent ProcessStatus. Both links
            /// point at the same table, so their constraint names differ only by the _ID and
            /// _Parent suffix.
            /// </summary>
            internal void ConfigureGroupFunction(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessStatus", "ProcessStatus").WithOne("GroupFunction").HasForeignKey("GALNOTO.Database.DAL.Models.GroupFunction", "ID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_GroupFunction_galnoto_ProcessStatus_ID");
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessStatus", "Parent").WithMany("GroupFunctions").HasForeignKey("ParentID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_GroupFunction_galnoto_ProcessStatus_Parent");
                b.Navigation("Parent");
                b.Navigation("ProcessStatus");
            }

            internal void ConfigureIndividualFunctionGroupFunction(EntityTypeBuilder b)
            {
                // Deleting a GroupFunction fails while IndividualFunctions still reference it.
                b.HasOne("GALNOTO.Database.DAL.Models.GroupFunction", "GroupFunction").WithMany("IndividualFunctions").HasForeignKey("GroupFunctionID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_IndividualFunction_galnoto_GroupFunction");
                b.Navigation("GroupFunction");
            }

            internal void ConfigureProcessTypeMessageBusConfig(EntityTypeBuilder b)
            {
                // Each ProcessType can own many message bus config rows, and ProcessTypeID is
                // required.
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessType", "ProcessType").WithMany("ProcessTypeMessageBusConfig").HasForeignKey("ProcessTypeID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_ProcessTypeMessageBusConfig_galnoto_ProcessType_ProcessTypeID");
                b.Navigation("ProcessType");
            }

            internal void ConfigureProcessTypeProtocol(EntityTypeBuilder b)
            {
                // No principal key is set, so ProtocolIdentificationCode references Protocol's
                // primary key.
                b.HasOne("GALNOTO.Database.DAL.Models.Protocol", "Protocol").WithMany("ProcessTypes").HasForeignKey("ProtocolIdentificationCode").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_ProcessType_galnoto_Protocol");
                b.Navigation("Protocol");
            }

            internal void ConfigureDeviceProcessStatus(EntityTypeBuilder b)
            {
                // The link is one-to-one with DeviceValueChangeID on DeviceProcessStatus. Because
                // it uses Restrict, a Device delete that cascades to a DeviceValueChange still
                // fails while a DeviceProcessStatus references that value change.
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValueChange").WithOne("ProcessStatus").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceProcessStatus", "DeviceValueChangeID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_DeviceProcessStatus_galnoto_DeviceValueChange");
                b.Navigation("DeviceValueChange");
            }

            internal void ConfigureValueChangeSubTopicInterval(EntityTypeBuilder b)
            {
                // Both this method and ConfigureValueChangeSubTopic configure the same Device
                // navigation, so both name the collection ValueChangeSubTopics, Cascade and the
                // constraint FK_galnoto_ValueChangeSubTopic_galnoto_Device.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("ValueChangeSubTopics").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_galnoto_ValueChangeSubTopic_galnoto_Device");
                // Each Interval can be used by many subtopics, and deleting an Interval is
                // rejected while they reference it.
                b.HasOne("GALNOTO.Database.DAL.Models.Interval", "Interval").WithMany("ValueChangeSubTopics").HasForeignKey("IntervalID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_ValueChangeSubTopic_galnoto_Interval");
                b.Navigation("Device");
                b.Navigation("Interval");
            }

            internal void ConfigureValueChangeSubTopic(EntityTypeBuilder b)
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("ValueChangeSubTopics").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_galnoto_ValueChangeSubTopic_galnoto_Device");
                // This link sets no delete behavior, required flag or constraint name, so EF Core
                // conventions decide them from the ProcessTypeID property.
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessType", "ProcessType").WithMany("ValueChangeSubTopics").HasForeignKey("ProcessTypeID");
                b.Navigation("Device");
                b.Navigation("ProcessType");
            }

            internal void ConfigureProcessStatus(EntityTypeBuilder b)
            {
                // Deleting a FunctionModby cascades to its ProcessStatus rows. That cascade is
                // blocked where a GroupFunction still references one of those rows, because those
                // links use Restrict.
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionModby", "FunctionModby").WithMany("ProcessStatus").HasForeignKey("FunctionModbyID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_galnoto_ProcessStatus_galnoto_FunctionModby");
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessType", "ProcessType").WithMany("ProcessStatus").HasForeignKey("ProcessTypeID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_ProcessStatus_galnoto_ProcessType");
                b.Navigation("FunctionModby");
                b.Navigation("ProcessType");
            }

            internal void ConfigureHealthCheckMBTopicAssign(EntityTypeBuilder b)
            {
                // The first two links are required and restricted and have explicit constraint
                // names.
                b.HasOne("GALNOTO.Database.DAL.Models.HealthCheckMBTopicDefinition", "HealthCheckMBTopicDefinition").WithMany("ProcessTypes").HasForeignKey("HealthCheckMBTopicDefinitionID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_HealthCheckMBTopicAssign_galnoto_HealthCheckMBTopicDefinition");

                b.HasOne("GALNOTO.Database.DAL.Models.IMBTopicType", "IMBTopicType").WithMany("ProcessTypes").HasForeignKey("IMBTopicTypeID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_HealthCheckMBTopicAssign_galnoto_IMBTopicType");

                // Only IsRequired is set here, so the delete behavior and the constraint name come
                // from EF Core defaults, and a required link defaults to Cascade.
                b.HasOne("GALNOTO.Database.DAL.Models.ProcessType", "ProcessType").WithMany("ParentProcessTypes").HasForeignKey("ProcessTypeID").IsRequired();

                b.Navigation("HealthCheckMBTopicDefinition");

                b.Navigation("IMBTopicType");

                b.Navigation("ProcessType");
            }

            internal void ConfigureDeviceConfiguration(EntityTypeBuilder b)
            {
                // DeviceConfiguration shares its key with Device, because its ID is also the
                // foreign key. The link is not marked required and has no explicit constraint
                // name.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithOne("DeviceConfiguration").HasForeignKey("GALNOTO.Database.DAL.Models.DeviceConfiguration", "ID").OnDelete(DeleteBehavior.Restrict);
                b.Navigation("Device");
            }

            internal void ConfigureValueChange(EntityTypeBuilder b)
            {
                // Deleting an MBTopicPattern is rejected while ValueChanges still use it.
                b.HasOne("GALNOTO.Database.DAL.Models.MBTopicPattern", "MBTopicPattern").WithMany("ValueChanges").HasForeignKey("MBTopicPatternID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_ValueChange_galnoto_MBTopicPattern");

                // Cascade here chains with the Device-to-subtopic cascade, so deleting a Device
                // removes its subtopics and then their ValueChanges.
                b.HasOne("GALNOTO.Database.DAL.Models.ValueChangeSubTopic", "ValueChangeSubTopic").WithMany("ValueChanges").HasForeignKey("ValueChangeSubTopicID").OnDelete(DeleteBehavior.Cascade).IsRequired().HasConstraintName("FK_galnoto_ValueChange_galnoto_ValueChangeSubTopic");

                b.Navigation("MBTopicPattern");
                b.Navigation("ValueChangeSubTopic");
            }

            internal void ConfigureIndividualFunction(EntityTypeBuilder b)
            {
                // The Device link is not marked required, so whether DeviceID is optional depends
                // on the property type. Even so, deleting a Device is restricted while
                // IndividualFunctions reference it.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("IndividualFunctions").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.Restrict);
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionType", "FunctionType").WithMany("IndividualFunctions").HasForeignKey("FunctionTypeID").OnDelete(DeleteBehavior.Restrict).IsRequired().HasConstraintName("FK_galnoto_IndividualFunction_galnoto_FunctionType");
                b.Navigation("Device");

                b.Navigation("FunctionType");
            }
            #endregion Methods
        }
        #endregion Nested Types
    }
}
