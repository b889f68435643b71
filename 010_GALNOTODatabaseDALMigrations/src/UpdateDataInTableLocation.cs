/*
 * Renames rows in Locations by LocationEnumId, with one raw SQL UPDATE per id. Up writes names for
 * id 0 and for ids 4 to 54 and 56 to 68. Down writes another set for ids 0 to 32, 34, 36 and 44 to
 * 68. Ids outside a method's list keep whatever name they had, so after Up then Down, ids 33, 35
 * and 37 to 43 still carry the names from Up. Each id appears in only one statement per method, so
 * the order of statements does not change the outcome.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateDataInTableLocation : Migration
    {
        /// <summary>
        /// Each UPDATE matches on LocationEnumId only. An id with no row changes nothing and raises
        /// no error, and several rows sharing an id would all get the same name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Names with ß, ü or ä are stored exactly as written here, so the Name column's
            // character set must be able to hold them; Außenbereich, Büro, Küche and Stüberl
            // depend on it.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Außenbereich' WHERE LocationEnumId = 0");
            // Spacing around = differs between statements (Name= versus Name =) and has no effect
            // on the SQL.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Dachgeschoss' WHERE LocationEnumId = 4");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Erdgeschoss' WHERE LocationEnumId = 5");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Keller' WHERE LocationEnumId = 6");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer' WHERE LocationEnumId = 7");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Büro' WHERE LocationEnumId = 8");
            // Ids 9 to 21 get the placeholder names Reserviert1 to Reserviert13, numbered in
            // rising order: id 9 becomes Reserviert1 and id 21 becomes Reserviert13.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert1' WHERE LocationEnumId = 9");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert2' WHERE LocationEnumId = 10");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert3' WHERE LocationEnumId = 11");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert4' WHERE LocationEnumId = 12");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert5' WHERE LocationEnumId = 13");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert6' WHERE LocationEnumId = 14");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert7' WHERE LocationEnumId = 15");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert8' WHERE LocationEnumId = 16");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert9' WHERE LocationEnumId = 17");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert10' WHERE LocationEnumId = 18");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert11' WHERE LocationEnumId = 19");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert12' WHERE LocationEnumId = 20");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert13' WHERE LocationEnumId = 21");
            // From id 22 to 46 the names are rooms or room groups; for example, id 24 becomes
            // Kinder2_Zimmer and id 46 becomes Schlafzimmer 2.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Kinder1_Zimmer' WHERE LocationEnumId = 22");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Kinder1_Gruppe' WHERE LocationEnumId = 23");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Kinder2_Zimmer' WHERE LocationEnumId = 24");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Kinder2_Gruppe' WHERE LocationEnumId = 25");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Schlafzimmer' WHERE LocationEnumId = 26");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Wohnzimmer' WHERE LocationEnumId = 27");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Essbereich' WHERE LocationEnumId = 28");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Dusche_WC' WHERE LocationEnumId = 29");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Ankleide' WHERE LocationEnumId = 30");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Küche' WHERE LocationEnumId = 31");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'WC' WHERE LocationEnumId = 32");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Flur_Diele' WHERE LocationEnumId = 33");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Lager' WHERE LocationEnumId = 34");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Hauswirtschaft' WHERE LocationEnumId = 35");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'HWR' WHERE LocationEnumId = 36");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Ir_Sauna' WHERE LocationEnumId = 37");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Pool' WHERE LocationEnumId = 38");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'DG_Schlafzimmer' WHERE LocationEnumId = 39");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'DG_Wohnzimmer' WHERE LocationEnumId = 40");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'EG_Schlafzimmer' WHERE LocationEnumId = 41");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'EG_Wohnzimmer' WHERE LocationEnumId = 42");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'UG_Schlafzimmer' WHERE LocationEnumId = 43");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'UG_Wohnzimmer' WHERE LocationEnumId = 44");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Thermenraum' WHERE LocationEnumId = 45");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Schlafzimmer 2' WHERE LocationEnumId = 46");
            // Id 47 gets an empty string, not NULL.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= '' WHERE LocationEnumId = 47");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Besprechungsraum 1' WHERE LocationEnumId = 48");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Besprechungsraum 2' WHERE LocationEnumId = 49");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Speisekammer' WHERE LocationEnumId = 50");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Kanzlei' WHERE LocationEnumId = 51");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Stüberl' WHERE LocationEnumId = 52");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schlafzimmer 1' WHERE LocationEnumId = 53");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schlafzimmer 3' WHERE LocationEnumId = 54");
            // Id 55 has no statement in Up and keeps its current name; the list continues at 56.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schlafzimmer Kind' WHERE LocationEnumId = 56");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schlafzimmer Gäste' WHERE LocationEnumId = 57");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schlafzimmer Eltern' WHERE LocationEnumId = 58");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer 1' WHERE LocationEnumId = 59");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer 2' WHERE LocationEnumId = 60");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer 3' WHERE LocationEnumId = 61");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer Kind' WHERE LocationEnumId = 62");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Zimmer Gäste' WHERE LocationEnumId = 63");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Bad' WHERE LocationEnumId = 64");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Nebenraum' WHERE LocationEnumId = 65");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Maisonette' WHERE LocationEnumId = 66");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Ordination' WHERE LocationEnumId = 67");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Technikraum' WHERE LocationEnumId = 68");
        }

        /// <summary>
        /// Down does not read back what Up replaced. It writes a fixed list, so its result is the
        /// same whatever names the rows held before.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Id 0 goes from Außenbereich after Up to Kindergarten after Down. Ids 1 to 3, which
            // Up leaves alone, are also set here.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Kindergarten' WHERE LocationEnumId = 0");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Friedhof' WHERE LocationEnumId = 1");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Schule' WHERE LocationEnumId = 2");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Schwimmbad' WHERE LocationEnumId = 3");
            // Ids 4 to 6 change from Dachgeschoss, Erdgeschoss and Keller to Höhe, Normalhöhe and
            // Tiefe.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Höhe' WHERE LocationEnumId = 4");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Normalhöhe' WHERE LocationEnumId = 5");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Tiefe' WHERE LocationEnumId = 6");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Normal' WHERE LocationEnumId = 7");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'niedrig' WHERE LocationEnumId = 8");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'normal' WHERE LocationEnumId = 9");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'hoch' WHERE LocationEnumId = 10");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'hinten' WHERE LocationEnumId = 11");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'vorne' WHERE LocationEnumId = 12");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'rechts' WHERE LocationEnumId = 13");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'links' WHERE LocationEnumId = 14");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'li' WHERE LocationEnumId = 15");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 're' WHERE LocationEnumId = 16");
            // Ids 17 to 23 get numbers in quotes, so they are stored as text: id 17 becomes '3',
            // id 20 becomes '0' and id 23 becomes '-3'.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= '3' WHERE LocationEnumId = 17");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = '2' WHERE LocationEnumId = 18");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = '1' WHERE LocationEnumId = 19");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= '0' WHERE LocationEnumId = 20");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = '-1' WHERE LocationEnumId = 21");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = '-2' WHERE LocationEnumId = 22");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = '-3' WHERE LocationEnumId = 23");
            // The placeholder numbering differs from Up: Reserviert10 belongs to id 24 here but to
            // id 18 after Up, so a name alone does not pick out the same id in both states.
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert10' WHERE LocationEnumId = 24");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert11' WHERE LocationEnumId = 25");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert12' WHERE LocationEnumId = 26");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert13' WHERE LocationEnumId = 27");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert14' WHERE LocationEnumId = 28");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert15' WHERE LocationEnumId = 29");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert16' WHERE LocationEnumId = 30");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert17' WHERE LocationEnumId = 31");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert18' WHERE LocationEnumId = 32");
            // After id 32 the list moves to 34 and then 36, writing Reserviert19 and Reserviert20.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert19' WHERE LocationEnumId = 34");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert20' WHERE LocationEnumId = 36");
            // Ids 47 to 68 run in order as Reserviert21 to Reserviert42, so id 55, which Up leaves
            // alone, gets Reserviert29 here.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert21' WHERE LocationEnumId = 47");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert22' WHERE LocationEnumId = 48");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert23' WHERE LocationEnumId = 49");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert24' WHERE LocationEnumId = 50");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert25' WHERE LocationEnumId = 51");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert26' WHERE LocationEnumId = 52");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert27' WHERE LocationEnumId = 53");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert28' WHERE LocationEnumId = 54");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert29' WHERE LocationEnumId = 55");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert30' WHERE LocationEnumId = 56");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert31' WHERE LocationEnumId = 57");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert32' WHERE LocationEnumId = 58");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert33' WHERE LocationEnumId = 59");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert34' WHERE LocationEnumId = 60");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert35' WHERE LocationEnumId = 61");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert36' WHERE LocationEnumId = 62");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert37' WHERE LocationEnumId = 63");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert38' WHERE LocationEnumId = 64");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert39' WHERE LocationEnumId = 65");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert40' WHERE LocationEnumId = 66");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert41' WHERE LocationEnumId = 67");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Reserviert42' WHERE LocationEnumId = 68");
            // Ids 44 to 46 come after 68; since each id is set only once, their place in the list
            // does not matter. Id 44 gets Reserviert43.
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Reserviert43' WHERE LocationEnumId = 44");
            migrationBuilder.Sql(@"UPDATE Locations SET Name = 'Pension' WHERE LocationEnumId = 45");
            migrationBuilder.Sql(@"UPDATE Locations SET Name= 'Hotel' WHERE LocationEnumId = 46");
        }
    }
}
