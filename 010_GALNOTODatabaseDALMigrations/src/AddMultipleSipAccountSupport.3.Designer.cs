using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220805072527_AddMultipleSipAccountSupport")]
    public partial class AddMultipleSipAccountSupport: Migration
    {
        #region Protected methods

        #pragma warning disable SA1118
        #pragma warning disable SA1005
        #pragma warning disable SA1008
        #pragma warning disable SA1009
        #pragma warning disable SA1111
        #pragma warning disable SA1026
        #pragma warning disable SA1513
        #pragma warning disable SA1514
        #pragma warning disable SA1515
        #pragma warning disable SA1402
        #pragma warning disable SA1201
        #pragma warning disable SA1625
        #pragma warning disable SA1503
        #pragma warning disable SA1013
        #pragma warning disable SA1025
        #pragma warning disable SA1116
        #pragma warning disable SA1117
        #pragma warning disable SA1123
        #pragma warning disable SA1216
        #pragma warning disable SA1214
        #pragma warning disable SA1312
        #pragma warning disable SA1402
        #pragma warning disable SA1125
        #pragma warning disable SA1413
        #pragma warning disable SA1127
        #pragma warning disable SA1505
        #pragma warning disable SA1507
        #pragma warning disable SA1407

        protected void Region60UserSIPAccounts(EntityTypeBuilder b) {
            b.Property<int>("ID").ValueGeneratedOnAdd();
            b.Property<string>("AuthUsername").HasMaxLength(50);
            b.Property<string>("Password").HasMaxLength(50);
            b.Property<string>("RealName").HasMaxLength(50);
            b.Property<string>("DisplayName").HasMaxLength(50);
            b.HasKey(new string[] { "ID" });
            b.Property<short>("Protocol").HasColumnType("TINYINT");
            b.ToTable("UserSIPAccounts");
            b.Property<int>("UserID");
            b.HasData(new System.Object[] {
            new { ID = 1, Protocol = (short)1, AuthUsername = "ue01", DisplayName = "UE 1", Password = "YouVi1234", RealName = "Clara Müller", UserID = 1 },
            new { ID = 2, Protocol = (short)1, AuthUsername = "ue02", DisplayName = "UE 2", Password = "YouVi1234", RealName = "Max Mustermann", UserID = 1 },
            new { ID = 3, Protocol = (short)1, AuthUsername = "dt01", DisplayName = "DT 1", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 4, Protocol = (short)1, AuthUsername = "dt02", DisplayName = "DT 2", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 5, Protocol = (short)1, AuthUsername = "dt03", DisplayName = "DT 3", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 6, Protocol = (short)1, AuthUsername = "dt04", DisplayName = "DT 4", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 7, Protocol = (short)1, AuthUsername = "dt05", DisplayName = "DT 5", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 8, Protocol = (short)1, AuthUsername = "dt06", DisplayName = "DT 6", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 9, Protocol = (short)1, AuthUsername = "dt07", DisplayName = "DT 7", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 10, Protocol = (short)1, AuthUsername = "dt08", DisplayName = "DT 8", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 11, Protocol = (short)1, AuthUsername = "dt09", DisplayName = "DT 9", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 12, Protocol = (short)1, AuthUsername = "dt10", DisplayName = "DT 10", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 13, Protocol = (short)1, AuthUsername = "dt11", DisplayName = "DT 11", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 14, Protocol = (short)1, AuthUsername = "st06", DisplayName = "ST 6", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 15, Protocol = (short)1, AuthUsername = "dt16", DisplayName = "DT 16", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 16, Protocol = (short)1, AuthUsername = "dt15", DisplayName = "DT 15", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 17, Protocol = (short)1, AuthUsername = "dt14", DisplayName = "DT 14", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 18, Protocol = (short)1, AuthUsername = "dt13", DisplayName = "DT 13", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 19, Protocol = (short)1, AuthUsername = "st01", DisplayName = "Tocotronic Nr. 1", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 20, Protocol = (short)1, AuthUsername = "st02", DisplayName = "Tocotronic Nr. 2", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 21, Protocol = (short)1, AuthUsername = "st03", DisplayName = "Tocotronic Nr. 3", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 22, Protocol = (short)1, AuthUsername = "st04", DisplayName = "Tocotronic Nr. 4", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 23, Protocol = (short)1, AuthUsername = "st05", DisplayName = "ST 5", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 24, Protocol = (short)1, AuthUsername = "tr01", DisplayName = "Téléphone Nr. 1", Password = "YouVi1234", RealName = "", UserID = 1 },
            new { ID = 25, Protocol = (short)1, AuthUsername = "tr02", DisplayName = "Téléphone Nr. 2", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 26, Protocol = (short)1, AuthUsername = "r01", DisplayName = "Motörhead", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 27, Protocol = (short)1, AuthUsername = "r02", DisplayName = "Kasabian", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 28, Protocol = (short)1, AuthUsername = "r03", DisplayName = "Iggy Pop", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 29, Protocol = (short)1, AuthUsername = "r04", DisplayName = "Siouxsie & the Banshees", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 30, Protocol = (short)1, AuthUsername = "tc01", DisplayName = "Tü.C 01 Eb", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 31, Protocol = (short)1, AuthUsername = "tc02", DisplayName = "Tü.C 02 Bb", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 32, Protocol = (short)1, AuthUsername = "r06", DisplayName = "Red Hot Chili Peppers", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 33, Protocol = (short)1, AuthUsername = "r07", DisplayName = "The Strokes", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 34, Protocol = (short)1, AuthUsername = "tc03", DisplayName = "Tü.C 03 Eb", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 35, Protocol = (short)1, AuthUsername = "tr03", DisplayName = "Depeche Mode Ost", Password = "YouVi1234", RealName = "", UserID = 2 },
            new { ID = 36, Protocol = (short)1, AuthUsername = "wdr01", DisplayName = "WDR", Password = "YouVi1234", RealName = "Kristian Scholz", UserID = 2 },
            new { ID = 37, Protocol = (short)1, AuthUsername = "ts01", DisplayName = "spammer", Password = "YouVi1234", RealName = "TS 01 spamming", UserID = 2 },
            new { ID = 38, Protocol = (short)1, AuthUsername = "ts02", DisplayName = "TS 02", Password = "YouVi1234", RealName = "TS 02 in progress", UserID = 2 },
            new { ID = 39, Protocol = (short)1, AuthUsername = "ts05", DisplayName = "TS 05", Password = "YouVi1234", RealName = "TS 05 problem solved", UserID = 2 },
            new { ID = 40, Protocol = (short)1, AuthUsername = "bh03", DisplayName = "Clara Müller", Password = "YouVi1234", RealName = "Bridgehead Clara Müller", UserID = 2 },
            new { ID = 41, Protocol = (short)1, AuthUsername = "bh04", DisplayName = "Max Mustermann", Password = "YouVi1234", RealName = "Bridgehead Max Mustermann", UserID = 2 },
            new { ID = 42, Protocol = (short)1, AuthUsername = "ts06", DisplayName = "Ford Fairlane", Password = "YouVi1234", RealName = "TS 06 in progress", UserID = 2 },
            new { ID = 43, Protocol = (short)1, AuthUsername = "ts10", DisplayName = "TS 10 urgent", Password = "YouVi1234", RealName = "TS 10 urgent", UserID = 2 },
            new { ID = 44, Protocol = (short)1, AuthUsername = "ts10a", DisplayName = "TS 10a critical", Password = "YouVi1234", RealName = "TS 10a critical", UserID = 2 },
            new { ID = 45, Protocol = (short)1, AuthUsername = "ts10b", DisplayName = "Abteilung 1", Password = "YouVi1234", RealName = "TS 10b hazard", UserID = 2 },
            new { ID = 46, Protocol = (short)1, AuthUsername = "ts12", DisplayName = "TS 12 current", Password = "YouVi1234", RealName = "TS 12 current ", UserID = 2 },
            new { ID = 47, Protocol = (short)1, AuthUsername = "ts14", DisplayName = "Ermittlung Reiber", Password = "YouVi1234", RealName = "TS 14 open", UserID = 2 },
            new { ID = 48, Protocol = (short)1, AuthUsername = "ts15", DisplayName = "Gruppenanruf 1", Password = "YouVi1234", RealName = "TS 15 in progress", UserID = 2 },
            new { ID = 49, Protocol = (short)1, AuthUsername = "ts16", DisplayName = "Gruppenanruf 2", Password = "YouVi1234", RealName = "TS 16 current ", UserID = 1 },
            new { ID = 50, Protocol = (short)1, AuthUsername = "ts19", DisplayName = "YouVi-Mailbox", Password = "YouVi1234", RealName = "TS 19 test", UserID = 1 },
            new { ID = 51, Protocol = (short)1, AuthUsername = "ts21", DisplayName = "TS 21 in progress", Password = "YouVi1234", RealName = "TS 21 in progress", UserID = 3 },
            new { ID = 52, Protocol = (short)1, AuthUsername = "ts22", DisplayName = "TS 22 in progress", Password = "YouVi1234", RealName = "TS 22 in progress", UserID = 1 },
            new { ID = 53, Protocol = (short)1, AuthUsername = "ts24", DisplayName = "TS 24 paused", Password = "YouVi1234", RealName = "TS 24 paused ", UserID = 2 },
            new { ID = 54, Protocol = (short)1, AuthUsername = "ts26", DisplayName = "TS 26 paused", Password = "YouVi1234", RealName = "TS 26 paused ", UserID = 2 },
            new { ID = 55, Protocol = (short)1, AuthUsername = "ts27", DisplayName = "Datenbank", Password = "YouVi1234", RealName = "TS 27 on hold", UserID = 1 },
            new { ID = 56, Protocol = (short)1, AuthUsername = "ts28", DisplayName = "Führungsgruppe", Password = "YouVi1234", RealName = "TS 28 paused", UserID = 3 },
            new { ID = 57, Protocol = (short)1, AuthUsername = "ts30", DisplayName = "Endpunkt", Password = "YouVi1234", RealName = "TS 30 waiting", UserID = 3 },
            new { ID = 58, Protocol = (short)1, AuthUsername = "ts31", DisplayName = "TS 31 in progress", Password = "YouVi1234", RealName = "TS 31 in progress", UserID = 2 },
            new { ID = 59, Protocol = (short)1, AuthUsername = "ts32", DisplayName = "Anlagenbetrieb", Password = "YouVi1234", RealName = "TS 32 waiting", UserID = 1 },
            new { ID = 60, Protocol = (short)1, AuthUsername = "ts34", DisplayName = "Berlin_CTR", Password = "YouVi1234", RealName = "TS 34 current", UserID = 1 },
            new { ID = 61, Protocol = (short)1, AuthUsername = "ts36", DisplayName = "München_CTR", Password = "YouVi1234", RealName = "TS 36 current", UserID = 2 },
            new { ID = 62, Protocol = (short)1, AuthUsername = "ts38", DisplayName = "EB s-x06 P", Password = "YouVi1234", RealName = "TS 38 closed", UserID = 2 },
            new { ID = 63, Protocol = (short)1, AuthUsername = "ts52", DisplayName = "EB s-x09 P", Password = "YouVi1234", RealName = "TS 52 in progress", UserID = 3 },
            new { ID = 64, Protocol = (short)1, AuthUsername = "ts53", DisplayName = "EB s-x10 P", Password = "YouVi1234", RealName = "TS 53 in progress", UserID = 3 },
            new { ID = 65, Protocol = (short)1, AuthUsername = "ts61", DisplayName = "SA4", Password = "YouVi1234", RealName = "TS 61 open", UserID = 3 },
            new { ID = 66, Protocol = (short)1, AuthUsername = "ts62", DisplayName = "SA5", Password = "YouVi1234", RealName = "TS 62 current", UserID = 1 },
            new { ID = 67, Protocol = (short)1, AuthUsername = "ts71", DisplayName = "TS 71 current", Password = "YouVi1234", RealName = "TS 71 current", UserID = 1 },
            new { ID = 68, Protocol = (short)1, AuthUsername = "ts72", DisplayName = "TS 72 paused", Password = "YouVi1234", RealName = "TS 72 paused", UserID = 2 },
            new { ID = 69, Protocol = (short)1, AuthUsername = "ts74", DisplayName = "TS 74 open", Password = "YouVi1234", RealName = "TS 74 open", UserID = 2 },
            new { ID = 70, Protocol = (short)1, AuthUsername = "ts75", DisplayName = "TS 75 current", Password = "YouVi1234", RealName = "TS 75", UserID = 2 },
            new { ID = 71, Protocol = (short)1, AuthUsername = "ts81", DisplayName = "TS 81 closed", Password = "YouVi1234", RealName = "TS 81 closed", UserID = 2 },
            new { ID = 72, Protocol = (short)1, AuthUsername = "ts82", DisplayName = "TS 82 paused", Password = "YouVi1234", RealName = "TS 82 paused", UserID = 2 },
            new { ID = 73, Protocol = (short)1, AuthUsername = "ts86", DisplayName = "TS 86 closed", Password = "YouVi1234", RealName = "TS 86 closed", UserID = 2 },
            new { ID = 74, Protocol = (short)1, AuthUsername = "ts91", DisplayName = "TS 91 closed", Password = "YouVi1234", RealName = "TS 91 closed", UserID = 3 },
            new { ID = 75, Protocol = (short)1, AuthUsername = "ts72_2", DisplayName = "TS 72 closed", Password = "YouVi1234", RealName = "TS 72 closed", UserID = 3 },
            new { ID = 76, Protocol = (short)1, AuthUsername = "ts92", DisplayName = "TS 92 closed", Password = "YouVi1234", RealName = "TS 92 closed", UserID = 2 },
            new { ID = 77, Protocol = (short)1, AuthUsername = "ts112", DisplayName = "TS 112 closed", Password = "YouVi1234", RealName = "TS 112 closed", UserID = 2 },
            new { ID = 78, Protocol = (short)1, AuthUsername = "ts142", DisplayName = "TS 142 closed", Password = "YouVi1234", RealName = "TS 142 closed", UserID = 2 },
            new { ID = 79, Protocol = (short)1, AuthUsername = "tschl38", DisplayName = "EB S schleife voll", Password = "YouVi1234", RealName = "TS schl 38", UserID = 2 },
            new { ID = 80, Protocol = (short)1, AuthUsername = "tschl46", DisplayName = "EB S-X10 P schleife voll", Password = "YouVi1234", RealName = "TS schl 46", UserID = 2 },
            new { ID = 81, Protocol = (short)1, AuthUsername = "tschl50", DisplayName = "SB2 schleife voll", Password = "YouVi1234", RealName = "TS schl 50", UserID = 2 },
            new { ID = 82, Protocol = (short)1, AuthUsername = "ts50", DisplayName = "TS 50 waiting", Password = "YouVi1234", RealName = "TS 50 waiting", UserID = 2 },
            new { ID = 83, Protocol = (short)1, AuthUsername = "ts17", DisplayName = "Analysen Hannemann", Password = "YouVi1234", RealName = "TS 17 analysis", UserID = 2 },
            new { ID = 84, Protocol = (short)1, AuthUsername = "ts18", DisplayName = "Grill & Nemitz", Password = "YouVi1234", RealName = "TS 18 paused", UserID = 3 },
            new { ID = 85, Protocol = (short)1, AuthUsername = "test01", DisplayName = "Orion", Password = "YouVi1234", RealName = "Anna Wahlberg", UserID = 3 },
            new { ID = 86, Protocol = (short)1, AuthUsername = "test02", DisplayName = "Apollo", Password = "YouVi1234", RealName = "Peter Mueller", UserID = 1 },
            new { ID = 87, Protocol = (short)1, AuthUsername = "ts09", DisplayName = "TS 09 voicemail waiting", Password = "YouVi1234", RealName = "TS 09 VM waiting", UserID = 2 },
            new { ID = 88, Protocol = (short)1, AuthUsername = "ts76", DisplayName = "TS 76 forward now", Password = "YouVi1234", RealName = "TS 76 forward now", UserID = 3 },
            new { ID = 89, Protocol = (short)1, AuthUsername = "ts98", DisplayName = "TS 98 paused", Password = "YouVi1234", RealName = "TS 98 paused", UserID = 3 },
            new { ID = 90, Protocol = (short)1, AuthUsername = "ts108", DisplayName = "TS 108 current", Password = "YouVi1234", RealName = "TS 108 current", UserID = 3 },
            new { ID = 91, Protocol = (short)1, AuthUsername = "ts78", DisplayName = "TS 78 current", Password = "YouVi1234", RealName = "TS 78 current", UserID = 3 },
            new { ID = 92, Protocol = (short)1, AuthUsername = "ts55", DisplayName = "ST 5 Unterleitung", Password = "YouVi1234", RealName = "TS 55 current", UserID = 1 },
            new { ID = 93, Protocol = (short)1, AuthUsername = "tr05", DisplayName = "Türl Netzbau Nord", Password = "YouVi1234", RealName = "TS 9a current", UserID = 1 },
            new { ID = 94, Protocol = (short)1, AuthUsername = "tr01a", DisplayName = "Heino OVZ D", Password = "YouVi1234", RealName = "TS TR 1a carrier", UserID = 2 },
            new { ID = 95, Protocol = (short)1, AuthUsername = "tr17", DisplayName = "TR17 in progress", Password = "YouVi1234", RealName = "Radioversprechung", UserID = 2 },
            new { ID = 96, Protocol = (short)1, AuthUsername = "tr18", DisplayName = "TR18 in progress", Password = "YouVi1234", RealName = "TR18 in progress", UserID = 2 },
            new { ID = 97, Protocol = (short)1, AuthUsername = "st04_2", DisplayName = "Tocotronic Nr. 4 (2)", Password = "YouVi1234", RealName = "Haltebefehl ICE 2232", UserID = 2 },
            new { ID = 98, Protocol = (short)1, AuthUsername = "tzf", DisplayName = "Thermitical", Password = "YouVi1234", RealName = "TS 14 current", UserID = 1 },
            new { ID = 99, Protocol = (short)1, AuthUsername = "ts59", DisplayName = "ESTW Haltinger Höhe", Password = "YouVi1234", RealName = "TS 59 current", UserID = 2 },
            new { ID = 100, Protocol = (short)1, AuthUsername = "ts59a", DisplayName = "ESTW Großenhain Ost", Password = "YouVi1234", RealName = "TS 59a closed", UserID = 2 },
            new { ID = 101, Protocol = (short)1, AuthUsername = "ts60", DisplayName = "ESTW Bochum-Nord", Password = "YouVi1234", RealName = "TS 60 current", UserID = 1 },
            new { ID = 102, Protocol = (short)1, AuthUsername = "ts60a", DisplayName = "ESTW Grenzau West", Password = "YouVi1234", RealName = "TS 60a open", UserID = 2 },
            new { ID = 103, Protocol = (short)1, AuthUsername = "ts54", DisplayName = "ESTW Weimar", Password = "YouVi1234", RealName = "TS 54 paused", UserID = 1 },
            new { ID = 104, Protocol = (short)1, AuthUsername = "ts17_2", DisplayName = "DISPO OR", Password = "YouVi1234", RealName = "TS 17 analysis", UserID = 2 },
            new { ID = 105, Protocol = (short)1, AuthUsername = "tr16", DisplayName = "Endpunkt-Zentrale", Password = "YouVi1234", RealName = "TS 16 info", UserID = 1 },
            new { ID = 106, Protocol = (short)1, AuthUsername = "tr6a", DisplayName = "TfT Schwarmstedt", Password = "YouVi1234", RealName = "TS TR 6a carrier info", UserID = 3 },
            new { ID = 107, Protocol = (short)1, AuthUsername = "tr17a", DisplayName = "GTI Walsum", Password = "YouVi1234", RealName = "TS TR 17a  current", UserID = 1 },
            new { ID = 108, Protocol = (short)1, AuthUsername = "tr6b", DisplayName = "Fernsehtechnik Saarbrücken", Password = "YouVi1234", RealName = "TS TR 6b open", UserID = 1 },
            new { ID = 109, Protocol = (short)1, AuthUsername = "tr6c", DisplayName = "ELT BN Saarbrücken", Password = "YouVi1234", RealName = "TS TR 6c paused", UserID = 1 },
            new { ID = 110, Protocol = (short)1, AuthUsername = "tr10", DisplayName = "TR 10 current", Password = "YouVi1234", RealName = "TS TR 10  info", UserID = 2 },
            new { ID = 111, Protocol = (short)1, AuthUsername = "tr11", DisplayName = "TR 11 current", Password = "YouVi1234", RealName = "TS TR 11  info", UserID = 2 },
            new { ID = 112, Protocol = (short)1, AuthUsername = "tr12", DisplayName = "Fernwärmenetz Bad Ems", Password = "YouVi1234", RealName = "TR12 waiting", UserID = 2 },
            new { ID = 113, Protocol = (short)1, AuthUsername = "tr15", DisplayName = "Heliwerk", Password = "YouVi1234", RealName = "TS TR 15  carrier", UserID = 2 },
            new { ID = 114, Protocol = (short)1, AuthUsername = "tr28", DisplayName = "TFT-MD07 Schwarzheide", Password = "YouVi1234", RealName = "TR 28 open", UserID = 1 },
            new { ID = 115, Protocol = (short)1, AuthUsername = "tr33", DisplayName = "Tocotronic Weimar Nord", Password = "YouVi1234", RealName = "TR 33 paused", UserID = 1 },
            new { ID = 116, Protocol = (short)1, AuthUsername = "tr6ab", DisplayName = "NAINET Albisheim", Password = "YouVi1234", RealName = "TS TR 6ab waiting", UserID = 1 },
            new { ID = 117, Protocol = (short)1, AuthUsername = "tr17d", DisplayName = "GTI Omas Tierheim", Password = "YouVi1234", RealName = "TS TR 17d  waiting", UserID = 1 },
            new { ID = 118, Protocol = (short)1, AuthUsername = "tr17c", DisplayName = "GTI Kotima", Password = "YouVi1234", RealName = "TS TR 17c  hazard", UserID = 1 },
            new { ID = 119, Protocol = (short)1, AuthUsername = "tr4d", DisplayName = "DTAG OVZ Neubrandenburg", Password = "YouVi1234", RealName = "TR 4d hazard", UserID = 3 },
            new { ID = 120, Protocol = (short)1, AuthUsername = "tr4e", DisplayName = "TfT SNNr-N", Password = "YouVi1234", RealName = "TS TR 4e  closed", UserID = 1 },
            new { ID = 121, Protocol = (short)1, AuthUsername = "b14", DisplayName = "DispoD03", Password = "YouVi1234", RealName = "TS B 14 current", UserID = 2 }
        });
            b.HasIndex(new string[] { "UserID" });
        }
        #endregion
    }
}
