#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220308133411_FixNoiseUnitIds")]
    public partial class FixNoiseUnitIds : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoiseUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property1")
                        .HasMaxLength(50);

                    b.Property<short>("Property2")
                        .HasColumnType("smallint");

                    b.Property<string>("Property3")
                        .HasMaxLength(50);

                    b.Property<string>("Property4")
                        .HasMaxLength(50);

                    b.Property<string>("Property5")
                        .HasMaxLength(100);

                    b.Property<int>("Property6");

                    b.HasKey("Id");

                    b.HasIndex("Property6");

                    b.ToTable("YOUVI_NoiseUnit");

                    b.HasData(
                        new { Id = 1, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item1", Property6 = 1 },
                        new { Id = 2, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item2", Property6 = 1 },
                        new { Id = 3, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item3", Property6 = 1 },
                        new { Id = 4, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item4", Property6 = 1 },
                        new { Id = 5, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item5", Property6 = 1 },
                        new { Id = 6, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item6", Property6 = 1 },
                        new { Id = 7, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item7", Property6 = 1 },
                        new { Id = 8, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item8", Property6 = 1 },
                        new { Id = 9, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item9", Property6 = 1 },
                        new { Id = 10, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item10", Property6 = 1 },
                        new { Id = 11, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item11", Property6 = 1 },
                        new { Id = 12, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item12", Property6 = 1 },
                        new { Id = 13, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item13", Property6 = 1 },
                        new { Id = 14, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item14", Property6 = 1 },
                        new { Id = 15, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item15", Property6 = 1 },
                        new { Id = 16, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item16", Property6 = 1 },
                        new { Id = 17, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item17", Property6 = 1 },
                        new { Id = 18, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item18", Property6 = 1 },
                        new { Id = 19, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item19", Property6 = 1 },
                        new { Id = 20, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item20", Property6 = 1 },
                        new { Id = 21, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item21", Property6 = 1 },
                        new { Id = 22, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item22", Property6 = 1 },
                        new { Id = 23, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item9", Property6 = 1 },
                        new { Id = 24, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item24", Property6 = 1 },
                        new { Id = 25, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item25", Property6 = 2 },
                        new { Id = 26, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item26", Property6 = 2 },
                        new { Id = 27, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item27", Property6 = 2 },
                        new { Id = 28, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item28", Property6 = 2 },
                        new { Id = 29, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item29", Property6 = 2 },
                        new { Id = 30, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item30", Property6 = 2 },
                        new { Id = 31, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item31", Property6 = 2 },
                        new { Id = 32, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item32", Property6 = 2 },
                        new { Id = 33, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item33", Property6 = 2 },
                        new { Id = 34, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item34", Property6 = 2 },
                        new { Id = 35, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item35", Property6 = 2 },
                        new { Id = 36, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item36", Property6 = 2 },
                        new { Id = 37, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item37", Property6 = 2 },
                        new { Id = 38, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item38", Property6 = 2 },
                        new { Id = 39, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item39", Property6 = 2 },
                        new { Id = 40, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item40", Property6 = 2 },
                        new { Id = 41, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item41", Property6 = 2 },
                        new { Id = 42, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item42", Property6 = 2 },
                        new { Id = 43, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item43", Property6 = 2 },
                        new { Id = 44, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item44", Property6 = 2 },
                        new { Id = 45, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item45", Property6 = 2 },
                        new { Id = 46, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item46", Property6 = 2 },
                        new { Id = 47, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item47", Property6 = 2 },
                        new { Id = 48, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item48", Property6 = 2 },
                        new { Id = 49, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item49", Property6 = 1 },
                        new { Id = 50, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item50", Property6 = 1 },
                        new { Id = 51, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item51", Property6 = 3 },
                        new { Id = 52, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item52", Property6 = 1 },
                        new { Id = 53, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item53", Property6 = 2 },
                        new { Id = 54, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item54", Property6 = 2 },
                        new { Id = 55, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item55", Property6 = 1 },
                        new { Id = 56, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item56", Property6 = 3 },
                        new { Id = 57, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item57", Property6 = 3 },
                        new { Id = 58, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item58", Property6 = 2 },
                        new { Id = 59, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item59", Property6 = 1 },
                        new { Id = 60, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item60", Property6 = 1 },
                        new { Id = 61, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item61", Property6 = 2 },
                        new { Id = 62, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item62", Property6 = 2 },
                        new { Id = 63, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item63", Property6 = 3 },
                        new { Id = 64, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item64", Property6 = 3 },
                        new { Id = 65, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item65", Property6 = 3 },
                        new { Id = 66, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item66", Property6 = 1 },
                        new { Id = 67, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item67", Property6 = 1 },
                        new { Id = 68, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item68", Property6 = 2 },
                        new { Id = 69, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item69", Property6 = 2 },
                        new { Id = 70, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item70", Property6 = 2 },
                        new { Id = 71, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item71", Property6 = 2 },
                        new { Id = 72, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item72", Property6 = 2 },
                        new { Id = 73, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item73", Property6 = 2 },
                        new { Id = 74, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item74", Property6 = 3 },
                        new { Id = 75, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item75", Property6 = 3 },
                        new { Id = 76, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item76", Property6 = 2 },
                        new { Id = 77, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item77", Property6 = 2 },
                        new { Id = 78, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item78", Property6 = 2 },
                        new { Id = 79, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item79", Property6 = 2 },
                        new { Id = 80, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item80", Property6 = 2 },
                        new { Id = 81, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item81", Property6 = 2 },
                        new { Id = 82, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item82", Property6 = 2 },
                        new { Id = 83, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item83", Property6 = 2 },
                        new { Id = 84, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item84", Property6 = 3 },
                        new { Id = 85, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item85", Property6 = 3 },
                        new { Id = 86, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item86", Property6 = 1 },
                        new { Id = 87, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item87", Property6 = 2 },
                        new { Id = 88, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item88", Property6 = 3 },
                        new { Id = 89, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item89", Property6 = 3 },
                        new { Id = 90, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item90", Property6 = 3 },
                        new { Id = 91, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item91", Property6 = 3 },
                        new { Id = 92, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item92", Property6 = 1 },
                        new { Id = 93, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item93", Property6 = 1 },
                        new { Id = 94, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item94", Property6 = 2 },
                        new { Id = 95, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item95", Property6 = 2 },
                        new { Id = 96, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item96", Property6 = 2 },
                        new { Id = 97, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item97", Property6 = 2 },
                        new { Id = 98, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item98", Property6 = 1 },
                        new { Id = 99, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item99", Property6 = 2 },
                        new { Id = 100, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item100", Property6 = 2 },
                        new { Id = 101, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item101", Property6 = 1 },
                        new { Id = 102, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item102", Property6 = 2 },
                        new { Id = 103, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item103", Property6 = 1 },
                        new { Id = 104, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item104", Property6 = 2 },
                        new { Id = 105, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item105", Property6 = 1 },
                        new { Id = 106, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item106", Property6 = 3 },
                        new { Id = 107, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item107", Property6 = 1 },
                        new { Id = 108, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item108", Property6 = 1 },
                        new { Id = 109, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item109", Property6 = 1 },
                        new { Id = 110, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item110", Property6 = 2 },
                        new { Id = 111, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item111", Property6 = 2 },
                        new { Id = 112, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item112", Property6 = 2 },
                        new { Id = 113, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item113", Property6 = 2 },
                        new { Id = 114, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item114", Property6 = 1 },
                        new { Id = 115, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item115", Property6 = 1 },
                        new { Id = 116, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item116", Property6 = 1 },
                        new { Id = 117, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item117", Property6 = 1 },
                        new { Id = 118, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item118", Property6 = 1 },
                        new { Id = 119, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item119", Property6 = 3 },
                        new { Id = 120, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item120", Property6 = 1 },
                        new { Id = 121, Property1 = "Value1", Property2 = (short)1, Property3 = "Value2", Property4 = "Value3", Property5 = "Item121", Property6 = 2 });
                });
        }
    }
}
