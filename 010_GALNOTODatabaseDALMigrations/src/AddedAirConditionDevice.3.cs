using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1725,CA1814

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedAirConditionDevice : Migration
    {
    }
}
