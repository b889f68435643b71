using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20210406064852_AddETSProjectParsingField")]
    public partial class AddETSProjectParsingField : Migration
    {
    }
}
