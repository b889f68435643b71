#pragma warning disable CS1591

namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice: Migration
    {
    }
}
