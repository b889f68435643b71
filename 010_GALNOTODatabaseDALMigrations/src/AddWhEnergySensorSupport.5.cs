using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable enable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20220816113228_AddWhEnergySensorSupport")]
public partial class AddWhEnergySensorSupport : Migration { }
