using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Pomelo.EntityFrameworkCore.MySql.Metadata;

using TaldaLor.Interface.Model;
using GALNOTO.Database.DAL.Models;

using PropertyBuilder = TaldaLor.Interface.Model.PropertyBuilder;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// !!! DO NOT USE THIS FILE DIRECTLY !!!
    /// </summary>
    public partial class DataInitMigration
    {
    }
}
