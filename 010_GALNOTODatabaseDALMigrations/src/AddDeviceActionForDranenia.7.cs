/*
 * Declares the relationships of the data model through EF Core's string-based EntityTypeBuilder
 * API, which names entity types, navigations and foreign-key properties as strings rather than CLR
 * types. For each relationship it sets the navigation, its inverse, the key property, an optional
 * database constraint name and the delete behavior. Each private helper takes one entity's
 * builder, only adds HasOne relations to that builder, and shares no state with the other helpers.
 * Most relations cascade, so deleting a principal row deletes its dependents. Where OnDelete is
 * left out, EF Core picks the behavior from whether the foreign key is required.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDeviceActionForDranenia : Migration
    {
        /// <summary>
        /// Configures the specified builder.
        /// </summary>
        /// <param name="b">The builder.</param>
        void ConfigureActionActiveRelations(EntityTypeBuilder b)
        {
            // An ActionActive depends on three principals at once, and all three keys cascade, so
            // deleting any one of them deletes the row. For example, deleting the Device whose key
            // is 5 deletes every ActionActive row whose DeviceID is 5.
            b.HasOne("YOUVI.Database.DAL.Models.ActionActiveObject", "ActionActiveObject").WithMany("ActionActives").HasForeignKey("ActionActiveObjectID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("ActionActives").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceAction", "DeviceAction").WithMany("ActionActives").HasForeignKey("DeviceActionID").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// For a one-to-one relation, HasForeignKey must name the dependent type, because either
        /// side of WithOne could hold the key. Naming ActionDelayObject here makes
        /// ActionActiveObjectID a column of ActionDelayObject.
        /// </summary>
        void ConfigureActionDelayObjectRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.ActionActiveObject", "ActionActiveObject").WithOne("ActionDelayObject").HasForeignKey("YOUVI.Database.DAL.Models.ActionDelayObject", "ActionActiveObjectID").OnDelete(DeleteBehavior.Cascade);

        /// <summary>
        /// This navigation is called Action, not ActionActiveObject, while the key keeps the name
        /// ActionActiveObjectID. The navigation string must match the model's property name
        /// exactly.
        /// </summary>
        void ConfigureActionLinkRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.ActionActiveObject", "Action").WithMany("ActionLinks").HasForeignKey("ActionActiveObjectID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureActionSecondaryIdRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ActionActiveObject", "ActionActiveObject").WithMany("ActionsSecondaryId").HasForeignKey("ActionActiveObjectID").OnDelete(DeleteBehavior.Cascade);
            // The explicit constraint name replaces the name EF Core would derive from the table,
            // principal and key. Any later migration that drops or alters this constraint must use
            // this exact name.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceAction", "DeviceAction").WithMany("ActionsSecondaryId").HasForeignKey("DeviceActionID").HasConstraintName("FK_ActionsSecondaryId_DeviceAction_ID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureActionUserRelations(EntityTypeBuilder b)
        {
            // Both keys cascade, so a row is deleted when either its user or its user group is
            // deleted. Type strings must match the model's full type names, and this group type is
            // named under Enumerations.
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("ActionActiveObject").HasForeignKey("UserID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.Enumerations.YouviUserGroup", "YouviUserGroup").WithMany("ActionActiveObject").HasForeignKey("YouviUserGroupID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureButtonActionLinkRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ButtonDevice", "ButtonDevice").WithMany("ActionLink").HasForeignKey("ButtonDeviceID").OnDelete(DeleteBehavior.Cascade);
            // Both foreign keys target ButtonDevice, but only the source key names the ActionLink collection;
            // deleting a button device cascades through either key, so removing the source or the
            // target removes the link.
            b.HasOne("YOUVI.Database.DAL.Models.ButtonDevice", "TargetButtonDevice").WithMany().HasForeignKey("TargetButtonDeviceID").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// This relation fills Device's ActionActiveObject collection, which is a different inverse
        /// collection from the ActionActives one set in ConfigureActionActiveRelations.
        /// </summary>
        void ConfigureDeviceActionActiveRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("ActionActiveObject").HasForeignKey("DeviceID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureActionConditionDateTimeRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.ActionActiveObject", "ActionActiveObject").WithMany("ActionConditionDateTimeObject").HasForeignKey("ActionActiveObjectID").OnDelete(DeleteBehavior.Cascade);

        /// <summary>
        /// Declares the same DeviceCoverTask relation, constraint name included, that
        /// ConfigureEventActionCoverRelations also declares; that method adds the DeviceCoverScene
        /// relation alongside it.
        /// </summary>
        void ConfigureEventActionCoverTaskRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.DeviceCoverTask", "DeviceCoverTask").WithMany("EventAction").HasForeignKey("DeviceCoverTaskID").HasConstraintName("FK_EventAction_DeviceCoverTask_ID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureEventActionCoverRelations(EntityTypeBuilder b)
        {
            // Both cover relations cascade, so an EventAction is deleted when either its scene or
            // its task is deleted.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceCoverScene", "DeviceCoverScene").WithMany("EventActions").HasForeignKey("DeviceCoverSceneID").HasConstraintName("FK_EventAction_DeviceCoverScene_ID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.DeviceCoverTask", "DeviceCoverTask").WithMany("EventAction").HasForeignKey("DeviceCoverTaskID").HasConstraintName("FK_EventAction_DeviceCoverTask_ID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureEventActionExtensionRelations(EntityTypeBuilder b)
        {
            // One-to-one relation with the EventActionID key on EventActionExtensionObject.
            // Deleting an EventAction deletes its single extension object.
            b.HasOne("YOUVI.Database.DAL.Models.EventAction", "EventAction").WithOne("EventActionExtensionObject").HasForeignKey("YOUVI.Database.DAL.Models.EventActionExtensionObject", "EventActionID").HasConstraintName("FK_EventActionExtensionObject_EventAction_ID").OnDelete(DeleteBehavior.Cascade);
            // The given constraint name is what the database sees, so it is kept exactly as
            // written even though it begins with EventActionConditions rather than the extension
            // object's name.
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("EventActionConditions").HasForeignKey("YouviUserID").HasConstraintName("FK_EventActionConditions_YouviUser_ID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureConditionTemplateRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("EventActionConditionTemplates").HasForeignKey("YouviUserID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureProtocolExceptionRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("ProtocolExceptions").HasForeignKey("YouviUserID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.TechnicalUser", "TechnicalUser").WithMany("ProtocolExceptions").HasForeignKey("TechnicalUserID").OnDelete(DeleteBehavior.Cascade);
            // No OnDelete is set, so EF Core's convention applies: Cascade if DeviceID is
            // required, ClientSetNull if it is optional. The two user relations above cascade
            // explicitly.
            b.HasOne("YOUVI.Database.DAL.Models.Device", "Device").WithMany("Protocols").HasForeignKey("DeviceID");
        }

        void ConfigureTabPageUserGroupRelations(EntityTypeBuilder b)
        {
            // A tab-page user-group row depends on a design, a user group and a tab; all three
            // cascade, so deleting any one of them deletes the row.
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "VisuDesign").WithMany("TabPageUserGroups").HasForeignKey("VisuDesignID").HasConstraintName("FK_TabPageUserGroup_VisuDesign_ID").OnDelete(DeleteBehavior.Cascade);
            // This type string has no Enumerations segment, unlike the user-group type used in the
            // action-user, visual-design and default-state helpers.
            b.HasOne("YOUVI.Database.DAL.Models.YouviUserGroup", "YouviUserGroup").WithMany("TabPageUserGroups").HasForeignKey("YouviUserGroupID").HasConstraintName("FK_TabPageUserGroup_YouviUserGroups_ID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.VisuTab", "VisuTab").WithMany("UserGroups").HasForeignKey("VisuTabID").HasConstraintName("FK_TabPageUserGroup_VisuTab_ID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureVisuDesignRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("VisuDesigns").HasForeignKey("YouviUserID").OnDelete(DeleteBehavior.Cascade);
            // Unlike the user relation above it, the group relation has no OnDelete, so deleting a
            // user group follows the convention rather than an explicit cascade.
            b.HasOne("YOUVI.Database.DAL.Models.Enumerations.YouviUserGroup", "YouviUserGroup").WithMany("GroupVisuDesigns").HasForeignKey("YouviUserGroupID");
        }

        void ConfigureVisuDesignDefaultStateRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser").WithMany("VisuDesignDefaultStates").HasForeignKey("YouviUserID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.Enumerations.YouviUserGroup", "YouviUserGroup").WithMany("VisuDesignDefaultStates").HasForeignKey("YouviUserGroupID").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.VisuTab", "VisuTab").WithMany("VisuDesignDefaultStates").HasForeignKey("VisuTabID").OnDelete(DeleteBehavior.Cascade);
            // Of the four relations here, only the VisuDesign one leaves delete behavior to the
            // convention; the user, group and tab relations cascade.
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "VisuDesign").WithMany("VisuDesignDefaultStates").HasForeignKey("VisuDesignID");
        }

        void ConfigureVisuElementRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "VisuDesign").WithMany("VisuElements").HasForeignKey("VisuDesignID").HasConstraintName("FK_VisuElement_VisuDesign_ID").OnDelete(DeleteBehavior.Cascade);
            // VisuTab reaches these elements through its NavigationElements collection, so
            // deleting the source tab deletes the elements that navigate from it.
            b.HasOne("YOUVI.Database.DAL.Models.VisuTab", "VisuTabSource").WithMany("NavigationElements").HasForeignKey("VisuTabSourceID").HasConstraintName("FK_VisuElement_VisuTabSource_ID").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// This helper and the button, cover, dimmer and fan helpers below each place the
        /// VisuElementID key on their own detail type. Each VisuElement therefore has at most one
        /// row of each detail type, and that row is deleted with it.
        /// </summary>
        void ConfigureVisuElementButtonRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.VisuElement", "VisuElement").WithOne("VisuElementButton").HasForeignKey("YOUVI.Database.DAL.Models.VisuElementButton", "VisuElementID").HasConstraintName("FK_VisuElementButton_VisuElement_ID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureVisuElementCoverRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.VisuElement", "VisuElement").WithOne("VisuElementCover").HasForeignKey("YOUVI.Database.DAL.Models.VisuElementCover", "VisuElementID").HasConstraintName("FK_VisuElementCover_VisuElement_ID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureVisuElementDimmerRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.VisuElement", "VisuElement").WithOne("VisuElementDimmer").HasForeignKey("YOUVI.Database.DAL.Models.VisuElementDimmer", "VisuElementID").HasConstraintName("FK_VisuElementDimmer_VisuElement_ID").OnDelete(DeleteBehavior.Cascade);

        /// <summary>
        /// With no HasConstraintName, the fan's foreign-key constraint gets the name EF Core
        /// generates by convention.
        /// </summary>
        void ConfigureVisuElementFanRelations(EntityTypeBuilder b) => b.HasOne("YOUVI.Database.DAL.Models.VisuElement", "VisuElement").WithOne("VisuElementFan").HasForeignKey("YOUVI.Database.DAL.Models.VisuElementFan", "VisuElementID").OnDelete(DeleteBehavior.Cascade);

        void ConfigureVisuProjectStateRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "ActualVisuDesign").WithMany("ActualVisuDesignProjectStates").HasForeignKey("ActualVisuDesignID").HasConstraintName("FK_VisuProjectState_ActualVisuDesign_ID").OnDelete(DeleteBehavior.Cascade);
            // Only the actual-design relation names the inverse collection,
            // ActualVisuDesignProjectStates; the reference relation has no inverse collection,
            // since one navigation cannot serve two foreign keys.
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "ReferenceVisuDesign").WithMany().HasForeignKey("ReferenceVisuDesignID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureVisuProjectStateUserGroupRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.VisuDesign", "VisuDesign").WithMany("VisuProjectStateYouviUserGroups").HasForeignKey("VisuDesignID").HasConstraintName("FK_VisuProjectStateYouviUserGroups_VisuDesign_ID").OnDelete(DeleteBehavior.Cascade);
            // One-to-one relation with the VisuProjectStateID key on
            // VisuProjectStateYouviUserGroup, so each project state has at most one such row.
            b.HasOne("YOUVI.Database.DAL.Models.VisuProjectState", "VisuProjectState").WithOne("VisuProjectStateYouviUserGroup").HasForeignKey("YOUVI.Database.DAL.Models.VisuProjectStateYouviUserGroup", "VisuProjectStateID").OnDelete(DeleteBehavior.Cascade);
        }

        void ConfigureVisuProjectStateSceneRelations(EntityTypeBuilder b)
        {
            // A project state may own many scene rows through VisuProjectStateScenes, and deleting
            // the state deletes them all.
            b.HasOne("YOUVI.Database.DAL.Models.VisuProjectState", "VisuProjectState").WithMany("VisuProjectStateScenes").HasForeignKey("VisuProjectStateID").HasConstraintName("FK_VisuProjectStateScene_VisuProjectState_ID").OnDelete(DeleteBehavior.Cascade);
            // One-to-one relation whose key, VisuProjectStateSceneID, lives on
            // VisuProjectStateScene and points to DeviceCoverScene. Each cover scene has at most
            // one such row, and deleting the cover scene deletes it.
            b.HasOne("YOUVI.Database.DAL.Models.DeviceCoverScene", "DeviceCoverScene").WithOne("VisuProjectStateScene").HasForeignKey("YOUVI.Database.DAL.Models.VisuProjectStateScene", "VisuProjectStateSceneID").OnDelete(DeleteBehavior.Cascade);
        }
    }
}
