/*
 * Defines an Entity Framework Core migration that changes no schema: Up and Down are both empty,
 * so applying or reverting it runs no operations. BuildTargetModel describes the model as it
 * stands with this migration. Here that description holds only navigation declarations, one Entity
 * call per entity, each naming its navigation properties.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20240103133004_UpdateImageChangesWithNewData")]
public partial class UpdateImageChangesWithNewData : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
	}

	/// <inheritdoc />
	protected override void BuildTargetModel(ModelBuilder modelBuilder)
	{
		// Entities are named by full type-name strings rather than generic types, so these strings
		// must match the entity names the model configures. Each lambda declares only navigations,
		// with no properties, keys or relationships.
		modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomData", b =>
			{
				b.Navigation("YouviDevices");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.DataValueChangeHistory", b =>
			{
				b.Navigation("DeviceValueChanges");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
			{
				b.Navigation("OnValue");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Favourite", b =>
			{
				b.Navigation("Custom");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.FavouriteFunction", b =>
			{
				b.Navigation("FavouriteFunctionParameters");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.FavouriteFunctionParameter", b =>
			{
				b.Navigation("FavouriteParameter");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Function", b =>
			{
				b.Navigation("Functions");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionGroup", b =>
			{
				b.Navigation("FunctionGroups");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionParameter", b =>
			{
				b.Navigation("FunctionParameters");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Item", b =>
			{
				b.Navigation("Device");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Parameter", b =>
			{
				// Parameter registers two navigations, Parameter1 and Parameters, on the same
				// builder.
				b.Navigation("Parameter1");

				b.Navigation("Parameters");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.ParameterGroup", b =>
			{
				b.Navigation("ParameterGroups");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolDevice", b =>
			{
				// ProtocolDevice registers three navigations in one lambda, the most of any entity
				// here.
				b.Navigation("ProtocolDeviceParameters");

				b.Navigation("ProtocolDeviceProperties");

				b.Navigation("ProtocolItems");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolFunction", b =>
			{
				// ProtocolFunction registers two navigations, ProtocolFunctionParameters and
				// SpLogics.
				b.Navigation("ProtocolFunctionParameters");

				b.Navigation("SpLogics");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolFunctionParameter", b =>
			{
				b.Navigation("SpParameterLogics");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.StateDetail", b =>
			{
				b.Navigation("StateDetailDevices");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Theme", b =>
			{
				b.Navigation("Icon");
			});

		modelBuilder.Entity("YOUVI.Database.DAL.Models.Value", b =>
			{
				b.Navigation("YouviDevices");
			});

		// YouviDevice is the final entity and registers Items and Operations. CustomData and Value
		// each declare a YouviDevices navigation, so both lead to this entity by that name.
		modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviDevice", b =>
			{
				b.Navigation("Items");

				b.Navigation("Operations");
			});
	}
}
