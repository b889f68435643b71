/*
 * Declares the foreign-key relations of a database model through EF Core's string-based builder
 * API, which names entity types and navigations as text instead of CLR types. Each method receives
 * the EntityTypeBuilder of one dependent entity and adds one or more relations to principal types.
 * For each relation it sets the key columns, the delete behaviour, whether the key is required
 * and, in some cases, the database constraint name. It then registers the navigations it just
 * created. The methods share no state, so the caller decides which builder each method gets and in
 * what order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;
public partial class ShlNumericSensorGroupTypeExtension : Migration
{
    private sealed partial class ModelRelationships
{
	/// <summary>
	/// Makes the entity the dependent side of a one-to-many relation to FlattenGroup through
	/// GroupId. With Cascade, deleting a group row also deletes the rows that point to it.
	/// </summary>
	internal void ConfigureGroupRelation(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "Group").WithMany("FlattenGroups");
		string[] array = new string[1]
		{
			"GroupId"
		};
		// IsRequired makes GroupId non-nullable, so every row must reference an existing group.
		obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired();
		// Navigation looks the name up on the entity, so it has to come after the HasOne call that
		// created "Group".
		b.Navigation("Group");
	}

	/// <summary>
	/// Follows the same required, cascading pattern as ConfigureGroupRelation, against
	/// FlattenGroupType through FlattenGroupTypeID.
	/// </summary>
	internal void ConfigureFlattenGroupTypeRelation(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroupType", "FlattenGroupType").WithMany("FlattenGroups");
		string[] array = new string[1]
		{
			"FlattenGroupTypeID"
		};
		// HasConstraintName wraps the builder returned by IsRequired, so the database constraint
		// gets this fixed name instead of the one EF Core would generate.
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_Flattengroup_FlattenGroupType_FlattenGroupTypeID");
		b.Navigation("FlattenGroupType");
	}

	/// <summary>
	/// Adds two required, cascading relations: one to Project through ProjectID, and a Parent
	/// relation to FlattenGroup through ParentId whose inverse collection is InverseParent.
	/// </summary>
	internal void ConfigureProjectAndParentRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithMany("FlattenGroups");
		string[] array = new string[1]
		{
			"ProjectID"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_Flattengroup_Project_ProjectID");
		// Because ParentId is required and cascades, each row needs an existing parent row, and
		// deleting a parent removes its children.
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "Parent").WithMany("InverseParent");
		string[] array2 = new string[1]
		{
			"ParentId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_Flattengroup_Flattengroup_ParentId");
		b.Navigation("Project");
		b.Navigation("Parent");
	}

	/// <summary>
	/// Adds a one-to-one relation to Project and then a one-to-many relation to Project. Both use
	/// the key column ProjectId and the navigation name Project, and each has its own constraint
	/// name.
	/// </summary>
	internal void ConfigureComputationConfigurationRelations(EntityTypeBuilder b)
	{
		// A one-to-one relation uses the two-argument HasForeignKey overload, because WithOne
		// alone does not tell EF Core which side holds the key.
		ReferenceReferenceBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithOne("ProjectComputationConfiguration");
		string foreignKeyPropertyName = "ProjectId";
		string[] array = new string[1]
		{
			"ProjectId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(foreignKeyPropertyName, array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_ProjectComputationConfiguration_Project_ProjectId");
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithMany("FlattenComputations");
		string[] array2 = new string[1]
		{
			"ProjectId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_FlattenComputation_Project_ProjectId");
		b.Navigation("Project");
		b.Navigation("Project");
	}

	/// <summary>
	/// Adds three relations: required cascading ones to FlattenGroupCmdPrio and FlattenGroup, and
	/// an optional one to StatusPolling.
	/// </summary>
	internal void ConfigureCmdPriorityGroupRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroupCmdPrio", "ShlCmdPrio").WithMany("ShlCmdPriorityGroups");
		string[] array = new string[1]
		{
			"ShlCmdPrioId"
		};
		// Without IsRequired, ShlCmdPrioId keeps whatever nullability the entity declares, but
		// deleting the referenced row still cascades.
		obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade);
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.Shl.StatusPolling", "StatusPolling").WithMany("Devices");
		string[] array2 = new string[1]
		{
			"StatusPollingId"
		};
		// With neither OnDelete nor IsRequired, StatusPollingId stays optional and uses EF Core's
		// default delete behaviour for an optional key.
		obj2.HasForeignKey(array2);
		ReferenceCollectionBuilder obj3 = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "Group").WithMany("ShlCmdPriorityGroups");
		string[] array3 = new string[1]
		{
			"GroupId"
		};
		obj3.HasForeignKey(array3).OnDelete(DeleteBehavior.Cascade).IsRequired();
		b.Navigation("ShlCmdPrio");
		b.Navigation("StatusPolling");
		b.Navigation("Group");
	}

	/// <summary>
	/// Adds two relations that both use the navigation name FlattenGroup and the same constraint
	/// name: one through GroupId into FlattenGroups, and one through FlattenGroupID into
	/// StatusPollingGroups.
	/// </summary>
	internal void ConfigureFlattenGroupRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup").WithMany("FlattenGroups");
		string[] array = new string[1]
		{
			"GroupId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_Flattengroup_FlattenGroup_FlattenGroupID");
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup").WithMany("StatusPollingGroups");
		string[] array2 = new string[1]
		{
			"FlattenGroupID"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_Flattengroup_FlattenGroup_FlattenGroupID");
		b.Navigation("FlattenGroup");
		b.Navigation("FlattenGroup");
	}

	/// <summary>
	/// Adds a single optional relation to StatusPolling with default delete behaviour, so rows can
	/// exist without a polling entry.
	/// </summary>
	internal void ConfigureStatusPollingGroupRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Shl.StatusPolling", "StatusPolling").WithMany("StatusPollingGroups");
		string[] array = new string[1]
		{
			"StatusPollingId"
		};
		obj.HasForeignKey(array);
		b.Navigation("StatusPolling");
	}

	/// <summary>
	/// Adds four relations. Three are required and cascading, to StatusPollingGroup,
	/// FlattenGroupCalcRule and Denormalization; the one to StatusPolling is optional.
	/// </summary>
	internal void ConfigureStreamRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Shl.StatusPollingGroup", "StatusPollingGroup").WithMany("Streams");
		string[] array = new string[1]
		{
			"NumericSensorFlattenGroupID"
		};
		// The key column for StatusPollingGroup is NumericSensorFlattenGroupID, not a name derived
		// from the navigation, so renaming it means changing this string.
		obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired();
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.Shl.StatusPolling", "StatusPolling").WithMany("Streams");
		string[] array2 = new string[1]
		{
			"StatusPollingId"
		};
		obj2.HasForeignKey(array2);
		ReferenceCollectionBuilder obj3 = b.HasOne("YOUVI.Database.DAL.Models.Shl.FlattenGroupCalcRule", "FlattenGroupCalcRule").WithMany("Streams");
		string[] array3 = new string[1]
		{
			"FlattenGroupCalcRuleId"
		};
		obj3.HasForeignKey(array3).OnDelete(DeleteBehavior.Cascade).IsRequired();
		ReferenceCollectionBuilder obj4 = b.HasOne("YOUVI.Database.DAL.Models.Shl.Denormalization", "Denormalization").WithMany("Streams");
		string[] array4 = new string[1]
		{
			"DenormalizationID"
		};
		// Deleting any one of the three required principals removes the dependent stream rows.
		obj4.HasForeignKey(array4).OnDelete(DeleteBehavior.Cascade).IsRequired();
		b.Navigation("StatusPollingGroup");
		b.Navigation("StatusPolling");
		b.Navigation("FlattenGroupCalcRule");
		b.Navigation("Denormalization");
	}

	/// <summary>
	/// Links the entity to both FlattenGroup and StatusPollingGroup through required, cascading
	/// keys, so deleting either side removes the linking rows.
	/// </summary>
	internal void ConfigureSensorGroupLinkRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.FlattenGroup", "FlattenGroup").WithMany("NumericSensorGroups");
		string[] array = new string[1]
		{
			"FlattenGroupId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_NumericSensorGroup_FlattenGroup_FlattenGroupId");
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.Shl.StatusPollingGroup", "StatusPollingGroup").WithMany("NumericSensorGroups");
		string[] array2 = new string[1]
		{
			"StatusPollingGroupId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_NumericSensorGroup_StatusPollingGroup_StatusPollingGroupId");
		b.Navigation("FlattenGroup");
		b.Navigation("StatusPollingGroup");
	}

	/// <summary>
	/// Adds a required one-to-one relation to Project, whose inverse is ProjectApiConfiguration,
	/// through ProjectID. Deleting the project deletes this row.
	/// </summary>
	internal void ConfigureApiConfigurationRelations(EntityTypeBuilder b)
	{
		ReferenceReferenceBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithOne("ProjectApiConfiguration");
		string foreignKeyPropertyName = "ProjectID";
		string[] array = new string[1]
		{
			"ProjectID"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(foreignKeyPropertyName, array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_ProjectApiConfiguration_Project_ProjectID");
		b.Navigation("Project");
	}

	/// <summary>
	/// Same one-to-one pattern through ProjectId with inverse ProjectDataConfiguration. The
	/// constraint name ends in ProjectID even though the column is spelled ProjectId.
	/// </summary>
	internal void ConfigureDataConfigurationRelations(EntityTypeBuilder b)
	{
		ReferenceReferenceBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithOne("ProjectDataConfiguration");
		string foreignKeyPropertyName = "ProjectId";
		string[] array = new string[1]
		{
			"ProjectId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(foreignKeyPropertyName, array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_ProjectDataConfiguration_Project_ProjectID");
		b.Navigation("Project");
	}

	/// <summary>
	/// Same one-to-one pattern through ProjectID with inverse ProjectTransferConfiguration.
	/// </summary>
	internal void ConfigureTransferConfigurationRelations(EntityTypeBuilder b)
	{
		ReferenceReferenceBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Project", "Project").WithOne("ProjectTransferConfiguration");
		string foreignKeyPropertyName = "ProjectID";
		string[] array = new string[1]
		{
			"ProjectID"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(foreignKeyPropertyName, array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_ProjectTransferConfiguration_Project_ProjectID");
		b.Navigation("Project");
	}

	/// <summary>
	/// Here ProjectComputationConfiguration is the principal and the inverse navigation is Project.
	/// No constraint name is set, so EF Core generates one.
	/// </summary>
	internal void ConfigureProjectRelations(EntityTypeBuilder b)
	{
		ReferenceReferenceBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.ProjectComputationConfiguration", "ProjectComputationConfiguration").WithOne("Project");
		string foreignKeyPropertyName = "ProjectComputationConfigurationID";
		string[] array = new string[1]
		{
			"ProjectComputationConfigurationID"
		};
		obj.HasForeignKey(foreignKeyPropertyName, array).OnDelete(DeleteBehavior.Cascade).IsRequired();
		b.Navigation("ProjectComputationConfiguration");
	}

	/// <summary>
	/// Adds two required, cascading relations: to NumericSensorGroupType with a fixed constraint
	/// name, and to BasicRule through ShlBasicRuleID with a generated one.
	/// </summary>
	internal void ConfigureNumericSensorGroupRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Shl.NumericSensorGroupType", "NumericSensorGroupType").WithMany("NumericSensorGroups");
		string[] array = new string[1]
		{
			"NumericSensorGroupTypeId"
		};
		RelationalForeignKeyBuilderExtensions.HasConstraintName(obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired(), "FK_NumericSensorGroup_NumericSensorGroupType_NumericSensorGroupTypeId");
		ReferenceCollectionBuilder obj2 = b.HasOne("YOUVI.Database.DAL.Models.Shl.BasicRule", "ShlBasicRule").WithMany("NumericSensorGroups");
		string[] array2 = new string[1]
		{
			"ShlBasicRuleID"
		};
		obj2.HasForeignKey(array2).OnDelete(DeleteBehavior.Cascade).IsRequired();
		b.Navigation("NumericSensorGroupType");
		b.Navigation("ShlBasicRule");
	}

	/// <summary>
	/// Ties each row to a ShlDevice through a required, cascading ShlDeviceId, so deleting a device
	/// deletes its StatusPollings entries.
	/// </summary>
	internal void ConfigureStatusPollingRelations(EntityTypeBuilder b)
	{
		ReferenceCollectionBuilder obj = b.HasOne("YOUVI.Database.DAL.Models.Shl.ShlDevice", "ShlDevice").WithMany("StatusPollings");
		string[] array = new string[1]
		{
			"ShlDeviceId"
		};
		obj.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade).IsRequired();
		b.Navigation("ShlDevice");
	}
}
}
