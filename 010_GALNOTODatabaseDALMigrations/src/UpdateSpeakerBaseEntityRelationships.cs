/*
 * Adds foreign keys from each device and group table (dimmer, FRG, NEO and SHL) to its speaker
 * table, and from the AM, FM and MP3 source tables to the base audio source table. Down drops the
 * same constraints, finding each one only by its name, so every name in Up must be repeated
 * exactly in Down. Device and source keys cascade on delete. Group keys leave out onDelete and
 * take the AddForeignKey default of no action.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Update Speaker base entity relationships.
/// </summary>
public partial class UpdateSpeakerBaseEntityRelationships : Migration
{
    /// <summary>
    /// Each AddForeignKey needs its column to exist already, and every non-null value in it must
    /// match an Id in the principal table. A single orphaned row makes the database reject that
    /// constraint, and the migration fails.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // DIMMER.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviDimmerDevices_YouviDimmerSpeakers_DimmerSpeakerId",
            table: "YouviDimmerDevices",
            column: "DimmerSpeakerId",
            principalTable: "YouviDimmerSpeakers",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // With no onDelete here, deleting a dimmer speaker that a group still references is
        // refused, not cascaded as it is for the device key above.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviDimmerGroups_YouviDimmerSpeakers_DimmerSpeakerId",
            table: "YouviDimmerGroups",
            column: "DimmerSpeakerId",
            principalTable: "YouviDimmerSpeakers",
            principalColumn: "Id"
        );
        // FRG.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviFrgDevices_YouviFrgSpeakers_FrgSpeakerId",
            table: "YouviFrgDevices",
            column: "FrgSpeakerId",
            principalTable: "YouviFrgSpeakers",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // This follows the dimmer pair: FRG devices are removed along with their speaker, while
        // FRG groups block the speaker's deletion.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviFrgGroups_YouviFrgSpeakers_FrgSpeakerId",
            table: "YouviFrgGroups",
            column: "FrgSpeakerId",
            principalTable: "YouviFrgSpeakers",
            principalColumn: "Id"
        );
        // NEO.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviNeoDevices_YouviNeoSpeakers_NeoSpeakerId",
            table: "YouviNeoDevices",
            column: "NeoSpeakerId",
            principalTable: "YouviNeoSpeakers",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // Group keys in every kind keep the default action. Switching one to Cascade would delete
        // the group rows whenever their speaker is deleted.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviNeoGroups_YouviNeoSpeakers_NeoSpeakerId",
            table: "YouviNeoGroups",
            column: "NeoSpeakerId",
            principalTable: "YouviNeoSpeakers",
            principalColumn: "Id"
        );
        // SHL.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviShlDevices_YouviShlSpeakers_ShlSpeakerId",
            table: "YouviShlDevices",
            column: "ShlSpeakerId",
            principalTable: "YouviShlSpeakers",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // SHL groups follow the same no-action rule as the other group tables.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviShlGroups_YouviShlSpeakers_ShlSpeakerId",
            table: "YouviShlGroups",
            column: "ShlSpeakerId",
            principalTable: "YouviShlSpeakers",
            principalColumn: "Id"
        );
        // SOURCES.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviAmSources_YouviBaseAudioSources_AudioSourceId",
            table: "YouviAmSources",
            column: "AudioSourceId",
            principalTable: "YouviBaseAudioSources",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // Each source subtype key cascades, so removing a base audio source row also removes the
        // AM, FM or MP3 row that points at it.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviFmSources_YouviBaseAudioSources_AudioSourceId",
            table: "YouviFmSources",
            column: "AudioSourceId",
            principalTable: "YouviBaseAudioSources",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
        // The MP3 key also cascades, and it uses the same AudioSourceId column name as the AM and
        // FM tables.
        migrationBuilder.AddForeignKey(
            name: "FK_YouviMp3Radios_YouviBaseAudioSources_AudioSourceId",
            table: "YouviMp3Radios",
            column: "AudioSourceId",
            principalTable: "YouviBaseAudioSources",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade
        );
    }

    /// <summary>
    /// Drops the constraints in the order Up added them. Only the constraints go; the key columns
    /// and their data stay.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // DIMMER.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviDimmerDevices_YouviDimmerSpeakers_DimmerSpeakerId",
            table: "YouviDimmerDevices"
        );
        migrationBuilder.DropForeignKey(
            name: "FK_YouviDimmerGroups_YouviDimmerSpeakers_DimmerSpeakerId",
            table: "YouviDimmerGroups"
        );
        // FRG.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviFrgDevices_YouviFrgSpeakers_FrgSpeakerId",
            table: "YouviFrgDevices"
        );
        migrationBuilder.DropForeignKey(
            name: "FK_YouviFrgGroups_YouviFrgSpeakers_FrgSpeakerId",
            table: "YouviFrgGroups"
        );
        // NEO.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviNeoDevices_YouviNeoSpeakers_NeoSpeakerId",
            table: "YouviNeoDevices"
        );
        migrationBuilder.DropForeignKey(
            name: "FK_YouviNeoGroups_YouviNeoSpeakers_NeoSpeakerId",
            table: "YouviNeoGroups"
        );
        // SHL.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviShlDevices_YouviShlSpeakers_ShlSpeakerId",
            table: "YouviShlDevices"
        );
        migrationBuilder.DropForeignKey(
            name: "FK_YouviShlGroups_YouviShlSpeakers_ShlSpeakerId",
            table: "YouviShlGroups"
        );
        // SOURCES.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviAmSources_YouviBaseAudioSources_AudioSourceId",
            table: "YouviAmSources"
        );
        migrationBuilder.DropForeignKey(
            name: "FK_YouviFmSources_YouviBaseAudioSources_AudioSourceId",
            table: "YouviFmSources"
        );
        // Each name here must match the one in Up, or the drop fails because the constraint is
        // missing.
        migrationBuilder.DropForeignKey(
            name: "FK_YouviMp3Radios_YouviBaseAudioSources_AudioSourceId",
            table: "YouviMp3Radios"
        );
    }
}
