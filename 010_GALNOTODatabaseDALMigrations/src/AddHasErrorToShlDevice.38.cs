/*
 * Declares the Entity Framework Core target model for the migration named in the Migration
 * attribute, bound to the YouviEntities context. BuildTargetModel registers each entity by its
 * full type-name string, then its columns, key, indexes and table name, and for the device type
 * table a fixed set of seed rows. EF Core reads the finished ModelBuilder as the schema the
 * database should have once this migration has run. Because entities are named by string rather
 * than by CLR type, the model does not follow later edits to the entity classes. No entity here
 * declares a relationship to another, so the indexes on id columns are plain indexes and not
 * foreign keys.
 */
namespace GALNOTO.Database.DAL.Migrations
{
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Migrations;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using GALNOTO.Database.DAL.Models;

	[DbContext(typeof(YouviEntities))]
	[Migration("20250911112452_AddHasErrorToShlDevice")]
	public partial class AddHasErrorToShlDevice : Migration
	{
		/// <summary>
		/// Only declares configuration on the builder and touches no database. The same calls in
		/// the same order rebuild the same model each time EF Core asks for it.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			#pragma warning disable 612, 618
			// MaxIdentifierLength caps generated table, index and key names at 64 characters, and
			// EF Core shortens longer names to fit. Setting the same annotation again replaces the
			// earlier value, so the result stays 64.
			modelBuilder
				.HasAnnotation("Relational:MaxIdentifierLength", 64)
				.HasAnnotation("ProductVersion", "8.0.17")
				.HasAnnotation("Relational:MaxIdentifierLength", 64);

			// Id is generated by the database on insert. The two integer columns are stored
			// without a link to any other table.
			modelBuilder.Entity("YOUVI.Database.DAL.Models.AdmValid", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("IdHashCode")
						.HasColumnType("int");

					b.Property<int>("IdPhysProp")
						.HasColumnType("int");

					b.HasKey("Id");

					// The unique index makes the database reject a second row with an IdHashCode
					// already present. The insert then fails and EF Core raises an update
					// exception.
					b.HasIndex("IdHashCode")
						.IsUnique();

					// This index is not unique, so many rows may carry the same IdPhysProp; it
					// only speeds lookups by that column.
					b.HasIndex("IdPhysProp");

					b.ToTable("admvalid");
				});

			// BootTime and LastSeen map to unsigned 64-bit columns, so they hold values from zero
			// up to the ulong maximum and can never be negative.
			modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<ulong>("BootTime")
						.HasColumnType("bigint unsigned");

					b.Property<int>("DeviceTypeId")
						.HasColumnType("int");

					// IpAddress has no IsRequired call, so the column accepts null. The
					// 15-character cap fits a dotted IPv4 text at its longest, such as four
					// three-digit parts plus three dots making 12 + 3 = 15. Longer text, such as
					// IPv6, does not fit.
					b.Property<string>("IpAddress")
						.HasMaxLength(15)
						.HasColumnType("varchar(15)");

					b.Property<int>("LastSaveId")
						.HasColumnType("int");

					b.Property<ulong>("LastSeen")
						.HasColumnType("bigint unsigned");

					b.Property<int>("RoomId")
						.HasColumnType("int");

					b.HasKey("Id");

					// DeviceTypeId, LastSaveId and RoomId each get their own non-unique index. A
					// query that filters on two of them together can still use only one of these
					// single-column indexes.
					b.HasIndex("DeviceTypeId");

					b.HasIndex("LastSaveId");

					b.HasIndex("RoomId");

