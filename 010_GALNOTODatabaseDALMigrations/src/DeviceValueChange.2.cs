using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The history table keys on this id string; the class name may differ without affecting which
    /// databases apply it.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211206120807_ChangeUnitTypeForUnits")]
    public partial class DeviceValueChange : Migration
    {
    }
}
