using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210610082238_AddKwhEnergySensorSupport")]
    public partial class AddKwhEnergySensorSupport : Migration
    {


        #region Protected Methods



        #endregion

    }
}
