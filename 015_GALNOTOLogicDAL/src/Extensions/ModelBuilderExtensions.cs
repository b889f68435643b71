/*
 * Applies every IEntityTypeConfiguration<T> class found in the assembly of YouviLogicDbContext:
 * each is created through its parameterless constructor and passed to
 * ModelBuilder.ApplyConfiguration, so new ones need no registration.
 */
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace GALNOTO.Logic.DAL.Extensions
{
    public static class ModelBuilderExtensions
    {
        public static void ApplyAllConfigurations(this ModelBuilder modelBuilder)
        {
            // Closed per entity type with MakeGenericMethod, as T is known only at runtime.
            MethodInfo applyGenericMethod = modelBuilder.GetType()
                .GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .First(t => t.Name.Equals("ApplyConfiguration", StringComparison.Ordinal));

            // The final ToList runs the lazy query; without it no configuration would be applied.
            var entitiesWithConfigurations = typeof(YouviLogicDbContext).Assembly.GetTypes()
                .Select(t => (entityType: t, entityTypeConfiguration: t.GetInterfaces().FirstOrDefault(t => t.Name.Equals(typeof(IEntityTypeConfiguration<>).Name, StringComparison.Ordinal))))
                .Where(t => t.entityTypeConfiguration != null)
                .Select(t => (genericType: t.entityTypeConfiguration.GetGenericArguments()[0], configurationInstance: Activator.CreateInstance(t.entityType)))
                .Select(t => applyGenericMethod.MakeGenericMethod(t.genericType).Invoke(modelBuilder, new object[] { t.configurationInstance }))
                .ToList();
        }
    }
}
