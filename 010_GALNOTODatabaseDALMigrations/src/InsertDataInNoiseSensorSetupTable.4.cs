/*
 * Describes several entity types through Entity Framework Core's model-building API, as part of
 * the migration class that the attributes tie to the YouviEntities context. Each builder method
 * receives a non-generic EntityTypeBuilder and declares properties by name and CLR type. It then
 * sets the primary key, any alternate key or indexes, and the table the entity maps to. Two
 * methods also attach seed rows with HasData; EF Core migrations compare seed data by key between
 * models and turn the differences into insert, update or delete operations. Every name, size and
 * index comes from calls to tu.chtf and tx.chtl rather than from literals.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
	public partial class InsertDataInNoiseSensorSetupTable : Migration
	{
		[Serializable]
		private sealed partial class EntityBuilders
		{
			/// <summary>
			/// Configures an entity whose primary key spans two int properties, with a third int
			/// property indexed on its own. The three properties are declared with their CLR types
			/// first, so the keys and the index below refer by name to columns already in the
			/// model.
			/// </summary>
			internal void BuildCompositeKeyEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1637846));
				b.Property<int>(tu.chtf(1637863));
				b.Property<int>(tu.chtf(1637873));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				string[] s = new string[tx.chtl(4)];
				s[tx.chtl(0)] = tu.chtf(1637846);
				s[tx.chtl(1)] = tu.chtf(1637863);
				// The order of the names in the array sets the column order of the composite
				// primary key.
				p.HasKey(s);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t = b;
				string[] v = new string[tx.chtl(4)];
				v[tx.chtl(0)] = tu.chtf(1637863);
				v[tx.chtl(1)] = tu.chtf(1637846);
				// Declares an alternate key over the same two properties in the opposite order; EF
				// Core maps an alternate key to a unique constraint.
				t.HasAlternateKey(v);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1637873);
				// HasIndex without IsUnique gives a non-unique index on the third property, which
				// belongs to neither key.
				g.HasIndex(i);
				// Calls the relational ToTable extension as a plain static method, which has the
				// same effect as b.ToTable(...) and sets the table name.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1636866));
			}

			/// <summary>
			/// Configures an entity with one int primary key and two double columns, and no
			/// indexes.
			/// </summary>
			internal void BuildDoubleValuesEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1636890));
				b.Property<double>(tu.chtf(1636953));
				b.Property<double>(tu.chtf(1636937));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1636890);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1636902));
			}

			/// <summary>
			/// Configures an entity with an int primary key and a second int property that gets its
			/// own non-unique index.
			/// </summary>
			internal void BuildIndexedReferenceEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1636964));
				b.Property<int>(tu.chtf(1636976));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1636964);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				string[] s = new string[tx.chtl(1)];
				s[tx.chtl(0)] = tu.chtf(1636976);
				p.HasIndex(s);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1636992));
			}

			/// <summary>
			/// Configures an entity that mixes required and nullable columns. It has one int
			/// primary key and separate single-column indexes on two of its int properties.
			/// </summary>
			internal void BuildNullableColumnsEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1637027));
				// A string property with no IsRequired call stays nullable; HasMaxLength caps its
				// length at the value returned by tx.chtl(177).
				b.Property<string>(tu.chtf(1637160)).HasMaxLength(tx.chtl(177));
				// HasColumnType overrides EF Core's default store type for short. The same type
				// name is given to the nullable short on the next line, so both columns share one
				// store type.
				b.Property<short>(tu.chtf(1637085)).HasColumnType(tu.chtf(1637049));
				// Nullable<short> keeps that store type but makes the column nullable, unlike the
				// plain short above.
				b.Property<System.Nullable<short>>(tu.chtf(1637039)).HasColumnType(tu.chtf(1637049));
				b.Property<System.Nullable<int>>(tu.chtf(1637121));
				b.Property<string>(tu.chtf(1637187)).HasMaxLength(tx.chtl(177));
				b.Property<System.Nullable<int>>(tu.chtf(1637155));
				b.Property<System.Nullable<int>>(tu.chtf(1637139));
				b.Property<int>(tu.chtf(1637096));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder t = b;
				string[] v = new string[tx.chtl(1)];
				v[tx.chtl(0)] = tu.chtf(1637027);
				t.HasKey(v);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				string[] s = new string[tx.chtl(1)];
				s[tx.chtl(0)] = tu.chtf(1637139);
				// This index and the next cover one column each rather than forming a composite
				// index, so each one serves lookups on its own column alone.
				p.HasIndex(s);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1637096);
				g.HasIndex(i);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1637053));
			}

			/// <summary>
			/// Configures a lookup entity with an int key and a required, length-capped string. It
			/// also seeds the entity with rows through HasData.
			/// </summary>
			internal void BuildSeededLookupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1637207));
				// IsRequired takes a bool, so the integer result is compared with zero to produce
				// it.
				b.Property<string>(tu.chtf(1636769)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1637207);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1637204));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				// The seed rows go into an object array sized by tx.chtl(190). Most entries are
				// built with the same tx.chtl argument for both the array slot and the first
				// constructor value; for example, tx.chtl(13) supplies both for that row.
				object[] s = new object[tx.chtl(190)];
				s[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(1637220));
				s[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(1637229));
				s[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(1637241));
				s[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(1637252));
				s[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(1637262));
				s[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(1637275));
				s[tx.chtl(18)] = new n<int, string>(tx.chtl(18), tu.chtf(1637287));
				s[tx.chtl(19)] = new n<int, string>(tx.chtl(19), tu.chtf(1637300));
				s[tx.chtl(20)] = new n<int, string>(tx.chtl(20), tu.chtf(1637316));
				s[tx.chtl(21)] = new n<int, string>(tx.chtl(21), tu.chtf(1637331));
				s[tx.chtl(22)] = new n<int, string>(tx.chtl(22), tu.chtf(1637340));
				s[tx.chtl(23)] = new n<int, string>(tx.chtl(23), tu.chtf(1637356));
				s[tx.chtl(24)] = new n<int, string>(tx.chtl(24), tu.chtf(1637373));
				s[tx.chtl(25)] = new n<int, string>(tx.chtl(25), tu.chtf(1636356));
				s[tx.chtl(15)] = new n<int, string>(tx.chtl(15), tu.chtf(1636370));
				s[tx.chtl(174)] = new n<int, string>(tx.chtl(174), tu.chtf(1636389));
				s[tx.chtl(173)] = new n<int, string>(tx.chtl(173), tu.chtf(1636415));
				s[tx.chtl(172)] = new n<int, string>(tx.chtl(172), tu.chtf(1636429));
				s[tx.chtl(171)] = new n<int, string>(tx.chtl(171), tu.chtf(1636442));
				s[tx.chtl(144)] = new n<int, string>(tx.chtl(144), tu.chtf(1636457));
				s[tx.chtl(170)] = new n<int, string>(tx.chtl(170), tu.chtf(1636468));
				s[tx.chtl(169)] = new n<int, string>(tx.chtl(169), tu.chtf(1636485));
				s[tx.chtl(168)] = new n<int, string>(tx.chtl(168), tu.chtf(1636500));
				s[tx.chtl(145)] = new n<int, string>(tx.chtl(145), tu.chtf(1636513));
				s[tx.chtl(175)] = new n<int, string>(tx.chtl(175), tu.chtf(1636525));
				s[tx.chtl(143)] = new n<int, string>(tx.chtl(143), tu.chtf(1636537));
				s[tx.chtl(136)] = new n<int, string>(tx.chtl(136), tu.chtf(1636552));
				s[tx.chtl(152)] = new n<int, string>(tx.chtl(152), tu.chtf(1636575));
				s[tx.chtl(139)] = new n<int, string>(tx.chtl(139), tu.chtf(1636587));
				s[tx.chtl(151)] = new n<int, string>(tx.chtl(151), tu.chtf(1636598));
				s[tx.chtl(158)] = new n<int, string>(tx.chtl(158), tu.chtf(1636618));
				s[tx.chtl(153)] = new n<int, string>(tx.chtl(153), tu.chtf(1636639));
				s[tx.chtl(176)] = new n<int, string>(tx.chtl(176), tu.chtf(1636644));
				s[tx.chtl(155)] = new n<int, string>(tx.chtl(155), tu.chtf(1636656));
				s[tx.chtl(154)] = new n<int, string>(tx.chtl(154), tu.chtf(1636676));
				s[tx.chtl(137)] = new n<int, string>(tx.chtl(137), tu.chtf(1636693));
				s[tx.chtl(142)] = new n<int, string>(tx.chtl(142), tu.chtf(1636707));
				s[tx.chtl(189)] = new n<int, string>(tx.chtl(189), tu.chtf(1636712));
				s[tx.chtl(188)] = new n<int, string>(tx.chtl(188), tu.chtf(1636735));
				s[tx.chtl(187)] = new n<int, string>(tx.chtl(187), tu.chtf(1636745));
				s[tx.chtl(159)] = new n<int, string>(tx.chtl(190), tu.chtf(1636756));
				// HasData registers the array entries as seed data for this entity type. EF Core
				// matches seed rows to existing rows by their key values.
				p.HasData(s);
			}

			/// <summary>
			/// Configures an entity with an int primary key and a second int property that carries
			/// its own non-unique index.
			/// </summary>
			internal void BuildReferenceEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1636772));
				b.Property<int>(tu.chtf(1636784));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1636772);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				string[] s = new string[tx.chtl(1)];
				s[tx.chtl(0)] = tu.chtf(1636784);
				p.HasIndex(s);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1636805));
			}

			/// <summary>
			/// Follows the same pattern as the method above, applied to different property and
			/// table names.
			/// </summary>
			internal void BuildSecondReferenceEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1636832));
				b.Property<int>(tu.chtf(1623556));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1636832);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				string[] s = new string[tx.chtl(1)];
				s[tx.chtl(0)] = tu.chtf(1623556);
				p.HasIndex(s);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1636844));
			}

			/// <summary>
			/// Configures a second lookup entity with the same shape as BuildSeededLookupEntity,
			/// but with a smaller seed array of five entries.
			/// </summary>
			internal void BuildSmallSeededLookupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1623572));
				b.Property<string>(tu.chtf(1623614)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1623572);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1623577));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder p = b;
				// The array is sized by tx.chtl(17), and the five filled slots use the same
				// tx.chtl arguments (0, 1, 4, 13 and 16) as the first five rows of the larger
				// lookup.
				object[] s = new object[tx.chtl(17)];
				s[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(1623593));
				s[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(1623596));
				s[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(1623607));
				s[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(1623604));
				s[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(1623610));
				p.HasData(s);
			}

			/// <summary>
			/// Configures an entity with an int primary key and one short column. The short
			/// column's store type is set explicitly through HasColumnType.
			/// </summary>
			internal void BuildShortValueEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(1623617));
				b.Property<short>(tu.chtf(1623629)).HasColumnType(tu.chtf(1623648));
				Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder g = b;
				string[] i = new string[tx.chtl(1)];
				i[tx.chtl(0)] = tu.chtf(1623617);
				g.HasKey(i);
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1623652));
			}
		}
	}
}
