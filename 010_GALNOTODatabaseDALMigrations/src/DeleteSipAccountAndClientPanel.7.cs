using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20221125074854_DeleteSipAccountAndClientPanel")]

public partial class DeleteSipAccountAndClientPanel : Microsoft.EntityFrameworkCore.Migrations.Migration
{
}
