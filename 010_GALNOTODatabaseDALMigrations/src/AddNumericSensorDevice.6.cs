/*
 * Turns single numeric measurements into readings that belong to a sensor device, and gives each
 * device a list of described properties. Up runs in the order it is listed. It creates a key-only
 * NumericSensorDevice table and renames the NumericMeasurement value column. It then adds a
 * required device key to NumericMeasurement, with an index and a cascading foreign key. Last, it
 * creates NumericSensorDevicePropertiesDescription, inserts 121 fixed rows for device keys 1, 2
 * and 3, and links that table to the devices. Down undoes these steps in the reverse dependency
 * order. A private helper describes the same description table, with the same seed rows, through
 * an entity type builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210201132238_AddNumericSensorDevice")]
    public partial class AddNumericSensorDevice : Migration
    {
        /// <summary>
        /// Each step depends on the ones before it. The device table must exist before either
        /// foreign key can name it as principal. Each index is created before its foreign key, so
        /// the constraint can use an index this migration has named and can later drop.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds nothing but a generated key, so a device row is just an identity that
            // measurements and property descriptions point at. It is created first because both
            // foreign keys added later name this table and its key column as their principal.
            migrationBuilder.CreateTable(
                name: "NumericSensorDevice",
                columns: table => new
                {
                    idNumericSensorDevice = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // The single key column here is the principal column for both later foreign
                    // keys. Its identity annotation makes MySQL hand out the next integer when a
                    // row is inserted without a key.
                    table.PrimaryKey("PK_NumericSensorDevice", x => x.idNumericSensorDevice);
                });

            // A rename keeps every stored value in place; only the column name changes. Code or
            // queries that still use _value stop matching this table once Up has run. Down
            // restores the old name as its very last step.
            migrationBuilder.RenameColumn(
                name: "_value",
                table: "NumericMeasurement",
                newName: "_doubleValue");

            // The column is NOT NULL, so rows already in NumericMeasurement need a value when it
            // is added; the default supplies 0. For example, a table holding 500 measurements ends
            // up with idNumericSensorDevice = 0 on all 500 rows. New rows must then supply a
            // device key, or they also take the default.
            migrationBuilder.AddColumn<int>(
                name: "idNumericSensorDevice",
                table: "NumericMeasurement",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The index is non-unique because many measurements can share one device key. It is
            // created before the foreign key, so MySQL can back the constraint with this named
            // index. Down can then drop the index by this name once the foreign key is gone.
            migrationBuilder.CreateIndex(
                name: "IX_NumericMeasurement_idNumericSensorDevice",
                table: "NumericMeasurement",
                column: "idNumericSensorDevice");

            // With Cascade, deleting a device also deletes its measurements. For example, removing
            // device 2 deletes every NumericMeasurement row whose idNumericSensorDevice is 2, and
            // no separate cleanup is needed. Down drops this constraint by the exact name given
            // here, so the two names must stay identical.
            migrationBuilder.AddForeignKey(
                name: "FK_NumericMeasurement_NumericSensorDevice_idNumericSensorDevice",
                table: "NumericMeasurement",
                column: "idNumericSensorDevice",
                principalTable: "NumericSensorDevice",
                principalColumn: "idNumericSensorDevice",
                onDelete: ReferentialAction.Cascade);

            // Each row describes one named property of one device, tied to it through
            // idNumericSensorDevice. The four text columns are nullable and capped at the lengths
            // given. Type is a required SMALLINT. The device foreign key is not declared inside
            // this table definition; it is added after the seed rows are inserted.
            migrationBuilder.CreateTable(
                name: "NumericSensorDevicePropertiesDescription",
                columns: table => new
                {
                    idNumericSensorDevicePropertiesDescription = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Currency = table.Column<string>(maxLength: 194, nullable: true),
                    Description = table.Column<string>(maxLength: 177, nullable: true),
                    FiTS = table.Column<string>(maxLength: 194, nullable: true),
                    Name = table.Column<string>(maxLength: 194, nullable: true),
                    Type = table.Column<short>(type: "SMALLINT", nullable: false),
                    idNumericSensorDevice = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key column's identity annotation lets later inserts without a key get
                    // generated values. The seed rows below supply their own keys instead.
                    table.PrimaryKey("PK_NumericSensorDevicePropertiesDescription", x => x.idNumericSensorDevicePropertiesDescription);
                });

            // Each value row is read by position against the columns array, so the order of the
            // two must stay aligned. Row 1 maps to key 1, Currency "%", Type 1, empty Description
            // and Name, the first FiTS text, and device 1. Every row has Currency "%", Type 1 and
            // empty Description and Name; only the key, FiTS and device key (1, 2 or 3) differ.
            // FiTS has no unique constraint, so rows 9 and 23 can hold the same text. Explicit
            // keys 1 to 121 move MySQL's auto-increment counter past 121, so later generated keys
            // do not collide.
            migrationBuilder.InsertData(
                table: "NumericSensorDevicePropertiesDescription",
                columns: new[] { "idNumericSensorDevicePropertiesDescription", "Currency", "Type", "Description", "Name", "FiTS", "idNumericSensorDevice" },
                values: new object[,]
                {
                    { 1, "%", (short)1, "", "", "T1_N#_28963E7201874", 1 },
                    { 2, "%", (short)1, "", "", "T5_N#_28FF64F09E75F", 1 },
                    { 3, "%", (short)1, "", "", "T14_N#_28FF64F09ED60", 1 },
                    { 4, "%", (short)1, "", "", "Feedback1_N#_atmosphericpressure", 1 },
                    { 5, "%", (short)1, "", "", "Feedback2_N#_O2InhSens", 1 },
                    { 6, "%", (short)1, "", "", "Feedback3_N#_FlowSens2", 1 },
                    { 7, "%", (short)1, "", "", "Feedback4_N#_CO2Insp1MRm", 1 },
                    { 8, "%", (short)1, "", "", "Feedback5_N#_PawSens", 1 },
                    { 9, "%", (short)1, "", "", "Feedback6_N#_Pressure1Ex", 1 },
                    { 10, "%", (short)1, "", "", "Feedback7_N#_Pressure2Gas", 1 },
                    { 11, "%", (short)1, "", "", "Feedback8_N#_VolSetSyr", 1 },
                    { 12, "%", (short)1, "", "", "Feedback9_N#_VolTidExp", 1 },
                    { 13, "%", (short)1, "", "", "Feedback10_N#_VolMinVent", 1 },
                    { 14, "%", (short)1, "", "", "FiO2_N#_.0061", 1 },
                    { 15, "%", (short)1, "", "", "FiO2_N#_FiO2Corr", 1 },
                    { 16, "%", (short)1, "", "", "Rr_N#_.0061", 1 },
                    { 17, "%", (short)1, "", "", "VTi_N#_VtID_V#", 1 },
                    { 18, "%", (short)1, "", "", "VTe_N#_VTEmL", 1 },
                    { 19, "%", (short)1, "", "", "Raw_N#_.38", 1 },
                    { 20, "%", (short)1, "", "", "PEEP_N#_.0061", 1 },
                    { 21, "%", (short)1, "", "", "Pinsp_N#_.0061", 1 },
                    { 22, "%", (short)1, "", "", "P_max_N#_.0061", 1 },
                    { 23, "%", (short)1, "", "", "Feedback6_N#_Pressure1Ex", 1 },
                    { 24, "%", (short)1, "", "", "Compliance_N#_Comp", 1 },
                    { 25, "%", (short)1, "", "", "I_E_N#_.0061", 2 },
                    { 26, "%", (short)1, "", "", "ITime_N#_IDelay2", 2 },
                    { 27, "%", (short)1, "", "", "ETime_N#_ITime", 2 },
                    { 28, "%", (short)1, "", "", "AMV_N#_.0061", 2 },
                    { 29, "%", (short)1, "", "", "ABR_N#_.0061", 2 },
                    { 30, "%", (short)1, "", "", "FMV_N#_.0061", 2 },
                    { 31, "%", (short)1, "", "", "FBmet_N#_FlowOut2O2", 2 },
                    { 32, "%", (short)1, "", "", "Humidifier_T_N#_AireEntHum", 2 },
                    { 33, "%", (short)1, "", "", "EC_Fan_T_N#_SteVenTemp", 2 },
                    { 34, "%", (short)1, "", "", "CC_T_N#_SalEvaTemp", 2 },
                    { 35, "%", (short)1, "", "", "IC_T_N#_SalCondTemp", 2 },
                    { 36, "%", (short)1, "", "", "CoolevaporativeUp_T_N#_CoolevaporativeUp_T", 2 },
                    { 37, "%", (short)1, "", "", "CoolevaporativeDown_T_N#_CoolevaporativeDown_T", 2 },
                    { 38, "%", (short)1, "", "", "CoolJunctionDown_T_N#_CoolJunctionDown_T", 2 },
                    { 39, "%", (short)1, "", "", "C_CoolJunctionUp_N#_SalCondTemp", 2 },
                    { 40, "%", (short)1, "", "", "EC_Aux_T_N#_EC_Aux_T", 2 },
                    { 41, "%", (short)1, "", "", "FlowReferenceOut_N#_FlowReferenceOut", 2 },
                    { 42, "%", (short)1, "", "", "Motor_Valve_Superior_l_N#_Motor_Valve_Superior_l", 2 },
                    { 43, "%", (short)1, "", "", "FlowEx_Atmos_N#_FlowEx_Atmos", 2 },
                    { 44, "%", (short)1, "", "", "FlowInsp_Atmos_N#_FlowInsp_Atmos", 2 },
                    { 45, "%", (short)1, "", "", "FlowNet_N#_FlowNet", 2 },
                    { 46, "%", (short)1, "", "", "FlowEx_Cir_N#_FlowEx_Cir", 2 },
                    { 47, "%", (short)1, "", "", "FlowAux_N#_FlowAux", 2 },
                    { 48, "%", (short)1, "", "", "FlowInsp_Cir_N#_FlowInsp_Cir", 2 },
                    { 49, "%", (short)1, "", "", "EC_T_N#_SteVenTemp", 1 },
                    { 50, "%", (short)1, "", "", "VolAux_N#_VolAux", 1 },
                    { 51, "%", (short)1, "", "", "IC_Aux_T_N#_IC_Aux_T", 3 },
                    { 52, "%", (short)1, "", "", "Motor_Valve_Inferior_l_N#_Motor_Valve_Inferior_l", 1 },
                    { 53, "%", (short)1, "", "", "Volume_Exhale_Bag_N#_Volume_Exhale_Bag", 2 },
                    { 54, "%", (short)1, "", "", "VolNet_N#_VolNet", 2 },
                    { 55, "%", (short)1, "", "", "Motor_Blender_l_N#_Motor_Blender_l", 1 },
                    { 56, "%", (short)1, "", "", "MotorFlowCalibration_N#_MotorFlowCalibration", 3 },
                    { 57, "%", (short)1, "", "", "TC_T_N#_TC_T", 3 },
                    { 58, "%", (short)1, "", "", "HumidityLevel_N#_HumidityLevel", 2 },
                    { 59, "%", (short)1, "", "", "fR_N#_FresInsVenRat", 1 },
                    { 60, "%", (short)1, "", "", "WATERLEVELSENSORSCELL_1_N#_WATERLEVELSENSORSCELL_1", 1 },
                    { 61, "%", (short)1, "", "", "Humidifier_t_N#_HumidifierData", 2 },
                    { 62, "%", (short)1, "", "", "UpInItTemp_N#_UpInItTemp", 2 },
                    { 63, "%", (short)1, "", "", "Elastance_N#_Elastance", 3 },
                    { 64, "%", (short)1, "", "", "Insp_Insuf_Vol_N#_Insp_Insuf_Vol", 3 },
                    { 65, "%", (short)1, "", "", "Vol_NOFAS_N#_Vol_NOFAS", 3 },
                    { 66, "%", (short)1, "", "", "S_N#_S", 1 },
                    { 67, "%", (short)1, "", "", "VTin_N#_.0061", 1 },
                    { 68, "%", (short)1, "", "", "PIP_N#_GraphPIP", 2 },
                    { 69, "%", (short)1, "", "", "Ti_N#_lastTi", 2 },
                    { 70, "%", (short)1, "", "", "Resistance_N#_Resistance", 2 },
                    { 71, "%", (short)1, "", "", "VTout_N#_pVt", 2 },
                    { 72, "%", (short)1, "", "", "Motor_Inflate_l_N#_Vo2MLmin", 2 },
                    { 73, "%", (short)1, "", "", "plateau_N#_GraphPlateau", 2 },
                    { 74, "%", (short)1, "", "", "PIFR_N#_PIFR", 3 },
                    { 75, "%", (short)1, "", "", "REB_N#_REB", 3 },
                    { 76, "%", (short)1, "", "", "RP_N#_RespPhon", 2 },
                    { 77, "%", (short)1, "", "", "PAW_Paralim_N#_PAW_Paralim", 2 },
                    { 78, "%", (short)1, "", "", "PAoutmaximalparallel_N#_PAoutmaximalparallel", 2 },
                    { 79, "%", (short)1, "", "", "OSCI_N#_OSCI", 2 },
                    { 80, "%", (short)1, "", "", "ETCO2Xalor_N# _CO2EphRb", 2 },
                    { 81, "%", (short)1, "", "", "VMEP_N#_VMEP2", 2 },
                    { 82, "%", (short)1, "", "", "VTe_Rx_ATPD_N#_Vt_CO2", 2 },
                    { 83, "%", (short)1, "", "", "VTeFisioPat_N#_.0061", 2 },
                    { 84, "%", (short)1, "", "", "VTeBTPS_N#_VTeBTPS", 3 },
                    { 85, "%", (short)1, "", "", "TCP_Paralim_N#_TCP_Paralim", 3 },
                    { 86, "%", (short)1, "", "", "VTe_Paralim_N#_VTe_Paralim", 1 },
                    { 87, "%", (short)1, "", "", "MVEspontan_N# _.0061", 2 },
                    { 88, "%", (short)1, "", "", "fR_Vt_N#_RRVTI", 3 },
                    { 89, "%", (short)1, "", "", "PIP_Vt_N#_PIPVTi", 3 },
                    { 90, "%", (short)1, "", "", "TraqOut_N#_TraqOut", 3 },
                    { 91, "%", (short)1, "", "", "Plateau_PIP_N#_PlatPIP", 3 },
                    { 92, "%", (short)1, "", "", "e_I_N#_AdHocMuetlon", 1 },
                    { 93, "%", (short)1, "", "", "HFNC_PAW_Peak_N#_HFNCWPmax", 1 },
                    { 94, "%", (short)1, "", "", "VMET_N#_VMET", 2 },
                    { 95, "%", (short)1, "", "", "Motor_Expulse_l_N#_Motor_Expulse_l", 2 },
                    { 96, "%", (short)1, "", "", "VMEI_N#_VMEI2", 2 },
                    { 97, "%", (short)1, "", "", "VMEM_N#_VMEM2", 2 },
                    { 98, "%", (short)1, "", "", "Perc_TimeInspe_N#_PercInspTime", 1 },
                    { 99, "%", (short)1, "", "", "EtO2_N#_ET_O2", 2 },
                    { 100, "%", (short)1, "", "", "SensGFC_N#_SensGFC", 2 },
                    { 101, "%", (short)1, "", "", "Adult_Mask_Weight_N#_Adult_Peso_Mask", 1 },
                    { 102, "%", (short)1, "", "", "Temp_Gases_N#_Temp_Gases", 2 },
                    { 103, "%", (short)1, "", "", "HFNC_PAW_N#_HFNCWP", 1 },
                    { 104, "%", (short)1, "", "", "SaveData3_N#_SaveData3", 2 },
                    { 105, "%", (short)1, "", "", "_N#_Ped_Sens_Vol", 1 },
                    { 106, "%", (short)1, "", "", "PAWinsp_Paralim_N#_PAWinsp_Paralim", 3 },
                    { 107, "%", (short)1, "", "", "SaveData4_N#_SaveData4", 1 },
                    { 108, "%", (short)1, "", "", "I_T_N#_IToMs", 1 },
                    { 109, "%", (short)1, "", "", "Paw0SiRM_N#_Pmeseta2Arranque", 1 },
                    { 110, "%", (short)1, "", "", "PEEPe_N#_PEEPe", 2 },
                    { 111, "%", (short)1, "", "", "PCe_Alv_N#_PCAlveolar2", 2 },
                    { 112, "%", (short)1, "", "", "PTP_Stress_N#_PTPXStress", 2 },
                    { 113, "%", (short)1, "", "", "P_Plateau_Stress_N#_PPitogStress", 2 },
                    { 114, "%", (short)1, "", "", "Paw0Plateau_N#_PMeseta2", 1 },
                    { 115, "%", (short)1, "", "", "Paw0PicoInsp_N#_PPico2", 1 },
                    { 116, "%", (short)1, "", "", "SaveData5_N#_SaveData5", 1 },
                    { 117, "%", (short)1, "", "", "Paw0_N#_PArranque1", 1 },
                    { 118, "%", (short)1, "", "", "TimeEsp_N#_.0061", 1 },
                    { 119, "%", (short)1, "", "", "Alarma__N#_.0061", 3 },
                    { 120, "%", (short)1, "", "", "Power_N#_.0061", 1 },
                    { 121, "%", (short)1, "", "", "Pplat_Rrs_N#_PLatioxRose", 2 }
                });

            // The index speeds up finding a device's property rows and backs the foreign key added
            // next. It is non-unique, since each device key owns many description rows; for
            // example, device 3 appears on rows 51, 56, 57 and others.
            migrationBuilder.CreateIndex(
                name: "IX_NumericSensorDevicePropertiesDescription_idNumericSensorDevice",
                table: "NumericSensorDevicePropertiesDescription",
                column: "idNumericSensorDevice");

            // Cascade means deleting a device removes all of its description rows along with its
            // measurements. This name, including its trailing "~", is used exactly as written.
            // Down never refers to it, because dropping the whole description table in Down
            // removes this constraint together with the table.
            migrationBuilder.AddForeignKey(
                name: "FK_NumericSensorDevicePropertiesDescription_NumericSensorDevice_idNumericSensorD~",
                table: "NumericSensorDevicePropertiesDescription",
                column: "idNumericSensorDevice",
                principalTable: "NumericSensorDevice",
                principalColumn: "idNumericSensorDevice",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Down runs the inverse of Up in an order fixed by the references between the tables. A
        /// table that is still referenced by a foreign key cannot be dropped. MySQL also will not
        /// drop an index that a foreign key still relies on.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This must come first. It removes the measurement table's reference to
            // NumericSensorDevice, so the device table can be dropped two steps later. It also
            // frees IX_NumericMeasurement_idNumericSensorDevice so that index can be dropped
            // afterwards.
            migrationBuilder.DropForeignKey(
                name: "FK_NumericMeasurement_NumericSensorDevice_idNumericSensorDevice",
                table: "NumericMeasurement");

            // Dropping the table also removes its index, its foreign key and all 121 seeded rows
            // in one step. It holds the other reference to NumericSensorDevice, so it has to go
            // before the device table is dropped.
            migrationBuilder.DropTable(
                name: "NumericSensorDevicePropertiesDescription");

            // By this point no foreign key points at the device table, so it can be dropped. Any
            // device rows it held are removed with it.
            migrationBuilder.DropTable(
                name: "NumericSensorDevice");

            // The index can only be dropped now, because the foreign key that relied on it was
            // removed in the first step.
            migrationBuilder.DropIndex(
                name: "IX_NumericMeasurement_idNumericSensorDevice",
                table: "NumericMeasurement");

            // Removing the column discards every measurement's device association. Running Up
            // again does not bring those links back; the re-added column starts at 0 on every
            // existing row.
            migrationBuilder.DropColumn(
                name: "idNumericSensorDevice",
                table: "NumericMeasurement");

            // The rename runs last and restores the name the table had before Up, keeping the
            // stored values unchanged.
            migrationBuilder.RenameColumn(
                name: "_doubleValue",
                table: "NumericMeasurement",
                newName: "_value");
        }

        /// <summary>
        /// Describes NumericSensorDevicePropertiesDescription in model-builder terms: the same
        /// columns, length limits, key, index, table name and seed rows that Up creates with
        /// migration operations. Because the two descriptions are kept separately, a change to a
        /// column or a seed row in one has to be repeated in the other for them to stay alike.
        /// </summary>
        private static void BuildNumericSensorDevicePropertiesDescription(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd is the model-side match for the identity strategy Up annotates
            // on this column. Seed entries still supply their own key values rather than relying
            // on generation.
            b.Property<int>("idNumericSensorDevicePropertiesDescription")
                .ValueGeneratedOnAdd();

            // A string property with no IsRequired call is nullable, which matches nullable: true
            // for Currency in Up. The limit 194 repeats the length given there.
            b.Property<string>("Currency")
                .HasMaxLength(194);

            // The limit 177 matches the Description column created in Up. The property stays
            // nullable, like the column.
            b.Property<string>("Description")
                .HasMaxLength(177);

            // FiTS shares the 194 limit used in Up. Across the seed rows it is the only text
            // property whose value changes from row to row.
            b.Property<string>("FiTS")
                .HasMaxLength(194);

            // The limit 194 matches the Name column in Up. Every seed row stores an empty string
            // here.
            b.Property<string>("Name")
                .HasMaxLength(194);

            // A non-nullable short makes the property required, which matches nullable: false in
            // Up. The explicit SMALLINT column type matches Up's column definition.
            b.Property<short>("Type")
                .HasColumnType("SMALLINT");

            // Being a non-nullable int, this property is required, like the column in Up. This
            // method sets up no relationship or navigation, so the only tie to NumericSensorDevice
            // here is this property's value.
            b.Property<int>("idNumericSensorDevice");

            // The key uses the same generated column as Up's
            // PK_NumericSensorDevicePropertiesDescription. Every seed entry below has to supply a
            // distinct value for it.
            b.HasKey("idNumericSensorDevicePropertiesDescription");

            // This non-unique index on the device key matches the
            // IX_NumericSensorDevicePropertiesDescription_idNumericSensorDevice index that Up
            // creates.
            b.HasIndex("idNumericSensorDevice");

            // The table name has to match the name Up gives in CreateTable and InsertData, so the
            // model and the created table refer to the same table.
            b.ToTable("NumericSensorDevicePropertiesDescription");

            // Each anonymous object is matched to properties by name, so its member order does not
            // matter, unlike Up's InsertData, which reads values by position. EF Core requires
            // seed entries to carry explicit key values, which is why every entry names its key.
            // The 121 entries repeat Up's rows one for one; for example, key 51 has device 3 and
            // FiTS "IC_Aux_T_N#_IC_Aux_T" in both places.
            b.HasData(new object[]
            {
                new { idNumericSensorDevicePropertiesDescription = 1, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "T1_N#_28963E7201874", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 2, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "T5_N#_28FF64F09E75F", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 3, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "T14_N#_28FF64F09ED60", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 4, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback1_N#_atmosphericpressure", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 5, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback2_N#_O2InhSens", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 6, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback3_N#_FlowSens2", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 7, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback4_N#_CO2Insp1MRm", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 8, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback5_N#_PawSens", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 9, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback6_N#_Pressure1Ex", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 10, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback7_N#_Pressure2Gas", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 11, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback8_N#_VolSetSyr", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 12, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback9_N#_VolTidExp", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 13, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback10_N#_VolMinVent", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 14, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FiO2_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 15, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FiO2_N#_FiO2Corr", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 16, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Rr_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 17, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTi_N#_VtID_V#", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 18, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTe_N#_VTEmL", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 19, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Raw_N#_.38", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 20, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PEEP_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 21, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Pinsp_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 22, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "P_max_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 23, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Feedback6_N#_Pressure1Ex", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 24, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Compliance_N#_Comp", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 25, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "I_E_N#_.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 26, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "ITime_N#_IDelay2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 27, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "ETime_N#_ITime", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 28, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "AMV_N#_.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 29, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "ABR_N#_.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 30, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FMV_N#_.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 31, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FBmet_N#_FlowOut2O2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 32, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Humidifier_T_N#_AireEntHum", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 33, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "EC_Fan_T_N#_SteVenTemp", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 34, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "CC_T_N#_SalEvaTemp", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 35, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "IC_T_N#_SalCondTemp", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 36, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "CoolevaporativeUp_T_N#_CoolevaporativeUp_T", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 37, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "CoolevaporativeDown_T_N#_CoolevaporativeDown_T", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 38, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "CoolJunctionDown_T_N#_CoolJunctionDown_T", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 39, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "C_CoolJunctionUp_N#_SalCondTemp", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 40, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "EC_Aux_T_N#_EC_Aux_T", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 41, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowReferenceOut_N#_FlowReferenceOut", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 42, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Motor_Valve_Superior_l_N#_Motor_Valve_Superior_l", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 43, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowEx_Atmos_N#_FlowEx_Atmos", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 44, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowInsp_Atmos_N#_FlowInsp_Atmos", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 45, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowNet_N#_FlowNet", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 46, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowEx_Cir_N#_FlowEx_Cir", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 47, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowAux_N#_FlowAux", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 48, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "FlowInsp_Cir_N#_FlowInsp_Cir", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 49, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "EC_T_N#_SteVenTemp", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 50, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VolAux_N#_VolAux", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 51, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "IC_Aux_T_N#_IC_Aux_T", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 52, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Motor_Valve_Inferior_l_N#_Motor_Valve_Inferior_l", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 53, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Volume_Exhale_Bag_N#_Volume_Exhale_Bag", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 54, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VolNet_N#_VolNet", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 55, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Motor_Blender_l_N#_Motor_Blender_l", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 56, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "MotorFlowCalibration_N#_MotorFlowCalibration", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 57, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "TC_T_N#_TC_T", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 58, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "HumidityLevel_N#_HumidityLevel", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 59, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "fR_N#_FresInsVenRat", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 60, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "WATERLEVELSENSORSCELL_1_N#_WATERLEVELSENSORSCELL_1", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 61, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Humidifier_t_N#_HumidifierData", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 62, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "UpInItTemp_N#_UpInItTemp", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 63, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Elastance_N#_Elastance", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 64, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Insp_Insuf_Vol_N#_Insp_Insuf_Vol", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 65, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Vol_NOFAS_N#_Vol_NOFAS", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 66, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "S_N#_S", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 67, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTin_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 68, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PIP_N#_GraphPIP", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 69, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Ti_N#_lastTi", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 70, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Resistance_N#_Resistance", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 71, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTout_N#_pVt", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 72, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Motor_Inflate_l_N#_Vo2MLmin", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 73, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "plateau_N#_GraphPlateau", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 74, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PIFR_N#_PIFR", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 75, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "REB_N#_REB", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 76, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "RP_N#_RespPhon", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 77, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PAW_Paralim_N#_PAW_Paralim", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 78, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PAoutmaximalparallel_N#_PAoutmaximalparallel", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 79, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "OSCI_N#_OSCI", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 80, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "ETCO2Xalor_N# _CO2EphRb", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 81, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VMEP_N#_VMEP2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 82, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTe_Rx_ATPD_N#_Vt_CO2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 83, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTeFisioPat_N#_.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 84, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTeBTPS_N#_VTeBTPS", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 85, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "TCP_Paralim_N#_TCP_Paralim", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 86, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VTe_Paralim_N#_VTe_Paralim", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 87, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "MVEspontan_N# _.0061", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 88, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "fR_Vt_N#_RRVTI", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 89, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PIP_Vt_N#_PIPVTi", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 90, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "TraqOut_N#_TraqOut", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 91, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Plateau_PIP_N#_PlatPIP", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 92, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "e_I_N#_AdHocMuetlon", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 93, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "HFNC_PAW_Peak_N#_HFNCWPmax", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 94, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VMET_N#_VMET", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 95, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Motor_Expulse_l_N#_Motor_Expulse_l", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 96, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VMEI_N#_VMEI2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 97, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "VMEM_N#_VMEM2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 98, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Perc_TimeInspe_N#_PercInspTime", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 99, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "EtO2_N#_ET_O2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 100, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "SensGFC_N#_SensGFC", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 101, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Adult_Mask_Weight_N#_Adult_Peso_Mask", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 102, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Temp_Gases_N#_Temp_Gases", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 103, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "HFNC_PAW_N#_HFNCWP", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 104, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "SaveData3_N#_SaveData3", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 105, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "_N#_Ped_Sens_Vol", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 106, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PAWinsp_Paralim_N#_PAWinsp_Paralim", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 107, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "SaveData4_N#_SaveData4", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 108, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "I_T_N#_IToMs", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 109, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Paw0SiRM_N#_Pmeseta2Arranque", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 110, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PEEPe_N#_PEEPe", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 111, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PCe_Alv_N#_PCAlveolar2", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 112, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "PTP_Stress_N#_PTPXStress", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 113, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "P_Plateau_Stress_N#_PPitogStress", idNumericSensorDevice = 2 },
                new { idNumericSensorDevicePropertiesDescription = 114, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Paw0Plateau_N#_PMeseta2", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 115, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Paw0PicoInsp_N#_PPico2", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 116, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "SaveData5_N#_SaveData5", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 117, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Paw0_N#_PArranque1", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 118, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "TimeEsp_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 119, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Alarma__N#_.0061", idNumericSensorDevice = 3 },
                new { idNumericSensorDevicePropertiesDescription = 120, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Power_N#_.0061", idNumericSensorDevice = 1 },
                new { idNumericSensorDevicePropertiesDescription = 121, Currency = "%", Type = (short)1, Description = "", Name = "", FiTS = "Pplat_Rrs_N#_PLatioxRose", idNumericSensorDevice = 2 }
            });
        }
    }
}
