/*
 * A schema migration. Going up, it adds eight foreign keys with cascading delete across shldevice,
 * shldatablockentry, patternmap and relziece. Going down, it drops those eight and then adds a
 * larger set of constraints that use the default delete rule. Entity Framework Core's migrator
 * calls Up or Down and records the applied step in its history table, so neither method is called
 * by application code.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddKwhEnergySensorSupport : Migration
    {
        /// <summary>
        /// Every row already in a dependant table must satisfy each new constraint, or the ALTER
        /// fails and the migration stops. A null reference passes the check. After Up, inserts or
        /// updates whose reference value has no matching principal row are rejected. All eight
        /// constraints use cascade, so deleting a principal row also deletes the rows that depend
        /// on it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Deleting a shldatablock row removes every shldevice row whose Shd_Shdb_oid_ref
            // matches. The delete can then carry on into the patternmap rows that point at those
            // devices.
            migrationBuilder.AddForeignKey(
                name: "FK_shldevice_shldatablock1",
                table: "shldevice",
                column: "Shd_Shdb_oid_ref",
                principalTable: "shldatablock",
                principalColumn: "Shdb_oid",
                onDelete: ReferentialAction.Cascade);

            // A deleted datasecbase row takes its shldatablockentry rows with it. The target model
            // maps the DataSecI4, DataSecS and DataSecU4 entities onto the same datasecbase table,
            // so this holds whichever variant the row belongs to.
            migrationBuilder.AddForeignKey(
                name: "FK_shldatablockentry_datasecbase1",
                table: "shldatablockentry",
                column: "Shdbe_Dse_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid",
                onDelete: ReferentialAction.Cascade);

            // A patternmap row has three independent cascading links: channel, shldatablock and
            // shldevice. The row is deleted as soon as any one of the principals it references is
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_patternmap_chn",
                table: "patternmap",
                column: "Ptm_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_patternmap_shldatablock1",
                table: "patternmap",
                column: "Ptm_Shdb_oid_ref",
                principalTable: "shldatablock",
                principalColumn: "Shdb_oid",
                onDelete: ReferentialAction.Cascade);

            // Worked example: deleting shldatablock 7 deletes shldevice 12, which points to it. It
            // then deletes the patternmap rows with Ptm_Shd_oid_ref 12 as well as those with
            // Ptm_Shdb_oid_ref 7, through the two separate paths.
            migrationBuilder.AddForeignKey(
                name: "FK_patternmap_shldevice",
                table: "patternmap",
                column: "Ptm_Shd_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid",
                onDelete: ReferentialAction.Cascade);

            // Here relziece is tied to channelmapflat through Ziece_Cmf_oid_ref. Down re-links
            // relziece through Ziece_Cmf_oid instead, so the two directions constrain different
            // columns.
            migrationBuilder.AddForeignKey(
                name: "FK_relziece_cmfflat1",
                table: "relziece",
                column: "Ziece_Cmf_oid_ref",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid",
                onDelete: ReferentialAction.Cascade);

            // The source and destination columns both point at equation.Ety_oid, each with its own
            // constraint. Deleting one equation removes every relziece row that uses it on either
            // side.
            migrationBuilder.AddForeignKey(
                name: "FK_relziece_shldevice1",
                table: "relziece",
                column: "Ziece_Ety_Src_oid_ref",
                principalTable: "equation",
                principalColumn: "Ety_oid",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_relziece_shldevice2",
                table: "relziece",
                column: "Ziece_Ety_Dest_oid_ref",
                principalTable: "equation",
                principalColumn: "Ety_oid",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Runs in two stages: first it removes the eight cascading constraints, then it adds
        /// constraints without an onDelete argument. EF Core treats a missing onDelete as NoAction,
        /// under which MySQL rejects deleting a principal row while dependants still reference it.
        /// Every constraint name added here must not already exist on its table when Down runs.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These drops use exactly the names Up assigned. Dropping a constraint that does not
            // exist raises an error, so Up must have been applied before Down.
            migrationBuilder.DropForeignKey(name: "FK_shldevice_shldatablock1", table: "shldevice");
            migrationBuilder.DropForeignKey(name: "FK_shldatablockentry_datasecbase1", table: "shldatablockentry");
            migrationBuilder.DropForeignKey(name: "FK_patternmap_chn", table: "patternmap");
            migrationBuilder.DropForeignKey(name: "FK_patternmap_shldatablock1", table: "patternmap");
            migrationBuilder.DropForeignKey(name: "FK_patternmap_shldevice", table: "patternmap");
            migrationBuilder.DropForeignKey(name: "FK_relziece_cmfflat1", table: "relziece");
            migrationBuilder.DropForeignKey(name: "FK_relziece_shldevice1", table: "relziece");
            migrationBuilder.DropForeignKey(name: "FK_relziece_shldevice2", table: "relziece");

            // This constraint and the next one use the columns Ziece_Cmf_oid and Ziece_Src_oid,
            // not the _ref columns that Up constrained. Those columns must exist, and every
            // non-null value in them must match a principal row.
            migrationBuilder.AddForeignKey(
                name: "FK_relziece_cmfflat",
                table: "relziece",
                column: "Ziece_Cmf_oid",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_relziece_shldevice",
                table: "relziece",
                column: "Ziece_Src_oid",
                principalTable: "equation",
                principalColumn: "Ety_oid");

            // This is the same column pair as FK_shldevice_shldatablock1 from Up, now named
            // FK_shldatablock and without cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_shldatablock",
                table: "shldevice",
                column: "Shd_Shdb_oid_ref",
                principalTable: "shldatablock",
                principalColumn: "Shdb_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_shldatablockentry_datasecbase",
                table: "shldatablockentry",
                column: "Shdbe_Dse_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid");

            // Together with FK_shldatablock, this makes shldevice and shldatablock reference each
            // other. Under NoAction, a linked pair cannot be deleted until one of the two
            // references is set to null or changed.
            migrationBuilder.AddForeignKey(
                name: "shldevice_shldatablock_fk",
                table: "shldatablock",
                column: "Shdb_Shd_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_chndea_oid",
                table: "channel",
                column: "Chn_ShlDea_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid");

            migrationBuilder.AddForeignKey(
                name: "ChnMap_Chn_FK",
                table: "channelmapflat",
                column: "CMF_ShlDea_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ChnType",
                table: "channelmapflat",
                column: "CMF_Fty_oid_ref",
                principalTable: "frametype",
                principalColumn: "Fty_oid");

            // The principal column here is Fgf_SeqNum rather than an oid. MySQL requires a
            // referenced column to be indexed, so fgframe must keep a key on Fgf_SeqNum for this
            // statement to succeed.
            migrationBuilder.AddForeignKey(
                name: "FK_Chn_FGFSeq",
                table: "channelmapflat",
                column: "CMF_FgfSeq",
                principalTable: "fgframe",
                principalColumn: "Fgf_SeqNum");

            migrationBuilder.AddForeignKey(
                name: "FK_Chn_MetId",
                table: "channelmapflat",
                column: "CMF_Mtr_oid_ref",
                principalTable: "metric",
                principalColumn: "Mtr_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_CMF_Pattern",
                table: "channelmapflat",
                column: "CMF_Raw2phy_oid_ref",
                principalTable: "pattern",
                principalColumn: "Pat_oid");

            // Both the reception column and the timeslot column point at shldevice. A device named
            // in either column of any channelmapflat row cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_transmission_timeslot",
                table: "channelmapflat",
                column: "CMF_Reception_shl_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_transmission_timeslot_oid",
                table: "channelmapflat",
                column: "CMF_Timeslot_shl_oid_ref",
                principalTable: "shldevice",
                principalColumn: "Shd_oid");

            // dataarccycbase receives four pairs of constraints on the same two columns, one pair
            // for each entity the target model maps onto this table: Base, I4, S and U4. The pairs
            // are identical in effect, but each needs a distinct name.
            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycBase_Chn",
                table: "dataarccycbase",
                column: "Dac_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycBase_Sde",
                table: "dataarccycbase",
                column: "Dac_Sde_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycI4_Chn",
                table: "dataarccycbase",
                column: "Dac_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycI4_Sde",
                table: "dataarccycbase",
                column: "Dac_Sde_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycS_Chn",
                table: "dataarccycbase",
                column: "Dac_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycS_Sde",
                table: "dataarccycbase",
                column: "Dac_Sde_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycU4_Chn",
                table: "dataarccycbase",
                column: "Dac_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcDataArcCycU4_Sde",
                table: "dataarccycbase",
                column: "Dac_Sde_oid_ref",
                principalTable: "datasecbase",
                principalColumn: "Dse_oid");

            // dataframebase follows the same four-pair pattern. Note that Dfb_Chn_oid_ref points
            // at channelmapflat, not at channel, while Dfb_Fms_oid_ref points at fms.
            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameBase_Chn",
                table: "dataframebase",
                column: "Dfb_Chn_oid_ref",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameBase_DFI",
                table: "dataframebase",
                column: "Dfb_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameI4_Chn",
                table: "dataframebase",
                column: "Dfb_Chn_oid_ref",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameI4_DFI",
                table: "dataframebase",
                column: "Dfb_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameS_Chn",
                table: "dataframebase",
                column: "Dfb_Chn_oid_ref",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameS_DFI",
                table: "dataframebase",
                column: "Dfb_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameU4_Chn",
                table: "dataframebase",
                column: "Dfb_Chn_oid_ref",
                principalTable: "channelmapflat",
                principalColumn: "CMF_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataFrameU4_DFI",
                table: "dataframebase",
                column: "Dfb_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            // datasecbase likewise gets four pairs, referencing channel and fms. The cascading
            // shldatablockentry link to datasecbase was already dropped above.
            migrationBuilder.AddForeignKey(
                name: "FK_DataSecBase_Chn",
                table: "datasecbase",
                column: "Dse_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecBase_DFS",
                table: "datasecbase",
                column: "Dse_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecI4_Chn",
                table: "datasecbase",
                column: "Dse_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecI4_DFS",
                table: "datasecbase",
                column: "Dse_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecS_Chn",
                table: "datasecbase",
                column: "Dse_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecS_DFS",
                table: "datasecbase",
                column: "Dse_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecU4_Chn",
                table: "datasecbase",
                column: "Dse_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_DataSecU4_DFS",
                table: "datasecbase",
                column: "Dse_Fms_oid_ref",
                principalTable: "fms",
                principalColumn: "Fms_oid");

            // Here timeslot is given only a source-equation constraint, while timeslotflat is
            // given both a destination and a source constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_Tls_SrcEqu",
                table: "timeslot",
                column: "Tls_SrcEqu_oid_ref",
                principalTable: "equation",
                principalColumn: "Ety_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_Tls_DestEqu",
                table: "timeslotflat",
                column: "TlsF_DestEqu_oid_ref",
                principalTable: "equation",
                principalColumn: "Ety_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_TlsF_SrcEqu",
                table: "timeslotflat",
                column: "TlsF_SrcEqu_oid_ref",
                principalTable: "equation",
                principalColumn: "Ety_oid");

            // This is a self-reference. A channel whose id appears in another channel's
            // Chn_NxtChn_oid_ref or Chn_ArcChn_oid_ref cannot be deleted until that reference is
            // cleared.
            migrationBuilder.AddForeignKey(
                name: "FK_channel_chn",
                table: "channel",
                column: "Chn_NxtChn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ArcChannel_Chn",
                table: "channel",
                column: "Chn_ArcChn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            // channel points at dataarccycbase while dataarccycbase points back at channel through
            // Dac_Chn_oid_ref. This forms a cycle like the shldevice and shldatablock pair, so
            // deleting either end needs one reference cleared first.
            migrationBuilder.AddForeignKey(
                name: "FK_ArcData_Chn",
                table: "channel",
                column: "Chn_ArcDat_oid_ref",
                principalTable: "dataarccycbase",
                principalColumn: "Dac_oid");

            migrationBuilder.AddForeignKey(
                name: "FK_ChnLimitHistorian_chn",
                table: "limithistorianmapping",
                column: "LMH_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");

            // Rows in limitmapping and limithistorianmapping hold on to their channel. Under
            // NoAction, a channel referenced from either table cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_ChnLimit_Chn",
                table: "limitmapping",
                column: "LMM_Chn_oid_ref",
                principalTable: "channel",
                principalColumn: "Chn_oid");
        }
    }
}
