using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext (typeof (YouviEntities))]
    [Migration ("20211207174924_ControlPanelCpCompModificationDate")]
    public partial class ControlPanelCpCompModificationDate : Migration
    {
    }
}
