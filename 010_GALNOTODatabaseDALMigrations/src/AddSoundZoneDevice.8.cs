/*
 * Defines one Entity Framework Core migration that adds a sound-zone schema to a MySQL database
 * through the Pomelo provider. Up creates fifteen tables, parents before the tables whose foreign
 * keys point at them, and then adds one unique index plus an index on each foreign-key column. The
 * referencing tables form a chain from small lookup tables through SoundType and
 * SoundZoneConfiguration down to the SoundAw and SoundMa rows, which point several times at shared
 * SoundAttenuation rows. Down drops every table in an order where each table goes only after all
 * tables that reference it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728131047_AddSoundZoneDevice")]
    public partial class AddSoundZoneDevice : Migration
    {
        /// <summary>
        /// Applies the schema in dependency order. Every CreateTable with a foreign key comes after
        /// its principal table, because MySQL rejects a foreign key that names a table which does
        /// not yet exist. Moving a block above its principal would make the migration fail partway
        /// through.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Principal table for SoundLocation.LocationId, so it must exist before SoundLocation
            // is created. The Id column uses MySQL auto-increment, and Description may be null.
            migrationBuilder.CreateTable(
                name: "DPSLocation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Single-column primary key on the auto-increment Id; the constraint name
                    // follows the PK_<table> pattern used by every table here.
                    table.PrimaryKey("PK_DPSLocation", x => x.Id);
                });

            // Stands alone: no foreign key refers to it and it refers to none, so its position in
            // Up and Down does not matter. Timestamp, Context and Value are all required, so an
            // insert must supply each of them; only Id is generated.
            migrationBuilder.CreateTable(
                name: "GroupLogging",
                columns: table => new
                {
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Context = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GroupLogging", x => x.Id);
                });

            // Principal table for SoundZoneType.MessageTypeId. Unlike most lookup tables here,
            // Description is not nullable, so each row must carry a text of at most 50 characters.
            // The comment argument is stored as the table comment in MySQL.
            migrationBuilder.CreateTable(
                name: "MessageType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id, the column that SoundZoneType's foreign key targets.
                    table.PrimaryKey("PK_MessageType", x => x.Id);
                },
                comment: "List of Messenger encoding methods. For Audio Over IP - chanells, single devices, groups");

            // Lookup table referenced by SoundType.SoundBalanceId. The foreign key names this
            // table with the exact spelling given here, so a rename must change both places.
            migrationBuilder.CreateTable(
                name: "SoundBallance",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key that SoundType's cascading foreign key depends on.
                    table.PrimaryKey("PK_SoundBallance", x => x.Id);
                });

            // Lookup table referenced by SoundType.SoundCalculationId; same Id plus optional
            // Description layout as the other small lookup tables.
            migrationBuilder.CreateTable(
                name: "SoundCalculation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key that SoundType.SoundCalculationId points to.
                    table.PrimaryKey("PK_SoundCalculation", x => x.Id);
                });

            // Lookup table referenced by SoundType.SoundEncodingId; created before SoundType so
            // that the foreign key can be added.
            migrationBuilder.CreateTable(
                name: "SoundEncoding",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key that SoundType.SoundEncodingId points to.
                    table.PrimaryKey("PK_SoundEncoding", x => x.Id);
                });

            // Lookup table referenced by SoundZoneType.SoundZoneRoleId; it must precede
            // SoundZoneType in Up.
            migrationBuilder.CreateTable(
                name: "SoundZoneRole",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key that SoundZoneType's role foreign key targets.
                    table.PrimaryKey("PK_SoundZoneRole", x => x.Id);
                });

            // Has no foreign keys. ZoneId carries the auto-increment annotation while also being
            // part of a three-column key, and the two smallint columns complete each row's
            // identity.
            migrationBuilder.CreateTable(
                name: "ReverberationGroup",
                columns: table => new
                {
                    ZoneId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ReverberationId = table.Column<short>(type: "smallint", nullable: false),
                    ReverberationControlNetworkMemberId = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key in the order ZoneId, ReverberationId,
                    // ReverberationControlNetworkMemberId. The same ZoneId may repeat with
                    // different pairs, but the full triple must be unique; for example, (1, 2, 3)
                    // and (1, 2, 4) can coexist, while a second (1, 2, 3) is rejected.
                    table.PrimaryKey("PK_ReverberationGroup", x => new { x.ZoneId, x.ReverberationId, x.ReverberationControlNetworkMemberId });
                },
                comment: "Conneects a RC NetworkMember with a ReverberationInstance");

            // Links a DPSLocation through the required LocationId and has a required Description.
            // It is itself the principal for SoundZoneConfiguration.SoundLocationId.
            migrationBuilder.CreateTable(
                name: "SoundLocation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LocationId = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // Primary key that SoundZoneConfiguration's optional foreign key points to.
                    table.PrimaryKey("PK_SoundLocation", x => x.Id);
                    // Cascade means that deleting a DPSLocation row deletes every SoundLocation
                    // row with that LocationId. Any SoundZoneConfiguration that still references
                    // those locations would then block the delete, because that foreign key does
                    // not cascade.
                    table.ForeignKey(
                        name: "FK_SoundLocation_DPSLocation_LocationId",
                        column: x => x.LocationId,
                        principalTable: "DPSLocation",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Combines one encoding, one calculation and one balance row; all three references are
            // required. It is created only after SoundEncoding, SoundCalculation and SoundBallance
            // exist.
            migrationBuilder.CreateTable(
                name: "SoundType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    SoundEncodingId = table.Column<int>(type: "int", nullable: false),
                    SoundCalculationId = table.Column<int>(type: "int", nullable: false),
                    SoundBalanceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key that SoundZoneConfiguration.SoundTypeId references.
                    table.PrimaryKey("PK_SoundType", x => x.Id);
                    // Cascading delete: removing a SoundBallance row removes its SoundType rows.
                    // That in turn cascades to SoundZoneConfiguration and then to SoundAw and
                    // SoundMa, so one lookup delete can clear a whole chain of configuration.
                    table.ForeignKey(
                        name: "FK_SoundType_SoundBallance_SoundBalanceId",
                        column: x => x.SoundBalanceId,
                        principalTable: "SoundBallance",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Same cascade behaviour for SoundCalculation: deleting a calculation row
                    // removes each SoundType that uses it, along with everything below that row.
                    table.ForeignKey(
                        name: "FK_SoundType_SoundCalculation_SoundCalculationId",
                        column: x => x.SoundCalculationId,
                        principalTable: "SoundCalculation",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Same cascade behaviour for SoundEncoding; the three foreign keys are
                    // independent, so a delete in any one of the lookups is enough to remove the
                    // type.
                    table.ForeignKey(
                        name: "FK_SoundType_SoundEncoding_SoundEncodingId",
                        column: x => x.SoundEncodingId,
                        principalTable: "SoundEncoding",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Requires both a MessageType and a SoundZoneRole. Description (50 characters) and
            // Information (500 characters) are optional, and the flag column is declared with
            // store type "boolean" rather than tinyint(1) as used elsewhere.
            migrationBuilder.CreateTable(
                name: "SoundZoneType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Information = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    MessageTypeId = table.Column<int>(type: "int", nullable: false),
                    SoundZoneRoleId = table.Column<int>(type: "int", nullable: false),
                    SevervalDevicesInSoundZone = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id; no table created in this migration references
                    // SoundZoneType.
                    table.PrimaryKey("PK_SoundZoneType", x => x.Id);
                    // Cascade: deleting a MessageType row deletes each SoundZoneType that uses it.
                    table.ForeignKey(
                        name: "FK_SoundZoneType_MessageType_MessageTypeId",
                        column: x => x.MessageTypeId,
                        principalTable: "MessageType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade: deleting a SoundZoneRole row deletes each SoundZoneType that has
                    // that role.
                    table.ForeignKey(
                        name: "FK_SoundZoneType_SoundZoneRole_SoundZoneRoleId",
                        column: x => x.SoundZoneRoleId,
                        principalTable: "SoundZoneRole",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Sound zone type");

            // Holds one balance value and fifteen band values per row, all required smallints. The
            // ranges in the column comments (-80 to 0 for balance, -80 to 36 for bands) are stored
            // only as comments, and no check constraint here limits the values. SoundAw and
            // SoundMa reference rows of this table by Id.
            migrationBuilder.CreateTable(
                name: "SoundAttenuation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    decibelBalance = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 0"),
                    frequencyBand1Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand2Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand3Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand4Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand5Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand6Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand7Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand8Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand9Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand10Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand11Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand12Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand13Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand14Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36"),
                    frequencyBand15Decibel = table.Column<short>(type: "smallint", nullable: false, comment: "from -80 - 36")
                },
                constraints: table =>
                {
                    // Primary key on Id, the target of eight nullable foreign keys from SoundAw
                    // and SoundMa.
                    table.PrimaryKey("PK_SoundAttenuation", x => x.Id);
                });

            // Requires a SoundType but allows SoundLocationId to be null, so a configuration can
            // exist without a location. It is the parent of both SoundAw and SoundMa.
            migrationBuilder.CreateTable(
                name: "SoundZoneConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    SoundLocationId = table.Column<int>(type: "int", nullable: true),
                    SoundTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key that SoundAw and SoundMa reference through
                    // SoundZoneConfigurationId.
                    table.PrimaryKey("PK_SoundZoneConfiguration", x => x.Id);
                    // No onDelete is given, so the default referential action applies instead of
                    // cascade. A SoundLocation still referenced here cannot be deleted until the
                    // configuration row is changed or removed, whereas a null SoundLocationId
                    // skips the check entirely.
                    table.ForeignKey(
                        name: "FK_SoundZoneConfiguration_SoundLocation_SoundLocationId",
                        column: x => x.SoundLocationId,
                        principalTable: "SoundLocation",
                        principalColumn: "Id");
                    // Cascade: deleting a SoundType removes its configurations and, through them,
                    // their SoundAw and SoundMa rows.
                    table.ForeignKey(
                        name: "FK_SoundZoneConfiguration_SoundType_SoundTypeId",
                        column: x => x.SoundTypeId,
                        principalTable: "SoundType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Belongs to exactly one SoundZoneConfiguration and may point to up to three
            // SoundAttenuation rows. Each of the three attenuation columns is nullable, so any of
            // them can be left unset.
            migrationBuilder.CreateTable(
                name: "SoundAw",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SoundZoneConfigurationId = table.Column<int>(type: "int", nullable: false),
                    InputAudioChannelNumber = table.Column<int>(type: "int", nullable: false),
                    IsAwOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultIsAwOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultIsAwOnTime = table.Column<DateTime>(type: "datetime", nullable: true),
                    DefaultAzAttenutationType = table.Column<int>(type: "int", nullable: true),
                    AzOnAttenuation = table.Column<int>(type: "int", nullable: true),
                    AzOffAttenuation = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment Id.
                    table.PrimaryKey("PK_SoundAw", x => x.Id);
                    // Three separate foreign keys reference the same SoundAttenuation table. None
                    // of them cascades, so an attenuation row that any SoundAw still uses cannot
                    // be deleted, and a null value means no attenuation is linked.
                    table.ForeignKey(
                        name: "FK_SoundAw_SoundAttenuation_AzOffAttenuation",
                        column: x => x.AzOffAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Second reference into SoundAttenuation. It may hold the same Id as
                    // AzOffAttenuation, since nothing here forces the columns to differ.
                    table.ForeignKey(
                        name: "FK_SoundAw_SoundAttenuation_AzOnAttenuation",
                        column: x => x.AzOnAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Third reference into SoundAttenuation, with the same non-cascading rule as
                    // the other two.
                    table.ForeignKey(
                        name: "FK_SoundAw_SoundAttenuation_DefaultAzAttenutationType",
                        column: x => x.DefaultAzAttenutationType,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Cascade: deleting the parent configuration deletes its SoundAw rows. This is
                    // the last link of the delete chain that can start at SoundBallance,
                    // SoundCalculation or SoundEncoding.
                    table.ForeignKey(
                        name: "FK_SoundAw_SoundZoneConfiguration_SoundZoneConfigurationId",
                        column: x => x.SoundZoneConfigurationId,
                        principalTable: "SoundZoneConfiguration",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Also belongs to one SoundZoneConfiguration. It carries five optional references into
            // SoundAttenuation and three required flags; the optional DefaultIsMaOnTime may be
            // null.
            migrationBuilder.CreateTable(
                name: "SoundMa",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SoundZoneConfigurationId = table.Column<int>(type: "int", nullable: false),
                    DayAttenuation = table.Column<int>(type: "int", nullable: true),
                    NightAttenuation = table.Column<int>(type: "int", nullable: true),
                    DefaultIsMaOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultIsMaOnTime = table.Column<DateTime>(type: "datetime", nullable: true),
                    IsMaOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultMaAttenutationType = table.Column<int>(type: "int", nullable: true),
                    BackgroundMusicDayAttenuation = table.Column<int>(type: "int", nullable: true),
                    BackgroundMusicNightAttenuation = table.Column<int>(type: "int", nullable: true),
                    IsDayOn = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment Id.
                    table.PrimaryKey("PK_SoundMa", x => x.Id);
                    // The first of five non-cascading references into SoundAttenuation. While any
                    // SoundMa row points at an attenuation through any of these columns, that
                    // attenuation row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundAttenuation_BackgroundMusicDayAttenuation",
                        column: x => x.BackgroundMusicDayAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Same rule as the other attenuation references; it may share an Id with the
                    // day variant.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundAttenuation_BackgroundMusicNightAttenuation",
                        column: x => x.BackgroundMusicNightAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Non-cascading reference into SoundAttenuation; a null value leaves the slot
                    // unset.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundAttenuation_DayAttenuation",
                        column: x => x.DayAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Non-cascading reference into SoundAttenuation, like the other four.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundAttenuation_DefaultMaAttenutationType",
                        column: x => x.DefaultMaAttenutationType,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Last of the five attenuation references, with the same non-cascading rule.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundAttenuation_NightAttenuation",
                        column: x => x.NightAttenuation,
                        principalTable: "SoundAttenuation",
                        principalColumn: "Id");
                    // Cascade: removing a SoundZoneConfiguration removes its SoundMa rows together
                    // with its SoundAw rows.
                    table.ForeignKey(
                        name: "FK_SoundMa_SoundZoneConfiguration_SoundZoneConfigurationId",
                        column: x => x.SoundZoneConfigurationId,
                        principalTable: "SoundZoneConfiguration",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique index over all sixteen level columns, so two attenuation rows cannot have an
            // identical balance and band profile. A second row with balance -10 and all bands 0
            // fails if such a row already exists, even when its Description differs. The index
            // name is cut and ends in "~" so that it stays within MySQL's 64-character identifier
            // limit.
            migrationBuilder.CreateIndex(
                name: "IX_SoundAttenuation_decibelBalance_frequencyBand1Decibel_frequ~",
                table: "SoundAttenuation",
                columns: new[] { "decibelBalance", "frequencyBand1Decibel", "frequencyBand2Decibel", "frequencyBand3Decibel", "frequencyBand4Decibel", "frequencyBand5Decibel", "frequencyBand6Decibel", "frequencyBand7Decibel", "frequencyBand8Decibel", "frequencyBand9Decibel", "frequencyBand10Decibel", "frequencyBand11Decibel", "frequencyBand12Decibel", "frequencyBand13Decibel", "frequencyBand14Decibel", "frequencyBand15Decibel" },
                unique: true);

            // Each of the indexes that follow covers one foreign-key column. This lets joins, and
            // the checks made when a principal row is deleted, find the referencing rows by index
            // instead of by table scan.
            migrationBuilder.CreateIndex(
                name: "IX_SoundAw_AzOffAttenuation",
                table: "SoundAw",
                column: "AzOffAttenuation");

            migrationBuilder.CreateIndex(
                name: "IX_SoundAw_AzOnAttenuation",
                table: "SoundAw",
                column: "AzOnAttenuation");

            migrationBuilder.CreateIndex(
                name: "IX_SoundAw_DefaultAzAttenutationType",
                table: "SoundAw",
                column: "DefaultAzAttenutationType");

            // Index on SoundAw's parent column; it is used when a SoundZoneConfiguration delete
            // cascades to its SoundAw rows.
            migrationBuilder.CreateIndex(
                name: "IX_SoundAw_SoundZoneConfigurationId",
                table: "SoundAw",
                column: "SoundZoneConfigurationId");

            // Index on LocationId; it serves the cascade from DPSLocation to SoundLocation.
            migrationBuilder.CreateIndex(
                name: "IX_SoundLocation_LocationId",
                table: "SoundLocation",
                column: "LocationId");

            // Indexes on each SoundMa column that references SoundAttenuation begin here, one per
            // foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_BackgroundMusicDayAttenuation",
                table: "SoundMa",
                column: "BackgroundMusicDayAttenuation");

            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_BackgroundMusicNightAttenuation",
                table: "SoundMa",
                column: "BackgroundMusicNightAttenuation");

            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_DayAttenuation",
                table: "SoundMa",
                column: "DayAttenuation");

            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_DefaultMaAttenutationType",
                table: "SoundMa",
                column: "DefaultMaAttenutationType");

            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_NightAttenuation",
                table: "SoundMa",
                column: "NightAttenuation");

            // Index on SoundMa's parent column; it is used when a configuration delete cascades to
            // its SoundMa rows.
            migrationBuilder.CreateIndex(
                name: "IX_SoundMa_SoundZoneConfigurationId",
                table: "SoundMa",
                column: "SoundZoneConfigurationId");

            // The three SoundType indexes support the cascades from SoundBallance,
            // SoundCalculation and SoundEncoding.
            migrationBuilder.CreateIndex(
                name: "IX_SoundType_SoundBalanceId",
                table: "SoundType",
                column: "SoundBalanceId");

            migrationBuilder.CreateIndex(
                name: "IX_SoundType_SoundCalculationId",
                table: "SoundType",
                column: "SoundCalculationId");

            migrationBuilder.CreateIndex(
                name: "IX_SoundType_SoundEncodingId",
                table: "SoundType",
                column: "SoundEncodingId");

            // Index on the nullable SoundLocationId; rows whose value is null still sit in the
            // index but are never matched by a location.
            migrationBuilder.CreateIndex(
                name: "IX_SoundZoneConfiguration_SoundLocationId",
                table: "SoundZoneConfiguration",
                column: "SoundLocationId");

            migrationBuilder.CreateIndex(
                name: "IX_SoundZoneConfiguration_SoundTypeId",
                table: "SoundZoneConfiguration",
                column: "SoundTypeId");

            // Indexes MessageTypeId; the index keeps the name given here, and Down does not drop
            // it on its own because it disappears with its table.
            migrationBuilder.CreateIndex(
                name: "IX_SoundZoneType_ControlNetworkId",
                table: "SoundZoneType",
                column: "MessageTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_SoundZoneType_SoundZoneRoleId",
                table: "SoundZoneType",
                column: "SoundZoneRoleId");
        }

        /// <summary>
        /// Reverses Up by dropping whole tables, which also removes their indexes and foreign keys.
        /// Each table is dropped only after every table that references it, because MySQL refuses
        /// to drop a table that is still the target of a foreign key.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // GroupLogging and ReverberationGroup have no foreign-key links, so they can be
            // dropped first.
            migrationBuilder.DropTable(
                name: "GroupLogging");

            migrationBuilder.DropTable(
                name: "ReverberationGroup");

            // SoundAw and SoundMa go before SoundAttenuation and SoundZoneConfiguration, which are
            // their principals.
            migrationBuilder.DropTable(
                name: "SoundAw");

            migrationBuilder.DropTable(
                name: "SoundMa");

            // SoundZoneType is dropped before MessageType and SoundZoneRole, its two principals.
            migrationBuilder.DropTable(
                name: "SoundZoneType");

            // Safe only at this point, because SoundAw and SoundMa, the only referencing tables,
            // have already been dropped.
            migrationBuilder.DropTable(
                name: "SoundAttenuation");

            // Dropping the configuration frees SoundLocation and SoundType for the drops that
            // follow.
            migrationBuilder.DropTable(
                name: "SoundZoneConfiguration");

            migrationBuilder.DropTable(
                name: "MessageType");

            migrationBuilder.DropTable(
                name: "SoundZoneRole");

            // SoundLocation must go before DPSLocation, which it references.
            migrationBuilder.DropTable(
                name: "SoundLocation");

            // SoundType must go before the three lookup tables it references.
            migrationBuilder.DropTable(
                name: "SoundType");

            // The remaining tables are no longer referenced by anything, so their order among
            // themselves does not matter.
            migrationBuilder.DropTable(
                name: "DPSLocation");

            migrationBuilder.DropTable(
                name: "SoundBallance");

            migrationBuilder.DropTable(
                name: "SoundCalculation");

            migrationBuilder.DropTable(
                name: "SoundEncoding");
        }
    }
}
