using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
    }
}
