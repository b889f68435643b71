/*
 * Describes, for an Entity Framework Core migration on the YouviEntities context, how seven entity
 * types map to tables: their columns and types, primary keys, secondary indexes, table names and,
 * for two lookup entities, seeded rows. Each builder method changes only the EntityTypeBuilder it
 * is given and shares no state with the others, so they can run in any order. Within a method,
 * properties are declared before HasKey and HasIndex name them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#pragma warning disable 1591
namespace GALNOTO.Database.DAL.Migrations { [DbContext(typeof(YouviEntities))][Migration("20221108075125_FixMissingBuildingPartPluginsConfiguration")] public partial class FixMissingBuildingPartPluginsConfiguration : Migration {
	/// <summary>
	/// Holds no fields. Every method configures a single entity through string-named properties, so
	/// the model is defined without a CLR entity class.
	/// </summary>
	private sealed class EntityBuilders {
		/// <summary>
		/// An int key and two double columns.
		/// </summary>
		internal void BuildDoubleValuesEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2282300));
			b.Property<double>(tu.chtf(2282312));
			b.Property<double>(tu.chtf(2282371));
			// Names the same property as the first int declaration, so that column alone forms the
			// primary key.
			b.HasKey(tu.chtf(2282300));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2282328));
		}
		/// <summary>
		/// An int key plus a second int column that gets its own index.
		/// </summary>
		internal void BuildFirstReferenceEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2282382));
			b.Property<int>(tu.chtf(2282394));
			b.HasKey(tu.chtf(2282382));
			// No IsUnique call follows, so the index is non-unique and several rows may share a
			// value.
			b.HasIndex(tu.chtf(2282394));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2282410));
		}
		internal void BuildLargeLookupEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2282437));
			// Whether the column is required follows from comparing a value with zero. The length
			// limit bounds the string column's size in the database.
			b.Property<string>(tu.chtf(2282442)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
			b.HasKey(tu.chtf(2282437));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285105));
			// Seed rows are inserted by the migration. EF reads each seed object's properties by
			// name, so they must match the two properties declared above. Keys must be distinct,
			// or model validation fails on a duplicate seed key. List order does not affect the
			// keys, which is why they can appear out of sequence.
			b.HasData(
				new n<int, string>(tx.chtl(0), tu.chtf(2282445)),
				new n<int, string>(tx.chtl(1), tu.chtf(2282454)),
				new n<int, string>(tx.chtl(4), tu.chtf(2282466)),
				new n<int, string>(tx.chtl(13), tu.chtf(2282477)),
				new n<int, string>(tx.chtl(16), tu.chtf(2282487)),
				new n<int, string>(tx.chtl(17), tu.chtf(2282492)),
				new n<int, string>(tx.chtl(18), tu.chtf(2281480)),
				new n<int, string>(tx.chtl(19), tu.chtf(2281501)),
				new n<int, string>(tx.chtl(20), tu.chtf(2281517)),
				new n<int, string>(tx.chtl(21), tu.chtf(2281524)),
				new n<int, string>(tx.chtl(22), tu.chtf(2281541)),
				new n<int, string>(tx.chtl(23), tu.chtf(2281557)),
				new n<int, string>(tx.chtl(24), tu.chtf(2281574)),
				new n<int, string>(tx.chtl(25), tu.chtf(2281581)),
				new n<int, string>(tx.chtl(15), tu.chtf(2281595)),
				new n<int, string>(tx.chtl(174), tu.chtf(2281614)),
				new n<int, string>(tx.chtl(173), tu.chtf(2281632)),
				new n<int, string>(tx.chtl(172), tu.chtf(2281654)),
				new n<int, string>(tx.chtl(171), tu.chtf(2281667)),
				new n<int, string>(tx.chtl(144), tu.chtf(2281682)),
				new n<int, string>(tx.chtl(170), tu.chtf(2281693)),
				new n<int, string>(tx.chtl(169), tu.chtf(2281710)),
				new n<int, string>(tx.chtl(168), tu.chtf(2281725)),
				new n<int, string>(tx.chtl(145), tu.chtf(2281738)),
				new n<int, string>(tx.chtl(175), tu.chtf(2281750)),
				new n<int, string>(tx.chtl(143), tu.chtf(2281762)),
				new n<int, string>(tx.chtl(136), tu.chtf(2281777)),
				new n<int, string>(tx.chtl(152), tu.chtf(2281792)),
				new n<int, string>(tx.chtl(139), tu.chtf(2281804)),
				new n<int, string>(tx.chtl(151), tu.chtf(2281823)),
				new n<int, string>(tx.chtl(158), tu.chtf(2281843)),
				new n<int, string>(tx.chtl(176), tu.chtf(2281856)),
				new n<int, string>(tx.chtl(155), tu.chtf(2281868)),
				new n<int, string>(tx.chtl(154), tu.chtf(2281888)),
				new n<int, string>(tx.chtl(137), tu.chtf(2281905)),
				new n<int, string>(tx.chtl(142), tu.chtf(2281919)),
				new n<int, string>(tx.chtl(189), tu.chtf(2281924)),
				new n<int, string>(tx.chtl(188), tu.chtf(2281947)),
				new n<int, string>(tx.chtl(187), tu.chtf(2281957)),
				new n<int, string>(tx.chtl(159), tu.chtf(2281968)),
				new n<int, string>(tx.chtl(190), tu.chtf(2281982)),
				new n<int, string>(tx.chtl(186), tu.chtf(2285067)),
				new n<int, string>(tx.chtl(165), tu.chtf(2285082)),
				new n<int, string>(tx.chtl(184), tu.chtf(2285094)));
		}
		internal void BuildSecondReferenceEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2285121));
			b.Property<int>(tu.chtf(2285133));
			b.HasKey(tu.chtf(2285121));
			b.HasIndex(tu.chtf(2285133));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285154));
		}
		/// <summary>
		/// The two int columns together form the primary key, so a pair may appear only once while
		/// each value may repeat.
		/// </summary>
		internal void BuildCompositeKeyEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2285181));
			b.Property<int>(tu.chtf(2285229));
			b.HasKey(tu.chtf(2285181), tu.chtf(2285229));
			// The composite key's index leads with the first column. It cannot serve lookups on
			// the second column alone, so that column is indexed separately.
			b.HasIndex(tu.chtf(2285229));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285202));
		}
		internal void BuildThirdReferenceEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2285236));
			b.Property<int>(tu.chtf(2285248));
			b.HasKey(tu.chtf(2285236));
			b.HasIndex(tu.chtf(2285248));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285264));
		}
		internal void BuildSmallLookupEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2285288));
			// Same column rules as the large lookup entity.
			b.Property<string>(tu.chtf(2285319)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
			b.HasKey(tu.chtf(2285288));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285322));
			// The seed keys come from the same arguments as the first six rows of the large
			// lookup, but they go into a different table.
			b.HasData(
				new n<int, string>(tx.chtl(0), tu.chtf(2285293)),
				new n<int, string>(tx.chtl(1), tu.chtf(2285296)),
				new n<int, string>(tx.chtl(4), tu.chtf(2285307)),
				new n<int, string>(tx.chtl(13), tu.chtf(2285304)),
				new n<int, string>(tx.chtl(16), tu.chtf(2285310)),
				new n<int, string>(tx.chtl(17), tu.chtf(2285314)));
		}
		internal void BuildShortColumnEntity(EntityTypeBuilder b) {
			b.Property<int>(tu.chtf(2285338));
			// Sets the database column type of the short property explicitly instead of leaving it
			// to the provider's default mapping.
			RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2285375)), tu.chtf(2285394));
			b.HasKey(tu.chtf(2285338));
			RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2285350));
		}
	}
} }
