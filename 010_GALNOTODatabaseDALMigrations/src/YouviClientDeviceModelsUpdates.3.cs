using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20210126143136_YouviClientDeviceModelsUpdates")]
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
    }
}
