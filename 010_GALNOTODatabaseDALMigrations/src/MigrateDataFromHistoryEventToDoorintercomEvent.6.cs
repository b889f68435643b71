#pragma warning disable IDE0290

namespace GALNOTO.Database.DAL.Migrations
{
  using Microsoft.EntityFrameworkCore.Migrations;

  public partial class MigrateDataFromHistoryEventToDoorintercomEvent : Migration
  {
  }
}
