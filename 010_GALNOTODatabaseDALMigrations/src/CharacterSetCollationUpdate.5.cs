/*
 * Configures the EF Core model for several tables used by the CharacterSetCollationUpdate
 * migration, through EntityTypeBuilder calls: column types, lengths and nullability, primary keys,
 * secondary indexes, seed rows and table names. Each private static helper gets a builder for one
 * entity type from its caller and configures it in place, returning nothing. The helpers share no
 * state. Their only common dependencies are tx.chtl and tu.chtf, whose results supply some
 * lengths, property names, column types and table names. Calling a helper only records
 * configuration on the builder.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Metadata;
	using Microsoft.EntityFrameworkCore.Migrations;
	using GALNOTO.Database.DAL.Models;

	public partial class CharacterSetCollationUpdate : Migration
	{
		#region UpdateEntities
		private static void UpdateEnumFeedbackSignals(EntityTypeBuilder b)
		{
			b.Property<int>("DeviceCmdId");
			// IsRequired(true) makes the column NOT NULL, so every seeded or inserted row must
			// carry a Value.
			b.Property<string>("Value").IsRequired(true).HasMaxLength(tx.chtl(177));

			b.HasKey("DeviceCmdId");

			// EF Core matches seed rows by their key, so changing a DeviceCmdId turns into a
			// delete plus an insert rather than an update. Note the mapping here: DeviceCmdId 0
			// carries Value "1" and 1 carries "0".
			b.HasData(
				new { DeviceCmdId = 0, Value = "1" },
				new { DeviceCmdId = 1, Value = "0" }
			);

			b.ToTable("enum_feedback_signals");
		}

		private static void UpdateEnumActuatorCmds(EntityTypeBuilder b)
		{
			// The key is generated by the store on insert, so rows added without a DeviceCmdId
			// still get one. No seed rows are declared for this table.
			b.Property<int>("DeviceCmdId")
				.ValueGeneratedOnAdd();
			b.Property<string>("Description")
				.HasMaxLength(tx.chtl(177));
			b.Property<int>(tu.chtf(633243));
			b.Property<int>(tu.chtf(633260));
			// HasColumnType overrides the provider's default store type for a short with the type
			// name returned by tu.chtf.
			b.Property<short>(tu.chtf(633280))
				.HasColumnType(tu.chtf(633288));
			// Unlike Description, this string is NOT NULL and capped at 36 characters.
			b.Property<string>(tu.chtf(633277))
				.IsRequired(true)
				.HasMaxLength(36);
			b.Property<string>(tu.chtf(633305))
				.HasMaxLength(tx.chtl(177));

			// This call and the one after the key each build a separate single-column index, not
			// one composite index.
			b.HasIndex(tu.chtf(633243));

			b.HasKey("DeviceCmdId");

			b.HasIndex(tu.chtf(633260));

			b.ToTable("enum_actuator_cmds");
		}

		private static void UpdateLngDevice(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			b.Property<string>("Description")
				.IsRequired(true)
				.HasMaxLength(tx.chtl(177));

			b.HasKey("Id");

			// Ids 0 to 53 give 54 seed rows. Description has no unique index, so equal texts under
			// different Ids are stored side by side.
			b.HasData(
				new { Id = 0, Description ="de-DE" },
				new { Id = 1, Description ="en-US" },
				new { Id = 2, Description ="fr-FR" },
				new { Id = 3, Description ="it-IT" },
				new { Id = 4, Description ="pt-PT" },
				new { Id = 5, Description ="sp-SP" },
				new { Id = 6, Description ="ru-RU" },
				new { Id = 7, Description ="nl-NL" },
				new { Id = 8, Description ="no-NO" },
				new { Id = 9, Description ="sv-SE" },
				new { Id = 10, Description ="br-BR" },
				new { Id = 11, Description ="ch-CH" },
				new { Id = 12, Description ="pl-PL" },
				new { Id = 13, Description ="da-DK" },
				new { Id = 14, Description ="cs-CZ" },
				new { Id = 15, Description ="zh-CN" },
				new { Id = 16, Description ="tr-TR" },
				new { Id = 17, Description ="el-GR" },
				new { Id = 18, Description ="zh-CN" },
				new { Id = 19, Description ="tr-TR" },
				new { Id = 20, Description ="el-GR" },
				new { Id = 21, Description ="hu-HU" },
				new { Id = 22, Description ="et-EE" },
				new { Id = 23, Description ="ro-RO" },
				new { Id = 24, Description ="sk-SK" },
				new { Id = 25, Description ="mt-MT" },
				new { Id = 26, Description ="fi-FI" },
				new { Id = 27, Description ="hr-HR" },
				new { Id = 28, Description ="lv-LV" },
				new { Id = 29, Description ="lt-LT" },
				new { Id = 30, Description ="sl-SI" },
				new { Id = 31, Description ="hr-HR" },
				new { Id = 32, Description ="sr-RS" },
				new { Id = 33, Description ="bs-BA" },
				new { Id = 34, Description ="bg-BG" },
				new { Id = 35, Description ="fi-FI" },
				new { Id = 36, Description ="mt-MT" },
				new { Id = 37, Description ="cy-GB" },
				new { Id = 38, Description ="id-ID" },
				new { Id = 39, Description ="vi-VN" },
				new { Id = 40, Description ="sl-SI" },
				new { Id = 41, Description ="cy-GB" },
				new { Id = 42, Description ="th-TH" },
				new { Id = 43, Description ="ja-JP" },
				new { Id = 44, Description ="ms-MY" },
				new { Id = 45, Description ="et-EE" },
				new { Id = 46, Description ="ko-KR" },
				new { Id = 47, Description ="lt-LT" },
				new { Id = 48, Description ="th-TH" },
				new { Id = 49, Description ="sk-SK" },
				new { Id = 50, Description ="sr-RS" },
				new { Id = 51, Description ="lv-LV" },
				new { Id = 52, Description ="ca-ES" },
				new { Id = 53, Description ="no-NO" }
			);

			b.ToTable("lng_device");
		}

		private static void UpdateCtrlAnswerCode(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			b.Property<string>("Answer")
				.IsRequired(true)
				.HasMaxLength(tx.chtl(177));

			b.HasKey("Id");

			// Three seed rows, keyed 0 to 2. Code that reads Answer by Id depends on these exact
			// numbers.
			b.HasData(
				new { Id = 0, Answer = "Send successful" },
				new { Id = 1, Answer = "Internal server error" },
				new { Id = 2, Answer = "Backend device not found" }
			);

			b.ToTable("ctrl_answer_code");
		}

		private static void UpdateDeviceCtrlError(EntityTypeBuilder b)
		{
			b.Property<int>("Id");
			b.Property<string>("Description")
				.IsRequired(true)
				.HasMaxLength(tx.chtl(177));

			b.HasKey("Id");

			// Ids run contiguously from 0 to 22, giving 23 rows. Ids 5 through 15 all hold
			// "Reserved", so the named errors from Id 16 on keep their numbers.
			b.HasData(
				new { Id = 0, Description = "Send successful" },
				new { Id = 1, Description = "Initialization failed" },
				new { Id = 2, Description = "Deserialization failed" },
				new { Id = 3, Description = "Serialization failed" },
				new { Id = 4, Description = "Signal transfer type not valid" },
				new { Id = 5, Description = "Reserved" },
				new { Id = 6, Description = "Reserved" },
				new { Id = 7, Description = "Reserved" },
				new { Id = 8, Description = "Reserved" },
				new { Id = 9, Description = "Reserved" },
				new { Id = 10, Description = "Reserved" },
				new { Id = 11, Description = "Reserved" },
				new { Id = 12, Description = "Reserved" },
				new { Id = 13, Description = "Reserved" },
				new { Id = 14, Description = "Reserved" },
				new { Id = 15, Description = "Reserved" },
				new { Id = 16, Description = "Toggle device is not possible at the moment" },
				new { Id = 17, Description = "Control Channel Not Found" },
				new { Id = 18, Description = "TCP Signal Send Error" },
				new { Id = 19, Description = "UDP Signal Send Error" },
				new { Id = 20, Description = "Error Sending Signal On The Control Channel" },
				new { Id = 21, Description = "Internal Server Error" },
				new { Id = 22, Description = "Physical channel not active" }
			);

			b.ToTable("device_ctrl_error");
		}

		private static void UpdateCompositeKeyEntity(EntityTypeBuilder b)
		{
			b.Property<int>(tu.chtf(635479));
			b.Property<int>(tu.chtf(635541));

			// The order of the key columns matters. The key index leads with the first name, so
			// lookups by the first column alone can use it, while lookups by the second cannot.
			b.HasKey(tu.chtf(635479), tu.chtf(635541));

			// A separate index on the second key column covers lookups by that column alone, which
			// the composite key index does not serve.
			b.HasIndex(tu.chtf(635541));

			b.ToTable(tu.chtf(635563));
		}

		private static void UpdateDevice(EntityTypeBuilder b)
		{
			b.Property<int>("Id")
				.ValueGeneratedOnAdd();
			b.Property<string>("Description")
				.HasMaxLength(tx.chtl(177));
			// DeviceKey has the same 36-character cap as in enum_actuator_cmds but is not marked
			// required, so it may be NULL.
			b.Property<string>("DeviceKey")
				.HasMaxLength(36);
			b.Property<int>(tu.chtf(635815));

			b.HasKey("Id");

			b.HasIndex(tu.chtf(635815));

			b.ToTable("device");
		}

		private static void UpdateIndexedEntity(EntityTypeBuilder b)
		{
			// The store generates this key on insert, so callers adding rows need not supply it.
			b.Property<int>(tu.chtf(635168))
				.ValueGeneratedOnAdd();
			b.Property<int>(tu.chtf(635226));
			b.Property<int>(tu.chtf(635361));
			b.Property<int>(tu.chtf(638769));
			// Strings longer than 10 characters do not fit this column.
			b.Property<string>(tu.chtf(635350))
				.HasMaxLength(10);
			// Both short properties share the column type returned by tu.chtf(638490).
			b.Property<short>(tu.chtf(635382))
				.HasColumnType(tu.chtf(638490));
			b.Property<short>(tu.chtf(638743))
				.HasColumnType(tu.chtf(638490));

			// The key column is the same property configured as generated on add, so each new row
			// gets a distinct identifier.
			b.HasKey(tu.chtf(635168));

			// Three single-column indexes follow, one per int property. A query that filters on
			// any one of them alone can use its own index.
			b.HasIndex(tu.chtf(635226));
			b.HasIndex(tu.chtf(635361));
			b.HasIndex(tu.chtf(638769));

			b.ToTable(tu.chtf(638750));
		}

	}
	#endregion
}
