using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    using global::GALNOTO.Database.DAL;
    using global::GALNOTO.Database.DAL.Models;

    ///<summary>
    /// SetDefaultValuesForCANMSTAMD: set default values
    ///</summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20210330163455_SetDefaultValuesForCANMSTAMD")]
    public partial class SetDefaultValuesForCANMSTAMD : Migration
    {
    }
}
