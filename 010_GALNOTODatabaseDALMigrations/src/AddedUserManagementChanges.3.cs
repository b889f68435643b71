/*
 * Creates a group of new MySQL tables through Entity Framework Core, with their keys, foreign keys
 * and indexes, adds a DeviceId index to the existing LogEntry table, and can undo all of it. Up
 * creates each principal table before any table whose foreign key points at it:
 * DeviceOperationType before OwnerEntity and ControlOperation, OwnerEntity before Address, and
 * PiperLCD before PiperLCDChannel. Down drops the dependent tables before their principals.
 * Foreign keys also point at Event, GateWay and Collector, which Up does not create, so those
 * tables must already exist when it runs. BuildTargetModel records the entity model, including
 * seed rows, as EF sees it once this step is applied, and it runs no SQL itself.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    public partial class AddedUserManagementChanges : Migration
    {
        /// <summary>
        /// Statements run in the order written. Each CreateTable that declares a foreign key needs
        /// its principal table to be created earlier in this method or to be present in the
        /// database already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IdentityColumn strategy makes Id an AUTO_INCREMENT column in MySQL, so inserts
            // leave Id out and the server assigns it. PiperLCD has no foreign keys, so it can come
            // first, and it must exist before PiperLCDChannel.
            migrationBuilder.CreateTable("PiperLCD", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                IpAddress = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                DeviceType = x.Column<int>(type: "int", nullable: false),
                DeviceId = x.Column<int>(type: "int", nullable: false)
            }, constraints: table => table.PrimaryKey("PK_PiperLCD", x => x.Id));

            // OwnerEntity and ControlOperation both reference this table's Id, so it has to be
            // created before either of them. Description carries its 210 limit only in the column
            // type, because no maxLength argument is passed.
            migrationBuilder.CreateTable("DeviceOperationType", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceOperationTypeName = x.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                Description = x.Column<string>(type: "varchar(210)", nullable: true)
            }, constraints: table => table.PrimaryKey("PK_DeviceOperationType", x => x.Id));

            // DeviceOperationTypeId is a nullable int, so an owner may have no operation type, and
            // the foreign key is only checked for rows where it is not null.
            migrationBuilder.CreateTable("OwnerEntity", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                OwnerName = x.Column<string>(type: "varchar(214)", nullable: true),
                DeviceOperationTypeId = x.Column<int?>(type: "int", nullable: true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_OwnerEntity", x => x.Id);
                // No onDelete argument is passed, so the builder's default of NoAction applies. In
                // MySQL that rejects deleting a DeviceOperationType row while an owner still
                // references it.
                table.ForeignKey(name: "FK_OwnerEntity_DeviceOperationType_DeviceOperationTypeId", column: x => x.DeviceOperationTypeId, principalTable: "DeviceOperationType", principalColumn: "Id");
            });
            // The index on the foreign key column lets lookups of owners by type, and the
            // reference check made when a type is deleted, use an index instead of a table scan.
            migrationBuilder.CreateIndex(name: "IX_OwnerEntity_DeviceOperationTypeId", table: "OwnerEntity", column: "DeviceOperationTypeId");

            // OwnerId is non-null, so every address row must point at an existing OwnerEntity row,
            // which is why OwnerEntity is created just before this table.
            migrationBuilder.CreateTable("Address", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                OwnerId = x.Column<int>(type: "int", nullable: false),
                UnitNumber = x.Column<string>(type: "varchar(210)", nullable: true),
                StreetNumber = x.Column<string>(type: "varchar(210)", nullable: true),
                AddressLine1 = x.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                AddressLine2 = x.Column<string>(type: "varchar(210)", nullable: true),
                PostalCode = x.Column<string>(type: "varchar(210)", nullable: true),
                GoogleMapAddress = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_Address", x => x.Id);
                // With Restrict, deleting an owner that still has addresses fails. Its addresses
                // must be deleted or moved to another owner first.
                table.ForeignKey(name: "FK_Address_OwnerEntity_OwnerId", column: x => x.OwnerId, principalTable: "OwnerEntity", principalColumn: "Id", onDelete: ReferentialAction.Restrict);
            });
            migrationBuilder.CreateIndex(name: "IX_Address_OwnerId", table: "Address", column: "OwnerId");

            migrationBuilder.CreateTable("GatewayIOMapping", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ShlType = x.Column<int>(type: "int", nullable: false),
                ShlId = x.Column<int>(type: "int", nullable: false),
                DeviceId = x.Column<int>(type: "int", nullable: false),
                DeviceType = x.Column<int>(type: "int", nullable: false),
                IpAddress = x.Column<string>(type: "varchar(182)", maxLength: 182, nullable: true),
                IOId = x.Column<int>(type: "int", nullable: false),
                IOType = x.Column<int>(type: "int", nullable: false)
            }, constraints: table => table.PrimaryKey("PK_GatewayIOMapping", x => x.Id));

            // The foreign key targets the Event table, which this method does not create, so Event
            // with an Id key must already exist or this statement fails.
            migrationBuilder.CreateTable("CommissioningEvent", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                EventId = x.Column<int>(type: "int", nullable: false),
                EntityName = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                EntityId = x.Column<int>(type: "int", nullable: false),
                FieldChanged = x.Column<string>(type: "text", nullable: true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_CommissioningEvent", x => x.Id);
                // With Cascade, deleting an Event row also deletes every CommissioningEvent row
                // whose EventId matches it. For example, removing event 5 removes all of its
                // commissioning entries in the same statement.
                table.ForeignKey(name: "FK_CommissioningEvent_Event_EventId", column: x => x.EventId, principalTable: "Event", principalColumn: "Id", onDelete: ReferentialAction.Cascade);
            });
            migrationBuilder.CreateIndex(name: "IX_CommissioningEvent_EventId", table: "CommissioningEvent", column: "EventId");

            // GatewayId must match an Id in the existing GateWay table. The principal table name
            // is spelled as shown and has to match that table's name as the server compares it.
            migrationBuilder.CreateTable("SensorNetwork", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                GatewayId = x.Column<int>(type: "int", nullable: false),
                ESNId = x.Column<string>(type: "varchar(200)", nullable: true),
                Port = x.Column<int>(type: "int", nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_SensorNetwork", x => x.Id);
                // With Restrict, a gateway that still has sensor networks cannot be deleted until
                // those rows are removed.
                table.ForeignKey(name: "FK_SensorNetwork_GateWay_GatewayId", column: x => x.GatewayId, principalTable: "GateWay", principalColumn: "Id", onDelete: ReferentialAction.Restrict);
            });
            migrationBuilder.CreateIndex(name: "IX_SensorNetwork_GatewayId", table: "SensorNetwork", column: "GatewayId");

            // Adds a single-column index on DeviceId to the existing LogEntry table. Down drops it
            // by the same name and table, so both places must use the same name.
            migrationBuilder.CreateIndex(name: "CompositeEntryTimeIndex", table: "LogEntry", columns: new[] { "DeviceId" });

            // This table is created after PiperLCD because PiperLCDId references PiperLCD.Id.
            migrationBuilder.CreateTable("PiperLCDChannel", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PiperLCDId = x.Column<int>(type: "int", nullable: false),
                ShlType = x.Column<int>(type: "int", nullable: false),
                PiperLCDChannelNumber = x.Column<int>(type: "int", nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_PiperLCDChannel", x => x.Id);
                // With Restrict, a PiperLCD row that still has channels cannot be deleted.
                table.ForeignKey(name: "FK_PiperLCDChannel_PiperLCD_PiperLCDId", column: x => x.PiperLCDId, principalTable: "PiperLCD", principalColumn: "Id", onDelete: ReferentialAction.Restrict);
            });
            migrationBuilder.CreateIndex(name: "IX_PiperLCDChannel_PiperLCDId", table: "PiperLCDChannel", column: "PiperLCDId");

            // ControlOperation cascades from DeviceOperationType, while OwnerEntity blocks
            // deletion of the same type. A type that has control operations but no owners is
            // deleted together with its operations. If any owner still references it, the whole
            // delete is rejected and nothing is removed.
            migrationBuilder.CreateTable("ControlOperation", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceOperationTypeId = x.Column<int>(type: "int", nullable: false),
                ControlOperationName = x.Column<string>(type: "varchar(182)", maxLength: 182, nullable: true),
                Description = x.Column<string>(type: "varchar(217)", nullable: true),
                ControlValue = x.Column<int>(type: "int", nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_ControlOperation", x => x.Id);
                table.ForeignKey(name: "FK_ControlOperation_DeviceOperationType_DeviceOperationTypeId", column: x => x.DeviceOperationTypeId, principalTable: "DeviceOperationType", principalColumn: "Id", onDelete: ReferentialAction.Cascade);
            });
            migrationBuilder.CreateIndex(name: "IX_ControlOperation_DeviceOperationTypeId", table: "ControlOperation", column: "DeviceOperationTypeId");
            // The unique index stops two rows from sharing a ControlOperationName. Because the
            // column is nullable and MySQL unique indexes accept several NULLs, any number of rows
            // may have no name.
            migrationBuilder.CreateIndex(name: "IX_ControlOperation_ControlOperationName", table: "ControlOperation", column: "ControlOperationName", unique: true);

            // UserName, Email and Password are required. OtpRequired is stored as tinyint(1),
            // which maps to bool. PasswordLastChangedOn uses datetime(6), which keeps microsecond
            // precision.
            migrationBuilder.CreateTable("User", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                UserName = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                Email = x.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                Password = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                OtpSecret = x.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                ForceChangePassword = x.Column<int>(type: "int", nullable: false),
                PasswordLastChangedOn = x.Column<DateTime>(type: "datetime(6)", nullable: false),
                OtpRequired = x.Column<bool>(type: "tinyint(1)", nullable: false)
            }, constraints: table => table.PrimaryKey("PK_User", x => x.Id));

            // This is the only table here whose Id is a bigint (long), so its row ids can go past
            // the int limit of 2,147,483,647 that the other tables' keys have. EntityName and
            // EntityId are stored without any foreign key check.
            migrationBuilder.CreateTable("EventTelegramHistory", columns: x => new
            {
                Id = x.Column<long>(type: "bigint", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                EntityName = x.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                EntityId = x.Column<int>(type: "int", nullable: false),
                EventTypeId = x.Column<int>(type: "int", nullable: false),
                EventType = x.Column<string>(type: "text", nullable: true),
                EventTime = x.Column<DateTime>(type: "datetime(6)", nullable: false),
                IOName = x.Column<string>(type: "text", nullable: true),
                AttributeChanged = x.Column<string>(type: "text", nullable: true)
            }, constraints: table => table.PrimaryKey("PK_EventTelegramHistory", x => x.Id));

            // Modified is bit(1) mapped to ulong, so it holds only 0 or 1. The two nullable int
            // settings can be left null rather than forced to 0.
            migrationBuilder.CreateTable("CollectorValueChange", columns: x => new
            {
                Id = x.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                CollectorId = x.Column<int>(type: "int", nullable: false),
                EmailCron = x.Column<string>(type: "varchar(200)", nullable: true),
                BackupCron = x.Column<string>(type: "varchar(200)", nullable: true),
                DayLightSaving = x.Column<int>(type: "int", nullable: false),
                FtpPath = x.Column<string>(type: "varchar(200)", nullable: true),
                FtpUsername = x.Column<string>(type: "text", nullable: true),
                FtpPassword = x.Column<string>(type: "text", nullable: true),
                CollectorValueChangeIntervalMs = x.Column<int?>(type: "int", nullable: true),
                RunTimeDataRetentionDays = x.Column<int?>(type: "int", nullable: true),
                BackupPath = x.Column<string>(type: "text", nullable: true),
                LogsDatabaseName = x.Column<string>(type: "varchar(200)", nullable: true),
                RunTimeLogsDatabaseName = x.Column<string>(type: "varchar(200)", nullable: true),
                AppVersion = x.Column<string>(type: "text", nullable: true),
                Modified = x.Column<ulong>(type: "bit(1)", nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_CollectorValueChange", x => x.Id);
                // The principal column is Collector.CollectorId, not an Id column. MySQL requires
                // a referenced column to be indexed, and Cascade deletes these rows when their
                // collector is deleted.
                table.ForeignKey(name: "FK_CollectorValueChange_Collector_CollectorId", column: x => x.CollectorId, principalTable: "Collector", principalColumn: "CollectorId", onDelete: ReferentialAction.Cascade);
            });
            migrationBuilder.CreateIndex(name: "IX_CollectorValueChange_CollectorId", table: "CollectorValueChange", column: "CollectorId");
        }

        /// <summary>
        /// Down reverses Up. Dropping a table also drops its own keys and indexes, so only the
        /// index on the surviving LogEntry table needs a separate DropIndex.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // PiperLCDChannel is dropped before PiperLCD because its foreign key references
            // PiperLCD. Dropping PiperLCD first would fail while that reference exists.
            migrationBuilder.DropTable(name: "PiperLCDChannel");

            // Address references OwnerEntity, so it must be gone before OwnerEntity is dropped
            // further down.
            migrationBuilder.DropTable(name: "Address");

            // ControlOperation references DeviceOperationType, which is dropped last among the
            // tables.
            migrationBuilder.DropTable(name: "ControlOperation");

            // Only the dependent table is dropped here; the Event table it references stays in
            // place.
            migrationBuilder.DropTable(name: "CommissioningEvent");

            migrationBuilder.DropTable(name: "GatewayIOMapping");

            migrationBuilder.DropTable(name: "User");

            migrationBuilder.DropTable(name: "EventTelegramHistory");

            // Dropping this table removes its foreign key to Collector, and Collector itself is
            // left untouched.
            migrationBuilder.DropTable(name: "CollectorValueChange");

            migrationBuilder.DropTable(name: "SensorNetwork");

            // OwnerEntity goes after Address, which references it, and before DeviceOperationType,
            // which it references.
            migrationBuilder.DropTable(name: "OwnerEntity");

            migrationBuilder.DropTable(name: "PiperLCD");

            migrationBuilder.DropTable(name: "DeviceOperationType");

            // Only the index is removed; the LogEntry table and its data remain.
            migrationBuilder.DropIndex(name: "CompositeEntryTimeIndex", table: "LogEntry");
        }

        /// <summary>
        /// Configures a ModelBuilder with the entity model as it stands after this migration, and
        /// Migration.TargetModel is built from it. Entities are named by strings, so this
        /// description does not depend on the current model classes.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
modelBuilder.Entity("GALNOTO.Database.DAL.Models.PiperLCD", b =>
{
// ValueGeneratedOnAdd mirrors the identity column that Up creates, so EF expects the database to
// supply Id on insert.
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<string>("IpAddress").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
b.Property<int>("DeviceType").HasColumnType("int");
b.Property<int>("DeviceId").HasColumnType("int");
b.HasKey(new[] { "Id" });
b.ToTable("PiperLCD");
// Seed rows are identified by their explicit Id values 1, 2 and 3. EF compares seed data by key
// between model versions, so changing an Id looks like deleting one row and inserting another.
b.HasData(new { Id = 1, IpAddress = "00:70:01:28:04:aa" }, new { Id = 2, IpAddress = "01:10:14:8a:34:43" }, new { Id = 3, IpAddress = "11:36:13:7d:28:14" });
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceOperationType", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<string>("DeviceOperationTypeName").HasMaxLength(178).HasColumnType("varchar(178)");
b.Property<string>("Description").HasColumnType("varchar(210)");
b.HasKey(new[] { "Id" });
b.ToTable("DeviceOperationType");
// Seed Ids are given explicitly as 1, 2, 4, 5, 6 and 7, so this seed set has no row with Id 3.
b.HasData(new { Id = 1, DeviceOperationTypeName = "Inbuilt Functions" }, new { Id = 2, DeviceOperationTypeName = "Fan" }, new { Id = 4, DeviceOperationTypeName = "Tablet" }, new { Id = 5, DeviceOperationTypeName = "Thermostat" }, new { Id = 6, DeviceOperationTypeName = "Custom Algorithm" }, new { Id = 7, DeviceOperationTypeName = "MCU Slave Controller" });
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.Address", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("OwnerId");
b.Property<string>("UnitNumber").HasColumnType("varchar(210)");
b.Property<string>("StreetNumber").HasColumnType("varchar(210)");
b.Property<string>("AddressLine1").IsRequired().HasMaxLength(142).HasColumnType("varchar(142)");
b.Property<string>("AddressLine2").HasColumnType("varchar(210)");
b.Property<string>("PostalCode").HasColumnType("varchar(210)");
b.Property<string>("GoogleMapAddress").HasMaxLength(177).HasColumnType("varchar(177)");
b.HasKey(new[] { "Id" });
// Matches the index that Up creates on Address.OwnerId.
b.HasIndex(new[] { "OwnerId" });
b.ToTable("Address");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.GatewayIOMapping", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("ShlId").HasColumnType("int");
b.Property<int>("DeviceId").HasColumnType("int");
b.Property<string>("IpAddress").HasMaxLength(182).HasColumnType("varchar(182)");
b.Property<int>("IOId").HasColumnType("int");
b.Property<int>("IOType").HasColumnType("int");
b.HasKey(new[] { "Id" });
// Declares three single-column indexes, one each on ShlId, DeviceId and IOId.
b.HasIndex(new[] { "ShlId" });
b.HasIndex(new[] { "DeviceId" });
b.HasIndex(new[] { "IOId" });
b.ToTable("GatewayIOMapping");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommissioningEvent", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("EventId").HasColumnType("int");
b.Property<string>("EntityName").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
b.Property<int>("EntityId").HasColumnType("int");
b.Property<string>("FieldChanged").HasColumnType("text");
b.HasKey(new[] { "Id" });
// Matches the index that Up creates for the Event foreign key.
b.HasIndex(new[] { "EventId" });
b.ToTable("CommissioningEvent");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorNetwork", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("GatewayId").HasColumnType("int");
b.Property<string>("ESNId").HasColumnType("varchar(200)");
b.Property<int>("Port").HasColumnType("int");
b.HasKey(new[] { "Id" });
b.HasIndex(new[] { "GatewayId" });
b.ToTable("SensorNetwork");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.OwnerEntity", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<string>("OwnerName").HasColumnType("varchar(214)");
b.Property<int?>("DeviceOperationTypeId").HasColumnType("int");
b.HasKey(new[] { "Id" });
// The key is a nullable int here as well, matching the optional foreign key column.
b.HasIndex(new[] { "DeviceOperationTypeId" });
b.ToTable("OwnerEntity");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogEntry", b =>
{
// This entry only declares the DeviceId index that Up adds to LogEntry.
b.HasIndex(new[] { "DeviceId" });
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.PiperLCDChannel", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("PiperLCDId").HasColumnType("int");
b.Property<int>("ShlType").HasColumnType("int");
b.Property<int>("PiperLCDChannelNumber").HasColumnType("int");
b.HasKey(new[] { "Id" });
// Matches the index on PiperLCDChannel.PiperLCDId that Up creates for its foreign key.
b.HasIndex(new[] { "PiperLCDId" });
b.ToTable("PiperLCDChannel");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<string>("UserName").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
b.Property<string>("Email").IsRequired().HasMaxLength(178).HasColumnType("varchar(178)");
b.Property<string>("Password").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
b.Property<string>("OtpSecret").HasMaxLength(200).HasColumnType("varchar(200)");
b.Property<int>("ForceChangePassword").HasColumnType("int");
b.Property<DateTime>("PasswordLastChangedOn").HasColumnType("datetime(6)");
b.Property<bool>("OtpRequired").HasColumnType("tinyint(1)");
b.HasKey(new[] { "Id" });
b.ToTable("User");
// The seed timestamp is built from fixed literal values plus a tick offset rather than the current
// time. This keeps the seed row identical on every build, so it is not detected as changed data.
b.HasData(new { Id = 1, Email = "admin@company.example", ForceChangePassword = 0, OtpRequired = false, Password = "PASSWORD_HASH_PLACEHOLDER", UserName = "Admin", PasswordLastChangedOn = new DateTime(2023, 8, 2, 12, 23, 13, 219, DateTimeKind.Local).AddTicks(7089) });
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventTelegramHistory", b =>
{
// Id is declared here as int, although Up creates the EventTelegramHistory.Id column as bigint.
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<int>("EventTypeId").HasColumnType("int");
b.Property<string>("EventType").HasColumnType("text");
b.Property<DateTime>("EventTime").HasColumnType("datetime(6)");
b.HasKey(new[] { "Id" });
b.ToTable("EventTelegramHistory");
});
modelBuilder.Entity("GALNOTO.Database.DAL.Models.CollectorValueChange", b =>
{
b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
b.Property<string>("EmailCron").HasColumnType("varchar(200)");
b.Property<string>("BackupCron").HasColumnType("varchar(200)");
b.Property<int>("DayLightSaving").HasColumnType("int");
b.Property<string>("FtpPath").HasColumnType("varchar(200)");
b.Property<string>("FtpUsername").HasColumnType("text");
b.Property<string>("FtpPassword").HasColumnType("text");
b.Property<int?>("CollectorValueChangeIntervalMs").HasColumnType("int");
b.Property<int?>("RunTimeDataRetentionDays").HasColumnType("int");
b.Property<string>("BackupPath").HasColumnType("text");
b.Property<string>("LogsDatabaseName").HasColumnType("varchar(200)");
b.Property<string>("RunTimeLogsDatabaseName").HasColumnType("varchar(200)");
b.Property<string>("AppVersion").HasColumnType("text");
// Declaring Modified as ulong over bit(1) keeps the CLR type in line with the column Up creates.
b.Property<ulong>("Modified").HasColumnType("bit(1)");
b.HasKey(new[] { "Id" });
// Declares the index on CollectorId that Up creates along with the cascading foreign key to
// Collector.
b.HasIndex(new[] { "CollectorId" });
b.ToTable("CollectorValueChange");
});
}
}
}
