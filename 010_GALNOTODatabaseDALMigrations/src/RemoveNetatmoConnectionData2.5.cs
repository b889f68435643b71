using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Dynamic;
namespace GALNOTO.Database.DAL.Migrations {
  using Microsoft.EntityFrameworkCore;
  using Microsoft.EntityFrameworkCore.Infrastructure;
  using Microsoft.EntityFrameworkCore.Migrations;
  using Models;
  
  [DbContext(typeof(GalnotoEntities))]
  [Migration("20221031102328_RemoveNetatmoConnectionData2")]
  public partial class RemoveNetatmoConnectionData2 : Migration {
  }
}
