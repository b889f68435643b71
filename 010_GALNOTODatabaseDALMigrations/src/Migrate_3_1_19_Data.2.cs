/*
 * Declares a static logger for the partial EF Core migration class.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.Database.DAL.Migrations;

public partial class Migrate_3_1_19_Data : Migration
{
    /// <summary>
    /// Typed to this class, so log entries name this migration.
    /// </summary>
    private static readonly LogManagerFactory log = LogManager.GetLogger<Migrate_3_1_19_Data>();
}
