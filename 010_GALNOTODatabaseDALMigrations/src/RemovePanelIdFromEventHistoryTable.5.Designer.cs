using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.MessageBus.Common.Common;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    partial class RemovePanelIdFromEventHistoryTable
    {
    }
}
