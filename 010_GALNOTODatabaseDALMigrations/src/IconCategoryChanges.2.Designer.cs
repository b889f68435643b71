using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Models.Midleware;
using GALNOTO.Database.DAL.MySql.DataPack;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20260218134837_IconCategoryChanges")]
    public partial class IconCategoryChanges : Migration
    {
    }
}
