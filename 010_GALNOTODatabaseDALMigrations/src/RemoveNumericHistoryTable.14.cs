using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable IDE0058 // Expression value is never used

namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;

    /// <summary>
    /// Represents a migration to remove the NumericHistory table.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20240606144803_RemoveNumericHistoryTable")]
    public partial class RemoveNumericHistoryTable : Migration { }
}
