using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Models.Meta;
using GALNOTO.Database.DAL.Models.Telegram;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Change the NumericUnit from number to string.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    public partial class ChangeNumericUnitToString : Migration
    {
    }
}
