/*
 * Seeds a starting data set with raw INSERT statements: one Project, one KnxProject and one User,
 * twelve rights rows for user ID 1, one OSParameter row, one row in each of five OSParameterFor
 * tables, one GroupBorders row, one Groups row and one FunctionGroups row. The statements run in
 * the order written. Rows that refer to others by number, such as ProjectID 1 or GroupID 2, depend
 * on those IDs already being in place. The OSParameterId values 263, 264 and 266 are the ones
 * GuiElement rows 299 to 301 point to.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

// dieses howto dort lesen
// https://stackoverflow.com/questions/56001901/columns-added-using-raw-sql-are-not-found-when-reading-models-using-ef-core-2-2


/*
 * Statements in einer neuen Migration muss als Query-String nachgereicht werden
 * Beispiel: INSERT INTO `Roles` ...
 */
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddLiveData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ProjectID is left to the database. The statements below that use ProjectID 1
            // therefore assume this row receives ID 1 or that ID 1 already exists. LockingUserID
            // and WorkingUserID are NULL, so no user has to exist yet.
            migrationBuilder.Sql("INSERT INTO `Project` (`ProjectName`, `ProjectStatus`, `ProjectData`, `LastModified`, `PlanStructure`, `ProjectVersion`, `ProjectActive`, `MaxLogLines`, `ProjectClosed`, `LockingUserID`, `LastChanges`, `WorkingUserID`) VALUES ('YOUVILIVEWR', '0', b'1001', '2020-02-12 13:24:37', b'0', '2', '0', '150', '0', NULL, '2020-02-12 13:24:37', NULL);");
            // This row is tied to ProjectID '1'. MySQL converts the quoted numbers in these
            // statements to each column's type.
            migrationBuilder.Sql("INSERT INTO `KnxProject` (`KnxProjectTitle`, `FileName`, `Description`, `FilePath`, `ProjectID`, `LastChange`, `Installfiles_Items_name`, `GantnerTags`, `Application_Checksum`, `TelegramPlaces`, `Topologie_Checksum`, `ApplicationText_Xx`, `DefaultTexts`, `NewerThanStandard`, `InstallfilesVersion`, `KnxProjectGuid`) VALUES ('Datenbank YOUVILIVE', 'MUSTERPROJEKT.knxproj ', NULL, NULL, '1', NULL, NULL, NULL, NULL, NULL, NULL, b'0', NULL, b'0', '0', NULL);");
            // The hash, the salt, the iteration count of 64 and the algorithm text are stored in
            // separate columns. UserID is not supplied, so the rights rows below depend on the
            // database assigning it 1.
            migrationBuilder.Sql("INSERT INTO `User` (`FirstName`, `LastName`, `PasswordHash`, `UserProfileID`, `ProfilesID`, `GroupID`, `Salt`, `Iterations`, `HashAlgorithm`, `IsActive`, `UserActivationCode`, `RegistrationDate`, `PasswordChangeDate`, `isServer`, `isServerNew`, `isHmi`, `isCollector`, `containsServer`) VALUES ('YOUVI', 'ADMIN', 'PASSWORD_HASH_PLACEHOLDER', '1', NULL, '2', 'SALT_PLACEHOLDER', '64', 'PBKDF2WithHmacSHA256/64/256', b'1', 'ACTIVATION_CODE_PLACEHOLDER', '2020-02-12 13:23:49', '2020-02-12 13:26:16', b'0', b'0', b'1', b'0', b'0');");
            // Pairs user ID 1 with each right ID from 1 to 12, one INSERT per pair. The next
            // eleven statements differ only in the right ID.
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '1');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '2');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '3');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '4');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '5');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '6');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '7');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '8');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '9');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '10');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '11');");
            migrationBuilder.Sql("INSERT INTO `YouviUserRighrs` (`YouviUserID`, `YouviUserRightID`) VALUES ('1', '12');");
            // OSParameter gets one row of zero values, and its key is left to the database.
            migrationBuilder.Sql("INSERT INTO `OSParameter` (`GroupAddress`, `ParameterName`, `DeviceType`, `IsSingleTelegram`, `ContentType`) VALUES (' 0', '0', '0', '0', '0');");
            
            // The OSParameterFor rows share one long column layout. Most values are '0' or NULL,
            // and only OSParameterId and a few fields differ. This row uses OSParameterId 0.
            migrationBuilder.Sql("INSERT INTO `OSParameterForCp` (`OSParameterId`, `ParentId`, `Float1`, `Float2`, `ParameterName`, `ParameterValue`, `ParameterIndex`, `TelegramValueType`, `DataType`, `Format`, `Unit`, `ActionType`, `ParameterType`, `ActionParameter`, `Min`, `Max`, `CanBeAdministrated`, `Float3`, `VisuDetailId`, `BlockValue`, `Read`, `Write`, `IsActive`, `GroupToBeChanged`, `SetValueType`) VALUES ('0', NULL, NULL, NULL, '0', '0', NULL, '0', NULL, '0', NULL, '0', '0', '0', '0', '0', NULL, NULL, NULL, NULL, '0', '0', NULL, NULL, '0');");
            // ID 263 is referenced by GuiElement 299 and, through Indextyp, by the FunctionGroups
            // row at the end.
            migrationBuilder.Sql("INSERT INTO `OSParameterForExtAppStatus` (`OSParameterId`, `ParentId`, `Float1`, `Float2`, `ParameterName`, `ParameterValue`, `ParameterIndex`, `TelegramValueType`, `DataType`, `Format`, `Unit`, `ActionType`, `ParameterType`, `ActionParameter`, `Min`, `Max`, `CanBeAdministrated`, `Float3`, `VisuDetailId`, `BlockValue`, `Read`, `Write`, `PassStatusBitToAutomation`, `ApplicationStatusBit`, `SetValueType`, `AutomationStatusBit`) VALUES ('263', NULL, NULL, NULL, '0', '0', NULL, '0', NULL, '0', NULL, '0', '0', '0', '0', '0', NULL, NULL, NULL, NULL, NULL, NULL, b'0', b'0', '0', b'0');");
            // ID 266 has 'Link zur externen Homepage' as its ParameterValue and is the ID
            // GuiElement 300 points to.
            migrationBuilder.Sql("INSERT INTO `OSParameterForExtHomepageStatus` (`OSParameterId`, `ParentId`, `Float1`, `Float2`, `ParameterName`, `ParameterValue`, `ParameterIndex`, `TelegramValueType`, `DataType`, `Format`, `Unit`, `ActionType`, `ParameterType`, `ActionParameter`, `Min`, `Max`, `CanBeAdministrated`, `Float3`, `VisuDetailId`, `BlockValue`, `Read`, `Write`, `PassStatusBitToAutomation`, `ApplicationStatusBit`, `HomepageJumpIndex`, `AutomationStatusBit`) VALUES ('266', NULL, NULL, NULL, '0', 'Link zur externen Homepage', NULL, '0', NULL, '0', NULL, '0', '0', '0', '0', '0', NULL, NULL, NULL, NULL, NULL, NULL, b'0', b'0', '0', b'0');");
            // ID 264 is the pop-up message parameter that GuiElement 301 points to.
            migrationBuilder.Sql("INSERT INTO `OSParameterForPopUpMessages` (`OSParameterId`, `ParentId`, `Float1`, `Float2`, `ParameterName`, `ParameterValue`, `ParameterIndex`, `TelegramValueType`, `DataType`, `Format`, `Unit`, `ActionType`, `ParameterType`, `ActionParameter`, `Min`, `Max`, `CanBeAdministrated`, `Float3`, `VisuDetailId`, `BlockValue`, `Read`, `Write`, `PopUpMessage`) VALUES ('264', NULL, NULL, NULL, '0', '0', NULL, '0', NULL, '0', NULL, '0', '0', '0', '0', '0', NULL, NULL, NULL, NULL, '0', '0', NULL);");
            // ID 265 differs from the others in TelegramValueType 2, ParameterType 6 and a Write
            // bit of b'1'. None of GuiElement rows 299 to 301 points to it.
            migrationBuilder.Sql("INSERT INTO `OSParameterForPopUpStatus` (`OSParameterId`, `ParentId`, `Float1`, `Float2`, `ParameterName`, `ParameterValue`, `ParameterIndex`, `TelegramValueType`, `DataType`, `Format`, `Unit`, `ActionType`, `ParameterType`, `ActionParameter`, `Min`, `Max`, `CanBeAdministrated`, `Float3`, `VisuDetailId`, `BlockValue`, `Read`, `Write`, `PassStatusBitToAutomation`, `ApplicationStatusBit`, `AutomationStatusBit`) VALUES ('265', NULL, NULL, NULL, '0', '0', NULL, '2', NULL, '0', NULL, '0', '6', '0', NULL, NULL, NULL, NULL, NULL, NULL, b'0', b'1', b'0', b'0', b'0');");
            // GroupBorders row 2 spans X 0 to 51 and Y 0 to 34 for GroupID 2. The Groups row below
            // uses it as BorderID 2.
            migrationBuilder.Sql("INSERT INTO `GroupBorders` (`GroupBorderID`, `Xstart`, `Xend`, `Ystart`, `Yend`, `GroupID`) VALUES ('2', '0', '51', '0', '34', '2');");
            // Groups row 3, named HyperLink, carries an LVScript XML document. Its true branch
            // assigns an object with GUIElementID 300, FunctionID 6 and ActionType EXTERNAL, then
            // adds an Error element with the text 'Visu Error'. The backslash-quotes are C#
            // escapes, so the SQL receives plain double quotes.
            migrationBuilder.Sql("INSERT INTO `Groups` (`GroupID`, `X`, `Y`, `T`, `ElementID`, `Width`, `Height`, `GroupRotation`, `BorderID`, `ParentID`, `GroupName`, `VisibilityScript`, `RefreshScript`, `GroupZorder`, `GroupBackColor`, `ActionType`, `ActionParameter`, `ActionParameter2`, `ActionParameter3`, `FunctionGuid`, `PlanElementGuid`) VALUES ('3', '48', '59', '48', '1', '1', '1', '0', '2', '2', 'HyperLink', '<LVScript><Element><element><operator type=\"Condition\"><operandLeft type=\"Value\"><valueType>TEXT</valueType><valueText /></operandLeft><conditions><condition><operandLeft type=\"Value\"><valueType>BOOLEAN</valueType><valueBoolean>0</valueBoolean></operandLeft><operandRight type=\"Value\"><valueType>BOOLEAN</valueType><valueBoolean>0</valueBoolean></operandRight><conditionType>Equal</conditionType></condition></conditions><trueElement><element><operator type=\"Assignment\"><operandLeft type=\"Variable\"><variable type=\"CommonObject\" path=\"\"><ActionType>EXTERNAL</ActionType><ActionParameter>test</ActionParameter><showinDashboard>false</showinDashboard><FunctionType value=\"2\" /><backColorOfFunction /><Text1ShowBinding value=\"0\" /><Text2ShowBinding value=\"0\" /><ActionParameter2 /><ActionParameter3 /><ServerPopupActionType value=\"2\" /><ServerPopupActionParameter /><ContactPerson>0</ContactPerson><GroupToBeChanged value=\"-1\" /><Functionname>HyperLink</Functionname><GUIElementID>300</GUIElementID><HintText>Einstellung</HintText><isCentralFct>false</isCentralFct><FunctionID value=\"6\" /><GroupAllTelegrams value=\"0\" /><BackgroundImage /><IdOverlay1 /><XPosOverlay1>0</XPosOverlay1><YPosOverlay1>0</YPosOverlay1><IdOverlay2 /><XPosOverlay2>0</XPosOverlay2><YPosOverlay2>0</YPosOverlay2><OverLayText1 /><IdOverlayText1 /><XPosOverlayText1>0</XPosOverlayText1><YPosOverlayText1>0</YPosOverlayText1><OverLayText2 /><IdOverlayText2 /><XPosOverlayText2>0</XPosOverlayText2><YPosOverlayText2>0</YPosOverlayText2><DashboardSequenceNumber value=\"0\" /><NormalSequenceNumber value=\"0\" /><ProjectID value=\"1\" /></variable></operandLeft><operandRight type=\"Value\"><valueType>BOOLEAN</valueType><valueBoolean>1</valueBoolean></operandRight></operator></element><element><operator type=\"Error\"><operandLeft type=\"Value\"><valueType>BOOLEAN</valueType><valueBoolean>1</valueBoolean></operandLeft><operandRight type=\"Value\"><valueType>TEXT</valueType><valueText>Visu Error</valueText></operandRight></operator></element></trueElement><falseElement /></operator></element></Element></LVScript>', NULL, '4', '1', NULL, 'Linkanzeige', 'test', '2', 'FFFFFFFF', '4', 'Test', NULL, NULL, '0efJP3sBQUm8FqFZnuc01w', 'fIatCB7QSWWuYUYhk0m2Fw');");
            // Links FunctionID 4 and ProjectID 1 to the name HyperLink, with Indextyp 263 pointing
            // to the ExtAppStatus parameter inserted above.
            migrationBuilder.Sql("INSERT INTO `FunctionGroups` (`FunctionID`, `ProjectID`, `OSParameterName`, `Indextyp`) VALUES ('4', '1', 'HyperLink', '263');");
        }
    }
}
