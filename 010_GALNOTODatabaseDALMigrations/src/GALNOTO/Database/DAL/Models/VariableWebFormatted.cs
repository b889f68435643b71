/*
 * Adds to Variable an in-memory violatedBoundaryValue, which NotMapped keeps out of the database.
 */
using TaldaLor.API.Result;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

public class VariableWebFormatted : Variable
{
	[NotMapped]
	public double? violatedBoundaryValue { get; set; }
}
