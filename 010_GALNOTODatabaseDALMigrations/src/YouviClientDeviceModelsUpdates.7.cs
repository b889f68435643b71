/*
 * Moves the youvi_devices table and its four text columns from the utf8 character set to utf8mb4,
 * then seeds the table with a fixed list of device rows; Down undoes both. Up alters each column
 * first, then the table default, and inserts the rows last, so every seeded string goes into
 * columns that already use utf8mb4. Down runs the mirror order: it returns the columns to utf8
 * with utf8_general_ci, sets the table default back to utf8, and then deletes, by key, each id
 * that Up inserted. EF Core runs the migration against the YouviEntities context named in the
 * DbContext attribute.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20210126143136_YouviClientDeviceModelsUpdates")]
	public partial class YouviClientDeviceModelsUpdates : Migration
	{
		/// <summary>
		/// Every AlterColumn here keeps the column's size and nullability and changes only the
		/// character set. Each call also passes the old type, length and annotations, so EF Core
		/// knows the prior state it is moving from, and Down can state the same pair in reverse.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// id stays int(11) NOT NULL on both sides, and its CLR type stays int. The only
			// difference is the MySql:CharSet annotation, which moves from utf8 to utf8mb4 to
			// match the table.
			migrationBuilder.AlterColumn<int>(
				name: "id",
				table: "youvi_devices",
				type: "int(11)",
				nullable: false,
				oldClrType: typeof(int),
				oldType: "int(11)")
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// The old type string spelled out CHARACTER SET utf8 COLLATE utf8_general_ci, while
			// the new one is plain varchar(193). The charset now comes from the utf8mb4
			// annotation, and with no COLLATE given, MySQL uses the default collation of utf8mb4.
			// The length stays 193 characters and NULL is still allowed.
			migrationBuilder.AlterColumn<string>(
				name: "type",
				table: "youvi_devices",
				type: "varchar(193)",
				maxLength: 193,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(193) CHARACTER SET utf8 COLLATE utf8_general_ci",
				oldMaxLength: 193,
				oldNullable: true)
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// nameDE gets the same conversion as type. maxLength counts characters, so a full
			// 193-character value can take up to 193 × 4 = 772 bytes under utf8mb4, against 193 ×
			// 3 = 579 bytes under utf8.
			migrationBuilder.AlterColumn<string>(
				name: "nameDE",
				table: "youvi_devices",
				type: "varchar(193)",
				maxLength: 193,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(193) CHARACTER SET utf8 COLLATE utf8_general_ci",
				oldMaxLength: 193,
				oldNullable: true)
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// nameAT keeps its 170-character limit, which is shorter than nameDE's. At most 170 ×
			// 4 = 680 bytes under utf8mb4, up from 510 under utf8.
			migrationBuilder.AlterColumn<string>(
				name: "nameAT",
				table: "youvi_devices",
				type: "varchar(170)",
				maxLength: 170,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(170) CHARACTER SET utf8 COLLATE utf8_general_ci",
				oldMaxLength: 170,
				oldNullable: true)
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// name has the smallest limit, 40 characters: at most 160 bytes under utf8mb4, against
			// 120 under utf8. This is the last column conversion before the table-level default
			// changes.
			migrationBuilder.AlterColumn<string>(
				name: "name",
				table: "youvi_devices",
				type: "varchar(40)",
				maxLength: 40,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(40) CHARACTER SET utf8 COLLATE utf8_general_ci",
				oldMaxLength: 40,
				oldNullable: true)
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// Changes the table's default character set, which text columns added later without
			// their own charset will take. It runs after the four existing text columns have been
			// converted one by one above.
			migrationBuilder.AlterTable(
				name: "youvi_devices")
				.OldAnnotation("MySql:CharSet", "utf8")
				.Annotation("MySql:CharSet", "utf8mb4");

			// Writes the seed rows with explicit ids, so the order of rows in the array does not
			// matter and no id comes from an auto-increment sequence. The ids are not contiguous:
			// 1 to 25, then 78 alone, then a run from 130 to 260 with gaps. view is passed as
			// short: 0 for ids 1 to 25, and 1 or 2 for the rest, where the two values interleave,
			// for example 147 has 1, 148 has 2 and 166 has 1. Several type values repeat under
			// different ids, such as callb at 135 and 251, meebye at 141 and 252, msphc2 at 143
			// and 255, and mm at 130 and 207, so type alone does not pick out one row. Some names
			// contain non-ASCII letters such as ä and Ü.
			migrationBuilder.InsertData(
				table: "youvi_devices",
				columns: new[] { "id", "name", "nameAT", "nameDE", "type", "view" },
				values: new object[,]
				{
					{ 1, "YOUVI_TempMonitor", "YOUVI_TempMonitor", "YOUVI_TempMonitor", "temp-monitor", (short)0 },
					{ 2, "YOUVI_Motivator", "YOUVI_Motivator", "YOUVI_Motivator", "motivator", (short)0 },
					{ 3, "YOUVI_Renova", "YOUVI_Renova", "YOUVI_Renova", "renova", (short)0 },
					{ 4, "YOUVI_SAT70", "YOUVI_SAT70", "YOUVI_SAT70", "sat70", (short)0 },
					{ 5, "YOUVI_Moticon", "YOUVI_Moticon", "YOUVI_Moticon", "sole", (short)0 },
					{ 6, "YOUVI_Force", "YOUVI_Force", "YOUVI_Force", "force", (short)0 },
					{ 7, "YOUVI_ProtoPad", "YOUVI_ProtoPad", "YOUVI_ProtoPad", "proto", (short)0 },
					{ 8, "YOUVI_XTM", "YOUVI_XTM", "YOUVI_XTM", "xtm", (short)0 },
					{ 9, "YOUVI_XTM1", "YOUVI_XTM1", "YOUVI_XTM1", "xtm1", (short)0 },
					{ 10, "YOUVI_XTM2", "YOUVI_XTM2", "YOUVI_XTM2", "xtm2", (short)0 },
					{ 11, "YOUVI_XTM3", "YOUVI_XTM3", "YOUVI_XTM3", "xtm3", (short)0 },
					{ 12, "YOUVI_XTM4", "YOUVI_XTM4", "YOUVI_XTM4", "xtm4", (short)0 },
					{ 13, "YOUVI_XTM5", "YOUVI_XTM5", "YOUVI_XTM5", "xtm5", (short)0 },
					{ 14, "YOUVI_XTM6", "YOUVI_XTM6", "YOUVI_XTM6", "xtm6", (short)0 },
					{ 15, "YOUVI_BT", "YOUVI_BT", "YOUVI_BT", "bt", (short)0 },
					{ 16, "YOUVI_BT1", "YOUVI_BT1", "YOUVI_BT1", "bt1", (short)0 },
					{ 17, "YOUVI_BT2", "YOUVI_BT2", "YOUVI_BT2", "bt2", (short)0 },
					{ 18, "YOUVI_BT3", "YOUVI_BT3", "YOUVI_BT3", "bt3", (short)0 },
					{ 19, "YOUVI_BT4", "YOUVI_BT4", "YOUVI_BT4", "bt4", (short)0 },
					{ 20, "YOUVI_BT5", "YOUVI_BT5", "YOUVI_BT5", "bt5", (short)0 },
					{ 21, "YOUVI_BT6", "YOUVI_BT6", "YOUVI_BT6", "bt6", (short)0 },
					{ 22, "YOUVI_BT7", "YOUVI_BT7", "YOUVI_BT7", "bt7", (short)0 },
					{ 23, "YOUVI_BT8", "YOUVI_BT8", "YOUVI_BT8", "bt8", (short)0 },
					{ 24, "YOUVI_BT24", "YOUVI_BT24", "YOUVI_BT24", "bt24", (short)0 },
					{ 25, "YOUVI_BT25", "YOUVI_BT25", "YOUVI_BT25", "bt25", (short)0 },
					{ 144, "YOUVI_Abutton6c", "YOUVI_Abutton6c", "YOUVI_Abutton6c", "ab6c", (short)1 },
					{ 145, "YOUVI_Abutton6e", "YOUVI_Abutton6e", "YOUVI_Abutton6e", "ab6e", (short)1 },
					{ 146, "YOUVI_ActiveMouse", "YOUVI_Active Mouse", "YOUVI_Aktive Maus", "mouse", (short)1 },
					{ 147, "YOUVI_AimAndTakeType1", "YOUVI_Aim-and-Take Typ 1", "YOUVI_Aim-and-Take Typ 1", "aim", (short)1 },
					{ 132, "YOUVI_CEntryeTCM", "YOUVI_CEntry eTCM", "YOUVI_CEntry eTCM", "cee", (short)1 },
					{ 135, "YOUVI_CallButtonType1", "YOUVI_Call-Button Typ 1", "YOUVI_Call-Button Typ 1", "callb", (short)1 },
					{ 131, "YOUVI_FT20", "YOUVI_FT20", "YOUVI_FT20", "ft20", (short)1 },
					{ 133, "YOUVI_FT30Type1", "YOUVI_FT30 Typ 1", "YOUVI_FT30 Typ 1", "ft31", (short)1 },
					{ 137, "YOUVI_FormulaOneCommunicationHub", "YOUVI_Formula One Comm. Hub", "YOUVI_Formel 1 Kommunikationshub", "f1", (short)1 },
					{ 136, "YOUVI_GazePointer", "YOUVI_Gaze Pointer", "YOUVI_Blickmaus", "gaze", (short)1 },
					{ 140, "YOUVI_HeadMouse", "YOUVI_Head Mouse", "YOUVI_Head Mouse", "headm", (short)1 },
					{ 134, "YOUVI_LISSpecialsKeyboard", "YOUVI_LIS Specials-keyboard", "YOUVI_LIS Specials-Tastatur", "lis", (short)1 },
					{ 141, "YOUVI_MEEBYEMultiSwitch", "YOUVI_MEEBYE Multi-Switch", "YOUVI_MEEBYE Multi-Switch", "meebye", (short)1 },
					{ 139, "YOUVI_MicroSwitch", "YOUVI_Micro-Switch", "YOUVI_Micro-Schalter", "ms", (short)1 },
					{ 143, "YOUVI_MouseHandControlType2", "YOUVI_Mouse-/Hand-Control Typ 2", "YOUVI_Maus-/Handsteuerung Typ 2", "msphc2", (short)1 },
					{ 130, "YOUVI_MouthMouse", "YOUVI_Mouth Mouse", "YOUVI_Mundmaus", "mm", (short)1 },
					{ 142, "YOUVI_MouthMouseType2", "YOUVI_Mouth Mouse Typ 2", "YOUVI_Mundmaus Typ 2", "mm2", (short)1 },
					{ 138, "YOUVI_OttonWegPointer", "YOUVI_Otto-Nweg-Zeiger", "YOUVI_Otto-Nweg-Zeiger", "ottonweg", (short)1 },
					{ 172, "YOUVI_ProsthesisSwitchForeArmMulti2", "YOUVI_Prosthesis Multi-switch", "YOUVI_Prothese Multi-Schalter", "psmulti", (short)1 },
					{ 173, "YOUVI_ProsthesisSwitchForeArmMulti7", "YOUVI_Prosthesis Multi-switch", "YOUVI_Prothese Multi-Schalter", "psmulti7", (short)1 },
					{ 174, "YOUVI_PuffAndSip", "YOUVI_Puff-and-Sip", "YOUVI_Puff-and-Sip", "ps", (short)1 },
					{ 175, "YOUVI_SVPTouchpad", "YOUVI_SVP Touchpad", "YOUVI_SVP Touchpad", "svp", (short)1 },
					{ 178, "YOUVI_TASTERHANDGelenkZurRehabilitation", "YOUVI_TASTER-HAND III SIMPLE GRIP", "YOUVI_TASTER-HAND III SIMPLE GRIP", "th", (short)1 },
					{ 176, "YOUVI_TableMouse", "YOUVI_Table-Mouse", "YOUVI_Tisch-Maus", "tm", (short)1 },
					{ 171, "YOUVI_ThoughtCap", "YOUVI_ThoughtCap", "YOUVI_ThoughtCap", "tc", (short)1 },
					{ 169, "YOUVI_TwistControl", "YOUVI_Twist-Control", "YOUVI_Twist-Control", "twc", (short)1 },
					{ 170, "YOUVI_UniversalSwitchUniSw", "YOUVI_Universal Switch UniSw", "YOUVI_Universal Switch UniSw", "uni", (short)1 },
					{ 166, "YOUVI_VocalHandControl", "YOUVI_Vocal Hand Control", "YOUVI_Vocal Hand Control", "vhc", (short)1 },
					{ 168, "YOUVI_WaferButtonType1", "YOUVI_Wafer-Button Typ 1", "YOUVI_Wafer-Button Typ 1", "wab", (short)1 },
					{ 217, "YOUVI_AAC_App", "YOUVI_AAC-App", "YOUVI_AAC-App", "aac_app", (short)2 },
					{ 236, "YOUVI_AI_HELP", "YOUVI_AI-HILFE", "YOUVI_AI-HILFE", "ai_help", (short)2 },
					{ 249, "YOUVI_AUTO_SCAN_SYSTEM_ASS", "YOUVI_AUTO-SCAN-SYSTEM ASS", "YOUVI_AUTO-SCAN-SYSTEM ASS", "ass", (short)2 },
					{ 195, "YOUVI_Atracsys", "YOUVI_Atracsys", "YOUVI_Atracsys", "atracsys_app", (short)2 },
					{ 150, "YOUVI_AKKU_SCANNER_PC", "YOUVI_AKKU-SCANNER", "YOUVI_AKKU-SCANNER", "as_pc", (short)2 },
					{ 200, "YOUVI_CHESS_MOUSEKEYS", "YOUVI_CHESS TASTENMAUS", "YOUVI_CHESS TASTENMAUS", "cmk", (short)2 },
					{ 251, "YOUVI_CallButtonType1", "YOUVI_Call-Button Typ 1", "YOUVI_Call-Button Typ 1", "callb", (short)2 },
					{ 157, "YOUVI_CameraSgnType3", "YOUVI_KameraSgn Typ 3", "YOUVI_KameraSgn Typ 3", "sgn3", (short)2 },
					{ 158, "YOUVI_CheesyKeysPlus", "YOUVI_Die Käseplatte Plus", "YOUVI_Die Käseplatte Plus", "ckeyspl", (short)2 },
					{ 212, "YOUVI_DMI", "YOUVI_Der Das Die", "YOUVI_Der Das Die", "dmi", (short)2 },
					{ 197, "YOUVI_DoppelklickmausPC", "YOUVI_Doppelklickmaus", "YOUVI_Doppelklickmaus", "pc_dmaus", (short)2 },
					{ 209, "YOUVI_EINGABETRAINER", "YOUVI_EINGABE TRAINER", "YOUVI_EINGABE TRAINER", "eintr", (short)2 },
					{ 183, "YOUVI_FACIAL2MOUSETYP1", "YOUVI_FacialToMouse Typ 1", "YOUVI_FacialToMouse Typ 1", "ft1", (short)2 },
					{ 229, "YOUVI_GUIDERYAGO", "YOUVI_GUIDE RYAGO", "YOUVI_GUIDE RYAGO", "guide", (short)2 },
					{ 233, "YOUVI_HELPER", "YOUVI_HELFER", "YOUVI_HELFER", "helper", (short)2 },
					{ 237, "YOUVI_HIKS_MAUSEMULATION", "YOUVI_HIKS-MAUSEMULATION", "YOUVI_HIKS-MAUSEMULATION", "hik", (short)2 },
					{ 203, "YOUVI_HOPOT", "YOUVI_HOPOT", "YOUVI_HOPOT", "hopot", (short)2 },
					{ 155, "YOUVI_HandymouseWObutt", "YOUVI_Handymouse o.B.", "YOUVI_Handymouse o.B.", "hmob", (short)2 },
					{ 154, "YOUVI_HandymouseWbutt", "YOUVI_Handymouse m.B.", "YOUVI_Handymouse m.B.", "hmmb", (short)2 },
					{ 196, "YOUVI_ICS", "YOUVI_ICS", "YOUVI_ICS", "ics", (short)2 },
					{ 160, "YOUVI_KISS_CHESS_PC_AAC", "YOUVI_KISS CHESS", "YOUVI_KISS CHESS", "kiss", (short)2 },
					{ 192, "YOUVI_KeyhelpKWmap", "YOUVI_Keyhelp Key.Map", "YOUVI_Keyhelp Key.Map", "kmap", (short)2 },
					{ 194, "YOUVI_KeyhelpKWposSensor", "YOUVI_Keyhelp Position/Sensor", "YOUVI_Keyhelp Position/Sensor", "kmaps", (short)2 },
					{ 219, "YOUVI_LEXIBOARD", "YOUVI_LEXIBOARD", "YOUVI_LEXIBOARD", "lex", (short)2 },
					{ 164, "YOUVI_LPC_Assistant", "YOUVI_LPC Assistent", "YOUVI_LPC Assistent", "lpc", (short)2 },
					{ 211, "YOUVI_LaTeXklavier", "YOUVI_LaTeXklavier", "YOUVI_LaTeXklavier", "latex", (short)2 },
					{ 210, "YOUVI_LettrixDasKi", "YOUVI_Lettrix Das-Ki", "YOUVI_Lettrix Das-Ki", "lddas", (short)2 },
					{ 206, "YOUVI_LettrixDemoTrainer", "YOUVI_Lettrix Demo/Trainer", "YOUVI_Letrix Demo/Trainer", "lddemo", (short)2 },
					{ 252, "YOUVI_MEEBYEMultiSwitch", "YOUVI_MEEBYE Multi-Switch", "YOUVI_MEEBYE Multi-Switch", "meebye", (short)2 },
					{ 165, "YOUVI_MOTIC_MouseKey", "YOUVI_MOTIC Maustaste", "YOUVI_MOTIC Maustaste", "motic", (short)2 },
					{ 250, "YOUVI_MOUSEPILOTALTYP1", "YOUVI_Mousepilot Alt", "YOUVI_Mousepilot Alt", "mpalt", (short)2 },
					{ 253, "YOUVI_MULTISWITCH_FORMULAR", "YOUVI_Multi-Switch Formular", "YOUVI_Multi-Switch Formular", "msform", (short)2 },
					{ 213, "YOUVI_MaFi", "YOUVI_MaFi", "YOUVI_MaFi", "mafi", (short)2 },
					{ 256, "YOUVI_MathFormular", "YOUVI_Math Formular", "YOUVI_Math Formular", "mathf", (short)2 },
					{ 201, "YOUVI_MouseOnSpot", "YOUVI_MouseOnSpot", "YOUVI_MouseOnSpot", "mos", (short)2 },
					{ 204, "YOUVI_MouseOnTrack", "YOUVI_MouseOnTrack", "YOUVI_MouseOnTrack", "mot", (short)2 },
					{ 207, "YOUVI_MultiMorse", "YOUVI_MultiMorse", "YOUVI_MultiMorse", "mm", (short)2 },
					{ 215, "YOUVI_POOP_APP", "YOUVI_POOP-APP", "YOUVI_POOP-APP", "poop_app", (short)2 },
					{ 255, "YOUVI_MouseHandControlType2", "YOUVI_Mouse-/Hand-Control Typ 2", "YOUVI_Maus-/Handsteuerung Typ 2", "msphc2", (short)2 },
					{ 222, "YOUVI_POPUPTASTATUR", "YOUVI_POPUPTASTATUR", "YOUVI_POPUPTASTATUR", "popup", (short)2 },
					{ 218, "YOUVI_PROMPT", "YOUVI_PROMPT", "YOUVI_PROMPT", "prom", (short)2 },
					{ 189, "YOUVI_QUADSTICK_ZWO", "YOUVI_QUADSTICK_ZWO", "YOUVI_QUADSTICK_ZWO", "qstick2", (short)2 },
					{ 188, "YOUVI_QUADSTICK_VIER", "YOUVI_QUADSTICK_VIER", "YOUVI_QUADSTICK_VIER", "qstick4", (short)2 },
					{ 187, "YOUVI_QUADSTICK_FÜNF", "YOUVI_QUADSTICK_FÜNF", "YOUVI_QUADSTICK_FÜNF", "qstick5", (short)2 },
					{ 181, "YOUVI_RAKO", "YOUVI_RAKO", "YOUVI_RAKO", "rako", (short)2 },
					{ 228, "YOUVI_Redmouse", "YOUVI_Redmouse", "YOUVI_Redmouse", "redmouse", (short)2 },
					{ 185, "YOUVI_SCANNER_ONE", "YOUVI_SCANNER-ONE", "YOUVI_SCANNER-ONE", "sone", (short)2 },
					{ 259, "YOUVI_SENSOR_ZERO", "YOUVI_SENSOR-ZERO", "YOUVI_SENSOR-ZERO", "sensor_zero", (short)2 },
					{ 184, "YOUVI_SHORTCOM", "YOUVI_SHORTCOM", "YOUVI_SHORTCOM", "scom", (short)2 },
					{ 162, "YOUVI_SIMON_3_FOR_WINDOWS", "YOUVI_SIMON/SIMON III", "YOUVI_SIMON/SIMON III", "simon", (short)2 },
					{ 258, "YOUVI_SKiNzero", "YOUVI_SKiNzero", "YOUVI_SKiNzero", "skiz", (short)2 },
					{ 191, "YOUVI_SMART_PHONE", "YOUVI_SMART-PHONE", "YOUVI_SMART-PHONE", "spho", (short)2 },
					{ 239, "YOUVI_SPEAKING_INTERCOM", "YOUVI_SPEAKING INTERCOM", "YOUVI_SPEAKING INTERCOM", "sint", (short)2 },
					{ 257, "YOUVI_SPEECA30", "YOUVI_SPEECA 30", "YOUVI_SPEECA 30", "spe30", (short)2 },
					{ 156, "YOUVI_SPEECAmini", "YOUVI_SPEECA mini", "YOUVI_SPEECA mini", "spemi", (short)2 },
					{ 186, "YOUVI_SWITCH_BOX_APP", "YOUVI_SWITCH-BOX-APP", "YOUVI_SWITCH-BOX-APP", "sbapp", (short)2 },
					{ 260, "YOUVI_S_Pen_Demouse", "YOUVI_S-Pen-Demouse", "YOUVI_S-Pen-Demouse", "spendm", (short)2 },
					{ 148, "YOUVI_SpecialEvents", "YOUVI_Sonderveranstaltungen", "YOUVI_Sonderveranstaltungen", "se", (short)2 },
					{ 78, "YOUVI_SpecialFormula", "YOUVI_Spezielle Formel", "YOUVI_Spezielle Formel", "sf", (short)2 },
					{ 149, "YOUVI_SpeechGeneratorT19", "YOUVI_Sprachausgabegerät T19", "YOUVI_Sprachausgabegerät T19", "t19", (short)2 },
					{ 221, "YOUVI_SwitchTasta", "YOUVI_Switch Tasta", "YOUVI_Switch Tasta", "swifta", (short)2 },
					{ 224, "YOUVI_TOOL_MAUS", "YOUVI_TOOL-MAUS", "YOUVI_TOOL-MAUS", "toma", (short)2 },
					{ 225, "YOUVI_TREFFERSTUHL", "YOUVI_TREFFERSTUHL", "YOUVI_TREFFERSTUHL", "trefsl", (short)2 },
					{ 230, "YOUVI_Test", "YOUVI_Test", "YOUVI_Test", "test", (short)2 },
					{ 216, "YOUVI_TheMouse", "YOUVI_The Mouse", "YOUVI_The Mouse", "tmouse", (short)2 },
					{ 254, "YOUVI_VirtualHIDKeyboard", "YOUVI_Virtuelle HID-Tastatur", "YOUVI_Virtuelle HID-Tastatur", "vhihiK", (short)2 }
				});
		}

		/// <summary>
		/// Reverses Up: each text column goes back to an explicit utf8 type string, the table
		/// default goes back to utf8, and the seeded rows are deleted last. Each AlterColumn here
		/// also records a Relational:ColumnOrder annotation that Up does not set.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// id stays int(11) NOT NULL. This call drops the utf8mb4 annotation and records
			// ColumnOrder 0; the text columns below get 1 for name, 2 for nameAT, and 3 for both
			// type and nameDE.
			migrationBuilder.AlterColumn<int>(
				name: "id",
				table: "youvi_devices",
				type: "int(11)",
				nullable: false,
				oldClrType: typeof(int),
				oldType: "int(11)")
				.Annotation("Relational:ColumnOrder", 0L)
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// Puts CHARACTER SET utf8 COLLATE utf8_general_ci back into the type string, the exact
			// reverse of Up. utf8 stores at most three bytes per character, so a stored value that
			// uses a four-byte character does not fit this encoding. The length stays 193
			// characters and NULL is still allowed.
			migrationBuilder.AlterColumn<string>(
				name: "type",
				table: "youvi_devices",
				type: "varchar(193) CHARACTER SET utf8 COLLATE utf8_general_ci",
				maxLength: 193,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(193)",
				oldMaxLength: 193,
				oldNullable: true)
				.Annotation("Relational:ColumnOrder", 3L)
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// nameDE returns to utf8 with utf8_general_ci, keeping its 193-character limit. Its
			// ColumnOrder is 3, the same value given to type above.
			migrationBuilder.AlterColumn<string>(
				name: "nameDE",
				table: "youvi_devices",
				type: "varchar(193) CHARACTER SET utf8 COLLATE utf8_general_ci",
				maxLength: 193,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(193)",
				oldMaxLength: 193,
				oldNullable: true)
				.Annotation("Relational:ColumnOrder", 3L)
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// nameAT returns to varchar(170) with an explicit utf8 charset and utf8_general_ci. It
			// records ColumnOrder 2.
			migrationBuilder.AlterColumn<string>(
				name: "nameAT",
				table: "youvi_devices",
				type: "varchar(170) CHARACTER SET utf8 COLLATE utf8_general_ci",
				maxLength: 170,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(170)",
				oldMaxLength: 170,
				oldNullable: true)
				.Annotation("Relational:ColumnOrder", 2L)
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// name returns to varchar(40) with an explicit utf8 charset and records ColumnOrder 1.
			// This is the last column change before the table default is reset.
			migrationBuilder.AlterColumn<string>(
				name: "name",
				table: "youvi_devices",
				type: "varchar(40) CHARACTER SET utf8 COLLATE utf8_general_ci",
				maxLength: 40,
				nullable: true,
				oldClrType: typeof(string),
				oldType: "varchar(40)",
				oldMaxLength: 40,
				oldNullable: true)
				.Annotation("Relational:ColumnOrder", 1L)
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// Sets the table default back to utf8 after all four text columns have been changed.
			// comment and oldComment are both null, so the table comment itself does not change.
			migrationBuilder.AlterTable(
				name: "youvi_devices",
				comment: null,
				oldComment: null)
				.Annotation("MySql:CharSet", "utf8")
				.OldAnnotation("MySql:CharSet", "utf8mb4");

			// Issues one DeleteData per id that Up seeded, which is 120 single-row deletes. An
			// id with no row deletes nothing. Rows that Up did not seed are left in place.
			foreach (int id in new[]
			{
				1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25,
				78, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146,
				147, 148, 149, 150, 154, 155, 156, 157, 158, 160, 162, 164, 165, 166, 168, 169, 170, 171,
				172, 173, 174, 175, 176, 178, 181, 183, 184, 185, 186, 187, 188, 189, 191, 192, 194, 195,
				196, 197, 200, 201, 203, 204, 206, 207, 209, 210, 211, 212, 213, 215, 216, 217, 218, 219,
				221, 222, 224, 225, 228, 229, 230, 233, 236, 237, 239, 249, 250, 251, 252, 253, 254, 255,
				256, 257, 258, 259, 260
			})
			{
				// Each pass deletes the single row whose id matches the loop value, using id as
				// the key column. The loop runs after the charset revert, so the rows are removed
				// from columns that are already back on utf8.
				migrationBuilder.DeleteData(
					table: "youvi_devices",
					keyColumn: "id",
					keyValue: id);
			}
		}
	}
}
