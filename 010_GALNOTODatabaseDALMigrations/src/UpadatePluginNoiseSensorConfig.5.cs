using TaldaLor.Crypto.RestClient;
using TaldaLor.Interface;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
    }
}
