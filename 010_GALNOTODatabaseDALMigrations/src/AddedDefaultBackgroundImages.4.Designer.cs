#pragma warning disable CS8618, CS0067

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;
[DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
[Migration("20230915132400_AddedDefaultBackgroundImages")]
public partial class AddedDefaultBackgroundImages : Migration
{
}
