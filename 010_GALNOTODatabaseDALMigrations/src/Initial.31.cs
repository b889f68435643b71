/*
 * Builds the starting MySQL schema for the YouviEntities context as an Entity Framework Core
 * migration. Up creates three tables with no foreign keys between them. Each table has an
 * auto-incrementing integer id as its primary key. Every other column is non-nullable but has a
 * default, so an insert may supply only the columns it cares about.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
	/// <summary>
	/// The DbContext attribute binds this migration to YouviEntities. EF Core sorts migrations by
	/// the numeric prefix of the Migration id to decide the order in which they apply.
	/// </summary>
	[DbContext(typeof(YouviEntities))]
	[Migration("20191203132552_Initial")]
	public class Initial : Migration
	{
		/// <summary>
		/// EF Core calls Up when the database is migrated past this id. The three CreateTable calls
		/// share no constraints, so their order carries no dependency.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// String columns get a literal defaultValue. Integer and TIMESTAMP columns pass their
			// defaults through defaultValueSql, which goes into the generated DDL as written. The
			// IdentityColumn annotation makes id AUTO_INCREMENT, so the server assigns it on
			// insert.
			migrationBuilder.CreateTable(
				name: "t_anwendung",
				columns: table => new
				{
					id = table.Column<int>(type: "INT(11)", nullable: false)
						.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					bezeichnung = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					version = table.Column<string>(type: "VARCHAR(90)", nullable: false, defaultValue: "1.0"),
					build = table.Column<string>(type: "CHAR(8)", nullable: false, defaultValue: "19.08.1"),
					md5_checksum = table.Column<string>(type: "CHAR(32)", nullable: false, defaultValue: "0"),
					ArtefaktMD5Checksum = table.Column<string>(type: "CHAR(32)", nullable: false, defaultValue: "0"),
					IterationsMD5Checksum = table.Column<string>(type: "CHAR(32)", nullable: false, defaultValue: "0"),
					ausloeser_md5 = table.Column<string>(type: "VARCHAR(32)", nullable: false, defaultValue: ""),
					KeyMD5Checksum = table.Column<string>(type: "CHAR(32)", nullable: false, defaultValue: "0"),
					loc_md5 = table.Column<string>(type: "VARCHAR(32)", nullable: false, defaultValue: ""),
					HashSicherheitsbausteinMD5Checksum = table.Column<string>(type: "CHAR(32)", nullable: false, defaultValue: "0"),
					id_medientyp = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					zeitstempel = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "'0000-00-00 00:00:00'"),
					id_projektdefinition = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					maximaldatenmenge = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					maximaliterationen = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					aem_pid = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'")
				},
				constraints: table =>
				{
					// MySQL always names a primary key index PRIMARY, so this name matches what
					// the server reports.
					table.PrimaryKey("PRIMARY", x => x.id);
				});
			// Column names here mix snake_case and PascalCase. EF Core uses them exactly as
			// written for the MySQL columns, so any entity mapping must spell them the same way.
			migrationBuilder.CreateTable(
				name: "t_call_homes",
				columns: table => new
				{
					id = table.Column<int>(type: "INT(11)", nullable: false)
						.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					teamname = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					hostname = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					project = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					ts_created = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "'0000-00-00 00:00:00'"),
					ts_customer = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "'0000-00-00 00:00:00'"),
					DbVersion = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					TaldalorVersion = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: "")
				},
				constraints: table =>
				{
					table.PrimaryKey("PRIMARY", x => x.id);
				});
			// Apart from id and bezeichnung, every column of this table is an integer that
			// defaults to 0 through raw SQL.
			migrationBuilder.CreateTable(
				name: "t_fenster",
				columns: table => new
				{
					id = table.Column<int>(type: "INT(11)", nullable: false)
						.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
					bezeichnung = table.Column<string>(type: "VARCHAR(100)", nullable: false, defaultValue: ""),
					porientierung = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					breite = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					hoehe = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					benzerostergroesseh = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'"),
					benzerostergroesses = table.Column<int>(type: "INT(11)", nullable: false, defaultValueSql: "'0'")
				},
				constraints: table =>
				{
					// Because id is the only key column, the server rejects a second row with an
					// id that already exists.
					table.PrimaryKey("PRIMARY", x => x.id);
				});
		}
	}
}
