using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.GalnotoEntities))]
    [Migration("20201027144507_ShlIconsConfiguration")]    
    public partial class ShlIconsConfiguration : Migration
    {
        
    }
}
