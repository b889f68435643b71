using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using System.Security.Cryptography.X509Certificates;
using TaldaLor.API.Model;
using GALNOTO.Database.DAL.Converter;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230918110748_AddedKnxText")]
    public partial class AddedKnxText : Migration
    {
    }
}
