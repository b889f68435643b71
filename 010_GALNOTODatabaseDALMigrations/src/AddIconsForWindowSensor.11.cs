/*
 * Rewrites the AdminUiConfig JSON of admin_sensor_types rows 36 (double-window icons) and 37
 * (single-window icons), and Down writes the earlier JSON back. Up and Down must stay mirror
 * images so a rollback restores the exact prior text.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(GalnotoEntities))]
[Migration("20250401075412_AddIconsForWindowSensor")]
public partial class AddIconsForWindowSensor : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder mb)
    {
        // Compared with Down, the blind-cover icon moves from OnIcon to AlternateOffIcon and the
        // window-close icon from AlternateOffIcon to OnIcon; OffIcon and AlternateOnIcon stay
        // unchanged.
        string n1 = "{ \"AlternateOffIcon\": \"svg_vigor_blind_double_cover\", \"AlternateOnIcon\": \"svg_window_double_open\", \"OffIcon\": \"svg_vigor_blind_double_up\", \"OnIcon\": \"svg_window_double_close\", \"Type\": \"REEDWINDOW\"}";
        string n2 = "{ \"AlternateOffIcon\": \"svg_vigor_blind_single_cover\", \"AlternateOnIcon\": \"svg_window_single_open\", \"OffIcon\": \"svg_vigor_blind_single_up\", \"OnIcon\": \"svg_window_single_close\", \"Type\": \"REEDWINDOW\"}";

        // The whole column value is replaced, so each string carries every key, not just the
        // changed ones.
        mb.UpdateData("admin_sensor_types", "Id", 36, "AdminUiConfig", n1);
        mb.UpdateData("admin_sensor_types", "Id", 37, "AdminUiConfig", n2);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder mb)
    {
        string n1 = "{ \"AlternateOffIcon\": \"svg_window_double_close\", \"AlternateOnIcon\": \"svg_window_double_open\", \"OffIcon\": \"svg_vigor_blind_double_up\", \"OnIcon\": \"svg_vigor_blind_double_cover\", \"Type\": \"REEDWINDOW\"}";
        string n2 = "{ \"AlternateOffIcon\": \"svg_window_single_close\", \"AlternateOnIcon\": \"svg_window_single_open\", \"OffIcon\": \"svg_vigor_blind_single_up\", \"OnIcon\": \"svg_vigor_blind_single_cover\", \"Type\": \"REEDWINDOW\"}";

        mb.UpdateData("admin_sensor_types", "Id", 36, "AdminUiConfig", n1);
        mb.UpdateData("admin_sensor_types", "Id", 37, "AdminUiConfig", n2);
    }
}
