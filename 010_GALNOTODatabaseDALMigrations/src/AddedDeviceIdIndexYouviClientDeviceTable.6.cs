/*
 * Configures the Entity Framework Core model for a set of MySQL tables, one method per entity,
 * each taking an EntityTypeBuilder and recording column types, length limits, the primary key,
 * single-column indexes, the table name and, for lookup tables, seed rows. The methods share no
 * state and never call each other; each only adds metadata to the builder it is given. That lets
 * them run in any order, but each one must receive the builder for its matching entity type.
 * Properties are addressed by string name, so each name has to match the model's property exactly.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// The Id here has no ValueGeneratedOnAdd, unlike the keys of the tables that generate
            /// their own, so the seed rows below supply their own Ids 0, 1 and 2.
            /// </summary>
            internal void BuildLookupTypeEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                b.ToTable("youvi_lookup_type");

                // Seed rows are anonymous objects whose member names must match configured
                // property names. Each row needs a distinct key, and Description needs a non-null
                // value because it is marked required.
                b.HasData(new object[]
                    {
                        new { Id = 0, Description = "Type 0" },
                        new { Id = 1, Description = "Type 1" },
                        new { Id = 2, Description = "Type 2" }
                    });
            }

            internal void BuildGatewayFunctionEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // CuDeviceId and CuGroupId are nullable ints and so may be left empty. CuPlantId
                // below is a plain int, so every row must carry a value.
                b.Property<int?>("CuDeviceId")
                    .HasColumnType("int");

                b.Property<int?>("CuGroupId")
                    .HasColumnType("int");

                b.Property<int>("CuPlantId")
                    .HasColumnType("int");

                // Deviceid in this table is an optional string of at most 177 characters, while
                // the client device table maps a column of the same name as an int.
                b.Property<string>("Deviceid")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("PfType")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                // The column type for Tsp is given as a literal store-type string, so the schema
                // uses "ulong" exactly as written.
                b.Property<ulong>("Tsp")
                    .HasColumnType("ulong");

                b.HasKey("Id");

                // Each HasIndex call names one property, so it creates its own non-unique index.
                // The three calls give three separate indexes, not one composite index.
                b.HasIndex("CuDeviceId");

                b.HasIndex("CuGroupId");

                b.HasIndex("CuPlantId");

                b.ToTable("youvi_gateway_functions");
            }

            internal void BuildClientDeviceEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // Deviceid is a required int here, and it is indexed further down without
                // uniqueness, so several rows may share the same device id.
                b.Property<int>("Deviceid")
                    .HasColumnType("int");

                b.Property<string>("Macaddress")
                    .HasMaxLength(182)
                    .HasColumnType("varchar(182)");

                b.Property<int>("Userid")
                    .HasColumnType("int");

                b.Property<int>("YoCoMessageTypeId")
                    .HasColumnType("int");

                b.Property<int>("YouviClientTypeId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("Deviceid");

                b.HasIndex("YoCoMessageTypeId");

                b.HasIndex("YouviClientTypeId");

                b.ToTable("youvi_client_device");
            }

            internal void BuildCoMessageTypeEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                // HasData comes before ToTable in this method, and the other way round elsewhere.
                // Both calls only record metadata on the same entity, so their order makes no
                // difference.
                b.HasData(new object[]
                    {
                        new { Id = 0, Description = "old message: only has PF and SN" },
                        new { Id = 1, Description = "Default YouVi Message" }
                    });

                b.ToTable("youvi_co_message_type");
            }

            internal void BuildClientTypeEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                // The seeded Ids run 0 to 2, and any new client type row needs an Id outside that
                // range.
                b.HasData(new object[]
                    {
                        new { Id = 0, Description = "REST API" },
                        new { Id = 1, Description = "MQTT" },
                        new { Id = 2, Description = "CAN Bus" }
                    });

                b.ToTable("youvi_client_type");
            }

            internal void BuildGatewayFunctionTypeEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int");

                b.Property<string>("PfType")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                // Nothing makes PfType unique, so the same value can appear under different Ids,
                // as it does for Ids 0 and 2 and for Ids 1 and 3.
                b.HasData(new object[]
                    {
                        new { Id = 0, PfType = "WATER_PUMP" },
                        new { Id = 1, PfType = "LED_STRIP" },
                        new { Id = 2, PfType = "WATER_PUMP" },
                        new { Id = 3, PfType = "LED_STRIP" }
                    });

                b.ToTable("youvi_gateway_function_type");
            }

            internal void BuildDeviceValueChangeEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // PrfId is nullable and indexed, so rows without it are allowed and lookups by it
                // use the index.
                b.Property<int?>("PrfId")
                    .HasColumnType("int");

                b.Property<int>("CyPlus1Duration")
                    .HasColumnType("int");

                // datetime(6) keeps fractional seconds down to microseconds.
                b.Property<DateTime>("DvcLastUpdateTime")
                    .HasColumnType("datetime(6)");

                // DeltaPercent, NextValue and PrevValue are stored as independent double columns.
                // No computed column ties them together in this configuration.
                b.Property<double>("DeltaPercent")
                    .HasColumnType("double");

                b.Property<double>("NextValue")
                    .HasColumnType("double");

                b.Property<double>("PrevValue")
                    .HasColumnType("double");

                b.HasKey("Id");

                b.HasIndex("PrfId");

                b.HasIndex("CyPlus1Duration");

                b.ToTable("youvi_device_value_change");
            }

            internal void BuildDeviceValueStepEntity(EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // Cycleid1AsFk, Dvyid1AsFk and Dvyid2AsFk only get indexes here; none of these
                // methods configures a relationship or foreign key constraint for them.
                b.Property<int?>("Cycleid1AsFk")
                    .HasColumnType("int");

                // This Deviceid is required and capped at 142 characters, unlike the optional
                // 177-character column in the gateway functions table.
                b.Property<string>("Deviceid")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<ulong>("DvyHashcode")
                    .HasColumnType("ulong");

                b.Property<int>("Dvyid1AsFk")
                    .HasColumnType("int");

                b.Property<int>("Dvyid2AsFk")
                    .HasColumnType("int");

                b.Property<int>("InPfId")
                    .HasColumnType("int");

                b.Property<string>("InPfType")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.HasKey("Id");

                b.HasIndex("Cycleid1AsFk");

                b.HasIndex("Dvyid1AsFk");

                b.HasIndex("Dvyid2AsFk");

                // InPfId is indexed, but InPfType, its string counterpart, is not, and it may be
                // null.
                b.HasIndex("InPfId");

                b.ToTable("youvi_device_value_step");
            }
        }
    }
}
