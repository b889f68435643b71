/*
 * Declares the column layout of several tables for the SetPluginIdNullableAddPanelPlugin migration
 * through Entity Framework Core's EntityTypeBuilder. Each internal method of mh receives the
 * builder for one entity and sets its properties, length limits, primary key, indexes and table
 * name. Two of them also seed fixed rows with HasData. The methods read no fields and do not call
 * each other, so their results do not depend on call order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
#pragma warning disable 1591

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class SetPluginIdNullableAddPanelPlugin 
		: Migration
	{
		private sealed partial class mh
		{
			/// <summary>
			/// Sets up a table keyed by Id with one indexed int column and two length-capped
			/// strings.
			/// </summary>
			internal void sos(EntityTypeBuilder b)
			{
				// Id becomes the key below and is generated on add, so inserts need not supply it.
				b.Property<int>("Id")
					.ValueGeneratedOnAdd();
				b.Property<int>(tu.chtf(933146));
				b.Property<string>(tu.chtf(933158)).HasMaxLength(tx.chtl(142));
				b.Property<string>(tu.chtf(933194)).HasMaxLength(tx.chtl(177));
				b.HasKey("Id");
				// The argument matches the int property declared above, so that column is the one
				// indexed.
				b.HasIndex(tu.chtf(933146));
				b.ToTable(tu.chtf(933161));
			}

			/// <summary>
			/// Sets up the ShlDevice table, keyed by PluginId, with three indexed int columns.
			/// </summary>
			internal void sot(EntityTypeBuilder b)
			{
				b.Property<int>("PluginId")
					.ValueGeneratedOnAdd();
				// The property type is short, but the explicit bit column type decides the SQL
				// type of these two columns.
				b.Property<short>("IsCounter").HasColumnType("bit");
				b.Property<short>("IsDermatalogue").HasColumnType("bit");
				b.Property<int>("PeripheryDeviceId");
				b.Property<int>("PanelMenuStatusConfigsId");
				b.Property<int>("PanelTabStatusConfigsId");
				b.Property<string>("IPAddress").HasMaxLength(tx.chtl(22));
				b.HasKey("PluginId");
				// The three int columns are indexed, which makes lookups by any one of them
				// cheaper.
				b.HasIndex("PanelMenuStatusConfigsId");
				b.HasIndex("PanelTabStatusConfigsId");
				b.HasIndex("PeripheryDeviceId");
				b.ToTable("ShlDevice");
			}

			/// <summary>
			/// Sets up the WebSite table and seeds it with fixed rows.
			/// </summary>
			internal void sou(EntityTypeBuilder b)
			{
				b.Property<int>("DeviceLicenseId");
				b.Property<string>("AliasName").IsRequired(true).HasMaxLength(tx.chtl(177));
				// DeviceLicenseId is not marked value-generated, so every seed row must supply its
				// own key.
				b.HasKey("DeviceLicenseId");
				b.ToTable("WebSite");
				// This inserts keys 0 through 53, 54 rows in all. Rows 18, 19 and 20 pass the same
				// arguments as rows 15, 16 and 17, so each pair gets the same AliasName. AliasName
				// is neither a key nor indexed, so the model accepts the repeats.
				b.HasData(new object[]
				{
					new { DeviceLicenseId = 0, AliasName = tu.chtf(933326) },
					new { DeviceLicenseId = 1, AliasName = tu.chtf(933338) },
					new { DeviceLicenseId = 2, AliasName = tu.chtf(933355) },
					new { DeviceLicenseId = 3, AliasName = tu.chtf(933367) },
					new { DeviceLicenseId = 4, AliasName = tu.chtf(932352) },
					new { DeviceLicenseId = 5, AliasName = tu.chtf(932366) },
					new { DeviceLicenseId = 6, AliasName = tu.chtf(932376) },
					new { DeviceLicenseId = 7, AliasName = tu.chtf(932393) },
					new { DeviceLicenseId = 8, AliasName = tu.chtf(932404) },
					new { DeviceLicenseId = 9, AliasName = tu.chtf(932420) },
					new { DeviceLicenseId = 10, AliasName = tu.chtf(932433) },
					new { DeviceLicenseId = 11, AliasName = tu.chtf(932451) },
					new { DeviceLicenseId = 12, AliasName = tu.chtf(932474) },
					new { DeviceLicenseId = 13, AliasName = tu.chtf(932502) },
					new { DeviceLicenseId = 14, AliasName = tu.chtf(932522) },
					new { DeviceLicenseId = 15, AliasName = tu.chtf(932537) },
					new { DeviceLicenseId = 16, AliasName = tu.chtf(932548) },
					new { DeviceLicenseId = 17, AliasName = tu.chtf(932567) },
					new { DeviceLicenseId = 18, AliasName = tu.chtf(932537) },
					new { DeviceLicenseId = 19, AliasName = tu.chtf(932548) },
					new { DeviceLicenseId = 20, AliasName = tu.chtf(932567) },
					new { DeviceLicenseId = 21, AliasName = tu.chtf(932577) },
					new { DeviceLicenseId = 22, AliasName = tu.chtf(932593) },
					new { DeviceLicenseId = 23, AliasName = tu.chtf(932609) },
					new { DeviceLicenseId = 24, AliasName = tu.chtf(932620) },
					new { DeviceLicenseId = 25, AliasName = tu.chtf(932633) },
					new { DeviceLicenseId = 26, AliasName = tu.chtf(932651) },
					new { DeviceLicenseId = 27, AliasName = tu.chtf(932664) },
					new { DeviceLicenseId = 28, AliasName = tu.chtf(932680) },
					new { DeviceLicenseId = 29, AliasName = tu.chtf(932701) },
					new { DeviceLicenseId = 30, AliasName = tu.chtf(932721) },
					new { DeviceLicenseId = 31, AliasName = tu.chtf(932746) },
					new { DeviceLicenseId = 32, AliasName = tu.chtf(932758) },
					new { DeviceLicenseId = 33, AliasName = tu.chtf(932768) },
					new { DeviceLicenseId = 34, AliasName = tu.chtf(932787) },
					new { DeviceLicenseId = 35, AliasName = tu.chtf(932796) },
					new { DeviceLicenseId = 36, AliasName = tu.chtf(932818) },
					new { DeviceLicenseId = 37, AliasName = tu.chtf(932834) },
					new { DeviceLicenseId = 38, AliasName = tu.chtf(932855) },
					new { DeviceLicenseId = 39, AliasName = tu.chtf(931849) },
					new { DeviceLicenseId = 40, AliasName = tu.chtf(931864) },
					new { DeviceLicenseId = 41, AliasName = tu.chtf(931884) },
					new { DeviceLicenseId = 42, AliasName = tu.chtf(931906) },
					new { DeviceLicenseId = 43, AliasName = tu.chtf(931925) },
					new { DeviceLicenseId = 44, AliasName = tu.chtf(931949) },
					new { DeviceLicenseId = 45, AliasName = tu.chtf(931965) },
					new { DeviceLicenseId = 46, AliasName = tu.chtf(931986) },
					new { DeviceLicenseId = 47, AliasName = tu.chtf(932001) },
					new { DeviceLicenseId = 48, AliasName = tu.chtf(932021) },
					new { DeviceLicenseId = 49, AliasName = tu.chtf(932046) },
					new { DeviceLicenseId = 50, AliasName = tu.chtf(932061) },
					new { DeviceLicenseId = 51, AliasName = tu.chtf(932081) },
					new { DeviceLicenseId = 52, AliasName = tu.chtf(932103) },
					new { DeviceLicenseId = 53, AliasName = tu.chtf(932122) }
				});
			}

			/// <summary>
			/// Sets up the Customer table, keyed by PeripheryDeviceId, with an index on Version.
			/// </summary>
			internal void sov(EntityTypeBuilder b)
			{
				b.Property<int>("PeripheryDeviceId");
				// Address, Telephone1 and Name are required; the other strings stay nullable and
				// are only length-capped.
				b.Property<string>("Address").IsRequired(true).HasMaxLength(tx.chtl(177));
				// int? makes AlertTel, AlertNotify and CustomerProductionLocationId nullable,
				// while the plain int Version stays required.
				b.Property<int?>("AlertTel");
				b.Property<int?>("AlertNotify");
				b.Property<string>("CountryCode").HasMaxLength(tx.chtl(177));
				b.Property<string>("Email").HasMaxLength(tx.chtl(167));
				b.Property<int?>("CustomerProductionLocationId");
				b.Property<string>("Telephone1").IsRequired(true).HasMaxLength(tx.chtl(167));
				b.Property<int>("Version");
				b.Property<string>("Name").IsRequired(true).HasMaxLength(tx.chtl(167));
				b.Property<string>("WebSite").HasMaxLength(tx.chtl(167));
				b.Property<string>("DealerCustomerNo").HasMaxLength(tx.chtl(158));
				b.HasKey("PeripheryDeviceId");
				b.HasIndex("Version");
				b.ToTable("Customer");
			}

			/// <summary>
			/// Sets up a table whose key is its first property and seeds three rows.
			/// </summary>
			internal void sow(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(919051));
				b.Property<string>(tu.chtf(919073)).IsRequired(true).HasMaxLength(tx.chtl(177));
				b.HasKey(tu.chtf(919051));
				b.ToTable(tu.chtf(919048));
				// HasData matches anonymous members by name, so Id and Name must match property
				// names on this entity. The rows use keys 0, 1 and 2.
				b.HasData(new object[]
				{
					new { Id = 0, Name = tu.chtf(919076) },
					new { Id = 1, Name = tu.chtf(919080) },
					new { Id = 2, Name = tu.chtf(919089) }
				});
			}

			/// <summary>
			/// Sets up a four-column table keyed by its first int property, with no index.
			/// </summary>
			internal void soy(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(919163));
				b.Property<string>(tu.chtf(919175)).HasMaxLength(tx.chtl(177));
				b.Property<string>(tu.chtf(919225)).HasMaxLength(tx.chtl(177));
				b.Property<int>(tu.chtf(919246));
				b.HasKey(tu.chtf(919163));
				b.ToTable(tu.chtf(919189));
			}

			internal void soz(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(919257));
				b.Property<int>(tu.chtf(919274));
				b.Property<int>(tu.chtf(919291));
				// The primary key is the pair of the first and third properties. The alternate key
				// lists the same pair in reverse order, which adds a second unique constraint over
				// the same columns.
				b.HasKey(tu.chtf(919257), tu.chtf(919291));
				b.HasAlternateKey(tu.chtf(919291), tu.chtf(919257));
				// The remaining int property, which is not part of either key, gets its own index.
				b.HasIndex(tu.chtf(919274));
				b.ToTable(tu.chtf(919301));
			}

			/// <summary>
			/// Sets up a table of two double columns keyed by an int property.
			/// </summary>
			internal void spa(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(919325));
				b.Property<double>(tu.chtf(919337));
				b.Property<double>(tu.chtf(919388));
				b.HasKey(tu.chtf(919325));
				b.ToTable(tu.chtf(919353));
			}

			/// <summary>
			/// Sets up a two-int table keyed by the first property, with the second indexed.
			/// </summary>
			internal void spb(EntityTypeBuilder b)
			{
				b.Property<int>(tu.chtf(919407));
				b.Property<int>(tu.chtf(919419));
				b.HasKey(tu.chtf(919407));
				b.HasIndex(tu.chtf(919419));
				b.ToTable(tu.chtf(919435));
			}
		}
	}

}
#pragma warning restore 1591
