/*
 * An Entity Framework Core migration for a MySQL database, bound by its attributes to the
 * YouviEntities context and ordered among other migrations by its id string. Up creates and seeds
 * a country lookup table, indexes it, and then reshapes tbl_projects through raw SQL: it renames
 * two columns and appends four new ones. It also redefines IdProject in tbl_telegrams. Down
 * renames the project columns back, drops the added columns and then drops the country table. Both
 * methods run their statements strictly in the order written, and several later statements depend
 * on names or positions created by earlier ones.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210422072236_AddETSParsingInfoInProjects")]
    public partial class AddETSParsingInfoInProjects : Migration
    {
        /// <summary>
        /// Applying the migration runs this method, which builds the country table before altering
        /// the existing tables. The raw SQL steps change the existing tables in place, so rows
        /// already in tbl_projects and tbl_telegrams are kept.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MySQL value-generation annotation turns FidCountry into an auto-increment
            // column. CountryCode is a smallint, a signed 16-bit column holding -32768 to 32767.
            // The largest code seeded below is 1268, so every seeded value fits. CountryName is
            // required and limited to 256 characters. Capital, region and subregion are optional
            // and limited to 128 characters each.
            migrationBuilder.CreateTable(
                name: "TblCountry",
                columns: table => new
                {
                    FidCountry = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CountryName = table.Column<string>(maxLength: 256, nullable: false),
                    CountryCode = table.Column<short>(type: "smallint", nullable: false),
                    CountryCapital = table.Column<string>(maxLength: 128, nullable: true),
                    CountryRegion = table.Column<string>(maxLength: 128, nullable: true),
                    CountrySubregion = table.Column<string>(maxLength: 128, nullable: true)
                },
                constraints: table =>
                {
                    // FidCountry is the only key and the only uniqueness rule on the table. Rows
                    // that repeat a name, for example the three rows named "Andorra o Andorra"
                    // with keys 203, 221 and 242, are all accepted because their keys differ.
                    table.PrimaryKey("PK_TblCountry", x => x.FidCountry);
                });

            // Each row supplies its own FidCountry, so the seeded keys are exactly those listed
            // and are not assigned by auto-increment. The keys are neither contiguous nor sorted,
            // and that is allowed because only uniqueness matters to the primary key. Every code
            // is cast to short so that the boxed value matches the smallint column type. Values in
            // each row follow the order of the columns array, not the order of the CreateTable
            // definition, so CountryCapital comes second here.
            migrationBuilder.InsertData(
                table: "TblCountry",
                columns: new[] { "FidCountry", "CountryCapital", "CountryCode", "CountryName", "CountryRegion", "CountrySubregion" },
                values: new object[,]
                {
                    { 1, "NAV", (short)93, "Afghanistan", "Asia", "Southern Asia" },
                    { 4, "NAV", (short)93, "Afghanistan Islamic State", "Asia", "Southern Asia" },
                    { 13, "NAV", (short)93, "Afghanistan Islamic Republic", "Asia", "Southern Asia" },
                    { 16, "NAV", (short)93, "Afghanistan o Afghanistan", "Asia", "Southern Asia" },
                    { 17, "NAV", (short)93, "Afghanistan, Democratic Republic of", "Asia", "Southern Asia" },
                    { 18, "NAV", (short)93, "Afghanistan, Islamic State of", "Asia", "Southern Asia" },
                    { 19, "NAV", (short)93, "Afghanistan, Republic of", "Asia", "Southern Asia" },
                    { 20, "NAV", (short)93, "Afghanistan, Transitional Islamic State of (Was Afghanistan, Islamic State of, Until 17)", "Asia", "Southern Asia" },
                    { 21, "NAV", (short)93, "Afghanistan [Islamic Republic]", "Asia", "Southern Asia" },
                    { 22, "PSE", (short)970, "Palestine, State of", "Asia", "Western Asia" },
                    { 23, "NAV", (short)355, "Albania", "Europe", "Southern Europe" },
                    { 24, "NAV", (short)355, "Albania, People's Socialist Republic of (Until 90/04)", "Europe", "Southern Europe" },
                    { 15, "PSE", (short)970, "Palestine o Palestine", "Asia", "Western Asia" },
                    { 14, "PSE", (short)970, "Palestine o (Palestinian Territory, Occupied)", "Asia", "Western Asia" },
                    { 144, "NAV", (short)213, "Algeria, People's Democratic Republic  Éins Democratic and Popular Republic of", "Africa", "Northern Africa" },
                    { 170, "NAV", (short)355, "Albania o Shqipëria", "Europe", "Southern Europe" },
                    { 169, "NAV", (short)355, "Albania Éins Republic of", "Europe", "Southern Europe" },
                    { 168, "NAV", (short)213, "Algeria\n", "Africa", "Northern Africa" },
                    { 145, "NAV", (short)213, "Algeria o Algérie", "Africa", "Northern Africa" },
                    { 175, "NAV", (short)49, "Germany", "Europe", "Western Europe" },
                    { 143, "NAV", (short)49, "German Democratic Republic\n", "Europe", "Eastern Europe" },
                    { 136, "NAV", (short)49, "Germany, Democratic Republic (Until 90/09)", "Europe", "Eastern Europe" },
                    { 152, "NAV", (short)49, "Germany, People's Republic", "Europe", "Western Europe" },
                    { 139, "NAV", (short)49, "German Democratic Republic o Deutsche Demokratische Republik (Until 90/09)", "Europe", "Eastern Europe" },
                    { 151, "NAV", (short)49, "Germany o DDR (Until 90/09)", "Europe", "Eastern Europe" },
                    { 158, "NAV", (short)49, "Germany, People's Republic of", "Europe", "Western Europe" },
                    { 153, "NAV", (short)49, "Germany Federal Republic o Bundesrepublik", "Europe", "Western Europe" },
                    { 176, "NAV", (short)49, "German Federal Republic", "Europe", "Western Europe" },
                    { 155, "NAV", (short)49, "Germany, Federal Republic of", "Europe", "Western Europe" },
                    { 154, "NAV", (short)49, "Germany o DDR (Until 90/09)", "Europe", "Eastern Europe" },
                    { 137, "NAV", (short)49, "German Federal Republic (Until 90/09)", "Europe", "Western Europe" },
                    { 142, "NAV", (short)49, "Germany, Dem. Rep. o DDR", "Europe", "Eastern Europe" },
                    { 189, "NAV", (short)49, "Federal Republic of Germany", "Europe", "Western Europe" },
                    { 188, "NAV", (short)49, "East Germany (Until 90/09)", "Europe", "Eastern Europe" },
                    { 187, "NAV", (short)49, "Berlin (Until 90/09)", "Europe", "Western Europe" },
                    { 159, "NAV", (short)49, "Germany, Republic of", "Europe", "Western Europe" },
                    { 190, "NAV", (short)49, "West Germany (Until 90/09)", "Europe", "Western Europe" },
                    { 186, "NAV", (short)49, "Berlin, Eastern (Until 90/09)", "Europe", "Eastern Europe" },
                    { 165, "AND", (short)376, "Andorra", "Europe", "Southern Europe" },
                    { 184, "NAV", (short)244, "Angola", "Africa", "Sub-Saharan Africa" },
                    { 132, "NAV", (short)244, "Angola, Republic of", "Africa", "Sub-Saharan Africa" },
                    { 166, "NAV", (short)376, "Principat d'Andorra", "Europe", "Southern Europe" },
                    { 141, "AIA", (short)1264, "Anguilla", "Americas", "Caribbean" },
                    { 183, "NAV", (short)672, "Antarctica", "Antarctic", "Antarctica" },
                    { 157, "ATG", (short)1268, "Antigua and Barbuda", "Americas", "Caribbean" },
                    { 178, "NAV", (short)14, "Argentina", "Americas", "South America" },
                    { 140, "NAV", (short)244, "Anda", "Africa", "Sub-Saharan Africa" },
                    { 185, "ARE", (short)971, "Arab Emirates", "Asia", "Western Asia" },
                    { 191, "NAV", (short)374, "Armenia", "Asia", "Western Asia" },
                    { 192, "NAV", (short)374, "Armeniia", "Asia", "Western Asia" },
                    { 133, "NAV", (short)54, "Argentina o Argentine", "Americas", "South America" },
                    { 228, "NAV", (short)849, "Dominican Republic o Republica Dominicana", "Americas", "Caribbean" },
                    { 150, "NAV", (short)49, "Germany Federal Republic o Bundesrepublik (Until 90/09)", "Europe", "Western Europe" },
                    { 249, "NAV", (short)355, "Albánie o Albánie", "Europe", "Southern Europe" },
                    { 162, "NAV", (short)355, "Albanija\n", "Europe", "Southern Europe" },
                    { 248, "AND", (short)376, "Andora o Andorra", "Europe", "Southern Europe" },
                    { 250, "NAV", (short)244, "Angolsko o Angolsko", "Africa", "Sub-Saharan Africa" },
                    { 251, "NAV", (short)28, "Antigua a Barbuda", "Americas", "Caribbean" },
                    { 235, "NAV", (short)54, "Argentinsko o Argentinsko", "Americas", "South America" },
                    { 227, "NAV", (short)971, "United Arab Emirates o al-'Imārāt al'Arabīyah al-Muttaḥidah", "Asia", "Western Asia" },
                    { 209, "NAV", (short)374, "Arménie o Arménie", "Asia", "Middle East" },
                    { 196, "NAV", (short)54, "Sardinia o Sardinia", "Europe", "Southern Europe" },
                    { 203, "NAV", (short)376, "Andorra o Andorra", "Europe", "Southern Europe" },
                    { 160, "NAV", (short)376, "Andora\n", "Europe", "Southern Europe" },
                    { 236, "NAV", (short)244, "Angola o Angola", "Africa", "Sub-Saharan Africa" },
                    { 147, "AIA", (short)1264, "Anguilla o Anguilla", "Americas", "Caribbean" },
                    { 205, "NAV", (short)672, "Ross Dependency", "Antarctic", "Antarctic" },
                    { 135, "ATA", (short)672, "Antarctica o 'Antarktida'", "Antarctic", "Antarctic" },
                    { 161, "ATG", (short)1268, "Antigva e Barbuda\n", "Americas", "Caribbean" },
                    { 226, "ARE", (short)971, "Societies o Overseas Muvāṭanūn ( Singular: Muvāṭan)", "Asia", "Western Asia" },
                    { 211, "NAV", (short)34, "Spain o Spanyya", "Europe", "Southern Europe" },
                    { 200, "NAV", (short)34, "Spanien o Spanien", "Europe", "Southern Europe" },
                    { 212, "NAV", (short)213, "Arabic People's Democratic Republic o El Djazaïr", "Africa", "Northern Africa" },
                    { 213, "NAV", (short)20, "Arab Republic of Egypt o Arab Republic of Egypt", "Africa", "Northern Africa" },
                    { 210, "ESP", (short)34, "Ceuta and Melilla (Spain)", "Africa", "Northern Africa" },
                    { 201, "NAV", (short)244, "Angola (Office)", "Africa", "Sub-Saharan Africa" },
                    { 218, "ATA", (short)672, "Antarctica Asanqa", "Antarctic", "Antarctic" },
                    { 204, "NAV", (short)374, "Armenia o Armeniya", "Asia", "Western Asia" },
                    { 207, "NAV", (short)374, "Armenia\n", "Asia", "Western Asia" },
                    { 206, "ATG", (short)1268, "Antigua and Barbuda (provisional)\n", "Americas", "Caribbean" },
                    { 214, "AIA", (short)1264, "Alzen\n", "Europe", "Northern Europe" },
                    { 208, "ARM", (short)374, "Armenia o Ha¥astani Hanrapetut'iun", "Asia", "Western Asia" },
                    { 202, "NAV", (short)355, "Albania o Shqipëria", "Europe", "Southern Europe" },
                    { 225, "NAV", (short)213, "Algeria o al-Jazālr", "Africa", "Northern Africa" },
                    { 224, "NAV", (short)1264, "Anguilla Anguilla", "Americas", "Caribbean" },
                    { 223, "NAV", (short)34, "Spain o Espanya o Espagna", "Europe", "Southern Europe" },
                    { 222, "NAV", (short)355, "AIbania o AIbania", "Europe", "Southern Europe" },
                    { 237, "NAV", (short)244, "Anggála o Anggála", "Africa", "Sub-Saharan Africa" },
                    { 238, "NAV", (short)28, "Antigua and Barbuda Antigua a Barbuda", "Americas", "Caribbean" },
                    { 217, "ATA", (short)672, "Antarctica Antaktika, Antaktyka", "Antarctic", "Antarctic" },
                    { 134, "NAV", (short)374, "ArmBnija o Hajastan", "Asia", "Western Asia" },
                    { 216, "NAV", (short)374, "Armenien o Armenien", "Asia", "Western Asia" },
                    { 215, "ARG", (short)54, "Argentina\n", "Americas", "South America" },
                    { 239, "NAV", (short)54, "Argentina o Argentina", "Americas", "South America" },
                    { 164, "NAV", (short)376, "Andorran Principality", "Europe", "Southern Europe" },
                    { 220, "NAV", (short)244, "Angola o Ngola", "Africa", "Sub-Saharan Africa" },
                    { 195, "NAV", (short)213, "PDR Algeria o Repubuliek Den Algerjer", "Africa", "Northern Africa" },
                    { 221, "NAV", (short)376, "Andorra o Andorra", "Europe", "Southern Europe" },
                    { 219, "ARM", (short)374, "Armenia o Armeniya", "Asia", "Western Asia" },
                    { 234, "NAV", (short)213, "Algeriet o Algeriet", "Africa", "Northern Africa" },
                    { 197, "NAV", (short)672, "Antarctica: Species, Savings and Foods o Species, Savings and Foods Antarctica", "Antarctic", "Antarctic" },
                    { 252, "ARG", (short)54, "Argentina\n", "Americas", "South America" },
                    { 246, "NAV", (short)34, "Spanien ", "Europe", "Southern Europe" },
                    { 198, "NAV", (short)34, "España o Espanya", "Europe", "Southern Europe" },
                    { 245, "AIA", (short)1264, "Anguilla o Anguilla", "Americas", "Caribbean" },
                    { 233, "NAV", (short)1264, "Anguilla o Anguilla", "Americas", "Caribbean" },
                    { 232, "ATA", (short)672, "Antarktis o Antarktis", "Antarctic", "Antarctic" },
                    { 231, "NAV", (short)97, "Armenien\n", "Asia", "Western Asia" },
                    { 230, "NAV", (short)1264, "AIA", "Americas", "Caribbean" },
                    { 244, "ARE", (short)971, "Arabiske Forenede Emirater o Dei Sameinte Arabiske Emiri", "Asia", "Western Asia" },
                    { 243, "NAV", (short)34, "AIbania o España", "Europe", "Southern Europe" },
                    { 247, "NAV", (short)53, "Argentina ", "Americas", "South America" },
                    { 242, "NAV", (short)34, "Andorra o Andorra", "Europe", "Southern Europe" },
                    { 241, "ATA", (short)672, "Antarktis o Antarktis", "Antarctic", "Antarctic" },
                    { 240, "NAV", (short)374, "Armenien o Armenien", "Asia", "Western Asia" },
                    { 199, "AND", (short)376, "Andorra Andorra", "Europe", "Southern Europe" },
                    { 229, "NAV", (short)1264, "Anguilla o Anguilla", "Americas", "Caribbean" }
                });

            // Adds a non-unique index named IX_TblCountry on FidCountry. It sits alongside the
            // primary key index on the same column.
            migrationBuilder.CreateIndex(
                name: "IX_TblCountry",
                table: "TblCountry",
                column: "FidCountry");

            // MySQL CHANGE renames Fid_Language to FidCountry and redefines it as bigint(20) NOT
            // NULL in one statement. Existing values are carried over unchanged and are not
            // remapped to TblCountry keys. Any existing NULL would cause an error under strict SQL
            // mode, or be stored as 0 without it.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects CHANGE Fid_Language  FidCountry bigint(20) NOT NULL;");
            // This rename must run before the next statement, because that statement places ProLat
            // AFTER ProLon. The column stays nullable with a default of 0.0.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects CHANGE COLUMN lon  ProLon double  NULL DEFAULT 0.0;");
            // MySQL fills the new column with its 0.0 default in every existing project row.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects ADD COLUMN ProLat double NULL DEFAULT 0.0 AFTER ProLon;");
            // The position AFTER FidCountry depends on the rename made two statements earlier.
            // Existing rows receive the default of -1.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects ADD COLUMN ProFidUS bigint(20) NULL DEFAULT -1 AFTER FidCountry;");
            // The statement needs ProUsQualityDistanceMeters to exist already in tbl_projects, or
            // MySQL rejects it. Text columns get no DEFAULT clause here, so existing rows hold
            // NULL.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects ADD COLUMN ProEncoding text NULL AFTER ProUsQualityDistanceMeters;");
            // This must follow the previous statement, because it is positioned AFTER ProEncoding.
            // Existing rows receive the column default, and the column is capped at 45 characters.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects ADD COLUMN ProTimeZone varchar(45) NULL DEFAULT '' AFTER ProEncoding;");

            //telegrams changes
            migrationBuilder.Sql(@"ALTER TABLE tbl_telegrams MODIFY COLUMN IdProject  bigint NOT NULL;");
        }

        /// <summary>
        /// Rolling back runs this method. It undoes the project column changes first and drops the
        /// country table last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Renames the column back to Fid_Language as a bigint NOT NULL, keeping whatever
            // values it holds at rollback time.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects CHANGE FidCountry  Fid_Language bigint NOT NULL;");
            // Renaming ProLon back to lon keeps the coordinate values. The definition matches the
            // one used in Up, nullable with a default of 0.0.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects CHANGE COLUMN ProLon lon  double NULL DEFAULT 0.0;");
            // Dropping a column discards its data. Any ProFidUS values written after Up are lost,
            // and the same applies to the three drops that follow.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects DROP COLUMN ProFidUS;");
            // ProLat is dropped after lon has been renamed back. The order does not matter here,
            // because a drop does not refer to a neighbouring column's position.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects DROP COLUMN ProLat;");
            // Removes the encoding column added by Up, along with any text stored in it.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects DROP COLUMN ProEncoding;");
            // This is the last of the four columns that Up added, and no statement here refers to
            // its position.
            migrationBuilder.Sql(@"ALTER TABLE tbl_projects DROP COLUMN ProTimeZone;");
            // The country table and all of its seeded rows are removed last. None of the earlier
            // statements in Down refer to it.
            migrationBuilder.DropTable(
             name: "TblCountry");

            // Issues the same MODIFY statement as Up, so after a rollback IdProject in
            // tbl_telegrams is still bigint NOT NULL.
            migrationBuilder.Sql(@"ALTER TABLE tbl_telegrams MODIFY COLUMN IdProject  bigint NOT NULL;");
        }
    }
}
