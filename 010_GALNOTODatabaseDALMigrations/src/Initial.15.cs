/*
 * Creates two MySQL tables when this EF Core migration is applied: ClassMetaData, whose rows
 * describe a class by name with enum-typed kind columns, and FilterRules, whose rows form a tree
 * through a nullable link to a parent rule and each belong to one GalnoTos row. The DbContext
 * attribute binds the migration to the YouviEntities context, and the Migration attribute supplies
 * the id that EF Core uses to order migrations and to record this one as applied. Both tables get
 * auto-increment integer keys through the MySQL identity value-generation annotation, and
 * ClassMetaData is created before FilterRules.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	/// <inheritdoc />
	[DbContext(typeof(YouviEntities))]
	[Migration("20191203132552_Initial")]
	public partial class Initial : Migration
	{
		/// <inheritdoc />
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// ClassName is required and capped at 256 characters, while Description is nullable
			// and has no explicit type, so the provider picks its default string type.
			// MetaDataType and MMessageType are raw MySQL enum columns, each listing a single
			// allowed value ('Parameter' and 'PipelineDataObject').
			migrationBuilder.CreateTable(
				"ClassMetaData",
				           columns: table => new
				                           {
					                           Id = table.Column<int>(nullable: false)
					                                     .Annotation(
						                                      "MySql:ValueGenerationStrategy",
						                                      MySqlValueGenerationStrategy
						                                      .IdentityColumn),
					                           ClassName =
						                           table.Column<string>(maxLength: 256),
					                           MetaDataType =
						                           table.Column<string>(type: "enum('Parameter')"),
					                           Description =
						                           table.Column<string>(nullable: true),
					                           MMessageType =
						                           table.Column<string>(type: "enum('PipelineDataObject')")
				                           },
				                           constraints: table =>
				                                        {
					                                        // The single-column key on Id is what the identity
					                                        // annotation above needs, because MySQL only allows
					                                        // an auto-increment column that is part of a key.
					                                        table.PrimaryKey("PK_ClassMetaData",
					                                                         x => x.Id);
				                                        });

			// ParentFilterRuleId is nullable so that a top-level rule can have no parent, whereas
			// GalnoToId is required, so every rule must name an owning row. ClassMetaDataId is
			// also required but is only a plain integer column here.
			migrationBuilder.CreateTable(
				"FilterRules",
				           columns: table => new
				                           {
					                           Id = table.Column<int>(nullable: false)
					                                     .Annotation(
						                                      "MySql:ValueGenerationStrategy",
						                                      MySqlValueGenerationStrategy
						                                      .IdentityColumn),
					                           ParentFilterRuleId =
						                           table.Column<int>(nullable: true),
					                           ClassMetaDataId =
						                           table.Column<int>(nullable: false),
					                           GalnoToId =
						                           table.Column<int>(nullable: false)
				                           },
				                           constraints: table =>
				                                        {
					                                        // Id is the target of the self-referencing parent
					                                        // key declared just below.
					                                        table.PrimaryKey("PK_FilterRules",
					                                                         x => x.Id);
					                                        // Restrict on this self-reference blocks deleting a
					                                        // rule while other rules still point to it as their
					                                        // parent, so child rules must be deleted or
					                                        // re-pointed first.
					                                        table.ForeignKey(
						                                              name:
						                                              "FK_FilterRules_FilterRules_ParentFilterRuleId",
						                                              column: x =>
							                                                      x.ParentFilterRuleId,
						                                              principalTable:
						                                              "FilterRules",
						                                              principalColumn: "Id",
						                                              onDelete:
						                                              ReferentialAction
						                                              .Restrict);
					                                        // Cascade means deleting a project also deletes
					                                        // every filter rule tied to it. This migration does
					                                        // not create GalnoTos, so that table must
					                                        // already exist when this step runs, or the foreign
					                                        // key cannot be added.
					                                        table.ForeignKey(
						                                              name:
						                                              "FK_FilterRules_GalnoTos_GalnoToId",
						                                              column: x =>
							                                                      x.GalnoToId,
						                                              principalTable:
						                                              "GalnoTos",
						                                              principalColumn: "Id",
						                                              onDelete:
						                                              ReferentialAction
						                                              .Cascade);
				                                        });
		}
	}
}
