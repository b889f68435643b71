/*
 * Creates prInsertAnalyticEvent, which writes one AnalyticsEvent row stamped with UTC_TIMESTAMP()
 * and stores the group address both whole and split into main, middle and sub parts. Down drops
 * the procedure.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CreateDEF_prInsertAnalyticEvent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The address is split at '/'. For '1/2/3', @tMain is '1', @grtmp is '2/3', @tMiddle
            // is '2' and @tSub is '3', and these go into Gamain, Gamid and Gasub. With no '/',
            // LOCATE returns 0, so @tMain is empty and @grtmp holds the whole address. The parts
            // are session variables, so they stay set in the caller's connection after the call.
            migrationBuilder.Sql("CREATE DEFINER=CURRENT_USER PROCEDURE `prInsertAnalyticEvent`(IN inType INT, IN inUser INT, IN inArbeit INT, IN inSend TINYINT(1), IN inFchange TINYINT(1), IN inProjekt INT, IN inLogin TINYINT(1), IN inDevice INT, IN inGA VARCHAR(20), IN inValue VARCHAR(200))\r\nBEGIN\r\n\r\nDECLARE tGA CHAR(17) CHARACTER SET ascii COLLATE ascii_bin;\r\nDECLARE tMain,tMiddle,tSub INT;\r\nSET @tMain = SUBSTR(inGA,1,LOCATE(\'/\',inGA)-1);\r\nSET @grtmp = SUBSTR(inGA,LOCATE(\'/\',inGA)+1);\r\nSET @tMiddle = SUBSTR(@grtmp,1,LOCATE(\'/\',@grtmp)-1);\r\nSET @tSub = SUBSTR(@grtmp,LOCATE(\'/\',@grtmp)+1);\r\n\r\nSET @daysago = UTC_TIMESTAMP()+1;\r\nSET @tstantwo = CURDATE();\r\nSET @tfrom = UTC_TIMESTAMP();\r\n\r\nWHILE @tstantwo > @tfrom DO\r\n  SET @daysago = @daysago-1;\r\n  SET @tstantwo = (CURDATE()-@daysago);\r\n  SET @tfrom = @tstantwo+INTERVAL 5 MINUTE;\r\nEND WHILE ;\r\n\r\n\r\n             \r\nINSERT INTO `AnalyticsEvent`\r\n (`ValueType`      , `UserID`, `Date`, `Worktime` , `wasSend`, `FunctionChanges`, `ProjectID`, `Login`, `DevAddr`, `GA`, `Gasub`, `Gamid`, `Gamain`, `Value`)\r\nVALUES\r\n ( `inType`         ,  `inUser`, UTC_TIMESTAMP(), `inArbeit`, `inSend`, `inFchange`     , `inProjekt`, `inLogin`, `inDevice`,`inGA` ,  @tSub,  @tMiddle,  @tMain, `inValue`);\r\nEND");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP PROCEDURE IF EXISTS prInsertAnalyticEvent;");
        }
    }
}
