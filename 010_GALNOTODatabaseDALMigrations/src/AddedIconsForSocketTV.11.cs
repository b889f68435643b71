/*
 * Configures entity navigations in the target model of an Entity Framework Core migration, as one
 * part of a partial migration class. A nested serializable class holds fifteen methods. Each takes
 * an entity type builder and calls Navigation on it one or more times, with an argument from
 * tu.chtf. The methods share no state and never call each other, so the code that invokes them
 * decides which builder each one gets and in what order.
 */
#pragma warning disable CS1591

using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForSocketTV : Migration
    {
        /// <summary>
        /// The class has no fields, so its instances carry no state of their own.
        /// </summary>
        [Serializable]
        private sealed class TargetModelNavigations
        {
            /// <summary>
            /// Navigation only configures a navigation that the entity type already has. Each
            /// builder passed in must already define the navigations named here, or EF Core throws
            /// while building the model.
            /// </summary>
            internal void ConfigureEntityNavigations01(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626217));
            }

            internal void ConfigureEntityNavigations02(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626234));
            }

            internal void ConfigureEntityNavigations03(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626256));
                b.Navigation(tu.chtf(4626286));
            }

            internal void ConfigureEntityNavigations04(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626309));
                b.Navigation(tu.chtf(4626334));
                b.Navigation(tu.chtf(4626359));
            }

            internal void ConfigureEntityNavigations05(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626383));
            }

            internal void ConfigureEntityNavigations06(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626396));
            }

            internal void ConfigureEntityNavigations07(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4626417));
            }

            internal void ConfigureEntityNavigations08(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625417));
            }

            internal void ConfigureEntityNavigations09(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625441));
                b.Navigation(tu.chtf(4625463));
            }

            internal void ConfigureEntityNavigations10(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625480));
            }

            internal void ConfigureEntityNavigations11(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625505));
            }

            /// <summary>
            /// This method configures eleven navigations on one entity type, the most of any method
            /// here. The returned builders are discarded, so no further settings are applied to
            /// these navigations.
            /// </summary>
            internal void ConfigureEntityNavigations12(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625547));
                b.Navigation(tu.chtf(4625557));
                b.Navigation(tu.chtf(4625578));
                b.Navigation(tu.chtf(4625593));
                b.Navigation(tu.chtf(4625611));
                b.Navigation(tu.chtf(4625625));
                b.Navigation(tu.chtf(4625642));
                b.Navigation(tu.chtf(4625655));
                b.Navigation(tu.chtf(4625660));
                b.Navigation(tu.chtf(4625691));
                b.Navigation(tu.chtf(4625706));
            }

            internal void ConfigureEntityNavigations13(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625713));
            }

            internal void ConfigureEntityNavigations14(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625734));
                b.Navigation(tu.chtf(4625755));
            }

            /// <summary>
            /// Like the others, this method acts only on the builder it is given and returns
            /// nothing.
            /// </summary>
            internal void ConfigureEntityNavigations15(EntityTypeBuilder b)
            {
                b.Navigation(tu.chtf(4625776));
            }
        }
    }
}

#pragma warning restore CS1591
