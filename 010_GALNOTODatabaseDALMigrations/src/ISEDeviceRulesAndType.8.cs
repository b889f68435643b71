using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Without Up or Down overrides this migration changes no schema, but applying it still adds
    /// its history row.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
    }
}
