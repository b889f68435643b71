/*
 * Binds an EF Core migration to the YouviEntities context under its migration id, and holds a
 * logger and a raw SQL statement.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    public partial class ChangeNumericUnitToString : Migration
    {
        /// <summary>
        /// Logger keyed to this migration type, shared by all instances.
        /// </summary>
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<ChangeNumericUnitToString>();
        /// <summary>
        /// MySQL-style SQL that drops the FK_NumericSensorUnit foreign key from
        /// numericSensorDefinition.
        /// </summary>
        private string DROP_NUMERIC_SENSOR_UNIT_FOREIGNKEY = "ALTER TABLE `numericSensorDefinition` DROP FOREIGN KEY FK_NumericSensorUnit";

        public ChangeNumericUnitToString()
        {
        }
    }
}
