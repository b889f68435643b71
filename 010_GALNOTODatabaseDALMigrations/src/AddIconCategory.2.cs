using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddIconCategory : global::Microsoft.EntityFrameworkCore.Migrations.Migration
{
}
