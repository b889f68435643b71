/*
 * Builds the initial database schema for YouviLogicDbContext as an Entity Framework Core
 * migration. Up first creates every table, then adds unique and non-unique indexes and seeds three
 * rows into the first table created. Operations run in the order they are listed. That is why a
 * table that others point to by foreign key is created before the tables that reference it, and
 * why all indexes and inserts come after all tables exist. Most of the tables given columns here
 * share one shape: an auto-increment int Id as primary key plus required Created and Modified
 * timestamps.
 */
namespace GALNOTO.Logic.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <summary>
    /// The DbContext attribute lets the EF tools and Database.Migrate find this migration for that
    /// context. The id in the Migration attribute is what EF Core sorts migrations by and records
    /// in its history table once Up succeeds.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200204102016_InitalMigration")]
    public class InitalMigration : Migration
    {
        /// <summary>
        /// EF Core calls Up when this migration is applied. The builder only collects operations,
        /// which the provider turns into SQL and runs in the order they were added, so moving a
        /// CreateIndex or InsertData above its CreateTable would make the generated script fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Key table of the configuration pair. Name is required and limited to 100 characters,
            // and no default value is declared here for the required Created and Modified
            // timestamps, so inserts are expected to supply them.
            migrationBuilder.CreateTable(
            gi.feo(31983), // table                
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("MySQL:Auto Increment", true),
                    Name = table.Column<string>(maxLength: 100, nullable: false),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false)
            },
            constraints: table =>
            {
                // This table is the principal for the foreign key added with the next table, so it
                // has to exist, with this primary key on Id, before that table is created.
                table.PrimaryKey("PK_ConfigKey", x => x.Id);
            });

            // Value table: each row holds one string of up to 200 characters for the key row named
            // by the required ConfigKeyId. A key can own any number of values, but a value belongs
            // to exactly one key.
            migrationBuilder.CreateTable(
                gi.feo(31510), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                       .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    ConfigKeyId = table.Column<int>(nullable: false),
                    Value = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ConfigValue", x => x.Id);
                    // Cascade means deleting a key row also deletes its value rows in the
                    // database. For example, removing the key with Id 5 removes every value row
                    // whose ConfigKeyId is 5.
                    table.ForeignKey(
                        name: "FK_ConfigValue_ConfigKey_ConfigKeyId",
                        column: x => x.ConfigKeyId,
                        principalTable: gi.feo(31983),
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // EntranceDoorId and UserId are required, but no foreign keys are declared for them,
            // so the database does not check that they point to existing rows. Assessment is an
            // sbyte, limited to -128 through 127, and Comment is the only optional column.
            migrationBuilder.CreateTable(
                gi.feo(31499), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    Assessment = table.Column<sbyte>(nullable: false),
                    Comment = table.Column<string>(nullable: true),
                    EntranceDoorId = table.Column<int>(nullable: false),
                    UserId = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EntranceDoorAssessment", x => x.Id);
                });

            // App table referenced by the two tables below. Description and OpenappStateCommand
            // override the default string mapping with an explicit longtext column in the utf8mb4
            // character set. This means they are not held to 100 characters like Name, and they
            // can store four-byte UTF-8 characters.
            migrationBuilder.CreateTable(
                gi.feo(31557), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    Enabled = table.Column<bool>(nullable: false),
                    Name = table.Column<string>(maxLength: 100, nullable: false),
                    Description = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    OpenappStateCommand = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OAApp", x => x.Id);
                });

            // Required columns here are Id, Created, Modified, Baudrate, CreationDate, CreatorId,
            // DataBits, Encoding, Lock and OaappId. All the others, including LastTransmissionDate
            // and StopBits, may be null.
            migrationBuilder.CreateTable(
                gi.feo(31565), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    Baudrate = table.Column<int>(nullable: false),
                    CreationDate = table.Column<DateTime>(nullable: false),
                    CreatorId = table.Column<string>(nullable: false),
                    DataBits = table.Column<int>(nullable: false),
                    Encoding = table.Column<string>(nullable: false),
                    LastTransmissionDate = table.Column<DateTime>(nullable: true),
                    Lock = table.Column<bool>(nullable: false),
                    Name = table.Column<string>(nullable: true),
                    OaappId = table.Column<int>(nullable: false),
                    PortName = table.Column<string>(nullable: true),
                    RequestPattern = table.Column<string>(nullable: true),
                    Responde2CPattern = table.Column<string>(nullable: true),
                    Responde2DPattern = table.Column<string>(nullable: true),
                    ResponsePattern = table.Column<string>(nullable: true),
                    Status = table.Column<string>(nullable: true),
                    StopBits = table.Column<string>(nullable: true),
                    Vendor = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OAAppBMV2", x => x.Id);
                    // Restrict, unlike the cascade on the configuration tables, makes the database
                    // refuse to delete an app row while any row here still holds its Id in
                    // OaappId. Those rows must be deleted or pointed at another app first.
                    table.ForeignKey(
                        name: "FK_OAAppBMV2_OAApp_OaappId",
                        column: x => x.OaappId,
                        principalTable: gi.feo(31557),
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ExecutionFailed is a nullable bool, so a row can hold true, false or null there.
            // ExecutionSkipped is required and must be true or false, and LastExecutionDate may be
            // null.
            migrationBuilder.CreateTable(
                gi.feo(31613), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    DeviceName = table.Column<string>(nullable: true),
                    ExecutionFailed = table.Column<bool>(nullable: true),
                    ExecutionSkipped = table.Column<bool>(nullable: false),
                    LastExecutionDate = table.Column<DateTime>(nullable: true),
                    OaappId = table.Column<int>(nullable: false),
                    Status = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OAAppModBusTcpIpV2", x => x.Id);
                    // Same Restrict rule as the previous table: an app row referenced from here
                    // cannot be deleted until these rows are removed or repointed.
                    table.ForeignKey(
                        name: "FK_OAAppModBusTcpIpV2_OAApp_OaappId",
                        column: x => x.OaappId,
                        principalTable: gi.feo(31557),
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                gi.feo(31674), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31651), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31656), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31684), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31738), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31725), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31261), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31247), // table
                columns: table => new { });

            // taldalorDeviceId is a non-nullable Guid with an explicit store type, so every insert
            // must supply it. InterfaceObjectId and interfaceObject are both nullable and carry no
            // foreign key here.
            migrationBuilder.CreateTable(
                gi.feo(31294), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Created = table.Column<DateTime>(nullable: false),
                    Modified = table.Column<DateTime>(nullable: false),
                    CbGadType = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    CheckGroupAddress = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    GadName = table.Column<string>(maxLength: 100, nullable: true),
                    GadType = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    HexGroupAddress = table.Column<string>(maxLength: 7, nullable: true),
                    InterfaceObjectId = table.Column<int>(nullable: true),
                    IsCbGadTypeOff = table.Column<bool>(nullable: false),
                    IsEvalShowError = table.Column<bool>(nullable: false),
                    IsEvaluate = table.Column<bool>(nullable: false),
                    IsGadBe1 = table.Column<bool>(nullable: false),
                    IsGadBe2 = table.Column<bool>(nullable: false),
                    IsGadBe3 = table.Column<bool>(nullable: false),
                    IsGadBe4 = table.Column<bool>(nullable: false),
                    IsGadBe5 = table.Column<bool>(nullable: false),
                    IsLtGad1 = table.Column<bool>(nullable: false),
                    IsLtGad2 = table.Column<bool>(nullable: false),
                    IsLtGad3 = table.Column<bool>(nullable: false),
                    IsLtGad4 = table.Column<bool>(nullable: false),
                    IsLtGad5 = table.Column<bool>(nullable: false),
                    IsPercentHexGroupAddress = table.Column<bool>(nullable: false),
                    KnxSubGroupAdr = table.Column<string>(maxLength: 14, nullable: true),
                    LastCommandGadReceived = table.Column<double>(nullable: true),
                    LastCommandGadReceivedOns = table.Column<DateTime>(nullable: true),
                    State = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    interfaceObject = table.Column<int>(nullable: true),
                    taldalorDeviceId = table.Column<Guid>(type: "RT.ID", nullable: false)
                },
                constraints: table =>
                {
                    // This primary key constraint name follows a different pattern from the PK_
                    // names above, so anything that refers to the constraint by name has to use
                    // this one.
                    table.PrimaryKey("YouviRTInterface_pkey", x => x.Id);
                });

            // FileSize is an unsigned int, so it cannot be negative and tops out at 4294967295.
            // CreatedDate, LastChangedDate, IsPublic, TaldalorDeviceId and XMLData are required,
            // while CreatorId, FileName, Name, Title and the other strings may be null.
            migrationBuilder.CreateTable(
                gi.feo(31271), // table
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:Auto Increment", true),
                    Comment = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    CreatedDate = table.Column<DateTime>(nullable: false),
                    CreatorId = table.Column<string>(nullable: true),
                    FileName = table.Column<string>(maxLength: 50, nullable: true),
                    FileSize = table.Column<uint>(nullable: false),
                    IsPublic = table.Column<bool>(nullable: false),
                    LastChanger = table.Column<string>(maxLength: 150, nullable: true),
                    LastChangedDate = table.Column<DateTime>(nullable: false),
                    MimeType = table.Column<string>(maxLength: 30, nullable: true),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    TaldalorDeviceId = table.Column<Guid>(type: "RT.ID", nullable: false),
                    Path = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    Picture = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: true),
                    Title = table.Column<string>(nullable: true),
                    XMLData = table.Column<string>(type: "longtext CHARSET utf8mb4", nullable: false),
                    XmlData = table.Column<string>(type: "longblob", nullable: true)
                },
                constraints: table =>
                {
                    // As with the table above, no foreign key is declared for the device Guid
                    // column, so the database does not check it against another table.
                    table.PrimaryKey("YouviRTDevice_pkey", x => x.Id);
                });

            migrationBuilder.CreateTable(
                gi.feo(31273), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31312), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31310), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31358), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31343), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31376), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31374), // table
                columns: table => new { });

            migrationBuilder.CreateTable(
                gi.feo(31411), // table
                columns: table => new { });

            // Unique index: writing a second row with the same value in the indexed column makes
            // that insert or update fail. On MySQL, rows holding NULL in a uniquely indexed column
            // are not counted as duplicates of each other.
            migrationBuilder.CreateIndex(
                name: gi.feo(31406),
                table: gi.feo(31312),
                column: gi.feo(31438),
                unique: true);

            migrationBuilder.CreateIndex(
                name: gi.feo(31477),
                table: gi.feo(31310),
                column: gi.feo(31438),
                unique: true);

            migrationBuilder.CreateIndex(
                name: gi.feo(30999),
                table: gi.feo(31358),
                column: gi.feo(31438),
                unique: true);

            migrationBuilder.CreateIndex(
                name: gi.feo(31030),
                table: gi.feo(31343),
                column: gi.feo(31438),
                unique: true);

            // Non-unique index, like the next one on the same table. It speeds up lookups and
            // filters on the indexed column without limiting how many rows share a value.
            migrationBuilder.CreateIndex(
                name: gi.feo(31021),
                table: gi.feo(31294),
                column: gi.feo(31046));

            migrationBuilder.CreateIndex(
                name: gi.feo(31092),
                table: gi.feo(31294),
                column: gi.feo(31107));

            // Non-unique, so many rows here may share one value in the indexed column. Lookups by
            // that value can use the index instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: gi.feo(31156),
                table: gi.feo(31565),
                column: gi.feo(31107));

            migrationBuilder.CreateIndex(
                name: gi.feo(31181),
                table: gi.feo(31411),
                column: gi.feo(30737));

            migrationBuilder.CreateIndex(
                name: gi.feo(30722),
                table: gi.feo(31613),
                column: gi.feo(31107));

            migrationBuilder.CreateIndex(
                name: gi.feo(18182),
                table: gi.feo(31271),
                column: gi.feo(18220));

            // Two more non-unique indexes on the same table as the pair above. Each extra index
            // adds some work to every insert and update on that table.
            migrationBuilder.CreateIndex(
                name: gi.feo(18277),
                table: gi.feo(31294),
                column: gi.feo(18314));

            migrationBuilder.CreateIndex(
                name: gi.feo(18340),
                table: gi.feo(31294),
                column: gi.feo(18382));

            // Seed row for the first table created. InsertData pairs the columns and values arrays
            // by position, so the first value goes to the first named column and so on, and both
            // arrays must keep the same length and order. Because it runs inside Up, the row is
            // added once, when this migration is applied.
            migrationBuilder.InsertData(
                table: gi.feo(31983),
                columns: new[]
                {
                    gi.feo(18427),
                    gi.feo(18406),
                    gi.feo(18403),
                },
                values: new object[]
                {
                    gl.feu(8),
                    gl.feu(65),
                    gi.feo(18411),
                });

            // Non-unique index on the app table. Lookups on the indexed column can use it, and
            // duplicate values are allowed.
            migrationBuilder.CreateIndex(
                name: gi.feo(17944),
                table: gi.feo(31557),
                column: gi.feo(31107));

            migrationBuilder.CreateIndex(
                name: gi.feo(18013),
                table: gi.feo(31725),
                column: gi.feo(18043));

            migrationBuilder.CreateIndex(
                name: gi.feo(18068),
                table: gi.feo(31725),
                column: gi.feo(18220));

            migrationBuilder.CreateIndex(
                name: gi.feo(18104),
                table: gi.feo(31738),
                column: gi.feo(18043));

            migrationBuilder.CreateIndex(
                name: gi.feo(18160),
                table: gi.feo(31674),
                column: gi.feo(31107));

            // Second of the three seed rows for the same table, using the same three columns in
            // the same order. Only the values differ.
            migrationBuilder.InsertData(
                table: gi.feo(31983),
                columns: new[]
                {
                    gi.feo(18427),
                    gi.feo(18406),
                    gi.feo(18403),
                },
                values: new object[]
                {
                    gl.feu(1),
                    gl.feu(63),
                    gi.feo(17682),
                });

            // Third seed row. If a value here repeats an earlier row's value in the primary key or
            // in another uniquely indexed column, the insert fails and applying the migration
            // raises an error.
            migrationBuilder.InsertData(
                table: gi.feo(31983),
                columns: new[]
                {
                    gi.feo(18427),
                    gi.feo(18406),
                    gi.feo(18403),
                },
                values: new object[]
                {
                    gl.feu(4),
                    gl.feu(64),
                    gi.feo(17724),
                });

            // The indexes from here to the end are non-unique, except the last one.
            migrationBuilder.CreateIndex(
                name: gi.feo(17710),
                table: gi.feo(31374),
                column: gi.feo(30737));

            migrationBuilder.CreateIndex(
                name: gi.feo(17740),
                table: gi.feo(31684),
                column: gi.feo(18314));

            migrationBuilder.CreateIndex(
                name: gi.feo(17801),
                table: gi.feo(31651),
                column: gi.feo(31046));

            migrationBuilder.CreateIndex(
                name: gi.feo(17886),
                table: gi.feo(31656),
                column: gi.feo(18043));

            // Last operation of Up: another unique index, allowing at most one row per non-null
            // value in its column. Once it is created, the migration has finished and EF Core
            // records its id.
            migrationBuilder.CreateIndex(
                name: gi.feo(17415),
                table: gi.feo(31376),
                column: gi.feo(31438),
                unique: true);
        }
    }
}
