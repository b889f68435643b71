using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240129071944_ExtendDeviceWithSecurePIN")]
    public partial class ExtendDeviceWithSecurePIN : Migration
    {
        [Serializable]
        private sealed class NavigationConfigurations
        {
            internal void ConfigureFirstEntityNavigations(EntityTypeBuilder b){
				b.Navigation(tu.chtf(3476074));
				b.Navigation(tu.chtf(3476095));
			}
            internal void ConfigureSecondEntityNavigations(EntityTypeBuilder b){
				b.Navigation(tu.chtf(3476116));
			}
        }
    }
}
