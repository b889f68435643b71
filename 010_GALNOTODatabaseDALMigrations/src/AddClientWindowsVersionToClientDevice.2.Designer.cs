#pragma warning disable IDE1006, IDE0003, IDE0059
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
    public partial class AddClientWindowsVersionToClientDevice : Migration
    {
    }
}
