/*
 * Attributes bind this partial migration class to the YouviEntities context and give it its
 * migration identifier; the class itself adds only an empty constructor.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <summary>
        /// The constructor takes no arguments and sets no state of its own.
        /// </summary>
        public ExtendWebAddressColumnsInShlWebWidgetSetup()
        {
        }
    }
}