					b.ToTable("device");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
				{
					// The key has no ValueGeneratedOnAdd, so the database does not generate it.
					// Every row, including the seed rows below, must supply its own Id.
					b.Property<int>("Id")
						.HasColumnType("int");

					b.Property<string>("Description")
						.HasMaxLength(50)
						.HasColumnType("varchar(50)");

					// DeviceTypeName is the only required column in this table. The 30-character
					// cap covers the longest seeded name, "AL3812-12AI-360-RFID-U", which is 22
					// characters.
					b.Property<string>("DeviceTypeName")
						.IsRequired()
						.HasMaxLength(30)
						.HasColumnType("varchar(30)");

					b.HasKey("Id");

					b.ToTable("devicetype");

					// EF Core matches seed rows by Id, not by their order here, so the gaps and
					// the unsorted ids make no difference. Each Id must appear once, or building
					// the model throws. Names may repeat, since there is no unique index on the
					// name: ids 158 and 251 both carry "AL2512-8DI8DO". Description is left out of
					// every row, so seeded rows store null there. Changing or removing a row in a
					// later model makes EF Core emit an update or delete for that Id.
					b.HasData(
						new
						{
							Id = 1,
							DeviceTypeName = "PN8010"
						},
						new
						{
							Id = 2,
							DeviceTypeName = "DNQ4"
						},
						new
						{
							Id = 4,
							DeviceTypeName = "DNP-Router"
						},
						new
						{
							Id = 13,
							DeviceTypeName = "URL-Server"
						},
						new
						{
							Id = 16,
							DeviceTypeName = "AL2240-Bus"
						},
						new
						{
							Id = 17,
							DeviceTypeName = "AL2000-Se"
						},
						new
						{
							Id = 18,
							DeviceTypeName = "AL2000-Wa"
						},
						new
						{
							Id = 19,
							DeviceTypeName = "ZE6814-DALI"
						},
						new
						{
							Id = 20,
							DeviceTypeName = "ZE6815-DALI"
						},
						new
						{
							Id = 21,
							DeviceTypeName = "ZE6816-DALI"
						},
						new
						{
							Id = 22,
							DeviceTypeName = "ZE6818-DALI"
						},
						new
						{
							Id = 23,
							DeviceTypeName = "ZE6824-DALI"
						},
						new
						{
							Id = 24,
							DeviceTypeName = "ZE6828-DALI"
						},
						new
						{
							Id = 25,
							DeviceTypeName = "ZE6834-DALI"
						},
						new
						{
							Id = 15,
							DeviceTypeName = "Buscontrol"
						},
						new
						{
							Id = 174,
							DeviceTypeName = "AL1212-4DO PROG"
						},
						new
						{
							Id = 173,
							DeviceTypeName = "AL1222-2RE PROG"
						},
						new
						{
							Id = 172,
							DeviceTypeName = "AL2240-Bus PROG"
						},
						new
						{
							Id = 171,
							DeviceTypeName = "AL1212-4DO"
						},
						new
						{
							Id = 144,
							DeviceTypeName = "AL1222-2RE"
						},
						new
						{
							Id = 170,
							DeviceTypeName = "AL1714-4DI"
						},
						new
						{
							Id = 169,
							DeviceTypeName = "AL2100-4DO4AI"
						},
						new
						{
							Id = 168,
							DeviceTypeName = "AL2200-8DO"
						},
						new
						{
							Id = 145,
							DeviceTypeName = "AL2114-4DI"
						},
						new
						{
							Id = 175,
							DeviceTypeName = "AL5502-RT"
						},
						new
						{
							Id = 143,
							DeviceTypeName = "AL8354-DALI"
						},
						new
						{
							Id = 136,
							DeviceTypeName = "AL7810"
						},
						new
						{
							Id = 152,
							DeviceTypeName = "AL1814-4DI"
						},
						new
						{
							Id = 139,
							DeviceTypeName = "AL2000-WSHL"
						},
						new
						{
							Id = 151,
							DeviceTypeName = "AL1824-8DI"
						},
						new
						{
							Id = 158,
							DeviceTypeName = "AL2512-8DI8DO"
						},
						new
						{
							Id = 153,
							DeviceTypeName = "AL1828-8DI"
						},
						new
						{
							Id = 176,
							DeviceTypeName = "AL2200-16DO"
						},
						new
						{
							Id = 155,
							DeviceTypeName = "AL1840-16DI"
						},
						new
						{
							Id = 154,
							DeviceTypeName = "AL1840-16DI-DMX"
						},
						new
						{
							Id = 137,
							DeviceTypeName = "AL2824-8DI"
						},
						new
						{
							Id = 142,
							DeviceTypeName = "AL2828-8DI"
						},
						new
						{
							Id = 189,
							DeviceTypeName = "AL2834-4DI4AI"
						},
						new
						{
							Id = 188,
							DeviceTypeName = "AL2900-4AO"
						},
						new
						{
							Id = 187,
							DeviceTypeName = "AL2500-4DI4DO-KNX"
						},
						new
						{
							Id = 159,
							DeviceTypeName = "AL2840-16DI"
						},
						new
						{
							Id = 190,
							DeviceTypeName = "AL2310-10AI"
						},
						new
						{
							Id = 186,
							DeviceTypeName = "AL1712-4AI"
						},
						new
						{
							Id = 165,
							DeviceTypeName = "AL2712-4AI"
						},
						new
						{
							Id = 184,
							DeviceTypeName = "AL23502-RT"
						},
						new
						{
							Id = 132,
							DeviceTypeName = "AL7000-SH"
						},
						new
						{
							Id = 166,
							DeviceTypeName = "AL2200-8DO-EX"
						},
						new
						{
							Id = 141,
							DeviceTypeName = "AL2000-WSH"
						},
						new
						{
							Id = 183,
							DeviceTypeName = "AL2100-4DO4AI-EX"
						},
						new
						{
							Id = 157,
							DeviceTypeName = "AL2100-4DO4AI-MOPDS"
						},
						new
						{
							Id = 178,
							DeviceTypeName = "AL2100-4DO4AI-OPDS"
						},
						new
						{
							Id = 140,
							DeviceTypeName = "AL2200-8DO-MOPDS"
						},
						new
						{
							Id = 185,
							DeviceTypeName = "AL2200-8DO-OPDS"
						},
						new
						{
							Id = 191,
							DeviceTypeName = "AL2910-10AO"
						},
						new
						{
							Id = 192,
							DeviceTypeName = "AL2834-4DI4AO-KNX"
						},
						new
						{
							Id = 133,
							DeviceTypeName = "AL2114-4DI-MOPDS"
						},
						new
						{
							Id = 228,
							DeviceTypeName = "AL2210-10DI"
						},
						new
						{
							Id = 150,
							DeviceTypeName = "AL2240-Bus-MOPDS"
						},
						new
						{
							Id = 249,
							DeviceTypeName = "AL2512-8DI8DO-Rot"
						},
						new
						{
							Id = 162,
							DeviceTypeName = "R-School"
						},
						new
						{
							Id = 248,
							DeviceTypeName = "AL2512-8DI8DO-Grn"
						},
						new
						{
							Id = 250,
							DeviceTypeName = "AL2512-8DI8DO-Var"
						},
						new
						{
							Id = 251,
							DeviceTypeName = "AL2512-8DI8DO"
						},
						new
						{
							Id = 235,
							DeviceTypeName = "AL1714-12DI"
						},
						new
						{
							Id = 227,
							DeviceTypeName = "AL2114-12DI"
						},
						new
						{
							Id = 209,
							DeviceTypeName = "AL3400-4AC"
						},
						new
						{
							Id = 196,
							DeviceTypeName = "AL1814-12DI"
						},
						new
						{
							Id = 203,
							DeviceTypeName = "AL2240-Bus-cBIP"
						},
						new
						{
							Id = 160,
							DeviceTypeName = "AL2620-16UI-RFID"
						},
						new
						{
							Id = 236,
							DeviceTypeName = "AL3286-PWM"
						},
						new
						{
							Id = 147,
							DeviceTypeName = "AL2100-4DO4AI-cBIP"
						},
						new
						{
							Id = 205,
							DeviceTypeName = "AL2100-4DO4AI-PE"
						},
						new
						{
							Id = 135,
							DeviceTypeName = "AL2100-4DO4AI-EX-cBIP"
						},
						new
						{
							Id = 161,
							DeviceTypeName = "AL2912-10AI-RFID"
						},
						new
						{
							Id = 226,
							DeviceTypeName = "AL2310-10AI-HF"
						},
						new
						{
							Id = 211,
							DeviceTypeName = "AL2200-8DO-cBIP"
						},
						new
						{
							Id = 200,
							DeviceTypeName = "AL2200-8DO-EX-cBIP"
						},
						new
						{
							Id = 212,
							DeviceTypeName = "AL2200-16DO-cBIP"
						},
						new
						{
							Id = 213,
							DeviceTypeName = "AL2200-8DO-Griddy"
						},
						new
						{
							Id = 210,
							DeviceTypeName = "AL3400-4AC-Grn"
						},
						new
						{
							Id = 201,
							DeviceTypeName = "AL1712-4AI-Rot"
						},
						new
						{
							Id = 218,
							DeviceTypeName = "BC-I/O-Server"
						},
						new
						{
							Id = 204,
							DeviceTypeName = "AL3400-4AC-Rot"
						},
						new
						{
							Id = 207,
							DeviceTypeName = "AL1714-4DI-Rot"
						},
						new
						{
							Id = 206,
							DeviceTypeName = "AL1712-4AI-Var"
						},
						new
						{
							Id = 214,
							DeviceTypeName = "AL3400-4AC-Var"
						},
						new
						{
							Id = 208,
							DeviceTypeName = "AL1714-4DI-Var"
						},
						new
						{
							Id = 202,
							DeviceTypeName = "AL1712-4AI-Grn"
						},
						new
						{
							Id = 225,
							DeviceTypeName = "AL1414-4DI-Var"
						},
						new
						{
							Id = 224,
							DeviceTypeName = "AL1414-4DI-Rot"
						},
						new
						{
							Id = 223,
							DeviceTypeName = "AL1714-4DI-Grn"
						},
						new
						{
							Id = 222,
							DeviceTypeName = "AL1414-4DI-Grn"
						},
						new
						{
							Id = 237,
							DeviceTypeName = "AL2200-8DO-v2"
						},
						new
						{
							Id = 238,
							DeviceTypeName = "AL2712-4AI-v2"
						},
						new
						{
							Id = 217,
							DeviceTypeName = "AL3812-12AI-360-RFID"
						},
						new
						{
							Id = 134,
							DeviceTypeName = "AL4612-12AI-360-RFID"
						},
						new
						{
							Id = 216,
							DeviceTypeName = "AL3612-12AI-360"
						},
						new
						{
							Id = 215,
							DeviceTypeName = "AL4612-12AI-360"
						},
						new
						{
							Id = 239,
							DeviceTypeName = "AL2200-8DO-U"
						},
						new
						{
							Id = 164,
							DeviceTypeName = "AL4612-12AI-360-U"
						},
						new
						{
							Id = 220,
							DeviceTypeName = "AL3612-12AI-360-U"
						},
						new
						{
							Id = 195,
							DeviceTypeName = "AL3812-12AI-360-RFID-U"
						},
						new
						{
							Id = 221,
							DeviceTypeName = "MiRo-7N-LAN"
						},
						new
						{
							Id = 219,
							DeviceTypeName = "MiRo-7N-RF"
						},
						new
						{
							Id = 234,
							DeviceTypeName = "AcuMini"
						},
						new
						{
							Id = 197,
							DeviceTypeName = "MiRo-3RO"
						},
						new
						{
							Id = 252,
							DeviceTypeName = "MiRo-3UI"
						},
						new
						{
							Id = 246,
							DeviceTypeName = "MiRo-7DI-LAN"
						},
						new
						{
							Id = 198,
							DeviceTypeName = "MiRo-7DI-RF"
						},
						new
						{
							Id = 245,
							DeviceTypeName = "MiRo-6UI-LAN"
						},
						new
						{
							Id = 233,
							DeviceTypeName = "MiRo-6UI-RFID-LAN"
						},
						new
						{
							Id = 232,
							DeviceTypeName = "MiRo-6UI-RFID-RF"
						},
						new
						{
							Id = 231,
							DeviceTypeName = "MiRo-6UI-RF"
						},
						new
						{
							Id = 230,
							DeviceTypeName = "MiRo-2DIL-2RLY-B"
						},
						new
						{
							Id = 244,
							DeviceTypeName = "MiRo-2DIL-LAN"
						},
						new
						{
							Id = 243,
							DeviceTypeName = "MiRo-2DIL-RF"
						},
						new
						{
							Id = 247,
							DeviceTypeName = "MiRo-6DI4AI-LAN"
						},
						new
						{
							Id = 242,
							DeviceTypeName = "MiRo-6DI4AI-RF"
						},
						new
						{
							Id = 241,
							DeviceTypeName = "MiRo-3DO2AO-LAN"
						},
						new
						{
							Id = 199,
							DeviceTypeName = "MiRo-3DO2AO-RF"
						},
						new
						{
							Id = 240,
							DeviceTypeName = "MiRo-3RO-PLR"
						},
						new
						{
							Id = 229,
							DeviceTypeName = "YASyC/Heaven"
						},
						new
						{
							Id = 258,
							DeviceTypeName = "Eco-Touch"
						},
						new
						{
							Id = 255,
							DeviceTypeName = "Eco-Easy"
						},
						new
						{
							Id = 259,
							DeviceTypeName = "Visio M"
						},
						new
						{
							Id = 260,
							DeviceTypeName = "Visio L"
						},
						new
						{
							Id = 261,
							DeviceTypeName = "Eco-Plus"
						},
						new
						{
							Id = 262,
							DeviceTypeName = "Taste"
						},
						new
						{
							Id = 263,
							DeviceTypeName = "AL2000-WSHL 4+"
						},
						new
						{
							Id = 264,
							DeviceTypeName = "AL2000-WSHL 8"
						},
						new
						{
							Id = 265,
							DeviceTypeName = "CoreExtension"
						},
						new
						{
							Id = 266,
							DeviceTypeName = "Touch-pro"
						},
						new
						{
							Id = 267,
							DeviceTypeName = "Portal"
						},
						new
						{
							Id = 270,
							DeviceTypeName = "Vision"
						},
						new
						{
							Id = 271,
							DeviceTypeName = "AL2048-EnOcean"
						},
						new
						{
							Id = 272,
							DeviceTypeName = "Judge-Remote"
						},
						new
						{
							Id = 273,
							DeviceTypeName = "Touch-judge"
						});
				});

			// The key is not database-generated, so callers assign Id before insert. Id1Id and
			// Id2Id are required integers, while CategoryId, ChannelId and Id3Id are nullable.
			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
				{
					b.Property<int>("Id")
						.HasColumnType("int");

					// AlternativeValue is nullable here, while the column of the same name in the
					// log table further down is required.
					b.Property<double?>("AlternativeValue")
						.HasColumnType("double");

					b.Property<int?>("CategoryId")
						.HasColumnType("int");

					// ChangeType is required and may hold at most 80 characters. OldValue and Unit
					// stay optional with their own caps.
					b.Property<string>("ChangeType")
						.IsRequired()
						.HasMaxLength(80)
						.HasColumnType("varchar(80)");

					b.Property<int?>("ChannelId")
						.HasColumnType("int");

					b.Property<int>("Id1Id")
						.HasColumnType("int");

					b.Property<int>("Id2Id")
						.HasColumnType("int");

					b.Property<int?>("Id3Id")
						.HasColumnType("int");

					b.Property<string>("OldValue")
						.HasMaxLength(50)
						.HasColumnType("varchar(50)");

					b.Property<string>("Unit")
						.HasMaxLength(15)
						.HasColumnType("varchar(15)");

					// With ValueGeneratedOnAdd on a non-key column, EF Core leaves UpTime out of
					// the insert when it still holds its default of 0. It then reads back whatever
					// value the database produced.
					b.Property<ulong>("UpTime")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint unsigned");

					b.HasKey("Id");

					// Only Id1Id is indexed. Lookups by Id2Id or Id3Id scan the table.
					b.HasIndex("Id1Id");

					b.ToTable("devicevaluechange");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.EventsystemConfig", b =>
				{
					// The key is an unsigned 64-bit value that callers supply, because no value
					// generation is configured.
					b.Property<ulong>("Id")
						.HasColumnType("bigint unsigned");

					b.Property<string>("Config")
						.IsRequired()
						.HasMaxLength(167)
						.HasColumnType("varchar(167)");

					b.HasKey("Id");

					// Passing a null schema keeps the table in the connection's default schema.
					b.ToTable("eventsystemconfig", (string)null);
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", b =>
				{
					// As with the other hand-keyed tables, Id is not generated, so the inserting
					// code provides a unique value per row.
					b.Property<int>("Id")
						.HasColumnType("int");

					// These five integers and the double are non-nullable. Every log row therefore
					// needs concrete values for them, and zero is stored rather than null when
					// none is set.
					b.Property<double>("AlternativeValue")
						.HasColumnType("double");

					b.Property<int>("CategoryId")
						.HasColumnType("int");

					b.Property<int>("ChannelId")
						.HasColumnType("int");

					b.Property<int>("Id1")
						.HasColumnType("int");

					b.Property<int>("Id2")
						.HasColumnType("int");

					b.Property<int>("Id3")
						.HasColumnType("int");

					// Name, Unit and Value are optional text columns with their own length caps.
					// Text longer than a cap is refused by the column, not trimmed by this model.
					b.Property<string>("Name")
						.HasMaxLength(167)
						.HasColumnType("varchar(167)");

					b.Property<string>("Unit")
						.HasMaxLength(158)
						.HasColumnType("varchar(158)");

					b.Property<string>("Value")
						.HasMaxLength(167)
						.HasColumnType("varchar(167)");

					b.HasKey("Id");

					// Id3 is the only indexed column besides the key, so filtering logs on Id1 or
					// Id2 has no index to use.
					b.HasIndex("Id3");

					b.ToTable("log", (string)null);
				});
#pragma warning restore 612, 618
		}
	}
}
