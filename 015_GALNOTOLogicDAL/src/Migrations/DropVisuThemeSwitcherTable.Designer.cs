using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using TaldaLor.Common.Enums;
using GALNOTO.Logic.DAL;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.Domain.Enums;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class DropVisuThemeSwitcherTable : Migration
    {
    }
}
