using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
namespace GALNOTO.Database.DAL.Migrations;
[DbContext(typeof(GalnotoEntities))]
[Migration("20240213075836_AddedTextIcon")]
public partial class AddedTextIcon : Migration
{
}
