/*
 * Builds the MySQL tables the YouviEntities context expects at this step and can remove them
 * again. Up creates eight tables, each with a primary key and the utf8mb4 character set. Only
 * after every table exists does it add one index and four cascading foreign keys. Down removes
 * those four keys first and then drops the eight tables, so no remaining reference blocks a drop.
 * EF Core picks Up or Down by the migration id in the attribute, depending on whether the database
 * is moved past this step or back before it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201007082258_YouviAppsRegistation")]
    public partial class YouviAppsRegistation : Migration
    {
        /// <summary>
        /// Runs when this migration is applied. Every table is created before any foreign key is
        /// added, because a key needs its principal table to exist. appsLI03Envelope, for one, is
        /// created before appsLIEnvelope, which its key points to, so an inline key there would
        /// fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Pomelo ValueGeneratedOnAdd annotation makes Id AUTO_INCREMENT, so MySQL fills it
            // on insert. ElementKey is a bounded binary column of at most 173 bytes and, being
            // non-nullable, must be given on every row. The utf8mb4 character set set at the end
            // lets text columns hold any Unicode character, including four-byte ones.
            migrationBuilder.CreateTable(
                name: "appsLI",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ElementKey = table.Column<byte[]>(maxLength: 173, nullable: false),
                    PropertyName = table.Column<string>(maxLength: 177, nullable: true),
                    prefId = table.Column<double>(nullable: false),
                    typeStorage = table.Column<double>(nullable: false),
                    value01 = table.Column<double>(nullable: false),
                    valueSt = table.Column<string>(maxLength: 179, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the generated Id, so each row is told apart by that number
                    // alone.
                    table.PrimaryKey("PK_appsLI", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // alidId is generated by MySQL. AppBootId ties each row to an appsLIEnvelope row
            // through the foreign key added near the end of Up.
            migrationBuilder.CreateTable(
                name: "appsLI03Envelope",
                columns: table => new
                {
                    alidId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ItemKey = table.Column<string>(maxLength: 178, nullable: false),
                    AppBootId = table.Column<int>(nullable: false),
                    LogTime = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_appsLI03Envelope", x => x.alidId);
                    // The unique constraint makes ItemKey an alternate key: no two rows can share
                    // a value, and other tables may aim a foreign key at it instead of at alidId.
                    table.UniqueConstraint("AK_appsLI03Envelope_ItemKey", x => x.ItemKey);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // AppBootId here has no value-generation annotation, so the caller must supply it on
            // insert and keep it unique. Columns with maxLength 255 get a bounded type, while
            // BootReason, given no length, is unbounded text. The four network columns at the end
            // are the only nullable ones in this table.
            migrationBuilder.CreateTable(
                name: "appsLIEnvelope",
                columns: table => new
                {
                    AppBootId = table.Column<int>(nullable: false),
                    UID = table.Column<int>(nullable: false),
                    AgentURL = table.Column<string>(maxLength: 255, nullable: false),
                    YouviAppInstanceId = table.Column<string>(maxLength: 255, nullable: false),
                    AccessToken = table.Column<string>(maxLength: 255, nullable: false),
                    LogTime = table.Column<DateTime>(nullable: false),
                    BootDuration = table.Column<int>(nullable: false),
                    Linux_Version = table.Column<string>(maxLength: 255, nullable: false),
                    TaldaLor_Version = table.Column<string>(maxLength: 255, nullable: false),
                    AIConfigChanged = table.Column<bool>(nullable: false),
                    TriggerExecutedCount = table.Column<int>(nullable: false),
                    BootReason = table.Column<string>(nullable: false),
                    RTC_SystemReference = table.Column<byte[]>(maxLength: 165, nullable: false),
                    SNTP_TimeSync = table.Column<int>(nullable: false),
                    LogPageId = table.Column<int>(nullable: false),
                    Gateway = table.Column<string>(maxLength: 255, nullable: true),
                    DNS = table.Column<string>(maxLength: 255, nullable: true),
                    Mask = table.Column<string>(maxLength: 255, nullable: true),
                    WANIP = table.Column<string>(maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    // AppBootId is both the primary key and the principal column of the cascading
                    // keys added later, so deleting one envelope row also deletes the rows that
                    // refer to it.
                    table.PrimaryKey("PK_appsLIEnvelope", x => x.AppBootId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key is the caller-supplied binary AppKey of up to 164 bytes. SourcePath
            // and DestPath have no length limit but are required.
            migrationBuilder.CreateTable(
                name: "appsLIOvrSilo",
                columns: table => new
                {
                    AppKey = table.Column<byte[]>(maxLength: 164, nullable: false),
                    SourcePath = table.Column<string>(nullable: false),
                    DestPath = table.Column<string>(nullable: false),
                    LogTime = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_appsLIOvrSilo", x => x.AppKey);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id is generated by MySQL. The four binary key and hash columns each have their own
            // maximum length and must all be set. SerializedSize and SHA256Hash are stored as
            // given, and nothing here checks one against the other.
            migrationBuilder.CreateTable(
                name: "appsLOS",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    AppKey = table.Column<byte[]>(maxLength: 166, nullable: false),
                    ParentPath = table.Column<string>(nullable: false),
                    PathString = table.Column<string>(nullable: false),
                    KeyToAppsLOSSet = table.Column<byte[]>(maxLength: 171, nullable: false),
                    LogTime = table.Column<DateTime>(nullable: false),
                    ProgrammedDate = table.Column<DateTime>(nullable: false),
                    SerializedSize = table.Column<int>(nullable: false),
                    osFullKey = table.Column<byte[]>(maxLength: 172, nullable: false),
                    SHA256Hash = table.Column<byte[]>(maxLength: 170, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_appsLOS", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ItemKey has the same maxLength as ItemKey in appsLI03Envelope, so its column type is
            // a bounded string that can carry the alternate key.
            migrationBuilder.CreateTable(
                name: "appsLOS02Envelope",
                columns: table => new
                {
                    losId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    LogTime = table.Column<DateTime>(nullable: false),
                    AppBootId = table.Column<int>(nullable: false),
                    ItemKey = table.Column<string>(maxLength: 178, nullable: false),
                    SerializerName = table.Column<string>(maxLength: 168, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_appsLOS02Envelope", x => x.losId);
                    // FK_appsLIOvrSilo_appsLOS02Envelope_AppKey below names this ItemKey as its
                    // principal column, so the constraint must exist before that key is added.
                    table.UniqueConstraint("AK_appsLOS02Envelope_ItemKey", x => x.ItemKey);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key is the caller-supplied binary SetKey of up to 167 bytes.
            // HttpResponse is the only nullable column, so every time and status field must be
            // filled on insert.
            migrationBuilder.CreateTable(
                name: "appsLOSEnvelope",
                columns: table => new
                {
                    SetKey = table.Column<byte[]>(maxLength: 167, nullable: false),
                    LogTime = table.Column<DateTime>(nullable: false),
                    AppBootId = table.Column<int>(nullable: false),
                    Localhost_UTC = table.Column<DateTime>(nullable: false),
                    TimeDifference = table.Column<int>(nullable: false),
                    HttpStatus = table.Column<int>(nullable: false),
                    AppLog_RefTime = table.Column<DateTime>(nullable: false),
                    NTPTime = table.Column<DateTime>(nullable: false),
                    NTPReferenceTime = table.Column<DateTime>(nullable: false),
                    HttpResponse = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_appsLOSEnvelope", x => x.SetKey);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // No foreign key in this migration touches devValueCh or appsLOSEnvelope, so their
            // rows can be inserted and deleted without regard to other tables. value02 may be
            // null, but the binary value03 may not.
            migrationBuilder.CreateTable(
                name: "devValueCh",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    idref = table.Column<double>(nullable: false),
                    timeST = table.Column<double>(nullable: false),
                    tsource = table.Column<double>(nullable: false),
                    value01 = table.Column<double>(nullable: false),
                    value02 = table.Column<string>(maxLength: 179, nullable: true),
                    value03 = table.Column<byte[]>(maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devValueCh", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Down drops no index by name, because dropping appsLIEnvelope removes this index
            // along with the table.
            migrationBuilder.CreateIndex(
                name: "IX_appsLIEnvelope_AppBootId_ElementKey",
                table: "appsLIEnvelope",
                column: "AppBootId");

            // Deleting an appsLIEnvelope row cascades to every appsLI03Envelope row with the same
            // AppBootId. Inserting an appsLI03Envelope row needs a matching envelope row first.
            migrationBuilder.AddForeignKey(
                name: "FK_appsLI03Envelope_appsLIEnvelope_AppBootId",
                table: "appsLI03Envelope",
                column: "AppBootId",
                principalTable: "appsLIEnvelope",
                principalColumn: "AppBootId",
                onDelete: ReferentialAction.Cascade);

            // Each appsLIOvrSilo row must match an existing ItemKey in appsLOS02Envelope, and
            // deleting that envelope row removes the matching silo rows through the cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_appsLIOvrSilo_appsLOS02Envelope_AppKey",
                table: "appsLIOvrSilo",
                column: "AppKey",
                principalTable: "appsLOS02Envelope",
                principalColumn: "ItemKey",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_appsLI_appsLIEnvelope_ElementKey",
                table: "appsLI",
                column: "ElementKey",
                principalTable: "appsLIEnvelope",
                principalColumn: "AppBootId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_appsLOS02Envelope_appsLOS_osFullKey",
                table: "appsLOS02Envelope",
                column: "osFullKey",
                principalTable: "appsLOS",
                principalColumn: "KeyToAppsLOSSet",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Runs when the database is moved back before this migration. The four foreign keys are
        /// dropped first because MySQL refuses to drop a table that another table's key still
        /// references. Once they are gone, the eight tables can be dropped in any order, as they
        /// are below.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_appsLI03Envelope_appsLIEnvelope_AppBootId",
                table: "appsLI03Envelope");

            migrationBuilder.DropForeignKey(
                name: "FK_appsLIOvrSilo_appsLOS02Envelope_AppKey",
                table: "appsLIOvrSilo");

            migrationBuilder.DropForeignKey(
                name: "FK_appsLI_appsLIEnvelope_ElementKey",
                table: "appsLI");

            migrationBuilder.DropForeignKey(
                name: "FK_appsLOS02Envelope_appsLOS_osFullKey",
                table: "appsLOS02Envelope");

            // Dropping a table also removes its primary key, unique constraint and indexes, so
            // only the foreign keys needed separate drops above.
            migrationBuilder.DropTable(
                name: "appsLI03Envelope");

            migrationBuilder.DropTable(
                name: "appsLIEnvelope");

            migrationBuilder.DropTable(
                name: "appsLIOvrSilo");

            migrationBuilder.DropTable(
                name: "appsLOSEnvelope");

            migrationBuilder.DropTable(
                name: "devValueCh");

            migrationBuilder.DropTable(
                name: "appsLI");

            migrationBuilder.DropTable(
                name: "appsLOS");

            // appsLOS02Envelope goes after appsLOS, which its key pointed to. That order is safe
            // only because that key was already dropped at the top of Down.
            migrationBuilder.DropTable(
                name: "appsLOS02Envelope");
        }
    }
}
