using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210812134409_AddUnitForNoiseSensor")]
    public partial class AddUnitForNoiseSensor : Migration
    {
		void ConfigureDisplayVariant(EntityTypeBuilder b)
		{
			b.Property<int>("id").ValueGeneratedOnAdd();
			b.Property<string>("name").HasMaxLength(182);
			b.HasIndex(new[] {"UnitId"});
			b.Property<string>("usage").HasMaxLength(182);
			b.ToTable("display_variant");
			b.Property<int>("UnitId");
			b.HasKey(new[] {"id"});
		}

		void ConfigureDisplayType(EntityTypeBuilder b)
		{
			b.Property<int>("id").ValueGeneratedOnAdd();
			b.Property<string>("name").IsRequired().HasMaxLength(182);
			b.Property<int>("width");
			b.Property<int>("height");
			b.ToTable("display_type");
			b.HasKey(new[] {"id"});
		}

		void ConfigureDeviceData(EntityTypeBuilder b)
		{
			b.Property<int>("id");
			b.Property<short?>("current").HasColumnType("smallint");
			b.Property<short?>("max").HasColumnType("smallint");
			b.Property<short?>("min").HasColumnType("smallint");
			b.Property<int>("group_id");
			b.Property<TimeSpan>("on_delay");
			b.Property<DateTime?>("Value_ts").HasColumnType("datetime");
			b.Property<int?>("last_value");
			b.Property<short?>("day_emon").HasColumnType("smallint");
			b.Property<short?>("day_emon_limit").HasColumnType("smallint");
			b.Property<short?>("day_emoff").HasColumnType("smallint");
			b.Property<int>("o_id");
			b.HasIndex(new[] {"group_id"});
			b.Property<int?>("actuator_uid");
			b.HasKey(new[] {"id"});
			b.ToTable("device_data");
			b.Property<short?>("name").HasColumnType("smallint");
		}

		void ConfigureDragSource(EntityTypeBuilder b)
		{
			b.Property<string>("otype").IsRequired().HasMaxLength(174);
			b.Property<int>("vgroup_id");
			b.HasIndex(new[] {"vgroup_id"});
			b.Property<int>("parent_id");
			b.HasIndex(new[] {"parent_id"});
			b.Property<string>("image").IsRequired().HasMaxLength(187);
			b.Property<int>("source_id");
			b.HasData(new object[]
				{
					new{source_id=0,otype="Room"},
					new{source_id=1,otype="Device"},
					new{source_id=4,otype="Group"},
					new{source_id=13,otype="KNX"},
					new{source_id=16,otype="IR"},
					new{source_id=17,otype="vGroup"}
				});
			b.HasKey(new[] {"source_id"});
			b.ToTable("drag_source");
		}

		void ConfigureEventType(EntityTypeBuilder b)
		{
			b.Property<long>("id").ValueGeneratedOnAdd();
			b.Property<string>("label").HasMaxLength(194);
			b.Property<string>("parameter");
			b.Property<string>("name").IsRequired().HasMaxLength(178);
			b.Property<string>("topic");
			b.Property<string>("description");
			b.ToTable("event_type");
			b.HasKey(new[] {"id"});
		}

		void ConfigureEvent(EntityTypeBuilder b)
		{
			b.Property<int>("id").ValueGeneratedOnAdd();
			b.Property<DateTime>("timestamp");
			b.Property<int>("eventtype_id");
			b.HasIndex(new[] {"eventtype_id"});
			b.HasKey(new[] {"id"});
			b.ToTable("event");
			b.Property<int>("group_id");
		}

		void ConfigureEventTypeErrorType(EntityTypeBuilder b)
		{
			b.Property<int>("id").ValueGeneratedOnAdd();
			b.Property<string>("description").HasMaxLength(196);
			b.Property<int>("eventtype_id");
			b.HasIndex(new[] {"eventtype_id"});
			b.Property<int>("event_id");
			b.HasIndex(new[] {"event_id"});
			b.Property<int>("error_type_id");
			b.HasIndex(new[] {"error_type_id"});
			b.Property<int>("priority");
			b.HasKey(new[] {"id"});
			b.ToTable("eventtype_errortype");
		}

		void ConfigureRaspberries(EntityTypeBuilder b)
		{
			b.Property<int>("Id").ValueGeneratedOnAdd();
			b.Property<string>("Label").IsRequired().HasMaxLength(194);
			b.Property<int>("RaspiId");
			b.HasKey(new[] {"Id"});
			b.ToTable("raspberries");
		}

		void ConfigureScheme(EntityTypeBuilder b)
		{
			b.Property<int>("id").ValueGeneratedOnAdd();
			b.Property<string>("label");
			b.Property<int?>("display_id");
			b.HasIndex(new[] {"display_id"});
			b.Property<string>("key").IsRequired().HasMaxLength(180);
			b.Property<int?>("value");
			b.Property<int?>("DisplayTypeId");
			b.HasIndex(new[] {"DisplayTypeId"});
			b.ToTable("scheme");
			b.Property<string>("desc").IsRequired().HasMaxLength(194);
			b.HasKey(new[] {"id"});
		}
    }
}
