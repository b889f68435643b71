/*
 * Adds twenty-three rows to YOUVI.ImageType, ids 150 through 172, and after each one writes the
 * YOUVI.StateOutput rows whose first value repeats that id. Up issues these as raw positional
 * INSERT statements in a fixed order: an ImageType row, then its StateOutput rows. Each id
 * therefore already exists before any row that repeats it is written. Up also rewrites UpdateStamp
 * on the Attribute row whose key is 1. Down runs only a single update of that same column. EF Core
 * records the migration in its history table once Up succeeds, so Up runs once per database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250204213542_AddNewYouviIcons")]
    public class AddNewYouviIcons : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UpdateData builds an UPDATE on table Attribute that sets only UpdateStamp, matching
            // the row by IdAttribute = 1; no other columns or rows change.
            // DateTimeKind.Unspecified marks no time zone, so the value is written as given,
            // without UTC or local conversion.
            migrationBuilder.UpdateData(
                table: "Attribute",
                keyColumn: "IdAttribute",
                keyValue: 1,
                column: "UpdateStamp",
                value: new DateTime(2025, 4, 17, 0, 0, 0, 0, DateTimeKind.Unspecified));

			// The INSERT has no column list, so values bind to YOUVI.ImageType columns by
			// position; adding, removing or reordering columns in that table breaks every
			// ImageType statement here. The parenthesised SELECT is a scalar subquery: if no
			// FileNames row matches, it yields NULL, and if more than one row matches, the
			// statement raises an error. suppressTransaction: false keeps the statement inside the
			// migration transaction on providers that use one, so a failure here rolls back the
			// statements that ran before it.
			migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (150,'OpenDoor1', 'OpenDoor1', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);",suppressTransaction:false );

            // StateOutput rows are positional too. The values are: the ImageType id just inserted,
            // a code, a per-image position (0 here, which is 150 minus 150), two numbers, then
            // 'YOUVI' and current_timestamp twice. The timestamps come from the database clock
            // when the statement runs, not from a value fixed in this code.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,3,0, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // For image 150 the codes run 3, 7, 8, 28, 32, 33, 34, 35. The two numbers are 5, 5 on
            // codes 3, 8, 32 and 34, and 7, 7 on codes 7, 28, 33 and 35.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,7,0, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,8,0, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,28,0, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,32,0, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,33,0, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,34,0, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 150,35,0, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Same shape as image 150, with id 151 and label equal to its name. All seven door
            // rows, 150 through 156, share the fourth value 3 and the tail 5, 5, the FileNames
            // subquery, 0, NULL, 0.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (151,'OpenDoor2','OpenDoor2', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // The position value for 151 is 1. The pairs differ from 150: 5, 5 on codes 3, 7, 32
            // and 34, and 7, 7 on codes 8, 28, 33 and 35.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,3,1, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,7,1, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,8,1, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,28,1, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,32,1, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,33,1, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,34,1, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 151,35,1, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Image 152 uses position 2 for its eight StateOutput rows.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (152,'OpenDoor3','OpenDoor3', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Every row for 152 uses 5, 5, so it is the only door image whose pairs are all equal
            // to 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,3,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,7,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,8,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,28,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,32,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,33,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,34,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 152,35,2, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Image 153 takes position 3, and its StateOutput rows use the same eight codes as the
            // other door images.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (153,'OpenDoor4','OpenDoor4', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,3,3, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // Here the two numbers differ from each other, 5 then 3. They are independent values,
            // not a repeated pair.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,7,3, 5, 3,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,8,3, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // Code 28 for image 153 reverses that order: 3 then 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,28,3, 3, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);            
            // Code 32 for image 153 gives 7 then 5. Every other code for this image stays at 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,32,3, 7, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,33,3, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,34,3, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 153,35,3, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Image 154 is the first row named ClosedDoor. Its StateOutput rows repeat 150's
            // pattern exactly, with position 4 in place of 0.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (154,'ClosedDoor1','ClosedDoor1', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Trace for 154: codes 3, 8, 32 and 34 get 5, 5, and codes 7, 28, 33 and 35 get 7, 7,
            // the same as lines written for 150.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,3,4, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,7,4, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,8,4, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,28,4, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,32,4, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,33,4, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,34,4, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 154,35,4, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Image 155 uses position 5 and mixes unequal pairs on its first codes.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (155,'ClosedDoor2','ClosedDoor2', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,3,5, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // Code 7 gives 5 then 7, and the next row, code 8, gives 7 then 5. Codes 28, 33 and 35
            // get 7, 7, and the rest get 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,7,5, 5, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,8,5, 7, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,28,5, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,32,5, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,33,5, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,34,5, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 155,35,5, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                          
            // Image 156 is the last door row, with position 6.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (156,'ClosedDoor3','ClosedDoor3', 3, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,3,6, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,7,6, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,8,6, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,28,6, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // Code 32 for 156 gives 5 then 7, and code 35 below gives 7 then 5. Code 33 is 7, 7,
            // and all other codes are 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,32,6, 5, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,33,6, 7, 7,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,34,6, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 156,35,6, 7, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
			
            // From 157 onward the fourth ImageType value is 1, except for 160, which uses 2. The
            // text label also differs from the name column (here 'Step 1'), while door rows repeat
            // the same text in both.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (157,'cfgImageNameStepMevious1.5','Step 1', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Most images from 157 on carry only codes 9 and 33. The numbers on code 9 vary per
            // image (here 29 and 9), and code 33 stays at 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 157,9,7, 29, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 157,33,7, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                 
            // Image 158 takes position 8, which is still its id minus 150.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (158,'cfgImageNameStepMevious3','Step 2', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // On code 9 the pair is 29, 30, unlike 157's 29, 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 158,9,8, 29, 30,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 158,33,8, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                 
            // Image 159 keeps the id-minus-150 rule, with position 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (159,'cfgImageNameStepMevious4','Step 3', 1,5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // On code 9 the pair is 30, 9. Code 33 on the next line keeps 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 159,9,9, 30, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 159,33,9, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                 
            // Image 160 is the only row with fourth value 2. Its StateOutput rows use codes 4 to 8
            // instead of 9 and 33.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (160,'cfgImageNameStepMevious5','Home', 2, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Position 9 is reused here, so 159 and 160 share it; from 161 on, the position equals
            // the id minus 151. The fifth value is 5 on all five rows for 160.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 160,4,9, 33, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 160,5,9, 13, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // The NULL fourth value requires that StateOutput column to accept NULL. If it does
            // not, this statement fails, and inside the migration transaction the whole migration
            // is rolled back.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 160,6,9, null,5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            // Code 7 gets fourth value 1, and code 8 on the next line gets 12. So the first
            // numeric slot on these rows holds values from 1 to 33, or NULL.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 160,7,9, 1,  5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 160,8,9, 12, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                            
            // Image 161 takes position 10, which is 161 minus 151. That offset holds through 172,
            // which ends at 21.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (161,'cfgImageNameStepMevious6','Step 4', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // On code 9 the pair is 9, 30.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 161,9,10, 9, 30,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 161,33,10, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                 
            // Image 162 takes position 11 under the id-minus-151 rule.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (162,'cfgImageNameStepNext5','Step 5', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 31, 9, the only 31 in this migration.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 162,9,11, 31, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 162,33,11, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);

            // Image 163 receives a single StateOutput row, with no code 33 row, unlike most images
            // in this range.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (163,'cfgImageNameStepNext4','Skip', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 12, 5 at position 12.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 163,9,12, 12, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);

			// Image 164 is labelled 'Shortcut 2' and sits at position 13.
			migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (164,'cfgImageNameStepNext3','Shortcut 2', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 6, 5. Code 33 on the next line stays at 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 164,9,13, 6, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 164,33,13, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                 
            // Image 165 is labelled 'Shortcut 1' and sits at position 14.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (165,'cfgImageNameStepNext2','Shortcut 1', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 9, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 165,9,14, 9, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 165,33,14, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 166 is labelled 'Shortcut 3' and, like 163, gets only a code 9 row.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (166,'cfgImageNameStepNext0','Shortcut 3', 1,5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Position 15, with 3, 5 on code 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 166,9,15, 3, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                                            
            // Image 167 is labelled 'Step 6' and sits at position 16.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (167,'cfgImageNameStepNext1','Step 6', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 10, 30, so 30 appears in the second number here as it does for 158 and
            // 161.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 167,9,16, 10, 30,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 167,33,16, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 168 is labelled 'Step 7' and sits at position 17.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (168,'cfgImageNameStepNext2.5','Step 7', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 11, 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 168,9,17, 11, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 168,33,17, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 169 is labelled 'Step 8' and sits at position 18.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (169,'cfgImageNameStepNext3.5','Step 8', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 12, 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 169,9,18, 12, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 169,33,18, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 170 follows 160's layout, with codes 4 to 8 instead of 9 and 33, and sits at
            // position 19.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (170,'cfgImageNameStepNext4.5','Step 9', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // The fourth values run 13, 9, NULL, NULL, 12 across codes 4 to 8, so this image needs
            // NULL accepted on two rows. The fifth value is 5 on each row.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 170,4,19,13, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 170,5,19,9, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 170,6,19,null, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 170,7,19,null, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 170,8,19, 12,5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 171 is labelled 'Step 10' and sits at position 20.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (171,'cfgImageNameStepNext5.5','Step 10', 1, 5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 16, 9.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 171,9,20, 16, 9,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 171,33,20, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
            // Image 172 is the last row inserted, labelled 'Back', at position 21 (172 minus 151).
            migrationBuilder.Sql(@"INSERT INTO YOUVI.ImageType VALUES (172,'cfgImageNameStepNext6.5','Back', 1,5, 5, (SELECT * FROM YOUVI.FileNames WHERE IdFileNames='option_one'), 0, null,0);", suppressTransaction: false);

            // Code 9 uses 10, 5, and code 33 on the next line ends Up with 5, 5.
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 172,9,21, 10, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
            migrationBuilder.Sql(@"INSERT INTO YOUVI.StateOutput VALUES ( 172,33,21, 5, 5,'YOUVI',current_timestamp,'YOUVI',current_timestamp);", suppressTransaction: false);
                                
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down writes another fixed UpdateStamp into the same Attribute row, keyed by
            // IdAttribute = 1. It issues no statements against YOUVI.ImageType or
            // YOUVI.StateOutput.
            migrationBuilder.UpdateData(
                table: "Attribute",
                keyColumn: "IdAttribute",
                keyValue: 1,
                column: "UpdateStamp",
                value: new DateTime(2025, 4, 25, 0, 0, 0, 0, DateTimeKind.Unspecified));

        }
    }
}
