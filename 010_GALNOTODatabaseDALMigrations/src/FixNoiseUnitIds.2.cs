using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20220308133411_FixNoiseUnitIds")]
	public partial class FixNoiseUnitIds : Migration
	{
		[Serializable]
		private sealed partial class EntityConfigurations
		{
		}
	}
}
