using System;
using TaldaLor.API.Model.SHL;
using TaldaLor.API.Model.SHLRules;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324132900_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        [System.Serializable]
        private sealed partial class mh
        {
        }
    }
}
