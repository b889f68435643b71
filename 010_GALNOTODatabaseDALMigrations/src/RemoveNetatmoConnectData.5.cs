using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20220826092357_RemoveNetatmoConnectData")]
public partial class RemoveNetatmoConnectData : Migration
{
}
