/*
 * Describes for Entity Framework Core the target model of the AddedIconsForPermission migration,
 * here the foreign-key relationships between its entities. EF calls BuildTargetModel to build the
 * model this migration brings the database to. The method first sets MySQL-related model
 * annotations, then goes entity by entity. For each dependent entity it declares every reference
 * navigation, its inverse collection on the principal, the foreign-key property and the database
 * constraint name. Every relationship shown uses Restrict on delete, and the attributes bind the
 * class to the YouviEntities context and to its migration identifier.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240626092738_AddedIconsForPermission")]
    public partial class AddedIconsForPermission : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Tells the relational provider that identifiers may be at most 64 characters, the
            // MySQL limit, so names EF generates for constraints or indexes are shortened to fit.
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            // The MySQL provider's extension sets the model default so integer key columns take
            // their values from AUTO_INCREMENT rather than from the application.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by string rather than by CLR type, so each call resolves the
            // entity by name in the model. Each block is written from the dependent side, where
            // the foreign-key property lives. EventPerUser links one user, one security event and
            // one project.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventPerUser", b =>
                {
                    // Restrict makes deleting a user that still has EventPerUser rows fail at the
                    // database instead of cascading. IsRequired makes user_id non-nullable, so
                    // each row must reference an existing user.
                    b.HasOne("YOUVI.Database.DAL.Models.Users", "User")
                        .WithMany("EventsPerUser")
                        .HasForeignKey("user_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_EventPerUser_Users");

                    // The inverse collection is again called EventsPerUser, as on Users and
                    // Project; this is valid because each name is a property of a different
                    // principal.
                    b.HasOne("YOUVI.Database.DAL.Models.GlobalSecurityEvent", "GlobalSecurityEvent")
                        .WithMany("EventsPerUser")
                        .HasForeignKey("security_event_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_EventPerUser_GlobalSecurityEvent");

                    // A project cannot be removed while any EventPerUser row still points at it
                    // through project_id.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("EventsPerUser")
                        .HasForeignKey("project_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_EventPerUser_Project");

                    // These calls register the reference properties declared above as navigations
                    // of EventPerUser; they add no columns.
                    b.Navigation("GlobalSecurityEvent");

                    b.Navigation("Project");

                    b.Navigation("User");
                });

            // Constraint names such as Events_ibfk_1 are fixed explicitly, so schema names do not
            // follow EF's default naming convention.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Events", b =>
                {
                    // Both keys of Events are required and restricted. An event function block
                    // type or event type referenced by any event therefore cannot be deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.EventFunctionBlockType", "EventFunctionBlockType")
                        .WithMany("Events")
                        .HasForeignKey("idevent_function_block_type")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Events_ibfk_1");

                    b.HasOne("YOUVI.Database.DAL.Models.EventType", "EventType")
                        .WithMany("Events")
                        .HasForeignKey("idevent_type")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Events_ibfk_2");

                    b.Navigation("EventFunctionBlockType");

                    b.Navigation("EventType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventsLog", b =>
                {
                    // The navigation named EventType targets the Events entity, not EventType; its
                    // key is idevents and the inverse collection on Events is EventLog.
                    b.HasOne("YOUVI.Database.DAL.Models.Events", "EventType")
                        .WithMany("EventLog")
                        .HasForeignKey("idevents")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("EventsLog_ibfk_1");

                    b.Navigation("EventType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FirmwarePerDisplay", b =>
                {
                    // Here the constraint name is the same string as the foreign-key property,
                    // FirmwareId.
                    b.HasOne("YOUVI.Database.DAL.Models.Firmware", "Firmware")
                        .WithMany("FirmwarePerDisplay")
                        .HasForeignKey("FirmwareId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FirmwareId");

                    b.Navigation("Firmware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionBlockApplicationLink", b =>
                {
                    // This relationship has no IsRequired, so function_block_id may be null and a
                    // link row can exist without a function block. Restrict still blocks deleting
                    // a block that a link references.
                    b.HasOne("YOUVI.Database.DAL.Models.BaseFunctionBlock", "FunctionBlock")
                        .WithMany("FunctionBlockApplicationLink")
                        .HasForeignKey("function_block_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FunctionBlockApplicationLink_ibfk_1");

                    // The application side is required, so every link row belongs to exactly one
                    // FunctionBlockApplication.
                    b.HasOne("YOUVI.Database.DAL.Models.FunctionBlockApplication", "FunctionBlockApplication")
                        .WithMany("FunctionBlockApplicationLinks")
                        .HasForeignKey("function_block_application_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FunctionBlockApplicationLink_ibfk_2");

                    b.Navigation("FunctionBlock");

                    b.Navigation("FunctionBlockApplication");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalSecurityEvent", b =>
                {
                    // Each GlobalSecurityEvent needs one Permission. Together with EventPerUser
                    // this gives a chain from user row to security event to permission, and with
                    // Restrict at each step a permission cannot be deleted while an event
                    // references it.
                    b.HasOne("YOUVI.Database.DAL.Models.Permission", "Permission")
                        .WithMany("GlobalSecurityEvent")
                        .HasForeignKey("permission_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_GlobalSecurityEvent_Permission");

                    b.Navigation("Permission");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MappingParameterPageToBaseFunction", b =>
                {
                    // Each mapping row must reference one BaseFunctionParameters row through
                    // base_function_parameters_id.
                    b.HasOne("YOUVI.Database.DAL.Models.BaseFunctionParameters", "BaseFunctionParameters")
                        .WithMany("MappingParameterPageToBaseFunction")
                        .HasForeignKey("base_function_parameters_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("MappingParameterPageToBaseFunction_ibfk_1");

                    b.Navigation("BaseFunctionParameters");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MappingPageToBaseFunction", b =>
                {
                    // BaseFunctionBlock is also the principal for FunctionBlockApplicationLink
                    // above and ProjectStructureSubItems below.
                    b.HasOne("YOUVI.Database.DAL.Models.BaseFunctionBlock", "BaseFunctionBlock")
                        .WithMany("MappingPageToBaseFunction")
                        .HasForeignKey("base_function_block_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("MappingPageToBaseFunction_ibfk_1");

                    b.Navigation("BaseFunctionBlock");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicUpdateOfDeviceValue", b =>
                {
                    // Project is the principal for EventPerUser, PeriodicUpdateOfDeviceValue,
                    // ProjectStructure, ProjectStructurePosition and UserGroupPerProject. With
                    // Restrict on each, those rows must be removed before a project can be
                    // deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("PeriodicUpdateOfDeviceValue")
                        .HasForeignKey("project_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_PeriodicUpdateOfDeviceValue_Project");

                    b.Navigation("Project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectStructure", b =>
                {
                    // The foreign-key property itself is named FK_ProjectId_Project; that string
                    // is the property name, separate from the constraint name
                    // ProjectStructure_ibfk_1.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("ProjectStructure")
                        .HasForeignKey("FK_ProjectId_Project")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("ProjectStructure_ibfk_1");

                    b.Navigation("Project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectStructurePosition", b =>
                {
                    // Both keys are required, so each position row points at one project and one
                    // project structure.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("ProjectStructurePosition")
                        .HasForeignKey("project_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("ProjectStructurePosition_ibfk_3");

                    b.HasOne("YOUVI.Database.DAL.Models.ProjectStructure", "ProjectStructure")
                        .WithMany("ProjectStructurePosition")
                        .HasForeignKey("project_structure_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("ProjectStructurePosition_ibfk_4");

                    b.Navigation("Project");

                    b.Navigation("ProjectStructure");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectStructureSubItems", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BaseFunctionBlock", "BaseFunctionBlock")
                        .WithMany("ProjectStructureSubItems")
                        .HasForeignKey("function_block_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("ProjectStructureSubItems_ibfk_2");

                    // No IsRequired here, so project_structure_id may be null. The inverse
                    // collection on ProjectStructure is ProjectStructureSubItem, in the singular.
                    b.HasOne("YOUVI.Database.DAL.Models.ProjectStructure", "ProjectStructure")
                        .WithMany("ProjectStructureSubItem")
                        .HasForeignKey("project_structure_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("ProjectStructureSubItems_ibfk_1");

                    b.Navigation("BaseFunctionBlock");

                    b.Navigation("ProjectStructure");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemTimeZone", b =>
                {
                    // Each SystemTimeZone needs one Country through idCountry; Country is also the
                    // principal for UserInformation below.
                    b.HasOne("YOUVI.Database.DAL.Models.Country", "Country")
                        .WithMany("SystemTimeZones")
                        .HasForeignKey("idCountry")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("SystemTimeZoneLinkCountry");

                    b.Navigation("Country");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupPerProject", b =>
                {
                    // UserGroupPerProject joins Project and UserGroup through an explicit entity
                    // with two required keys, so each row pairs one project with one user group.
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "Project")
                        .WithMany("UserGroupsPerProject")
                        .HasForeignKey("project_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserGroupsPerProject_Project");

                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "UserGroup")
                        .WithMany("UserGroupsPerProject")
                        .HasForeignKey("user_group_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserGroupsPerProject_UserGroup");

                    b.Navigation("Project");

                    b.Navigation("UserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserInformation", b =>
                {
                    // UserInformation has four required references; this and the next two are
                    // many-to-one, to Country, DisplaySize and DisplayType.
                    b.HasOne("YOUVI.Database.DAL.Models.Country", "Country")
                        .WithMany("UserInformations")
                        .HasForeignKey("CountryID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserInformationLinkCountry");

                    b.HasOne("YOUVI.Database.DAL.Models.DisplaySize", "DisplaySize")
                        .WithMany("UserInformation")
                        .HasForeignKey("prefered_size_of_display_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserInformation_ibfk_2");

                    b.HasOne("YOUVI.Database.DAL.Models.DisplayType", "DisplayType")
                        .WithMany("UserInformation")
                        .HasForeignKey("prefered_display_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserInformation_ibfk_3");

                    // This is the one-to-one relationship in the model: WithOne pairs it with a
                    // single UserInformation reference on Users. HasForeignKey names
                    // UserInformation as the dependent type, because with one-to-one EF cannot
                    // infer which side holds the key; users_id lives on UserInformation.
                    b.HasOne("YOUVI.Database.DAL.Models.Users", "User")
                        .WithOne("UserInformation")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UserInformation", "users_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserInformation_ibfk_1");

                    b.Navigation("Country");

                    b.Navigation("DisplaySize");

                    b.Navigation("DisplayType");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserParameters", b =>
                {
                    // The constraint names start with UserAllowedObjectIconsLinks rather than with
                    // the entity name UserParameters.
                    b.HasOne("YOUVI.Database.DAL.Models.IconCategory", "IconCategory")
                        .WithMany("UserParameters")
                        .HasForeignKey("idIconCategory")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserAllowedObjectIconsLinksIconCategory");

                    // The inverse collection on Nominations is
                    // NominationTableUsesUserParametersTable, and the principal's property must
                    // carry exactly that name.
                    b.HasOne("YOUVI.Database.DAL.Models.Nominations", "Nomination")
                        .WithMany("NominationTableUsesUserParametersTable")
                        .HasForeignKey("IdNominations")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("UserAllowedObjectIconsLinksNominations");

                    b.Navigation("IconCategory");

                    b.Navigation("Nomination");
                });
#pragma warning restore 612, 618
        }
    }
}
