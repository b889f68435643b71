/*
 * Extends the MySQL schema of the YouviEntities context. Up adds a non-null Enabled flag to every
 * Device row and creates six tables. Each new table has an auto-numbered Id, a list of non-null
 * one-byte fields, a Timestamp and a CodeKanal link to a Code row. Three rules bind each CodeKanal
 * link: it must be set, it must match an existing Code.Id, and a unique index lets each Code row
 * own at most one row per table. Down drops the six tables and then the Device column. Up needs
 * the Code table with its Id column to exist already, because every new table references it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public class AddShlVentilationDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds Enabled as tinyint(1), the column type the MySQL provider uses for a C# bool,
            // so a stored 0 reads back as false and 1 as true. The column is non-null, so every
            // Device row that already exists needs a value the moment the column appears. The
            // default of false supplies it, so right after Up every existing device reads as not
            // enabled until code sets the flag. None of the new tables references Device, so this
            // step has no ordering tie to the CreateTable calls that follow.
            migrationBuilder.AddColumn<bool>(
                name: "Enabled",
                table: "Device",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // ShlAbilityStES holds AbilityMode, one byte per field under a Store prefix, and two
            // bytes prefixed Error. Its Store suffixes, from Airflow through
            // FanDaughterboardPowerUp, match the Send suffixes of ShlCommandStES and
            // ShlWriteCommandStES one for one and in the same order. Every field is tinyint
            // unsigned mapped to a C# byte, so its range is 0 to 255. None of them is nullable, so
            // a row always carries a value for each field. When code leaves a byte property unset,
            // Entity Framework writes its default of 0 rather than NULL.
            migrationBuilder.CreateTable(
                name: "ShlAbilityStES",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AbilityMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAirflow = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePressure = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAmbientRh = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAmbientTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePM01 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePM25 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePM10 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreCO2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreVOC = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreBypassStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreBypassDamper = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePreheaterTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreCoilTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreFilterStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreFilter1RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreFilter2RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAlarmState = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAlarm1Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAlarm2Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreAlarm3Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreVentilationStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreComfortStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreComfortType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreHruRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreHbcRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreTrhbRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreFreshAirRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreDeviceVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreHardwareType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePcbVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreSoftwareVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreSerialNumber = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreDeviceType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreProductType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StorePowerFlags = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreProductionDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreSupplyFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreExhaustFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreCoolingIdleEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreCoolingPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreWaterHeaterType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreHydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreHeaterPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreSensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreFanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ErrorTotaltime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ErrorHerznummer = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the Id column declared first in the column list. Its identity
                    // annotation makes it AUTO_INCREMENT, so the database assigns the next number
                    // on insert rather than the caller. As int unsigned it can count up to
                    // 4294967295 instead of the signed limit of 2147483647. Timestamp is
                    // datetime(6), which keeps six fractional digits, that is microseconds. A .NET
                    // DateTime carries 100-nanosecond ticks, so a value such as 12:00:00.1234567
                    // loses its seventh digit when stored. No time zone offset is stored with it.
                    table.PrimaryKey("PK_ShlAbilityStES", x => x.Id);
                    // CodeKanal must equal an existing Code.Id, or MySQL rejects the insert or
                    // update with a foreign key error. MySQL requires the two columns to have
                    // compatible types, including signedness, so this int unsigned column pairs
                    // with an int unsigned Code.Id. Cascade means deleting a Code row also deletes
                    // the ShlAbilityStES row that points to it, in the same statement, so no row
                    // is left pointing at a missing code. CodeKanal is non-null, so a row can
                    // never exist without a Code row.
                    table.ForeignKey(
                        name: "FK_ShlAbilityStES_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlCommandOvVollbypVol starts with SettingCommand, followed by one Send-prefixed
            // byte per field. Its column list matches ShlWriteCommandOvVollbypVol name for name
            // and type for type. It differs from ShlCommandStES in several ways. It has
            // SendCO2Quality, SendOperationStatus, SendVentilationMode, supply and exhaust fan
            // speed pairs, preheater and water coil modes, and sensible, latent and Hyd power
            // fields. It has no pressure, PM, VOC, filter, per-alarm status or run-time fields.
            // Both tables share the later device-data fields, from SendDate onward.
            migrationBuilder.CreateTable(
                name: "ShlCommandOvVollbypVol",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SettingCommand = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAirflow = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientRh = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2Quality = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendOperationStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVentilationMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarmState = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanSpeedActual = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanSpeedPercentage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhFanSpeedActual = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhFanSpeedPercentage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassDamperPosition = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoilTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterCoilMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensiblePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendLatentPower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydPower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHardwareType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPcbVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSoftwareVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSerialNumber = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPowerFlags = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductionDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhaustFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingIdleEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterHeaterType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHeaterPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on the identity Id follows the pattern PK_ plus the table
                    // name, the same pattern used by the other five tables. Down removes this key
                    // together with the table, so it is never dropped on its own. Because Id is
                    // assigned by the database, code that inserts a row reads the new value back
                    // from the context after saving rather than choosing it.
                    table.PrimaryKey("PK_ShlCommandOvVollbypVol", x => x.Id);
                    // The same cascade rule applies here: removing a Code row removes its
                    // ShlCommandOvVollbypVol row as well. Because the delete cascades, a delete of
                    // a Code row is never blocked by a row in this table, and the deletion of
                    // these rows happens without any code in the application running. An insert
                    // with a CodeKanal that matches no Code.Id fails, so the Code row has to be
                    // saved before, or in the same SaveChanges call as, the row that points to it.
                    table.ForeignKey(
                        name: "FK_ShlCommandOvVollbypVol_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlCommandStES carries SettingCommand and then Send-prefixed bytes whose suffixes
            // repeat the Store suffixes of ShlAbilityStES in the same order. It has no counterpart
            // to AbilityMode, ErrorTotaltime or ErrorHerznummer. Its column list is identical to
            // that of ShlWriteCommandStES. Each byte is non-null with a range of 0 to 255. A field
            // that needs more than one byte has no second column here to hold the rest.
            migrationBuilder.CreateTable(
                name: "ShlCommandStES",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SettingCommand = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAirflow = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPressure = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientRh = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM01 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM25 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM10 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVOC = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassDamper = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoilTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilterStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilter1RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilter2RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarmState = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm1Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm2Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm3Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVentilationStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHruRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHbcRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTrhbRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFreshAirRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHardwareType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPcbVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSoftwareVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSerialNumber = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPowerFlags = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductionDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhaustFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingIdleEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterHeaterType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHeaterPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is again the auto-numbered Id. Id values are counted separately per
                    // table, so a ShlCommandStES row and a ShlWriteCommandStES row can have the
                    // same Id. Only CodeKanal, not Id, ties rows in different tables to the same
                    // Code row.
                    table.PrimaryKey("PK_ShlCommandStES", x => x.Id);
                    // CodeKanal links this table to Code under the same rules as the other five.
                    // The value must match an existing Code.Id, cannot be null, and is removed
                    // along with its Code row when that row is deleted. MySQL keeps an index on a
                    // foreign key column. The unique index created on this column further down
                    // serves that need and also enforces one row per code.
                    table.ForeignKey(
                        name: "FK_ShlCommandStES_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlErrorRegister stores nine raw bytes, RawDataByte1 through RawDataByte9, and a
            // long run of bytes whose names end in ReadAbility. After those come four bytes
            // without that suffix: StoreProductGroup, FanDaughterboardPowerUp,
            // SensorPowerSupplyVoltage and HydHeaterVorheiz. Their names reuse field names from
            // the other tables, but in this table they have no Store or Send prefix, except
            // StoreProductGroup. As in every new table, each byte is non-null and holds 0 to 255,
            // and CodeKanal and Timestamp close the column list.
            migrationBuilder.CreateTable(
                name: "ShlErrorRegister",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RawDataByte1 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte3 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte4 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte5 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte6 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte7 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte8 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RawDataByte9 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    EmpfangsmeldungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendenmeldungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort1ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort2ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort3ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort4ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort5ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ThresholdsComfort6ActiveReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    WaermeKurzReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    NoDeviceReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    EintritteReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    LuftstromGeschwindigkeitReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    DifferenzdruckReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    InnenLuftfeuchteReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    InnentemperaturReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Pm01ReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Pm10ReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Pm25ReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Co2ReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    VocReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    BypassStatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    BypassklappenPositionReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    VorheizerTemperaturReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    RegisterTemperaturReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    FilterStatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Filter1LaufzeitReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Filter2LaufzeitReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    AlarmeZusammenfassungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Alarm1StatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Alarm2StatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Alarm3StatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    BelueftungStatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ComfortStatusReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ComfortTypeReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    HruBetriebsstundenReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    HbcBetriebsstundenReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    TrhbBetriebsstundenReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    FreierKuehlungBetriebsstundenReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    GeraeteDatumReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    GeraeteZeitReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    FirmwareVersionReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    HardwareVersionReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    PcbVersionReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SoftwareVersionReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SeriennummerReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    DeviceTypeReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ProdGroupReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ProdTypeReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    PowerFlagsReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ProductionDateReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    ZuluafterAverageLeistungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    AbluftfanAverageLeistungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    IdleKuehlungEnergieReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    PartialLoadeKuehlungEnergieReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    WassererhitzerTypReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    HydraulischerHeizerVorheizReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    PartialLoadeHeizungEnergieReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SensorSpannungsversorgungReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    PowerUpFanDaughterboardReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    FehlermeldungenHerznummerReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    GenerellNumberReadAbility = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    StoreProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    FanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    HydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is PK_ShlErrorRegister on the identity Id. Dropping the
                    // table in Down removes it, and no later step depends on its name.
                    table.PrimaryKey("PK_ShlErrorRegister", x => x.Id);
                    // The link to Code makes each error register row belong to one code row.
                    // Deleting that Code row deletes the register row too, through the cascade
                    // rule. With the unique index on CodeKanal, a second register row for the same
                    // code is rejected rather than stored next to the first. Code that wants to
                    // record a new state for a code therefore updates the row in place, or deletes
                    // it and inserts a new one.
                    table.ForeignKey(
                        name: "FK_ShlErrorRegister_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlWriteCommandOvVollbypVol repeats the full column list of ShlCommandOvVollbypVol,
            // from SettingCommand through SendFanDaughterboardPowerUp, with the same types. The
            // two are separate tables with separate unique indexes. This means one Code row may
            // have one row in each, and the two rows can hold different values for the same field.
            migrationBuilder.CreateTable(
                name: "ShlWriteCommandOvVollbypVol",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SettingCommand = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAirflow = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientRh = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2Quality = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendOperationStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVentilationMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarmState = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanSpeedActual = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanSpeedPercentage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhFanSpeedActual = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhFanSpeedPercentage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassDamperPosition = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoilTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterCoilMode = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensiblePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendLatentPower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydPower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHardwareType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPcbVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSoftwareVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSerialNumber = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPowerFlags = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductionDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhaustFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingIdleEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterHeaterType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHeaterPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Keyed on its own auto-numbered Id, independent of the Id sequence in
                    // ShlCommandOvVollbypVol. Equal Id values in the two tables therefore say
                    // nothing about their rows being related.
                    table.PrimaryKey("PK_ShlWriteCommandOvVollbypVol", x => x.Id);
                    // References Code.Id through CodeKanal with cascade delete, exactly as the
                    // paired ShlCommandOvVollbypVol table does. Deleting one Code row thus clears
                    // the matching rows from both tables, and from any of the other four new
                    // tables that point to it, in one statement.
                    table.ForeignKey(
                        name: "FK_ShlWriteCommandOvVollbypVol_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlWriteCommandStES repeats the ShlCommandStES column list name for name. Both
            // tables mirror the Store fields of ShlAbilityStES with Send prefixes and start with
            // SettingCommand. As with the other tables, every byte column is non-null. An insert
            // must carry a value for each field, and a byte that code never set is written as 0.
            migrationBuilder.CreateTable(
                name: "ShlWriteCommandStES",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SettingCommand = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAirflow = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPressure = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientRh = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAmbientTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM01 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM25 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPM10 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCO2 = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVOC = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendBypassDamper = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPreheaterTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoilTemp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilterStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilter1RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFilter2RunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarmState = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm1Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm2Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendAlarm3Status = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendVentilationStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortStatus = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendComfortType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHruRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHbcRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTrhbRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFreshAirRunTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendTime = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHardwareType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPcbVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSoftwareVersion = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSerialNumber = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendDeviceType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductGroup = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendPowerFlags = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendProductionDate = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSupplyFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendExhaustFanAveragePower = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingIdleEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendCoolingPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendWaterHeaterType = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHydHeaterVorheiz = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendHeaterPartialLoadEnergy = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendSensorPowerSupplyVoltage = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    SendFanDaughterboardPowerUp = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    CodeKanal = table.Column<uint>(type: "int unsigned", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id completes the sixth and last table. The unique indexes
                    // follow only after every table exists, because each CreateIndex call names a
                    // table that must already be there.
                    table.PrimaryKey("PK_ShlWriteCommandStES", x => x.Id);
                    // Like every other new table, this one depends on the existing Code table and
                    // its Id column. If Up is applied to a database without that table, this and
                    // the earlier foreign keys fail. The cascade rule removes this table's row
                    // when its Code row is deleted.
                    table.ForeignKey(
                        name: "FK_ShlWriteCommandStES_Code_CodeKanal",
                        column: x => x.CodeKanal,
                        principalTable: "Code",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unique index on ShlAbilityStES.CodeKanal, so each Code row has at most one
            // ShlAbilityStES row. For example, after a row with CodeKanal 7 is inserted, a second
            // insert with CodeKanal 7 fails with a duplicate key error. Inserting a row with
            // CodeKanal 7 into any of the other five tables is still allowed. Code that looks up
            // by CodeKanal can expect zero or one row.
            migrationBuilder.CreateIndex(
                name: "IX_ShlAbilityStES_CodeKanal",
                table: "ShlAbilityStES",
                column: "CodeKanal",
                unique: true);

            // Gives ShlCommandOvVollbypVol the same at-most-one-row-per-code rule. CodeKanal is
            // non-null, so the NULL exception of MySQL unique indexes never applies here: every
            // row counts against the limit. Updating a row's CodeKanal to a value another row
            // already uses fails in the same way an insert does.
            migrationBuilder.CreateIndex(
                name: "IX_ShlCommandOvVollbypVol_CodeKanal",
                table: "ShlCommandOvVollbypVol",
                column: "CodeKanal",
                unique: true);

            // Enforces one ShlCommandStES row per Code row. This index and the ShlWriteCommandStES
            // index further down are independent. A code may have a row in both tables, in only
            // one of them, or in neither.
            migrationBuilder.CreateIndex(
                name: "IX_ShlCommandStES_CodeKanal",
                table: "ShlCommandStES",
                column: "CodeKanal",
                unique: true);

            // Enforces one ShlErrorRegister row per Code row. An insert that would add a second
            // register row for a code is rejected, so code that records register data for a code
            // already present changes the existing row instead.
            migrationBuilder.CreateIndex(
                name: "IX_ShlErrorRegister_CodeKanal",
                table: "ShlErrorRegister",
                column: "CodeKanal",
                unique: true);

            // Enforces one ShlWriteCommandOvVollbypVol row per Code row. This is separate from the
            // index on ShlCommandOvVollbypVol, so the pair of same-shaped tables can each hold one
            // row for a code.
            migrationBuilder.CreateIndex(
                name: "IX_ShlWriteCommandOvVollbypVol_CodeKanal",
                table: "ShlWriteCommandOvVollbypVol",
                column: "CodeKanal",
                unique: true);

            // Last index, enforcing one ShlWriteCommandStES row per Code row. If any table already
            // held duplicate CodeKanal values when this ran, the index creation would fail.
            // Because Up creates each table empty just above, none can hold such duplicates at
            // this point.
            migrationBuilder.CreateIndex(
                name: "IX_ShlWriteCommandStES_CodeKanal",
                table: "ShlWriteCommandStES",
                column: "CodeKanal",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts by dropping the new tables. Dropping a table also removes its primary
            // key, foreign key and unique index, so Down has no separate DropIndex or
            // DropForeignKey calls. All rows stored in ShlAbilityStES are lost, and running Up
            // again recreates the table empty. The Code table is not touched.
            migrationBuilder.DropTable(
                name: "ShlAbilityStES");

            // No new table references another new table; each refers only to Code. So this table
            // can be dropped before or after any of the others without breaking a constraint. Its
            // rows are lost with it.
            migrationBuilder.DropTable(
                name: "ShlCommandOvVollbypVol");

            // Drops ShlCommandStES along with its data, key, foreign key and unique index. Code
            // rows that it referenced stay in place.
            migrationBuilder.DropTable(
                name: "ShlCommandStES");

            // Drops ShlErrorRegister. Its nine raw bytes and every ReadAbility value stored per
            // code are lost and do not come back when Up runs again.
            migrationBuilder.DropTable(
                name: "ShlErrorRegister");

            // Drops ShlWriteCommandOvVollbypVol. Its partner ShlCommandOvVollbypVol has already
            // been removed, and the two never depended on each other.
            migrationBuilder.DropTable(
                name: "ShlWriteCommandOvVollbypVol");

            // Drops the last of the six tables created by Up. After this, Code has no remaining
            // references from tables added here.
            migrationBuilder.DropTable(
                name: "ShlWriteCommandStES");

            // Removes the Enabled column and every value stored in it. This runs last but does not
            // need to, since none of the dropped tables referenced Device. If Up is applied again,
            // the column returns with false in every existing Device row, whatever the rows held
            // before.
            migrationBuilder.DropColumn(
                name: "Enabled",
                table: "Device");
        }
    }
}
