namespace GALNOTO.Database.DAL.Migrations {
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20200521132703_AddedLogicStateButton")]
    public partial class AddedLogicStateButton : Migration {
    }
}
