/*
 * An Entity Framework Core migration for a MySQL database that adds two unrelated tables: a
 * generic lookup table of named enumeration values and a table of pressure sensor settings with
 * device status fields. Up creates both tables and then a unique index on the lookup table, and
 * Down removes both tables in reverse order. Keys prefixed with "MySql:" are provider annotations
 * controlling auto-increment and character sets; the other annotation pairs are carried through
 * unchanged as metadata on each column and table. No foreign keys link the two tables to each
 * other or to any other table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration
    {
        /// <summary>
        /// The index is created last because it refers to EnumValues columns, which must already
        /// exist; the two CreateTable calls could swap places, since neither references the other.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Id is generated by the database, as an auto-increment identity; Enum and
            // Descriptor are required, and Value falls back to 0 when an insert omits it (the
            // quoted '0' default is converted to the int column type by MySQL). Description is the
            // only nullable column, and all text columns hold at most 50 characters.
            migrationBuilder.CreateTable(
                name: "EnumValues",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("YOUVI:AdblDickerId", "P000320")
                        .Annotation("YOUVI:AdblId", "C000400"),
                    Enum = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false, comment: "enum type name")
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("YOUVI:AdblDickerId", "P000897")
                        .Annotation("YOUVI:AdblId", "C000400"),
                    Value = table.Column<int>(type: "int(11)", nullable: false, defaultValueSql: "'0'", comment: "enum value")
                        .Annotation("YOUVI:AdblDickerId", "P000900")
                        .Annotation("YOUVI:AdblId", "C000400"),
                    Descriptor = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false, comment: "enum value name")
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("YOUVI:AdblDickerId", "P000901")
                        .Annotation("YOUVI:AdblId", "C000400"),
                    Description = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: true, comment: "enum value description")
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("YOUVI:AdblDickerId", "P000902")
                        .Annotation("YOUVI:AdblId", "C000400")
                },
                constraints: table =>
                {
                    // The key covers only the surrogate Id, so a logical enumeration entry is kept
                    // unique by the composite index created at the end of Up, not by this key.
                    table.PrimaryKey("PK_EnumValues", x => x.Id);
                },
                comment: "enumeration values for webspace selection")
                .Annotation("YOUVI:AdblDickerId", "P009062")
                .Annotation("YOUVI:AdblId", "C000400");

            // The three flags are tinyint(1) columns mapped to bool: Approved defaults to 0,
            // Active to 1 and Deleted to 0 (the b'1' and b'0' defaults are MySQL bit literals).
            // DateCreated and DateModified both take current_timestamp() only when an insert
            // leaves them out. DataSourceId and MandantId default to 0 and carry no foreign key.
            // The four integer status columns (available semantic, reference state, device state,
            // sync reference) are required with no default, so every insert must supply them;
            // their column comments list the integer codes each one accepts. The sync method
            // defaults to 'UTP0' and is limited to 10 characters. DeviceSyncReferenceDelta is
            // nullable but defaults to 0 when omitted. Fingerprint, communication address and name
            // use latin1 with the latin1_bin collation, so comparisons on them are byte-wise and
            // case-sensitive. The longtext connectivity parameters use latin1_swedish_ci, which
            // compares case-insensitively.
            migrationBuilder.CreateTable(
                name: "PressureSensorSetting",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("YOUVI:AdblDickerId", "P000892")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DataSourceId = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'")
                        .Annotation("YOUVI:AdblDickerId", "P001055")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    MandantId = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'")
                        .Annotation("YOUVI:AdblDickerId", "P000863")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    Approved = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "'0'", comment: "Gibt an ob dieser Setup vom Sistem abgesegnet wurde.")
                        .Annotation("YOUVI:AdblDickerId", "P001838")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "b'1'", comment: "Gibt an ob dieser Satz aktiv ist. Ungülltigkeit wird über die Historie geregelt.")
                        .Annotation("YOUVI:AdblDickerId", "P001004")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    Deleted = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "b'0'", comment: "markiert, dass dieser Datensatz gelöscht wurde")
                        .Annotation("YOUVI:AdblDickerId", "P000857")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "current_timestamp()", comment: "Datum, an dem dieser Datensatz angelegt wurde")
                        .Annotation("YOUVI:AdblDickerId", "P000853")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DateModified = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "current_timestamp()", comment: "Datum, an dem dieser Datensatz zuletzt geändert wurde")
                        .Annotation("YOUVI:AdblDickerId", "P000854")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    PressureSensorSyncMethod = table.Column<string>(type: "varchar(10)", unicode: false, maxLength: 10, nullable: false, defaultValueSql: "'UTP0'", comment: "MTP = Message Time Point; Telegrammzeitpunkt\nUTP0 = Universal Time Point Cycle0; Universalzeitmarke berechnet aus Cyclusrest\nUTP1 = Universal Time Point Absolut; Absolute ePhys Universalzeitmarke")
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("YOUVI:AdblDickerId", "P000808")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceAvailableSemantic = table.Column<int>(type: "int(11)", nullable: false, comment: "Die Kurzzusammenfassung über die Zustände Verfügbarkeit, Referenzierung und Funktionalität\n0 = undefiniert\n10 = Funktion vorhanden\n20 = Funktion eingeschränkt\n30 = Funktion abgesichert AUS\n40 = Funktion nicht vorhanden\n99 = Verfügbarkeit nicht bekannt")
                        .Annotation("YOUVI:AdblDickerId", "P001041")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceConnectivityParameters = table.Column<string>(type: "longtext", nullable: true, comment: "verwendete Kommunikationsparameter", collation: "latin1_swedish_ci")
                        .Annotation("YOUVI:AdblDickerId", "P001042")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceSyncReferenceDelta = table.Column<int>(type: "int(11)", nullable: true, comment: "Zeitdifferenz zwischen ePhys und AS in Mikrosekunden", defaultValueSql: "'0'")
                        .Annotation("YOUVI:AdblDickerId", "P001062")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceReferenceState = table.Column<int>(type: "int(11)", nullable: false, comment: "Der Referenzierungsstatus dieses Gerätes\n0 = Undefiniert\n10 = Referenziert\n20 = Nicht initialisiert\n30 = Nicht gefunden\n40 = Verbunden für Bus detektierung\n90 = Kommunikationsfehler\n99 = Referenzierungsstatus nicht bekannt")
                        .Annotation("YOUVI:AdblDickerId", "P001047")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceState = table.Column<int>(type: "int(11)", nullable: false, comment: "Der Funktionszustand dieses Gerätes. Der letzte Fehler 0 ist eindlich\n0 = letztes Ereignis - Normalbetrieb\n10 = Normalbetrieb\n20 = Normalbetrieb / Systemstart\n30 = Eingeschräkst betriebsbereit / Keine Verbindung zur Sync Master -> ETH Abgesicherte Funktion aus\n90 = Störung / Allgemeiner Fehler ePhys\n99 = Funktionszustand nicht bekannt")
                        .Annotation("YOUVI:AdblDickerId", "P001045")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceSyncReference = table.Column<int>(type: "int(11)", nullable: false, comment: "Die Zeitreferenz dieses Gerätes\n10 = Zeitreferenz vorhanden\n20 = Zeitreferenz nicht initialisiert\n30 = Zeitreferenz nicht gefunden\n40 = Keine Kommunikationverbindung mit dem Sync Master\n90 = Kommunikationsfehler\n99 = Referenzierungsstatus nicht bekannt")
                        .Annotation("YOUVI:AdblDickerId", "P001050")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceFingerprint = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true, comment: "Verbindungsfingerabdruck (reverse DNS)", collation: "latin1_bin")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("YOUVI:AdblDickerId", "P000782")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceManagementCommunicationAddress = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true, comment: "Kommunikationsadresse („Dienstadresse“)", collation: "latin1_bin")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("YOUVI:AdblDickerId", "P001723")
                        .Annotation("YOUVI:AdblId", "C001600"),
                    DeviceName = table.Column<string>(type: "varchar(225)", unicode: false, maxLength: 225, nullable: true, comment: "Anzeigename des Gerätes", collation: "latin1_bin")
                        .Annotation("MySql:CharSet", "latin1")
                        .Annotation("YOUVI:AdblDickerId", "P001016")
                        .Annotation("YOUVI:AdblId", "C001600")
                },
                constraints: table =>
                {
                    // Only Id is keyed; no index is created on DataSourceId or MandantId here, so
                    // lookups filtered by those columns scan the table.
                    table.PrimaryKey("PK_PressureSensorSetting", x => x.Id);
                },
                comment: "Datensatzziele für Druckmessungen an Flüssigkeitssystem")
                .Annotation("YOUVI:AdblDickerId", "P009101")
                .Annotation("YOUVI:AdblId", "C001600");

            // The triple is unique as a whole, so one enumeration may reuse a Value under two
            // different Descriptors. For example, rows ("Color","Red",1) and ("Color","Rot",1) can
            // coexist, but a second ("Color","Red",1) is rejected. Because Enum is the leading
            // column, MySQL can also use this index for queries that filter by Enum alone.
            migrationBuilder.CreateIndex(
                name: "IX_EnumValues_Enum_Descriptor_Value",
                table: "EnumValues",
                columns: new[] { "Enum", "Descriptor", "Value" },
                unique: true);
        }

        /// <summary>
        /// Down undoes Up in reverse order. It needs no separate DropIndex, because dropping
        /// EnumValues also removes the index defined on it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // PressureSensorSetting has no dependents, so dropping it first cannot fail on a
            // constraint, and its stored rows are lost.
            migrationBuilder.DropTable(
                name: "PressureSensorSetting");

            // Dropping EnumValues deletes every stored enumeration row along with its unique
            // index.
            migrationBuilder.DropTable(
                name: "EnumValues");
        }
    }
}
