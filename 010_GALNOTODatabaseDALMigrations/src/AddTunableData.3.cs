/*
 * Describes, for Entity Framework, the database model as it stands once this migration is applied.
 * The Migration attribute gives the id that orders it among the other migrations, and DbContext
 * ties it to YouviEntities. Entities are declared by table name with their properties, keys,
 * indexes and column types, and one of them carries seed rows. The tooling compares this target
 * model with the next migration's model to work out schema and data changes, so edits here change
 * what later diffs see.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20210728125104_AddTunableData")]
public partial class AddTunableData : Migration
{
	/// <inheritdoc />
	protected override void BuildTargetModel(ModelBuilder modelBuilder)
	{
		// tid is the key. Properties declared as int? map to nullable columns, while the int, uint
		// and bool ones are non-nullable.
		modelBuilder.Entity(
			"tunable",
			b =>
			{
				b.Property<int>("tid");
				b.Property<uint>("modification_level");
				// IsRequired makes name non-nullable, and HasMaxLength caps it at 177 characters.
				b.Property<string>("name").IsRequired().HasMaxLength(177);
				b.Property<int?>("base_tid");
				b.Property<int?>("format");
				b.Property<int?>("friendly_name");
				b.Property<int?>("unit");
				b.Property<int?>("tag");
				b.Property<int?>("hint");
				b.Property<int?>("source_model");
				b.Property<int?>("source_field");
				b.Property<int?>("min");
				b.Property<int?>("max");
				b.Property<int?>("step");
				b.Property<int?>("constraints");
				b.Property<int?>("description");
				b.Property<bool>("editable");
				b.Property<int?>("trigger");
				b.Property<uint>("pmid");
				// Both trigger message package properties are raw bytes stored as blob columns
				// instead of the provider's default byte-array type.
				b.Property<byte[]>("trigger_message_general_packages")
					.HasColumnType("blob");
				b.Property<byte[]>("trigger_message_specialized_packages")
					.HasColumnType("blob");
				b.Property<int?>("trigger_message_device_type_mask");
				b.Property<int?>("trigger_message_device_name_constraints");
				b.Property<int?>("trigger_message_interaction_type");

				b.HasKey("tid");
				b.ToTable("tunable");
			});

		modelBuilder.Entity(
			"gui_description",
			b =>
			{
				b.Property<int>("description_tid");
				b.Property<int>("texts_tid");
				b.Property<int>("language_id");

				// Composite key over the pair, so each combination of description_tid and
				// texts_tid can appear only once.
				b.HasKey("description_tid", "texts_tid");
				// The alternate key covers the same two columns with texts_tid first, which models
				// a second unique constraint that has texts_tid as its leading column.
				b.HasAlternateKey("texts_tid", "description_tid");
				b.HasIndex("language_id");
				b.ToTable("gui_description");
			});

		modelBuilder.Entity(
			"gui_text",
			b =>
			{
				b.Property<int>("tid");
				b.Property<uint>("modification_level");
				b.Property<string>("id").IsRequired().HasMaxLength(167);
				b.Property<string>("text").IsRequired().HasMaxLength(167);
				b.Property<string>("description").HasMaxLength(167);
				b.Property<int?>("language_id");
				b.Property<bool?>("is_default");

				b.HasKey("tid");
				// This index is not unique, so two gui_text rows may share the same id string.
				b.HasIndex("id");
				b.ToTable("gui_text");
			});

		modelBuilder.Entity(
			"GUI_ValueUnit",
			b =>
			{
				b.Property<int>("tid");
				b.Property<uint>("modification_level");
				b.Property<int>("language_id");
				b.Property<string>("si_unit").IsRequired().HasMaxLength(177);
				b.Property<string>("single_sign").HasMaxLength(158);
				b.Property<string>("multiple_sign").HasMaxLength(158);
				b.Property<string>("common_unit").IsRequired().HasMaxLength(167);

				b.HasKey("tid");
				b.ToTable("GUI_ValueUnit");
				// Seed rows keyed by tid from 0 to 55, 56 in all. Only tid and si_unit are set,
				// and tids 15 through 55 all carry "s". If a later model has different seed
				// values, EF generates insert, update or delete operations for the rows that
				// changed.
				b.HasData(
					new { tid = 0, si_unit = "" },
					new { tid = 1, si_unit = "°C" },
					new { tid = 2, si_unit = "%" },
					new { tid = 3, si_unit = "Pa" },
					new { tid = 4, si_unit = "mbar" },
					new { tid = 5, si_unit = "mm S·cm⁻¹" },
					new { tid = 6, si_unit = "dS·m⁻¹" },
					new { tid = 7, si_unit = "V" },
					new { tid = 8, si_unit = "p/m" },
					new { tid = 9, si_unit = "W·m⁻²" },
					new { tid = 10, si_unit = "lux" },
					new { tid = 11, si_unit = "lx s" },
					new { tid = 12, si_unit = "s" },
					new { tid = 13, si_unit = "ppm" },
					new { tid = 14, si_unit = "d" },
					new { tid = 15, si_unit = "s" },
					new { tid = 16, si_unit = "s" },
					new { tid = 17, si_unit = "s" },
					new { tid = 18, si_unit = "s" },
					new { tid = 19, si_unit = "s" },
					new { tid = 20, si_unit = "s" },
					new { tid = 21, si_unit = "s" },
					new { tid = 22, si_unit = "s" },
					new { tid = 23, si_unit = "s" },
					new { tid = 24, si_unit = "s" },
					new { tid = 25, si_unit = "s" },
					new { tid = 26, si_unit = "s" },
					new { tid = 27, si_unit = "s" },
					new { tid = 28, si_unit = "s" },
					new { tid = 29, si_unit = "s" },
					new { tid = 30, si_unit = "s" },
					new { tid = 31, si_unit = "s" },
					new { tid = 32, si_unit = "s" },
					new { tid = 33, si_unit = "s" },
					new { tid = 34, si_unit = "s" },
					new { tid = 35, si_unit = "s" },
					new { tid = 36, si_unit = "s" },
					new { tid = 37, si_unit = "s" },
					new { tid = 38, si_unit = "s" },
					new { tid = 39, si_unit = "s" },
					new { tid = 40, si_unit = "s" },
					new { tid = 41, si_unit = "s" },
					new { tid = 42, si_unit = "s" },
					new { tid = 43, si_unit = "s" },
					new { tid = 44, si_unit = "s" },
					new { tid = 45, si_unit = "s" },
					new { tid = 46, si_unit = "s" },
					new { tid = 47, si_unit = "s" },
					new { tid = 48, si_unit = "s" },
					new { tid = 49, si_unit = "s" },
					new { tid = 50, si_unit = "s" },
					new { tid = 51, si_unit = "s" },
					new { tid = 52, si_unit = "s" },
					new { tid = 53, si_unit = "s" },
					new { tid = 54, si_unit = "s" },
					new { tid = 55, si_unit = "s" });
			});

		// entity_b and entity_f have the same shape: a key tid and an indexed ref_tid.
		modelBuilder.Entity(
			"entity_b",
			b =>
			{
				b.Property<int>("tid");
				b.Property<int>("ref_tid");

				b.HasKey("tid");
				b.HasIndex("ref_tid");
				b.ToTable("entity_b");
			});

		// entity_c has ref_tid but no index on it, unlike entity_b and entity_f.
		modelBuilder.Entity(
			"entity_c",
			b =>
			{
				b.Property<int>("tid");
				b.Property<int>("ref_tid");
				b.Property<string>("value_a").HasMaxLength(177);
				b.Property<string>("value_b").HasMaxLength(177);

				b.HasKey("tid");
				b.ToTable("entity_c");
			});

		modelBuilder.Entity(
			"entity_f",
			b =>
			{
				b.Property<int>("tid");
				b.Property<int>("ref_tid");

				b.HasKey("tid");
				b.HasIndex("ref_tid");
				b.ToTable("entity_f");
			});

		modelBuilder.Entity(
			"entity_g",
			b =>
			{
				b.Property<int>("tid");
				b.Property<string>("text_a").HasMaxLength(177);
				// short_a and short_b are pinned to smallint; short_b is nullable and short_a is
				// not.
				b.Property<short>("short_a").HasColumnType("smallint");
				b.Property<short?>("short_b").HasColumnType("smallint");
				b.Property<int?>("ref_a");
				b.Property<string>("text_b").HasMaxLength(177);
				b.Property<int?>("ref_b");
				b.Property<int?>("ref_c");
				// ref_d is non-nullable while ref_a, ref_b and ref_c are nullable, and only ref_c
				// and ref_d are indexed.
				b.Property<int>("ref_d");

				b.HasKey("tid");
				b.HasIndex("ref_c");
				b.HasIndex("ref_d");
				b.ToTable("entity_g");
			});
	}
}
