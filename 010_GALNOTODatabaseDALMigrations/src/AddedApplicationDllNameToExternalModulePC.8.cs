/*
 * Static helpers of a partial EF Core migration class each take an EntityTypeBuilder and declare
 * one or two relationships on it, naming entity types, navigations and key properties as strings
 * rather than CLR types. In the one-to-one links, the type name passed to HasForeignKey chooses
 * which side stores the key. In the one-to-many links, the key always sits on the entity being
 * built. Every relationship uses DeleteBehavior.Restrict, so deleting a principal that still has
 * dependents is refused rather than cascaded. The helpers share no state and change only the
 * builder passed in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedApplicationDllNameToExternalModulePC : Migration
    {
        /// <summary>
        /// Declares two links to Location from the built entity: a one-to-one whose key lives on
        /// DeviceValueChange, and a one-to-many whose key lives on the built entity.
        /// </summary>
        private static void Metadata(EntityTypeBuilder b)
        {
            // WithOne leaves the key side open, so the type name given to HasForeignKey decides
            // that DeviceValueChange holds Location_Variable_Authorized_Rolesid.
            b.HasOne("Location", "Location_Variable_Authorized_Roles").WithOne("Variable_Authorized_Roles")
                .HasForeignKey("DeviceValueChange", new string[] { "Location_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
            // The explicit constraint name replaces the one EF Core would build from type and
            // property names. Under Restrict, deleting a Location that is still referenced through
            // Mqtt_Topics_RootLocationid makes the delete fail.
            b.HasOne("Location", "Mqtt_Topics_RootLocation").WithMany("Mqtt_Topics_RootLocation")
                .HasForeignKey(new string[] { "Mqtt_Topics_RootLocationid" }).HasConstraintName("FK_DeviceValueChange_Location_Mqtt_Topics_RootLocationid").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataMqttObjectId(EntityTypeBuilder b)
        {
            // The dependent named here is the same type as the related entity, so Modeid sits on
            // FunctionParameterDeviceValueChange and the entity being built acts as principal.
            b.HasOne("FunctionParameterDeviceValueChange", "FunctionParameterDeviceValueChange").WithOne("Mode")
                .HasForeignKey("FunctionParameterDeviceValueChange", new string[] { "Modeid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataFunctionParameterObjectId(EntityTypeBuilder b)
        {
            // The dependent named here differs from the related type DeviceValueChange, so the key
            // column goes on FunctionParameterDeviceValueChange rather than on the
            // DeviceValueChange side.
            b.HasOne("DeviceValueChange", "Location_Variable_Authorized_Roles").WithOne("Variable_Authorized_PhyssikalischeGeraet0_A535")
                .HasForeignKey("FunctionParameterDeviceValueChange", new string[] { "Location_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataMqttTopics(EntityTypeBuilder b)
        {
            b.HasOne("DeviceValueChange_MqttTopics", "Mqtt_Topics_QualityCode").WithOne("Mqtt_Topics_RootLocation")
                .HasForeignKey("DeviceValueChange_MqttTopics", new string[] { "Mqtt_Topics_RootLocationid" }).OnDelete(DeleteBehavior.Restrict);
            // In this one-to-many link, one DeviceValueChange can hold many built rows through
            // Supported_Modes, and each built row stores a single DeviceValueChangeid.
            b.HasOne("DeviceValueChange", "DeviceValueChange").WithMany("Supported_Modes")
                .HasForeignKey(new string[] { "DeviceValueChangeid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataValueConstraint(EntityTypeBuilder b)
        {
            b.HasOne("DeviceValueChangeValueConstraint_HasConstraint", "DeviceValueChangeValueConstraint_HasConstraint").WithOne("HasConstraint")
                .HasForeignKey("DeviceValueChangeValueConstraint_HasConstraint", new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
            // The constraint name is applied exactly as written, including its final character,
            // instead of the generated name.
            b.HasOne("DeviceValueChangeValueConstraint_HasConstraint", "DeviceValueChange").WithMany("Boundary_Variable_Authorized_Roles")
                .HasForeignKey(new string[] { "DeviceValueChange_HasConstraintid" }).HasConstraintName("FK_DeviceValueChangeValueConstraint_HasConstraint_BoundaryVaria~").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataFunctionParameter(EntityTypeBuilder b)
        {
            // In this one-to-one, the dependent is Boundary, the related type itself, so
            // Boundary_Variable_Authorized_Rolesid lives on the Boundary row.
            b.HasOne("Boundary", "Boundary_Variable_Authorized_Roles").WithOne("Boundary_Variable_Authorized_PhyssikalischeBoundary")
                .HasForeignKey("Boundary", new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataBoundary(EntityTypeBuilder b)
        {
            // The built entity carries Boundary_HasConstraintid pointing at one Boundary, and
            // Boundary lists these rows under Boundary_Variable_Authorized_Roles.
            b.HasOne("Boundary", "DeviceValueChangeValueConstraint_HasConstraint").WithMany("Boundary_Variable_Authorized_Roles")
                .HasForeignKey(new string[] { "Boundary_HasConstraintid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataBoundaryConstraint(EntityTypeBuilder b)
        {
            b.HasOne("Boundary", "Boundary_Variable_Authorized_Roles").WithOne("Boundary_Variable_Authorized_PhyssikalischeBoundary_B5C1")
                .HasForeignKey("Boundary", new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
        }

        /// <summary>
        /// Its first relationship matches the first one in MetadataValueConstraint. Its second
        /// targets Boundary rather than DeviceValueChangeValueConstraint_HasConstraint, while
        /// keeping the same constraint name.
        /// </summary>
        private static void MetadataHasConstraint(EntityTypeBuilder b)
        {
            b.HasOne("DeviceValueChangeValueConstraint_HasConstraint", "DeviceValueChangeValueConstraint_HasConstraint").WithOne("HasConstraint")
                .HasForeignKey("DeviceValueChangeValueConstraint_HasConstraint", new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
            b.HasOne("Boundary", "DeviceValueChangeValueConstraint_HasConstraint").WithMany("Boundary_Variable_Authorized_Roles")
                .HasForeignKey(new string[] { "Boundary_HasConstraintid" }).HasConstraintName("FK_DeviceValueChangeValueConstraint_HasConstraint_BoundaryVaria~").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataBoundaryRoles(EntityTypeBuilder b)
        {
            // This has the same key placement as MetadataBoundaryConstraint, but the inverse
            // navigation on the other side has a different name.
            b.HasOne("Boundary", "Boundary_Variable_Authorized_Roles").WithOne("Boundary_Variable_Authorized_PhyssikalischeBoundary_A9CC")
                .HasForeignKey("Boundary", new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataLocationRoles(EntityTypeBuilder b)
        {
            // Sets the constraint name explicitly for the many-side key
            // Location_Variable_Authorized_Rolesid, which refers to Location.
            b.HasOne("Location", "Location_Variable_Authorized_Roles").WithMany("Variable_Authorized_PhyssikalischeGeraet_C4BA")
                .HasForeignKey(new string[] { "Location_Variable_Authorized_Rolesid" }).HasConstraintName("FK_DeviceValueChange_Location_Variable_Authorized_Rolesid").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataFunctionTopics(EntityTypeBuilder b)
        {
            // Mqtt_Topics_FB4bTBtM0_96F3id is placed on Function, the related type, and its
            // constraint name is fixed rather than generated.
            b.HasOne("Function", "Mqtt_Topics_QualityCode").WithOne("Mqtt_Topics_FB4bTBtM0_96F3")
                .HasForeignKey("Function", new string[] { "Mqtt_Topics_FB4bTBtM0_96F3id" }).HasConstraintName("FK_Function_Function_Mqtt_Topics_FB4bTBtM0_96F3id").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataFunctionConstraint(EntityTypeBuilder b)
        {
            // The key Boundary_Variable_Authorized_Rolesid sits on the related type itself, and
            // the given constraint name overrides the generated one.
            b.HasOne("FunctionParameterDeviceValueChangeValueConstraint_HasConstraint", "FunctionParameterDeviceValueChangeValueConstraint_HasConstraint").WithOne("HasConstraint")
                .HasForeignKey("FunctionParameterDeviceValueChangeValueConstraint_HasConstraint", new string[] { "Boundary_Variable_Authorized_Rolesid" }).HasConstraintName("FK_FunctionParameterDeviceValueChangeValueConstraint_HasConstra~").OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataFunctionParameterTopics(EntityTypeBuilder b)
        {
            // This mirrors MetadataFunctionTopics, but the key lives on
            // FunctionParameterDeviceValueChange and the constraint name is left to convention.
            b.HasOne("FunctionParameterDeviceValueChange", "Mqtt_Topics_QualityCode").WithOne("Mqtt_Topics_FB4bTBtM0_96F3")
                .HasForeignKey("FunctionParameterDeviceValueChange", new string[] { "Mqtt_Topics_FB4bTBtM0_96F3id" }).OnDelete(DeleteBehavior.Restrict);
        }

        private static void MetadataBoundaryCollections(EntityTypeBuilder b)
        {
            // Adds two one-to-many keys on the built entity, one to Boundary and one to
            // DeviceValueChange. Both inverse navigations share one name but belong to different
            // principal types.
            b.HasOne("Boundary", "Boundary_Variable_Authorized_Roles").WithMany("Boundary_Variable_Authorized_PhyssikalischeBoundary_A9CC")
                .HasForeignKey(new string[] { "Boundary_Variable_Authorized_Rolesid" }).OnDelete(DeleteBehavior.Restrict);
            b.HasOne("DeviceValueChange", "Function").WithMany("Boundary_Variable_Authorized_PhyssikalischeBoundary_A9CC")
                .HasForeignKey(new string[] { "Function_DeviceValue_Changesid" }).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
