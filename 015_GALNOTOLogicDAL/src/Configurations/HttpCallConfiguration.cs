using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal partial class HttpCallConfiguration : IEntityTypeConfiguration<HttpCallCommand>
    {
    }
}
