using System.Transactions;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

public partial class GalnotoEntities : DbContext
{
 
   
}
